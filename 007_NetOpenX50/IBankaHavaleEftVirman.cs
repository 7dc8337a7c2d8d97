/*
 * Wraps a COM object whose documents are reached as BankaLogTra interfaces. Evrak fetches one by
 * index, EvrakYeni returns a new one, and EvrakKaydet reports its outcome as a bool. The DispIds
 * matter only to late-bound callers, while early-bound calls depend on member order.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4AB5C748-3149-4DF0-9E43-1025CB45F433"), TypeLibType((short) 0x1010)]
    public interface IBankaHavaleEftVirman : IData
    {
        [DispId(0xcc), TypeLibFunc((short) 0x41)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x130)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), In] string Kisit = "");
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
        /// The returned pointer is marshalled as a COM interface and handed to managed code wrapped
        /// in a runtime callable wrapper.
        /// </summary>
        [DispId(0x192)][return: MarshalAs(UnmanagedType.Interface)]
        BankaLogTra Evrak([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x194)]
        BankaLogTra EvrakYeni();
        [DispId(0x195)]
        bool EvrakKaydet();
    }
}
