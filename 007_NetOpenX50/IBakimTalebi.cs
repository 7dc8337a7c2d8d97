/*
 * Binds managed code to a COM object through the Guid shown, with TypeLibType 4160 marking the
 * interface dual and dispatchable, so calls can go through the vtable or through IDispatch by
 * DispId. The first ten members share their DispIds with the sibling interfaces, and the ones from
 * 0x191 upward are specific to this one. Declaration order fixes each method's vtable slot, so
 * inserting, removing or reordering members sends calls to the wrong method.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4160), Guid("8DDA8D1F-88C8-4DA1-AC57-6A47DC3C2FDA")]
    public interface IBakimTalebi : IData
    {
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted and hidden flags, which keeps HataVer out of
        /// type-library browsing while managed callers can still invoke it through its slot.
        /// </summary>
        [TypeLibFunc((short) 0x41), DispId(0xcc)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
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
        [DispId(0x191)][return: MarshalAs(UnmanagedType.BStr)]
        string YeniFisNo([In, MarshalAs(UnmanagedType.BStr)] string SeriNo);
        /// <summary>
        /// Fisno is passed by reference as a BSTR, so the string the caller holds can be replaced
        /// by whatever the object writes back.
        /// </summary>
        [DispId(0x192)]
        bool BelgeYukle([In, MarshalAs(UnmanagedType.BStr)] ref string Fisno);
        [DispId(0x193)]
        void Kaydet();
        [DispId(0x194)]
        void Sil();
        [DispId(0x1a1)]
        bool Onayla();
        [DispId(0x1a2)]
        bool Reddet();
    }
}
