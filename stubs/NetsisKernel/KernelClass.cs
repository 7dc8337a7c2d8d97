// Stands in for the Netsis kernel COM server (NetOpenX50 KernelClass, Windows only): a login opens the
// company's SQLite database; every object the kernel hands out is a generic record over that database.
using System;
using NetsisKernel;

namespace NetOpenX50
{
    public class KernelClass : IKernel, Kernel
    {
        Database last;

        Sirket Open(string company, string user, int branch = 0)
        {
            if (string.IsNullOrWhiteSpace(company)) throw new ArgumentException("Company (database) name is empty.");
            if (string.IsNullOrWhiteSpace(user)) throw new ArgumentException("User name is empty.");
            last = new Database(company.Trim());
            // the system's company list (NETSIS..SIRKETLER30) names each company the kernel opens
            last.SaveOnce("SIRKETLER30", new System.Collections.Generic.Dictionary<string, object> { ["SIRKET"] = company.Trim() });
            // the branches each user has logged into (KulYetkiliSube)
            last.SaveOnce("KULSUBE", new System.Collections.Generic.Dictionary<string, object> { ["KULLANICI"] = user.Trim(), ["SUBE_KODU"] = branch });
            return Record.New<Sirket>(last, new Company(last));
        }

        static Database Db(Sirket s) => Record.Of(s)?.Db ?? throw new ArgumentException("No company is open.");

        T Make<T>(Sirket s) => typeof(T).IsInterface ? (T)Record.New(typeof(T), s == null ? last : Db(s)) : default(T);

        public NetsisVCL_3_0.TIntNetsisAppEnv NetsisAppEnv { get; set; }
        public string HashCode { get; set; }
        public int CallerApplicationUserId => 0;
        public int ENetsisKulSay => 0;
        public bool IsCallerAppNetsis => false;
        public TDorlevelAltSurum NetsisAltSurum => default(TDorlevelAltSurum);
        public TDorlevelAnaSurum NetsisAnaSurum => default(TDorlevelAnaSurum);
        public string RegistryDBPassword => "";
        public string RegistryDBUser => "";
        public SirketList SirketListesi => Make<SirketList>(null);
        public NetsisHata SonNetsisHata => Make<NetsisHata>(null);
        /// <summary>
        /// This is the version of the stub's own assembly, not of the kernel.
        /// </summary>
        public string Version => typeof(KernelClass).Assembly.GetName().Version.ToString();

