/*
 * Presents the same ten shared members as IBankaSabit under its own Guid, which the runtime uses
 * to query the COM object for this interface. TypeLibType 4160 makes it dual, so it is reachable
 * by vtable slot or by DispId through IDispatch.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E0B4378F-D3EF-4891-BAD5-F4882919B0BC"), TypeLibType((short) 4160)]
    public interface IBankaSubeSabit : IData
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
        bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), In] string Kisit = "");
        [DispId(0x131)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// The paired IPS block members take DispIds 0x136 and 0x137, which leaves 0x134 and 0x135
        /// unassigned in every interface here.
        /// </summary>
        [DispId(0x136)]
        void BeginIPSBlockData();
        [DispId(0x137)]
        void EndIPSBlockData();
    }
}
