/*
 * Wraps a creatable COM coclass with the same kayit, transaction, log and block-data members and
 * DispIds as CariClass, plus SahalariTemizle. Every member is an extern stub forwarded to the COM
 * object. Code using one class can therefore call the shared members of the other with the same
 * arguments, but the two are distinct coclasses with different GUIDs.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B356A989-CE2B-40CB-94F8-50B055BB4DD9"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class CariHareketClass : ICariHareket, CariHareket
    {
        /// <summary>
        /// Hidden and restricted in the type library; its arguments go to the COM object unchanged
        /// apart from BSTR conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(303)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Same signature as CariClass.kayitOku: the bool comes from the COM object, and failures
        /// arrive as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// Parameterless, like EndIPSBlockData, and nothing in managed code enforces calling them
        /// in pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Parameterless and void, so it can act only on state already held by the COM object.
        /// DispIds are scoped per interface, so 401 here is unrelated to TemelBilgi's 401 in
        /// CariClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(401)]
        public virtual extern void SahalariTemizle();
    }
}
