/*
 * Declares the managed face of a COM class whose work all happens inside the COM server: every
 * member is a virtual extern InternalCall with a DispId, so the runtime forwards each call across
 * COM, marshaling strings as BSTRs and returned objects as interface pointers wrapped for managed
 * use. Most methods take a Sirket object and return another COM object tied to it. A caller
 * therefore first obtains a Sirket from yeniSirket, yeniSirketEx, yeniSirketWithToken,
 * yeniSirketWithHash or yeniSirketAktifEXE, then passes it into the rest. The other members work
 * on plain strings and numbers, or take no arguments. The class has no fields, so any state the
 * calls share is kept by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
    /// <summary>
    /// ComImport with this Guid makes new KernelClass() ask COM to create the object registered
    /// under that CLSID instead of running a managed constructor, so construction throws if the
    /// server is not registered. ClassInterfaceType.None means no class interface is generated;
    /// callers reach the members through IKernel or Kernel, and the runtime supplies every method
    /// body.
    /// </summary>
    [ComImport]
    [Guid("65EB3876-89FF-459F-BF24-02E8DD7F2DB2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class KernelClass : IKernel, Kernel
    {
        /// <summary>
        /// Takes and returns nothing, so the only way a failure can show is the runtime turning a
        /// failing HRESULT from the server into a .NET exception; that holds for every method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void FreeNetsisLibrary();

        /// <summary>
        /// Each string goes across as a BSTR, and a null string arrives on the COM side as a null
        /// BSTR rather than an empty one. The TVTTipi enum and Sube_Kodu cross as plain integers.
        /// The Sirket returned is the handle most other methods in this class take as their first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sirket yeniSirket([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu);

        /// <summary>
        /// Pattern for the single-argument factories: the Sirket is passed as its COM interface
        /// pointer, and the returned interface is wrapped so it can be used as Kasa; a null pointer
        /// from the server comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Kasa yeniKasa([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// TFaturaTip is passed as its integer value; the same enum is also taken by
        /// yeniTopluFatura, YeniTalepTeklifIslem and yeniEIhracatEk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Fatura yeniFatura([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip FaturaTipi);

        /// <summary>
        /// Both the input and the result are BSTRs, and TSifrelemeTipi crosses as an integer; the
        /// conversion of Deger is done by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sifrele([In] [MarshalAs(UnmanagedType.BStr)] string Deger, [In] TSifrelemeTipi SifrelemeTipi);

        /// <summary>
        /// Same single-Sirket shape as yeniKasa; only the returned interface type differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cari yeniCari([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Stok yeniStok([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Takes only the Sirket; the returned Kur wrapper is independent of any Doviz obtained
        /// from yeniDoviz.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Kur yeniKur([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Doviz yeniDoviz([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The TCekSenType value picks what the server builds; it is passed as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CekSenetAna yeniCekSenAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TCekSenType Tip);

        /// <summary>
        /// Both values cross as a double and a 32-bit int with no conversion, and the double
        /// returned is whatever the server computes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern double sayiYuvarla([In] double Sayi, [In] int Ondalik);

        /// <summary>
        /// Unlike most neighbours the declared return type is the IReceteAna interface itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReceteAna yeniReceteAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The result is marshaled as a bare IDispatch and typed object, so the caller must cast it
        /// to the interface it expects or use late binding through dynamic; a wrong cast fails at
        /// run time with InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object yeniMaliyet([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TMaliyetTipi MaliyetTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dekont yeniDekont([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// TDekCSTip chooses the kind of DekCekSen built for the Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(216)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DekCekSen yeniCSDekont([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TDekCSTip Tip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Proje yeniProje([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Returns a NetRS bound to the given Sirket; yeniNavigationNetRS returns the same type
        /// without needing one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetRS yeniNetRS([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// One of the few factories that needs no Sirket, so it can be called before any company
        /// object exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetGuvenlik yeniNetGuvenlik();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CariHareket yeniCariHareket([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StokHareket yeniStokHareket([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Basim yeniBasim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MaliGrup yeniMaliGrup([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Uretim yeniUretim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Besides the Sirket it takes two BSTR keys and an int; a null StokKodu or YapKod arrives
        /// as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StokPH yeniStokBakiye([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string StokKodu, [In] int DepoKodu, [In] [MarshalAs(UnmanagedType.BStr)] string YapKod);

        /// <summary>
        /// CariKod is passed as a BSTR alongside the Sirket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mustahsil yeniMustahsil([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string CariKod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SirketParametreler yeniParametre([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// FHidden marks this member hidden in the type library, so tools that list members from it
        /// may not show it, though it stays callable. Code crosses as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NOXIKS([In] [MarshalAs(UnmanagedType.BStr)] string Deger, [In] bool Code);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TRHarita yeniTRHarita([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Shares its exact signature with SifreAc: an int and a BSTR in, a BSTR out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SifreYap([In] int Anahtar, [In] [MarshalAs(UnmanagedType.BStr)] string Deger);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SifreAc([In] int Anahtar, [In] [MarshalAs(UnmanagedType.BStr)] string Deger);

        /// <summary>
        /// Takes one int and returns nothing; KilitAc has the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        public virtual extern void KilitYap([In] int KilitNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern void KilitAc([In] int KilitNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mrp yeniMrp([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Returns a plain 32-bit int and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        public virtual extern int DBSessionId();

        /// <summary>
        /// Returns a BSTR with no arguments; a null BSTR from the server becomes a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OnayliVersion();

        /// <summary>
        /// Returns an ICore for the Sirket; yeniSirketAktifEXE accepts an ICore, so the two can be
        /// chained to get a Sirket back from a core object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetsisCOMLibrary50.ICore yeniNetsisCore([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WFTObject yeniIsAkis([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetResim yeniResim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MuPlan YeniMuPlan([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Sends a single BSTR and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        public virtual extern void SetCallerApplication([In] [MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// Declared before yeniSirketEx although its DispId is higher; late-bound callers reach
        /// each member by DispId, so changing a DispId changes which member they hit, while the
        /// order of declarations here does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CrmSkySabit yeniCRMSikayet([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool IsForWEB);

        /// <summary>
        /// Takes the same seven arguments as yeniSirket, in the same order, plus SessionUpdate and
        /// SessionId; bool parameters on COM calls marshal as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sirket yeniSirketEx([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu, [In] bool SessionUpdate, [In] int SessionId);

        /// <summary>
        /// ModelKodu travels as a BSTR and IsForWin as a bool; yeniBscGrafik has the same parameter
        /// list and differs only in its result type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BscTabloRapor yeniBscTablo([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string ModelKodu, [In] bool IsForWin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BscGrafikRapor yeniBscGrafik([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string ModelKodu, [In] bool IsForWin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CrmAnketCevapSabit yeniCRMAnketCevap([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool IsForWin);

        /// <summary>
        /// The only way shown here to get a Sirket without credentials: it is built from an
        /// existing ICore.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sirket yeniSirketAktifEXE([In] [MarshalAs(UnmanagedType.Interface)] NetsisCOMLibrary50.ICore NetsisCore);

        /// <summary>
        /// The parameter is named IrsaliyeTip but typed TFaturaTip, the same enum yeniFatura takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TopluFatura yeniTopluFatura([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip IrsaliyeTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DagitimZiyaretBilgi yeniDagZiyaretBilgi([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// TPosTipi selects the PosAna variant; it crosses as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PosAna yeniPos([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TPosTipi PosTipi);

        /// <summary>
        /// Single BSTR in, BSTR out; NOXIKSNew has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SifreleNew([In] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NOXIKSNew([In] [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Takes two enums after the Sirket; they have different types, so swapping them is a
        /// compile error rather than a silent mix-up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DinamikDepo yeniDinamikDepo([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TDepoIslemTipi HareketTipi, [In] TDepoBelgeTipi BelgeTipi);

        /// <summary>
        /// The argument is a YeniSifreBilgi COM interface, and the outcome comes back as a
        /// TSifreDegisimSonuc value rather than an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        public virtual extern TSifreDegisimSonuc KullaniciSifreDegistir([In] [MarshalAs(UnmanagedType.Interface)] YeniSifreBilgi YeniSifreBilgi);

        /// <summary>
        /// Returns an int for the given TEkModul value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        public virtual extern int EkModulKullaniciSayisi([In] TEkModul EkModulTipi);

        /// <summary>
        /// Needs no Sirket: the database name and a select statement are sent as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetRS yeniNavigationNetRS([In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string selectStatement);

        /// <summary>
        /// BeginDate and EndDate are marshaled as OLE Automation DATE values, which are doubles, so
        /// only the precision that format can hold reaches the server. InTransaction crosses as a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetsisCOMLibrary50.ICoreSMS yeniSMS([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string Reference, [In] DateTime BeginDate, [In] DateTime EndDate, [In] bool InTransaction);

        /// <summary>
        /// Four consecutive bools followed by two ints, all matched only by position, so swapped
        /// arguments of the same type compile and reach the server unnoticed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccountIntegration yeniMuhasebeEntegrasyon([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] bool InTransaction, [In] bool ExactSearchForIntegrationReferenceKey, [In] bool WithLog, [In] bool FromTable, [In] int ModuleNumber, [In] int ProgramNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dekomas yeniDekomas([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IsEmri yeniIsEmri([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Unlike yeniSirket it sends three Sso strings in place of the Net pair, and
        /// PasswordEncrypted tells the server how to read vtKulSifre; all strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sirket yeniSirketWithToken([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string SsoKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string SsoKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string SsoToken, [In] int Sube_Kodu, [In] bool PasswordEncrypted);

        /// <summary>
        /// Single-Sirket factory; its name starts with an uppercase letter, unlike most factories
        /// here, and callers must match that exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HizliTahsilatAna YeniHizliTahsilatAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubIsEmriAna yeniSubIsEmriAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UAK yeniUAK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FisAna yeniFis([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SerbestUSK yeniSerbestUSK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BaglantiAna yeniBaglantiAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Here Sirket is a BSTR name, not the Sirket interface the other methods take; the result
        /// is a SirketList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SirketList KulYetkiliSube([In] [MarshalAs(UnmanagedType.BStr)] string Sirket, [In] [MarshalAs(UnmanagedType.BStr)] string User);

        /// <summary>
        /// Same arguments as yeniSirket with an extra HashCode BSTR at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sirket yeniSirketWithHash([In] TVTTipi vtTipi, [In] [MarshalAs(UnmanagedType.BStr)] string vtAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulAdi, [In] [MarshalAs(UnmanagedType.BStr)] string vtKulSifre, [In] [MarshalAs(UnmanagedType.BStr)] string NetKul, [In] [MarshalAs(UnmanagedType.BStr)] string NetSifre, [In] int Sube_Kodu, [In] [MarshalAs(UnmanagedType.BStr)] string HashCode);

        /// <summary>
        /// TEBelgeTip picks the kind of EBelge built; it crosses as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EBelge yeniEBelge([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TEBelgeTip EBelgeTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KaliteKontrol yeniKaliteKontrol([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FabrikaSonDurum yeniFabrikaSonDurum([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Yaslandirma yeniYaslandirma([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(285)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UakToUsk yeniUakToUsk([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Iup yeniIup([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PlanBilDeg yeniPlanBilDeg([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TersUSK yeniTersUSK([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(289)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MamulParcalama yeniMamulParcalama([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimEmri yeniBakimEmri([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Takes TFaturaTip like yeniFatura but returns a TalepTeklifIslem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TalepTeklifIslem YeniTalepTeklifIslem([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip FaturaTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BakimTalebi yeniBakimTalebi([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OtonomBakim yeniOtonomBakim([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Adds a TFaturaTip and two BSTR keys after the Sirket; BelgeNo and CariKod are both
        /// strings, so their order is not checked by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EIhracatEk yeniEIhracatEk([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TFaturaTip BelgeTip, [In] [MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] [MarshalAs(UnmanagedType.BStr)] string CariKod);

        /// <summary>
        /// GelGid is a plain int rather than an enum, so any 32-bit value compiles and only the
        /// server decides what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaHavaleEftVirman yeniBankaHavaleEftVirman([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TBankaHavaleEftTip BankaIslemTip, [In] int GelGid, [In] [MarshalAs(UnmanagedType.BStr)] string BankaHesKodu);

        /// <summary>
        /// TStokPlanlamaKayitTip selects the kind of planning record object returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PlanlamaKayitlari yeniPlanlamaKayitlari([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In] TStokPlanlamaKayitTip PlanlamaKayitTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaHesTraAna yeniBankaHesTraAna([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProsesKontrol yeniProsesKontrol([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// The three banking factories at the end each take only the Sirket and differ only in the
        /// interface they return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaSabit yeniBankaSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaSubeSabit yeniBankaSubeSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);

        /// <summary>
        /// Last factory in the class; like the others, a null result from the server comes back as
        /// null rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BankaHesSabit yeniBankaHesSabit([In] [MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
    }
}
