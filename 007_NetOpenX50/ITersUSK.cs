/*
 * Lets managed code drive a COM object's record operations and its line and serial collections.
 * Items are addressed by index: YeniKalem adds a line, KalemCount and KalemGetir read lines back,
 * and the KalemSeri members work on the serials of one line. All logic runs in the COM object, and
 * the vtable follows the order of declaration here.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual and dispatchable like the other interfaces in this namespace. The Guid has to match the
    /// COM object's interface ID.
    /// </summary>
    [Guid("D4545021-237E-48E3-9AB9-8E026BA11C72"), ComImport, TypeLibType((short) 0x1040)]
    public interface ITersUSK : IData
    {
        /// <summary>
        /// This block matches the shared record members of ITalepTeklifIslem and IUretim. It must
        /// stay first and in order, because the vtable is built only from members declared here.
        /// </summary>
        [DispId(0xcc), TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// 310 is the same value as 0x136 written in decimal, so it lines up with BeginIPSBlockData
        /// in the other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
        void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        void EndIPSBlockData();
        /// <summary>
        /// DispIds belong to each interface separately. Here SonFisNumarasi is 0x21b, but in
        /// IUretim the same name is 0x219, so values must not be copied from one interface to
        /// another.
        /// </summary>
        [DispId(0x21b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        [DispId(540), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsEmrindenGetir([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// SeriEkle takes no line index, whereas KalemSeriEkle takes the same serial fields plus
        /// KalemIndex to pick the line they go to.
        /// </summary>
        [DispId(0x219), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KalemSeri SeriOku([In] int Index);
        /// <summary>
        /// Returns an interface pointer, which the runtime wraps in a callable wrapper for the line
        /// object.
        /// </summary>
        [DispId(0x224), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TersUSKKalem YeniKalem([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x225)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TersUSKKalem KalemGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22b)]
        int KalemCount();
        /// <summary>
        /// KalemSeriSil, KalemSeriDuzelt, KalemSeriGetir and KalemSeriCount also take KalemIndex
        /// first. SeriIndex counts within that line, and KalemSeriCount gives its bounds.
        /// </summary>
        [DispId(0x22c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int KalemSeriEkle([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [DispId(0x22d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool KalemSeriSil([In] int KalemIndex, [In] int SeriIndex);
        [DispId(0x22e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool KalemSeriDuzelt([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [DispId(0x22f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KalemSeri KalemSeriGetir([In] int KalemIndex, [In] int SeriIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(560)]
        int KalemSeriCount([In] int KalemIndex);
        /// <summary>
        /// kalemSil reports the result as a VARIANT_BOOL-marshalled bool and does not throw.
        /// </summary>
        [DispId(0x21a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kalemSil([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x222)]
        void FisYukle([In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        /// <summary>
        /// This DispId lies in a different range from the other members, so late-bound callers must
        /// use exactly this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60000052)]
        bool Kaydet();
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FisUret();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19b)]
        void MamulFireHesapla();
    }
}
