/*
 * Exposes a COM object through the ten members common to these interfaces and nothing more.
 * Early-bound calls bind by slot position taken from declaration order, so this order has to match
 * the COM object's layout exactly.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E90981F8-A3A6-490F-8DD2-BB79D88505F9"), TypeLibType((short) 0x1010)]
    public interface IBankaSabit : IData
    {
        /// <summary>
        /// HataVer's TypeLibFunc value 0x41 hides and restricts the method in the type library
        /// only. It does not change how managed code calls it.
        /// </summary>
        [DispId(0xcc), TypeLibFunc((short) 0x41)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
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
    }
}
