/*
 * Lets managed code call a COM object's record operations along with calls that take a fiş number,
 * a depot choice and two flags. All logic runs in the COM object. Its base is IData2, unlike the
 * IData base of the other record interfaces, but it still declares the shared members first.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), Guid("B3A280A6-3FBC-4FAA-9A1E-94EB2FA70F3D"), ComImport]
    public interface IUretim : IData2
    {
        /// <summary>
        /// The vtable comes only from members declared here, so HataVer through EndIPSBlockData
        /// must keep this order and these DispIds, which are the same as in ITalepTeklifIslem and
        /// ITersUSK.
        /// </summary>
        [DispId(0xcc), TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x132)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x136)]
        void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        void EndIPSBlockData();
        /// <summary>
        /// 0x191 is also Siparislestir's DispId in ITalepTeklifIslem. DispIds are scoped to each
        /// interface, so the two calls do not clash.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SahalariTemizle();
        [DispId(0x217), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitUretimSonu([In] TUretSonDepo UretSonDepo, [In] bool YariMamuldeStokKullan, [In] bool MaliyetlerCarpilsin);
        /// <summary>
        /// Takes the same three settings as kayitUretimSonu, plus a leading Fisno BSTR.
        /// </summary>
        [DispId(0x218), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitFisNoIleUretimSonu([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] TUretSonDepo UretSonDepo, [In] bool YariMamuldeStokKullan, [In] bool MaliyetlerCarpilsin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21a)]
        void IsEmrindenGetir([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// Takes an interface pointer, so the argument must be a COM-visible object the callee can
        /// use.
        /// </summary>
        [DispId(0x21b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UretimSonuEntegre([In, MarshalAs(UnmanagedType.Interface)] UretSonEnteg UretSonEntegParam);
        [DispId(0x222), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MamulFireHesapla();
    }
}
