/*
 * Lets managed code create and call a COM object identified by the CLSID in its Guid attribute.
 * Creating an instance has the runtime create that COM object. Every extern member is forwarded to
 * the matching COM method, with strings passed as BSTRs and interface results returned as runtime
 * callable wrappers. No logic runs on the managed side: reading, record changes, transactions and
 * detail access all happen in the component.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B55EC24-23E1-4A68-A94C-0F8E5AAD7CE4"), ClassInterface(ClassInterfaceType.None)]
    public partial class FisAnaClass : IFisAna, FisAna
    {
        /// <summary>
        /// It is marked hidden and restricted in the type library. DispId 204 matches the member of
        /// the same name in the other types here, so late-bound callers reach all of them by that
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// Indx is passed to the component without any check here. The component decides which
        /// indexes are valid and what happens outside them. A failing HRESULT comes back to the
        /// caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FisAnaDetay detayOku([In] int Indx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(419)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FisAnaDetay detayYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern int detaySayisi();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
        public virtual extern void Oku([In] int AyKodu, [In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// Callers may leave out Kisit because it is declared optional with a default value. The
        /// bool result comes straight from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
    }
}
