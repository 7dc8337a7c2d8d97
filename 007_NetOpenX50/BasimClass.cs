/*
 * Declares a runtime callable wrapper for a COM coclass identified by its class GUID: constructing
 * BasimClass makes the runtime create that COM object, and every method below is an extern stub
 * whose call the runtime forwards to the matching COM interface member. No logic or state lives in
 * managed code. Strings cross as BSTRs, ints and enums pass by value, and interface-typed
 * arguments pass COM interface pointers. Results and failures both come back from the COM object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A4DD5FCF-ADB8-48B9-8B51-341ACBB40A2E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class BasimClass : IBasim, Basim
    {
        /// <summary>
        /// Flagged restricted and hidden in the type library, so type library browsers and
        /// scripting hosts do not list it, though managed code can still call it. Kod passes by
        /// value and both texts are converted to BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// The bool is whatever the COM object reports. A failing HRESULT is not folded into false;
        /// the runtime raises it as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        public virtual extern bool FaturaBasim([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FatNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
        /// <summary>
        /// Takes FaturaBasim's arguments plus a trailing int DizaynNo. The second parameter is
        /// named FaturaNo here but FatNo in FaturaBasim, which matters to callers using named
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(302)]
        public virtual extern bool FaturaBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(303)]
        public virtual extern bool KantarBasim([In] int TartimNumarasi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(304)]
        public virtual extern void MustahsilBasim([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// Besides the bool, it fills ResStream: the COM object allocates the BSTR, and the
        /// marshaler copies it into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(305)]
        public virtual extern bool NetBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo, [Out, MarshalAs(UnmanagedType.BStr)] out string ResStream);
        /// <summary>
        /// CekSenetBasim and BordroBasim have identical signatures and differ only in DispId, so
        /// calling one in place of the other still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(306)]
        public virtual extern void CekSenetBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(307)]
        public virtual extern void BordroBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(308)]
        public virtual extern void CekSenetBasimDizaynNo([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] int DizaynNo);
        /// <summary>
        /// Fatura crosses as a COM interface pointer. If a managed object implements Fatura, the
        /// runtime hands the COM side a COM callable wrapper for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(309)]
        public virtual extern void IrsFatBarkodBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdeti);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(310)]
        public virtual extern void StokBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        /// <summary>
        /// KalemNo sits between Fatura and DizaynKodu, and the count parameter is spelled
        /// BasimAdedi rather than IrsFatBarkodBas's BasimAdeti. Callers that use named arguments
        /// must follow these spellings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(311)]
        public virtual extern void IrsFatBarkodKalemBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In] int KalemNo, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdedi);
        /// <summary>
        /// BasimTip is passed as the underlying integer value of TKasaBasimTipi.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(312)]
        public virtual extern void KasaBasim([In, MarshalAs(UnmanagedType.Interface)] Kasa Kasa, [In] int DizaynNo, [In] TKasaBasimTipi BasimTip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(313)]
        public virtual extern void FiyatListesiBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        /// <summary>
        /// Unlike the other DizaynNo methods, this one takes DizaynNo first. The three adjacent
        /// string parameters at the end share a type, so the compiler cannot catch them being
        /// passed in the wrong order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(314)]
        public virtual extern void DekontBasimDizaynNo([In] int DizaynNo, [In, MarshalAs(UnmanagedType.BStr)] string SeriNo, [In] int DekontNo, [In, MarshalAs(UnmanagedType.BStr)] string Hazirlayan, [In, MarshalAs(UnmanagedType.BStr)] string Onaylayan, [In, MarshalAs(UnmanagedType.BStr)] string KontrolEden);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(315)]
        public virtual extern void YevmiyeFisBasim([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu);
        /// <summary>
        /// Takes YevmiyeFisBasim's Fisno and AyKodu, then DizaynNo last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(318)]
        public virtual extern void YevmiyeFisBasimDizaynNo([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In] int DizaynNo);
    }
}