        public void FreeNetsisLibrary() { }
        /// <summary>
        /// Only vtAdi, NetKul and Sube_Kodu reach Open. The database type, the database user and
        /// password, and the Netsis password are ignored, so this stub checks no credentials,
        /// unlike the kernel, which logs in with them and fails on a wrong password.
        /// </summary>
        public Sirket yeniSirket(TVTTipi vtTipi, string vtAdi, string vtKulAdi, string vtKulSifre, string NetKul, string NetSifre, int Sube_Kodu) => Open(vtAdi, NetKul, Sube_Kodu);
        public Kasa yeniKasa(Sirket Sirket) => Make<Kasa>(Sirket);
        public Fatura yeniFatura(Sirket Sirket, TFaturaTip FaturaTipi)
        {
            var totals = new InvoiceTotals();
            var f = totals.Self = (Fatura)Record.New(typeof(Fatura), Db(Sirket), totals);
            Record.Of(f).Variant = FaturaTipi.ToString();
            f.FaturaTip = FaturaTipi;
            return f;
        }
        /// <summary>
        /// In this stub the input comes back unchanged, as it also does in NOXIKS, SifreYap,
        /// SifreAc, SifreleNew and NOXIKSNew below, unlike the kernel, which encrypts or decrypts
        /// the value.
        /// </summary>
        public string Sifrele(string Deger, TSifrelemeTipi SifrelemeTipi) => Deger;
        public Cari yeniCari(Sirket Sirket) => Make<Cari>(Sirket);
        public Stok yeniStok(Sirket Sirket) => Make<Stok>(Sirket);
        public Kur yeniKur(Sirket Sirket) => Make<Kur>(Sirket);
        public Doviz yeniDoviz(Sirket Sirket) => Make<Doviz>(Sirket);
        public CekSenetAna yeniCekSenAna(Sirket Sirket, TCekSenType Tip)
        {
            var c = Make<CekSenetAna>(Sirket);
            Record.Of(c).Variant = Tip.ToString();
            return c;
        }
        public double sayiYuvarla(double Sayi, int Ondalik) => Math.Round(Sayi, Ondalik, MidpointRounding.AwayFromZero);
        public IReceteAna yeniReceteAna(Sirket Sirket) => Make<IReceteAna>(Sirket);
        /// <summary>
        /// This stub gives null, unlike the kernel, which hands out a cost calculation object for
        /// the given type.
        /// </summary>
        public object yeniMaliyet(Sirket Sirket, TMaliyetTipi MaliyetTipi) => default(object);
        public Dekont yeniDekont(Sirket Sirket) => Make<Dekont>(Sirket);
        public DekCekSen yeniCSDekont(Sirket Sirket, TDekCSTip Tip) => Make<DekCekSen>(Sirket);
        public Proje yeniProje(Sirket Sirket) => Make<Proje>(Sirket);
        public NetRS yeniNetRS(Sirket Sirket) => Record.New<NetRS>(Db(Sirket), new RecordSet(Db(Sirket)));
        public NetGuvenlik yeniNetGuvenlik() => Make<NetGuvenlik>(null);
        public CariHareket yeniCariHareket(Sirket Sirket) => Make<CariHareket>(Sirket);
        public StokHareket yeniStokHareket(Sirket Sirket) => Make<StokHareket>(Sirket);
        public Basim yeniBasim(Sirket Sirket) => Record.New<Basim>(Db(Sirket), new Printer());
        public MaliGrup yeniMaliGrup(Sirket Sirket) => Make<MaliGrup>(Sirket);
        public Uretim yeniUretim(Sirket Sirket) => Make<Uretim>(Sirket);
        public StokPH yeniStokBakiye(Sirket Sirket, string StokKodu, int DepoKodu, string YapKod) => Make<StokPH>(Sirket);
        public Mustahsil yeniMustahsil(Sirket Sirket, string CariKod) => Make<Mustahsil>(Sirket);
        public SirketParametreler yeniParametre(Sirket Sirket) => Make<SirketParametreler>(Sirket);
        public string NOXIKS(string Deger, bool Code) => Deger;
        public TRHarita yeniTRHarita(Sirket Sirket) => Make<TRHarita>(Sirket);
        public string SifreYap(int Anahtar, string Deger) => Deger;
        public string SifreAc(int Anahtar, string Deger) => Deger;
        public void KilitYap(int KilitNo) { }
        public void KilitAc(int KilitNo) { }
        public Mrp yeniMrp(Sirket Sirket) => Make<Mrp>(Sirket);
        public int DBSessionId() => default(int);
        public string OnayliVersion() => "";
        public NetsisCOMLibrary50.ICore yeniNetsisCore(Sirket Sirket) => Make<NetsisCOMLibrary50.ICore>(Sirket);
        public WFTObject yeniIsAkis(Sirket Sirket) => Make<WFTObject>(Sirket);
        public NetResim yeniResim(Sirket Sirket) => Make<NetResim>(Sirket);
        public MuPlan YeniMuPlan(Sirket Sirket) => Make<MuPlan>(Sirket);
        public void SetCallerApplication(string Data) { }
        public CrmSkySabit yeniCRMSikayet(Sirket Sirket, bool IsForWEB) => Make<CrmSkySabit>(Sirket);
        public Sirket yeniSirketEx(TVTTipi vtTipi, string vtAdi, string vtKulAdi, string vtKulSifre, string NetKul, string NetSifre, int Sube_Kodu, bool SessionUpdate, int SessionId) => Open(vtAdi, NetKul, Sube_Kodu);
        public BscTabloRapor yeniBscTablo(Sirket Sirket, string ModelKodu, bool IsForWin) => Make<BscTabloRapor>(Sirket);
        public BscGrafikRapor yeniBscGrafik(Sirket Sirket, string ModelKodu, bool IsForWin) => Make<BscGrafikRapor>(Sirket);
        public CrmAnketCevapSabit yeniCRMAnketCevap(Sirket Sirket, bool IsForWin) => Make<CrmAnketCevapSabit>(Sirket);
        public Sirket yeniSirketAktifEXE(NetsisCOMLibrary50.ICore NetsisCore) => Open(null, null);
        public TopluFatura yeniTopluFatura(Sirket Sirket, TFaturaTip IrsaliyeTip) => Make<TopluFatura>(Sirket);
        public DagitimZiyaretBilgi yeniDagZiyaretBilgi(Sirket Sirket) => Make<DagitimZiyaretBilgi>(Sirket);
        public PosAna yeniPos(Sirket Sirket, TPosTipi PosTipi) => Make<PosAna>(Sirket);
        public string SifreleNew(string Password) => Password;
        public string NOXIKSNew(string Password) => Password;
        public DinamikDepo yeniDinamikDepo(Sirket Sirket, TDepoIslemTipi HareketTipi, TDepoBelgeTipi BelgeTipi) => Make<DinamikDepo>(Sirket);
        /// <summary>
        /// This stub changes no password, unlike the kernel.
        /// </summary>
        public TSifreDegisimSonuc KullaniciSifreDegistir(YeniSifreBilgi YeniSifreBilgi) => Make<TSifreDegisimSonuc>(null);
        public int EkModulKullaniciSayisi(TEkModul EkModulTipi) => default(int);
        /// <summary>
        /// This stub ignores vtAdi: the query runs on the database of the company opened last,
        /// unlike the kernel, which reads the named database.
        /// </summary>
        public NetRS yeniNavigationNetRS(string vtAdi, string selectStatement)
        {
            var rs = new RecordSet(last);
            rs.Ac(selectStatement);
            return Record.New<NetRS>(last, rs);
        }
        public NetsisCOMLibrary50.ICoreSMS yeniSMS(Sirket Sirket, string Reference, System.DateTime BeginDate, System.DateTime EndDate, bool InTransaction) => Make<NetsisCOMLibrary50.ICoreSMS>(Sirket);
        public AccountIntegration yeniMuhasebeEntegrasyon(Sirket Sirket, bool InTransaction, bool ExactSearchForIntegrationReferenceKey, bool WithLog, bool FromTable, int ModuleNumber, int ProgramNumber) => Make<AccountIntegration>(Sirket);
        public Dekomas yeniDekomas(Sirket Sirket) => Make<Dekomas>(Sirket);
        public IsEmri yeniIsEmri(Sirket Sirket) => Make<IsEmri>(Sirket);
        public Sirket yeniSirketWithToken(TVTTipi vtTipi, string vtAdi, string vtKulAdi, string vtKulSifre, string SsoKulAdi, string SsoKulSifre, string SsoToken, int Sube_Kodu, bool PasswordEncrypted) => Open(vtAdi, SsoKulAdi + SsoToken, Sube_Kodu);
        public HizliTahsilatAna YeniHizliTahsilatAna(Sirket Sirket) => Make<HizliTahsilatAna>(Sirket);
        public SubIsEmriAna yeniSubIsEmriAna(Sirket Sirket) => Make<SubIsEmriAna>(Sirket);
        public UAK yeniUAK(Sirket Sirket) => Make<UAK>(Sirket);
        public FisAna yeniFis(Sirket Sirket) => Make<FisAna>(Sirket);
        public SerbestUSK yeniSerbestUSK(Sirket Sirket) => Make<SerbestUSK>(Sirket);
        public BaglantiAna yeniBaglantiAna(Sirket Sirket) => Make<BaglantiAna>(Sirket);
        public SirketList KulYetkiliSube(string Sirket, string User) => Record.New<SirketList>(null, new UserBranches(Sirket, User));
        public Sirket yeniSirketWithHash(TVTTipi vtTipi, string vtAdi, string vtKulAdi, string vtKulSifre, string NetKul, string NetSifre, int Sube_Kodu, string HashCode) => Open(vtAdi, NetKul, Sube_Kodu);
        public EBelge yeniEBelge(Sirket Sirket, TEBelgeTip EBelgeTipi) => Make<EBelge>(Sirket);
        public KaliteKontrol yeniKaliteKontrol(Sirket Sirket) => Make<KaliteKontrol>(Sirket);
        public FabrikaSonDurum yeniFabrikaSonDurum(Sirket Sirket) => Make<FabrikaSonDurum>(Sirket);
        public Yaslandirma yeniYaslandirma(Sirket Sirket) => Make<Yaslandirma>(Sirket);
        public UakToUsk yeniUakToUsk(Sirket Sirket) => Make<UakToUsk>(Sirket);
        public Iup yeniIup(Sirket Sirket) => Make<Iup>(Sirket);
        public PlanBilDeg yeniPlanBilDeg(Sirket Sirket) => Make<PlanBilDeg>(Sirket);
        public TersUSK yeniTersUSK(Sirket Sirket) => Make<TersUSK>(Sirket);
        public MamulParcalama yeniMamulParcalama(Sirket Sirket) => Make<MamulParcalama>(Sirket);
        public BakimEmri yeniBakimEmri(Sirket Sirket) => Make<BakimEmri>(Sirket);
        public TalepTeklifIslem YeniTalepTeklifIslem(Sirket Sirket, TFaturaTip FaturaTipi) => Make<TalepTeklifIslem>(Sirket);
        public BakimTalebi yeniBakimTalebi(Sirket Sirket) => Make<BakimTalebi>(Sirket);
        public OtonomBakim yeniOtonomBakim(Sirket Sirket) => Make<OtonomBakim>(Sirket);
        public EIhracatEk yeniEIhracatEk(Sirket Sirket, TFaturaTip BelgeTip, string BelgeNo, string CariKod) => Make<EIhracatEk>(Sirket);
        public BankaHavaleEftVirman yeniBankaHavaleEftVirman(Sirket Sirket, TBankaHavaleEftTip BankaIslemTip, int GelGid, string BankaHesKodu) => Make<BankaHavaleEftVirman>(Sirket);
        public PlanlamaKayitlari yeniPlanlamaKayitlari(Sirket Sirket, TStokPlanlamaKayitTip PlanlamaKayitTip)
        {
            var p = Make<PlanlamaKayitlari>(Sirket);
            Record.Of(p).Variant = ((int)PlanlamaKayitTip).ToString();
            return p;
        }
        public BankaHesTraAna yeniBankaHesTraAna(Sirket Sirket) => Make<BankaHesTraAna>(Sirket);
        public ProsesKontrol yeniProsesKontrol(Sirket Sirket) => Make<ProsesKontrol>(Sirket);
        public BankaSabit yeniBankaSabit(Sirket Sirket) => Make<BankaSabit>(Sirket);
        public BankaSubeSabit yeniBankaSubeSabit(Sirket Sirket) => Make<BankaSubeSabit>(Sirket);
        public BankaHesSabit yeniBankaHesSabit(Sirket Sirket) => Make<BankaHesSabit>(Sirket);
    }
}
