/*
 * Adds access to BankaHesTra items on top of the shared record members. Hareket(Index) returns an
 * existing item, HareketYeni returns a new one, and HareketKaydet returns a bool. TypeLibType
 * 0x1010 marks the interface dispatchable and hidden in the type library.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7633D24A-F976-4383-99A6-EB1D3A48BD27"), TypeLibType((short) 0x1010)]
    public interface IBankaHesTraAna : IData
    {
        [TypeLibFunc((short) 0x41), DispId(0xcc)]
        void HataVer([In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        [DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x130)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        void BeginIPSBlockData();
        [DispId(0x137)]
        void EndIPSBlockData();
        /// <summary>
        /// Hareket's DispId 0x192 matches Evrak in IBankaHavaleEftVirman. HareketYeni (0x193) and
        /// HareketKaydet (0x194) sit one id below their counterparts there, so the ids cannot be
        /// copied between the two interfaces.
        /// </summary>
        [DispId(0x192)][return: MarshalAs(UnmanagedType.Interface)]
        BankaHesTra Hareket([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x193)]
        BankaHesTra HareketYeni();
        [DispId(0x194)]
        bool HareketKaydet();
    }
}
