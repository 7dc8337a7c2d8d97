/*
 * Declares the managed view of a COM dual interface, so .NET code can call an external component
 * through runtime-implemented members that have no C# bodies. Five members return a Sirket:
 * yeniSirket, yeniSirketEx, yeniSirketWithToken, yeniSirketWithHash and yeniSirketAktifEXE. Most
 * of the other yeni members take that Sirket as their first argument and return another COM
 * interface, so a caller normally obtains a Sirket first and then passes it along. Strings cross
 * as BSTRs and interfaces as COM pointers. No member preserves its signature, so a failing HRESULT
 * from the component surfaces as an exception rather than a return value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the component's existing interface ID. If
    /// the Guid changes, casting a COM object to IKernel fails with InvalidCastException. No
    /// InterfaceType attribute is given, so the runtime treats the interface as dual. The
    /// declaration order of members must therefore match the component's vtable for early-bound
    /// calls, while each DispId serves late-bound IDispatch calls. The TypeLibType flags only
    /// describe the interface as dual and dispatchable in metadata.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.Guid("f81334bc-df24-4e73-886b-1486a3bf4d72"), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IKernel
    {
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime. The interop stub marshals the
        /// arguments, calls through the COM pointer and turns a failing HRESULT into an exception;
        /// every member below follows this pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void FreeNetsisLibrary();

        /// <summary>
        /// Each BStr parameter is copied into a newly allocated BSTR for the call and freed
        /// afterward. Because the parameters are marked [In], nothing is copied back. The TVTTipi
        /// enum crosses as its underlying integer, and the returned pointer is wrapped in a runtime
        /// callable wrapper typed as Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirket([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu);

        /// <summary>
        /// This is the plain single-Sirket factory shape repeated by most members below. Passing a
        /// Sirket obtained from one of the Sirket factories hands the component the same COM
        /// pointer it produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Kasa yeniKasa([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// An enum is passed alongside the Sirket here. The same TFaturaTip type is also taken by
        /// yeniTopluFatura, YeniTalepTeklifIslem and yeniEIhracatEk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fatura yeniFatura([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip FaturaTipi);

        /// <summary>
        /// The returned BSTR is converted into a managed string and the native buffer is freed by
        /// the marshaller, so the caller never handles it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Sifrele([In] [MarshalAs(UnmanagedType.BStr)] string Deger, [In] TSifrelemeTipi SifrelemeTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cari yeniCari([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Stok yeniStok([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Kur yeniKur([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Doviz yeniDoviz([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CekSenetAna yeniCekSenAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TCekSenType Tip);

        /// <summary>
        /// Both the double and the int are blittable and travel by value without conversion, so the
        /// caller receives exactly the double the component returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        double sayiYuvarla([In] double Sayi, [In] int Ondalik);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceteAna yeniReceteAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Unlike its neighbours, this member returns object marshaled as IDispatch. The caller
        /// gets a late-bound COM object and must cast it to a known interface or call it through
        /// dynamic or reflection. Such a cast performs a QueryInterface and can throw
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object yeniMaliyet([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TMaliyetTipi MaliyetTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dekont yeniDekont([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The TDekCSTip argument is a different enum type from the TCekSenType taken by
        /// yeniCekSenAna, so the compiler rejects passing one for the other unless a cast is
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(216)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DekCekSen yeniCSDekont([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TDekCSTip Tip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Proje yeniProje([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetRS yeniNetRS([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// This member takes no Sirket, so it can be called before any Sirket has been created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetGuvenlik yeniNetGuvenlik();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CariHareket yeniCariHareket([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokHareket yeniStokHareket([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Basim yeniBasim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MaliGrup yeniMaliGrup([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Uretim yeniUretim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The Sirket, two strings and an int are passed in declared order. A null string reaches
        /// the component as a null BSTR, not as an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokPH yeniStokBakiye([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string StokKodu, [In] int DepoKodu, [In] [MarshalAs(UnmanagedType.BStr)] string YapKod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mustahsil yeniMustahsil([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string CariKod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SirketParametreler yeniParametre([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// FHidden hides the member in type library browsers but does not prevent calls. A bool
        /// without MarshalAs in a COM interface crosses as a VARIANT_BOOL, where true is sent as
        /// -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NOXIKS([In] [MarshalAs(UnmanagedType.BStr)] string Deger, [In] bool Code);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TRHarita yeniTRHarita([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The int comes before the string, and that order is part of the slot signature. Swapping
        /// the parameters in this declaration would still compile but would corrupt the call at run
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SifreYap([In] int Anahtar, [In] [MarshalAs(UnmanagedType.BStr)] string Deger);

        /// <summary>
        /// This has the same parameter and return types, in the same order, as SifreYap but a
        /// separate DispId and slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SifreAc([In] int Anahtar, [In] [MarshalAs(UnmanagedType.BStr)] string Deger);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        void KilitYap([In] int KilitNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        void KilitAc([In] int KilitNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mrp yeniMrp([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Returns a plain 32-bit integer through the COM retval with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        int DBSessionId();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OnayliVersion();

        /// <summary>
        /// Returns an interface from the separate NetsisCOMLibrary50 interop namespace. That same
        /// ICore type is the only argument of yeniSirketAktifEXE, so a core obtained here can be
        /// passed there to produce a Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetsisCOMLibrary50.ICore yeniNetsisCore([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WFTObject yeniIsAkis([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetResim yeniResim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Spelled with a capital Y, as are YeniHizliTahsilatAna and YeniTalepTeklifIslem. C#
        /// callers must use this exact casing, because the name is bound at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MuPlan YeniMuPlan([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        void SetCallerApplication([In] [MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// DispId 252 appears here before 251 on yeniSirketEx. Slot order follows declaration
        /// order, not DispId, so sorting members by DispId would shift vtable slots and send
        /// early-bound calls to the wrong methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrmSkySabit yeniCRMSikayet([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool IsForWEB);

        /// <summary>
        /// Takes the same first seven arguments as yeniSirket, followed by a bool crossed as
        /// VARIANT_BOOL and an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirketEx([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu, [In] bool SessionUpdate, [In] int SessionId);

        /// <summary>
        /// Has the same parameter list as yeniBscGrafik; only the DispId, the slot and the returned
        /// interface type differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BscTabloRapor yeniBscTablo([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string ModelKodu, [In] bool IsForWin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BscGrafikRapor yeniBscGrafik([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string ModelKodu, [In] bool IsForWin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrmAnketCevapSabit yeniCRMAnketCevap([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool IsForWin);

        /// <summary>
        /// This is the one Sirket factory whose input is an interface rather than the enum, string
        /// and int arguments of the other four. The ICore wrapper's underlying COM pointer is
        /// handed to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirketAktifEXE([In] [MarshalAs(UnmanagedType.Interface)] NetsisCOMLibrary50.ICore NetsisCore);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TopluFatura yeniTopluFatura([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip IrsaliyeTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DagitimZiyaretBilgi yeniDagZiyaretBilgi([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PosAna yeniPos([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TPosTipi PosTipi);

        /// <summary>
        /// Takes a single BStr, unlike Sifrele, which also needs an enum; each member has its own
        /// DispId and slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SifreleNew([In] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NOXIKSNew([In] [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Both arguments after the Sirket are enums of distinct types, so an accidental swap fails
        /// to compile unless casts are involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DinamikDepo yeniDinamikDepo([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TDepoIslemTipi HareketTipi, [In] TDepoBelgeTipi BelgeTipi);

        /// <summary>
        /// Returns an enum instead of an interface. That enum is the component's retval, and a
        /// failing HRESULT still throws instead of yielding any enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        TSifreDegisimSonuc KullaniciSifreDegistir([In] [MarshalAs(UnmanagedType.Interface)] YeniSifreBilgi YeniSifreBilgi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        int EkModulKullaniciSayisi([In] TEkModul EkModulTipi);

        /// <summary>
        /// Returns the same NetRS type as yeniNetRS but takes two strings instead of a Sirket, so
        /// no Sirket is needed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetRS yeniNavigationNetRS([In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string selectStatement);

        /// <summary>
        /// DateTime parameters cross as OLE Automation DATE values, which are doubles counting
        /// days. Precision finer than a millisecond is lost, and the DateTime Kind is not carried
        /// across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetsisCOMLibrary50.ICoreSMS yeniSMS([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string Reference, [In] System.DateTime BeginDate, [In] System.DateTime EndDate, [In] bool InTransaction);

        /// <summary>
        /// Four bools and then two ints are passed purely by position. Using named arguments at the
        /// call site helps keep the bools from being swapped, since any order of bool values
        /// compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AccountIntegration yeniMuhasebeEntegrasyon([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool InTransaction, [In] bool ExactSearchForIntegrationReferenceKey, [In] bool WithLog, [In] bool FromTable, [In] int ModuleNumber, [In] int ProgramNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dekomas yeniDekomas([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsEmri yeniIsEmri([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Differs from yeniSirket after the fourth argument: three strings come before the int,
        /// and a trailing bool crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirketWithToken([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string SsoKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string SsoKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string SsoToken, [In] int Sube_Kodu, [In] bool PasswordEncrypted);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HizliTahsilatAna YeniHizliTahsilatAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubIsEmriAna yeniSubIsEmriAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UAK yeniUAK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FisAna yeniFis([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SerbestUSK yeniSerbestUSK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BaglantiAna yeniBaglantiAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Here Sirket is a BStr string parameter, not the Sirket interface, even though it shares
        /// the type's name. The result is a SirketList rather than a Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SirketList KulYetkiliSube([In] [MarshalAs(UnmanagedType.BStr)] string Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string User);

        /// <summary>
        /// Takes the same seven leading arguments as yeniSirket, plus one more string marshaled as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirketWithHash([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu, [In] [MarshalAs(UnmanagedType.BStr)] string HashCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EBelge yeniEBelge([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TEBelgeTip EBelgeTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KaliteKontrol yeniKaliteKontrol([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FabrikaSonDurum yeniFabrikaSonDurum([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Yaslandirma yeniYaslandirma([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(285)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UakToUsk yeniUakToUsk([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Iup yeniIup([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PlanBilDeg yeniPlanBilDeg([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TersUSK yeniTersUSK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(289)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MamulParcalama yeniMamulParcalama([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmri yeniBakimEmri([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TalepTeklifIslem YeniTalepTeklifIslem([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip FaturaTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimTalebi yeniBakimTalebi([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OtonomBakim yeniOtonomBakim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Passes a TFaturaTip, the same enum used by yeniFatura, followed by two strings in
        /// declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EIhracatEk yeniEIhracatEk([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip BelgeTip, [In] [MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] [MarshalAs(UnmanagedType.BStr)] string CariKod);

        /// <summary>
        /// GelGid is a plain int here, not an enum, so nothing on the managed side limits its range
        /// and any 32-bit value reaches the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BankaHavaleEftVirman yeniBankaHavaleEftVirman([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TBankaHavaleEftTip BankaIslemTip, [In] int GelGid, [In] [MarshalAs(UnmanagedType.BStr)] string BankaHesKodu);

        /// <summary>
        /// The TStokPlanlamaKayitTip argument crosses as its underlying integer value alongside the
        /// Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PlanlamaKayitlari yeniPlanlamaKayitlari([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TStokPlanlamaKayitTip PlanlamaKayitTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BankaHesTraAna yeniBankaHesTraAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProsesKontrol yeniProsesKontrol([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BankaSabit yeniBankaSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BankaSubeSabit yeniBankaSubeSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Any member added to this interface must go after this one, and only where the
        /// component's vtable has that slot. Inserting a member earlier shifts every later slot and
        /// misroutes early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BankaHesSabit yeniBankaHesSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
    }
}
