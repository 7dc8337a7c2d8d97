/*
 * Declares only the ten record-level members that its sibling interfaces also carry, with the same
 * DispIds, and adds none of its own. A ComImport interface takes its vtable solely from its own
 * declarations, so these members are spelled out here rather than inherited from IData.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4160), Guid("E75660C8-D8D5-4A29-9976-19AF1BC6B624")]
    public interface IBankaHesSabit : IData
    {
        [TypeLibFunc((short) 0x41), DispId(0xcc)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f)]
        void kayitSil();
        /// <summary>
        /// Kisit is optional, so callers may leave it out and the compiler supplies the declared
        /// default at the call site.
        /// </summary>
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
    }
}
