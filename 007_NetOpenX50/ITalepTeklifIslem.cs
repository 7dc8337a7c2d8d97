/*
 * Lets managed code call a COM object's record operations; the interface has no logic of its own,
 * and the runtime forwards each call to the COM object. Calls bind either by vtable slot, which
 * follows the order of declaration here, or by DispId. Strings cross the boundary as BSTRs.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 is FDual | FDispatchable. Because no InterfaceType attribute is given,
    /// the interface is treated as dual. Casting a COM object to it only works if this Guid matches
    /// the interface ID that the object exposes.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("2BC38754-202F-409D-94FD-C8B5C89F36F0")]
    public interface ITalepTeklifIslem : IData
    {
        /// <summary>
        /// HataVer and the nine members after it appear again, with the same DispIds, in ITersUSK
        /// and IUretim. A ComImport interface gets vtable slots only for the members it declares
        /// itself, so this block must stay first and in this order. TypeLibFunc 0x41 is FRestricted
        /// | FHidden.
        /// </summary>
        [DispId(0xcc), TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        void kayitSil();
        /// <summary>
        /// The bool return is marshalled as VARIANT_BOOL, the COM default. Callers may leave out
        /// Kisit.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        void EndIPSBlockData();
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Siparislestir();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x192)]
        void Tekliflestir();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x193)]
        void kalemYeni([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int KalemSira);
        /// <summary>
        /// The returned BSTR is turned into a managed string, and the runtime frees the native
        /// copy.
        /// </summary>
        [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string YeniNumara([In, MarshalAs(UnmanagedType.BStr)] string Seri);
    }
}
