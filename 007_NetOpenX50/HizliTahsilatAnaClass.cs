/*
 * Lets managed code create a COM object by its CLSID and forwards every member to it. Strings are
 * marshalled as BSTRs, the date as a COM DATE, and the factory result as a wrapped interface.
 * Reading by document, account and date, creating entries and managing records all run in the
 * component. The managed type holds no state of its own.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0C7A9FB9-BD8E-4670-8939-4FBFC83D9491")]
    public partial class HizliTahsilatAnaClass : IHizliTahsilatAna, HizliTahsilatAna
    {
        /// <summary>
        /// BaglantiNo is passed by value, and the double result comes straight from the component
        /// with no rounding or check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(411)]
        public virtual extern double BaglantiAcikTutar([In] int BaglantiNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HizliTahsilat tahsilatYeni();
        /// <summary>
        /// IslemTarihi is marshalled as a COM DATE under the default DateTime rules, so its
        /// precision follows that format. The two strings go as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
        public virtual extern void Oku([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKod, [In] DateTime IslemTarihi);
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        /// <summary>
        /// This member is declared out of DispId order. That does no harm in a class with no
        /// generated class interface, because calls go through the implemented interfaces rather
        /// than through declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
    }
}
