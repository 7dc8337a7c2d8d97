/*
 * Declares eight COM-imported classes that let .NET code create and call objects from a COM type
 * library. Each method is virtual extern and has no managed body, so the runtime's COM wrapper
 * forwards every call to the native object through the interface the class implements. Because of
 * FCanCreate and the class Guid, new on one of these classes asks COM to create that object. Six
 * classes repeat one block of record members under the same dispatch ids and then add their own.
 * The two BakimEmri classes have separate sets and link to each other through returned interfaces.
 */
namespace NetOpenX50
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("D99A4C64-7852-4736-B5FD-0E46B5811582")]
    public partial class BakimEmriIslemStoguClass : IBakimEmriIslemStogu, BakimEmriIslemStogu
    {
        /// <summary>
        /// DispId is the id the COM object uses to identify this member. Ids are scoped per
        /// interface: Kaydet is 0xce here, but BakimEmriIslemiClass uses 0xcf for its Kaydet, while
        /// this class uses 0xcf for Sil. Changing an id sends the call to a different native
        /// member.
        /// </summary>
        [DispId(0xce)]
        public virtual extern bool Kaydet();
        [DispId(0xcf)]
        public virtual extern bool Sil();
        [DispId(0xd0)]
        public virtual extern bool SatinAlmaTalebiAc();
        /// <summary>
        /// The bool comes straight back from the native call, and nothing on the managed side
        /// checks it. Callers have to test the result themselves.
        /// </summary>
        [DispId(0xd1)]
        public virtual extern bool StokHareketKaydiOlustur();
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B249300D-660D-4CE7-9DAC-188CC9D582AF"), ComImport]
    public partial class BakimEmriIslemiClass : IBakimEmriIslemi, BakimEmriIslemi
    {
        [DispId(0xcf)]
        public virtual extern bool Kaydet();
        [DispId(0xd0)]
        public virtual extern bool Sil();
        /// <summary>
        /// MarshalAs Interface brings the native result back as an interface pointer wrapped in a
        /// runtime callable wrapper typed BakimEmriIslemStogu. The caller therefore gets an object
        /// of the first class in this file.
        /// </summary>
        [DispId(0xd1)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimEmriIslemStogu YeniBakimEmriIslemStogu();
        /// <summary>
        /// 210 is written in decimal and equals 0xd2, so it continues the sequence after 0xd1. The
        /// next two ids jump to 0xd5 and 0xd6.
        /// </summary>
        [DispId(210)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimEmriIslemPersoneli YeniBakimEmriIslemPersoneli();
        /// <summary>
        /// Index is passed by value as a 32-bit int with no managed range check. Only the COM
        /// object decides what an out-of-range index does.
        /// </summary>
        [DispId(0xd5)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimEmriIslemStogu GetBakimEmriIslemStogu([In] int Index);
        [DispId(0xd6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimEmriIslemPersoneli GetBakimEmriIslemPersoneli([In] int Index);
    }

    [Guid("01691DE4-FC9E-4049-BDC0-475EC39749B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public partial class BakimTalebiClass : IBakimTalebi, BakimTalebi
    {
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted (0x1) and FHidden (0x40), so HataVer is restricted
        /// and hidden in the type library. Every HataVer in this file carries the same flags and
        /// dispatch id 0xcc.
        /// </summary>
        [TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Kisit defaults to an empty string, so callers may omit it. C# compiles that default into
        /// the calling code, and it is then sent as a BSTR like any passed value.
        /// </summary>
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        /// <summary>
        /// The enum is marshaled as its underlying integer value, so its members must keep the
        /// numbers the COM object expects.
        /// </summary>
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The attribute order here differs from the other members but has no effect. SeriNo goes
        /// out as a BSTR, and the returned BSTR becomes a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x191)]
        public virtual extern string YeniFisNo([In, MarshalAs(UnmanagedType.BStr)] string SeriNo);
        /// <summary>
        /// Fisno is passed by ref, so the string goes in as a BSTR. Whatever value the COM object
        /// leaves in it is copied back into the caller's variable after the call.
        /// </summary>
        [DispId(0x192)]
        public virtual extern bool BelgeYukle([In, MarshalAs(UnmanagedType.BStr)] ref string Fisno);
        [DispId(0x193)]
        public virtual extern void Kaydet();
        [DispId(0x194)]
        public virtual extern void Sil();
        [DispId(0x1a1)]
        public virtual extern bool Onayla();
        [DispId(0x1a2)]
        public virtual extern bool Reddet();
    }

    [Guid("3C404350-A21D-4603-9123-9B217E454FCC"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class BankaHavaleEftVirmanClass : IBankaHavaleEftVirman, BankaHavaleEftVirman
    {
        /// <summary>
        /// HataVer through EndIPSBlockData repeat BakimTalebiClass member for member with the same
        /// dispatch ids. Each class is bound separately, so editing one copy leaves the others
        /// unchanged.
        /// </summary>
        [TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Evrak uses 0x192 and EvrakYeni uses 0x194, skipping 0x193. The matching Hareket and
        /// HareketYeni in BankaHesTraAnaClass use 0x192 and 0x193, so ids cannot be copied between
        /// the two classes.
        /// </summary>
        [DispId(0x192)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaLogTra Evrak([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x194)]
        public virtual extern BankaLogTra EvrakYeni();
        /// <summary>
        /// The bool is the native result and is passed through unchanged.
        /// </summary>
        [DispId(0x195)]
        public virtual extern bool EvrakKaydet();
    }

    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5118129F-DDEC-4078-9679-2E64D269A0F1")]
    public partial class BankaHesSabitClass : IBankaHesSabit, BankaHesSabit
    {
        /// <summary>
        /// This class declares only the shared block of record members, under the same ids as
        /// BakimTalebiClass. It adds no members of its own.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B182A6CF-77CE-407D-BB05-F88A06856947")]
    public partial class BankaHesTraAnaClass : IBankaHesTraAna, BankaHesTraAna
    {
        [TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The row at Index comes back as a BankaHesTra interface wrapper. Index is not checked on
        /// the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x192)]
        public virtual extern BankaHesTra Hareket([In] int Index);
        /// <summary>
        /// HareketYeni returns a new BankaHesTra wrapper that the native object creates, not one
        /// built in managed code.
        /// </summary>
        [DispId(0x193)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaHesTra HareketYeni();
        [DispId(0x194)]
        public virtual extern bool HareketKaydet();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2B507720-0946-4ED2-9C50-606D5BA71A0F")]
    public partial class BankaSabitClass : IBankaSabit, BankaSabit
    {
        /// <summary>
        /// Like BankaHesSabitClass, this class has only the shared members, with the same dispatch
        /// ids and the same hidden, restricted HataVer.
        /// </summary>
        [TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("724F372C-9976-4047-BA5B-3D135800B2E0")]
    public partial class BankaSubeSabitClass : IBankaSubeSabit, BankaSubeSabit
    {
        /// <summary>
        /// This is the last class with only the shared members. Its ids must match its own
        /// interface, BankaSubeSabit, even though the same values appear in the other classes.
        /// </summary>
        [TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137)]
        public virtual extern void EndIPSBlockData();
    }
}
