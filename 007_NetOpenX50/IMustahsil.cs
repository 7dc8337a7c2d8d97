/*
 * Declares two COM interfaces whose methods are carried out by an external server, with every
 * string passed as a BSTR. IMustahsil repeats the record, transaction and logging members found on
 * the document's other IData interfaces and adds members from DispId 401 onward, among them
 * KalemEkle, which returns an interface object wrapped by the runtime. IMustahsilKalem exposes
 * SeriEkle, SeriOku and SeriSil: SeriEkle returns an int, and the other two take an int Index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    /// <summary>
    /// Dual and dispatchable (TypeLibType 4160): early-bound callers reach members by slot in
    /// declaration order, so new members belong at the end.
    /// </summary>
    [Guid("0001D319-53B0-4EBF-BE91-3A36F501B72A")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IMustahsil : IData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(65)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void kayitYeni();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void kayitSil();

        /// <summary>
        /// Kisit is optional in C#, and the compiler writes its default into each call site, so a
        /// changed default only reaches recompiled callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        void EndIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void SonNumaraYaz([In][MarshalAs(UnmanagedType.BStr)] string MustahsilNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SonNumaraOku();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Init([In][MarshalAs(UnmanagedType.BStr)] string CariKod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        void Sakla();

        /// <summary>
        /// The result comes back as a COM interface pointer that the runtime wraps in a managed
        /// object of the declared return type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MustahsilKalem KalemEkle([In][MarshalAs(UnmanagedType.BStr)] string StokKodu);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(409)]
        void MakbuzOku([In][MarshalAs(UnmanagedType.BStr)] string FisNumarasi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)]
        void MakbuzIptal();
    }
    [Guid("0869AB6A-C4BF-4F5F-81FF-A56304AA5673")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IMustahsilKalem
    {
        /// <summary>
        /// Miktar crosses as a double, so quantities keep floating-point precision on both sides of
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        int SeriEkle([In][MarshalAs(UnmanagedType.BStr)] string Seri1, [In][MarshalAs(UnmanagedType.BStr)] string Seri2, [In][MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In][MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KalemSeri SeriOku([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        void SeriSil([In] int Index);
    }
}
