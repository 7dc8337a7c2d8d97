/*
 * Exposes COM classes and enums from the NetOpenX50 type library so that .NET code can create
 * these objects and call them through COM. Each class is a ComImport shell. Constructing one with
 * new activates the COM object registered under its Guid. Each extern InternalCall member has no
 * managed body, so the runtime forwards the call to that COM object, and a failing HRESULT
 * surfaces as a COMException. Members that recur across the classes keep the same dispatch IDs,
 * such as HataVer at 204 and kayitYeni at 301. Enum members have no explicit values, so they take
 * 0, 1, 2 and so on in declaration order, and those integers are what crosses into COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
    [ComImport]
    [Guid("3BDFC67D-9A89-48EF-95E4-3D2D0E6B2426")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("NetOpenX50.IStDovEnfCevirEvents\0\0")]
    public partial class StDovEnfCevirClass : IStDovEnfCevir, StDovEnfCevir, IStDovEnfCevirEvents_Event
    {
        /// <summary>
        /// TypeLibFunc flag 65 combines FRestricted (1) and FHidden (64), so type-library browsers
        /// and scripting clients are steered away from HataVer. It passes an int code and two
        /// strings marshaled as BSTRs, and it returns nothing.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        /// <summary>
        /// kayitYeni, kayitDuzelt and kayitSil take no arguments and return nothing, so whatever
        /// they act on is state held inside the COM object. Their only feedback in .NET is that
        /// object's state or a thrown COMException.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();

        /// <summary>
        /// kayitOku returns a bool from COM. Kisit is optional, and C# bakes the stated default
        /// into each call site at compile time, so changing it here only affects callers that are
        /// recompiled.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        /// <summary>
        /// getirAktifNDS passes the TNDSTip as its underlying integer and hands back the COM int
        /// unchanged.
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();

        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Calistir();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B59AAC8-70D9-435D-B8FE-8DE8C6877EB5")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class StokClass : IStok, Stok
    {
        /// <summary>
        /// StokClass repeats dispatch IDs 204 and 301 to 311 from StDovEnfCevirClass, so a
        /// late-bound caller can use the same ID for the same-named member on either object.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();

        /// <summary>
        /// TemelBilgi and EkBilgi return interface pointers that the runtime wraps as
        /// StokTemelBilgi and StokEkBilgi. Each wrapper holds its own COM reference, which
        /// Marshal.ReleaseComObject can drop early instead of waiting for garbage collection.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StokTemelBilgi TemelBilgi();

        [DispId(402)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StokEkBilgi EkBilgi();
    }

    [ComImport]
    [Guid("4F76CFB9-45BF-4BA2-BCF4-21C78F67D39F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class StokEkBilgiClass : IStokEkBilgi, StokEkBilgi
    {
        /// <summary>
        /// StokEkBilgiClass declares only HataVer here, at the same dispatch ID 204 that the record
        /// classes use.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);
    }

    [ComImport]
    [Guid("AD295779-D8A5-4912-A97C-B4CF66F05FDE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class StokHareketClass : IStokHareket, StokHareket
    {
        /// <summary>
        /// StokHareketClass carries the shared record members at IDs 204 and 301 to 311, then adds
        /// its own members from 401 upward.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();

        /// <summary>
        /// SahalariTemizle uses dispatch ID 401, the number StokClass gives to TemelBilgi. The two
        /// do not clash because each class dispatches through its own interface.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SahalariTemizle();

        /// <summary>
        /// ReceteliKayit takes a TUretSonDepo value and two bools. As COM method parameters the
        /// bools are marshaled as VARIANT_BOOL by default, so true crosses as -1 and false as 0.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReceteliKayit([In] TUretSonDepo UretSonDepo, [In] bool YariMamuldeStokKullan, [In] bool MaliyetlerCarpilsin);
    }

    [ComImport]
    [Guid("DD70EFDE-D77A-411F-9C41-E90B782E1D3E")]
    [ComSourceInterfaces("NetOpenX50.IStokMaliyetEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class StokMaliyetClass : IStokMaliyet, StokMaliyet, IStokMaliyetEvents_Event
    {
        /// <summary>
        /// StokMaliyetClass names IStokMaliyetEvents as its event source, as StDovEnfCevirClass
        /// does with its own events interface. Handlers attached through IStokMaliyetEvents_Event
        /// are therefore wired to the COM object through connection points. The ComSourceInterfaces
        /// string ends in two null characters to close its list of interface names.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();

        /// <summary>
        /// Calistir has dispatch ID 416 here, while StDovEnfCevirClass uses 408 for a method of the
        /// same name. A late-bound caller must take the ID from the matching interface.
        /// </summary>
        [DispId(416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Calistir();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1E21A016-1AA8-4E7B-AE0F-016B1858BD2B")]
    public partial class StokPHClass : IStokPH, StokPH
    {
        /// <summary>
        /// StokPHClass carries only the shared record members, at the same dispatch IDs as
        /// StokClass.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("43F4164C-6A8C-4636-B098-556295EF3E98")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class StokTemelBilgiClass : IStokTemelBilgi, StokTemelBilgi
    {
        /// <summary>
        /// StokTemelBilgiClass, the counterpart of what StokClass.TemelBilgi returns by interface,
        /// declares only HataVer at ID 204 here.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        public virtual extern void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);
    }

    /// <summary>
    /// Unlike the classes before it, this one is not partial. Its dispatch IDs run from 202 to 208
    /// with no HataVer, and ID 204 here belongs to SubIsEmriListRemove, which is valid because IDs
    /// are scoped to each interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AE0C0E4C-ACAB-4764-B89C-04F55E29E625")]
    public class SubIsEmriAnaClass : ISubIsEmriAna, SubIsEmriAna
    {
        /// <summary>
        /// SubIsEmirleriniDoldur and SubIsEmirleriniTaslaktanDoldur each pass a single BSTR and
        /// return nothing, so their effect can only be seen through the COM object's state
        /// afterwards.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmirleriniDoldur([In][MarshalAs(UnmanagedType.BStr)] string IsEmriNo);

        /// <summary>
        /// The int Index is passed straight through as a 32-bit value with no managed range check.
        /// Whether it is valid is decided by the COM object, and a rejected value comes back as a
        /// failing HRESULT.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmriListRemove([In] int Index);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmirleriniUAKAktar();

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmirleriniKaydet();

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmriListCopy([In] int Index);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmirleriniTaslaktanDoldur([In][MarshalAs(UnmanagedType.BStr)] string TaslakKodu);
    }

    /// <summary>
    /// SubIsEmriClass pairs index-based list methods (IDs 236 and 237) with a Copy that returns a
    /// separate SubIsEmri.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F96AB3BF-03B8-4133-94D7-B8663EFE45D6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SubIsEmriClass : ISubIsEmri, SubIsEmri
    {
        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmriKaynakListRemove([In] int Index);

        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubIsEmriKaynakListCopy([In] int Index);

        /// <summary>
        /// The returned interface pointer gets its own runtime callable wrapper, distinct from the
        /// wrapper Copy was called on.
        /// </summary>
        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubIsEmri Copy();
    }

    /// <summary>
    /// Copy uses dispatch ID 203 here but 238 on SubIsEmriClass, so the same method name sits at
    /// different slot numbers on these two interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C2C7154A-24E1-446F-B7DA-24163BDD7465")]
    public class SubIsEmriKaynakClass : ISubIsEmriKaynak, SubIsEmriKaynak
    {
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubIsEmriKaynak Copy();
    }

    /// <summary>
    /// Each enum carries a Guid that identifies it in the type library. Here arbsKodSirasi is 0 and
    /// arbsGirisSirasi is 1, and the COM side receives those integers, not the names.
    /// </summary>
    [Guid("DD6A8FEA-2C7A-4DAD-BB3A-761D438213E8")]
    public enum TAcikReceteBilesenSirasi
    {
        arbsKodSirasi,
        arbsGirisSirasi
    }

    /// <summary>
    /// apmHicbiri is 0 and apmOranlar is 1. A cast from any other int still compiles but names no
    /// member.
    /// </summary>
    [Guid("2E28CDD7-2895-47C7-9356-97DC6C87F893")]
    public enum TAltPolitikaMrp
    {
        apmHicbiri,
        apmOranlar
    }

    /// <summary>
    /// Values run from 0 to 4 in order, so aponcelikSirasiStokBakiyesi is 3. Inserting a member
    /// above it would shift every later number sent to COM.
    /// </summary>
    [Guid("3B421987-DB39-49C5-B637-EFD82380161A")]
    public enum TAlternatifPolitikalar
    {
        apHicbiri,
        apOranlar,
        apOncelikler,
        aponcelikSirasiStokBakiyesi,
        apOncelikSirasiYuzdeYuz
    }

    /// <summary>
    /// htDevir is 0 and htKonsinye is 4, so the numbers depend on this exact order.
    /// </summary>
    [Guid("CC84DE18-6F81-4B44-9CCB-0CB6C87D4D4E")]
    public enum TAmbarHarTur
    {
        htDevir,
        htDepolar,
        htUretim,
        htMuhtelif,
        htKonsinye
    }

    /// <summary>
    /// TBakiye and TBakiyeDepo both map their members to 0 and 1. They are distinct types with
    /// distinct Guids, so one cannot be passed where the other is expected without an explicit
    /// cast.
    /// </summary>
    [Guid("5320C20C-26FC-4585-9CB7-A80C7ADA4A04")]
    public enum TBakiye
    {
        bkVerilenDepo,
        bkTumDepolar
    }

    [Guid("594D92F7-A3E2-4941-9C59-8DF4086D921F")]
    public enum TBakiyeDepo
    {
        bdVerilenDepo,
        bdTumDepolar
    }

    /// <summary>
    /// tbCariHvl is 0, tbBankaHvl is 1 and tbVirman is 2.
    /// </summary>
    [Guid("14B55527-67AD-44DF-98D0-754A775B91D0")]
    public enum TBankaHavaleEftTip
    {
        tbCariHvl,
        tbBankaHvl,
        tbVirman
    }

    /// <summary>
    /// btHicBiri is 0, which is also default(TBelgeTipi), so an unassigned field of this type holds
    /// btHicBiri.
    /// </summary>
    [Guid("F4466CB6-8A44-4EF6-840C-A430DC1FE7A9")]
    public enum TBelgeTipi
    {
        btHicBiri,
        btIsEmri,
        btSiparis
    }

    /// <summary>
    /// bedrmKapandi comes first and so is 0. That makes it the default value of TBkmEmriDurumu, not
    /// bedrmIlkEmir.
    /// </summary>
    [Guid("E80AB199-6ADC-4056-B741-3D51460E03D2")]
    public enum TBkmEmriDurumu
    {
        bedrmKapandi,
        bedrmIlkEmir,
        bedrmDevamEdiyor
    }

    /// <summary>
    /// idAcik is 0 and idKapali is 1.
    /// </summary>
    [Guid("A46A549D-85C2-43E3-AF18-463654725A34")]
    public enum TBkmEmriIslemDurumu
    {
        idAcik,
        idKapali
    }

    /// <summary>
    /// Four members numbered 0 to 3, with shtStokCikisi last at 3.
    /// </summary>
    [Guid("63D826B9-3E33-49A6-B223-DBB8F682363E")]
    public enum TBkmEmriIslemStoguHareketTipi
    {
        shtBilgi,
        shtHizmetKaydi,
        shtUretimSarf,
        shtStokCikisi
    }

    /// <summary>
    /// bekDuzelticiOnleyici is 0 and bekIyilestirme is 3.
    /// </summary>
    [Guid("240975C3-0674-47EC-AE53-CFB9E3C9B768")]
    public enum TBkmEmriKategorisi
    {
        bekDuzelticiOnleyici,
        bekAriza,
        bekOnleyici,
        bekIyilestirme
    }

    /// <summary>
    /// mtMakine is 0 and is also the default value, and mtKaynak is 1.
    /// </summary>
    [Guid("B0E89814-A6EE-4A34-92C3-62BFB9543706")]
    public enum TBkmEmriMakTip
    {
        mtMakine,
        mtKaynak
    }

    /// <summary>
    /// Nine members numbered 0 to 8, so bertNone is 0 and bertOtonomBakim is 8.
    /// </summary>
    [Guid("3B9911E6-C27C-482B-A7B0-58B64A15B69B")]
    public enum TBkmEmriRefTip
    {
        bertNone,
        bertSablon,
        bertPlan,
        bertBakimKayit,
        bertUretimAkis,
        bertSozlesme,
        bertBakimEmir,
        bertBakimTalep,
        bertOtonomBakim
    }

    /// <summary>
    /// btoNormal is 0, btoAcil is 1 and btoKritikAcil is 2.
    /// </summary>
    [Guid("E61F9088-5787-41F0-9B8C-98A545D5982D")]
    public enum TBkmTlpOncelik
    {
        btoNormal,
        btoAcil,
        btoKritikAcil
    }

    /// <summary>
    /// Thirteen members numbered 0 to 12. crtToplam is 12 only because it is declared last, so
    /// adding a member before it would change the value COM receives.
    /// </summary>
    [Guid("F7DB003B-2579-4EC0-B552-153894F90AFC")]
    public enum TCariRiskTipi
    {
        crtBorcToplam,
        crtAlacakToplam,
        crtBorcBakiye,
        crtTeminat,
        crtSenetAsil,
        crtSenetCiro,
        crtCekAsil,
        crtCekCiro,
        crtSiparis,
        crtSevk,
        crtYukleme,
        crtIrsaliye,
        crtToplam
    }

    /// <summary>
    /// Six members: csMCEK is 0, csBCEK is 2 and cstSenet is 5, following declaration order alone.
    /// </summary>
    [Guid("39025C2A-79E8-4851-92A3-8A862696D0FE")]
    public enum TCekSenType
    {
        csMCEK,
        csMSEN,
        csBCEK,
        csBSEN,
        cstCek,
        cstSenet
    }
}
