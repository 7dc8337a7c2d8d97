// Members the coclasses take from their interfaces.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;

    public partial class MuPlanClass
    {
        /// <summary>
        /// Every member in these classes is declared extern, so no C# body exists for it and each
        /// read, write or call runs in the external implementation that backs the class; virtual
        /// lets a subclass override it. Name has only a getter, so callers can read it but never
        /// assign it.
        /// </summary>
        public virtual extern string Name { get; }
        /// <summary>
        /// TransactSupport is the one member of this group with a setter; Name, UseLog and
        /// MuhasebelesmisBelge are get-only, so any change to them can only come from the object
        /// itself.
        /// </summary>
        public virtual extern bool TransactSupport { get; set; }
        /// <summary>
        /// Trying to assign UseLog or MuhasebelesmisBelge fails at compile time, not at run time,
        /// because neither declares a set accessor.
        /// </summary>
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class MuplanTemelBilgiClass
    {
        /// <summary>
        /// Of the shared group, this class declares only Name: there is no TransactSupport, UseLog
        /// or MuhasebelesmisBelge here, so code written against those members of MuPlanClass won't
        /// compile when pointed at this class.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern string Agm { get; set; }
        public virtual extern string Calis_Bag { get; set; }
        public virtual extern string Calis_Tip { get; set; }
        /// <summary>
        /// DOVIZLIMI is a string while DOVIZ_TIPI just below is an int, so a numeric value meant
        /// for DOVIZLIMI has to be turned into text first.
        /// </summary>
        public virtual extern string DOVIZLIMI { get; set; }
        public virtual extern int DOVIZ_TIPI { get; set; }
        public virtual extern string Dovizkontrol { get; set; }
        /// <summary>
        /// DateTime is a value type, so this and the other date members can never be null; a record
        /// with no date still returns some DateTime value, and callers who need a "no date" state
        /// must agree on a value themselves.
        /// </summary>
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern string Enf_Fark_HesKod { get; set; }
        public virtual extern string Hesap_Kodu { get; set; }
        public virtual extern string Hesaplamaturu { get; set; }
        public virtual extern string Hs_Adi { get; set; }
        public virtual extern string Hs_Blkz { get; set; }
        public virtual extern string Hs_Grkod { get; set; }
        public virtual extern string Hs_Yd_Adi { get; set; }
        public virtual extern int ISLETME_KODU { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern string Olcu_Birim { get; set; }
        /// <summary>
        /// OnayNum is an int and OnayTipi a string, two separate members with their own setters;
        /// nothing declared here makes setting one change the other.
        /// </summary>
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern string RefKodlu_Calis { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        /// <summary>
        /// The Yedek members don't share one type. Here Yedek1 and Yedek2 are strings, Yedek3 and
        /// Yedek4 doubles, Yedek5 and Yedek6 strings, and Yedek7 to Yedek9 ints. The same numbers
        /// have other types in DekontClass and KasaClass, so check each declaration before copying
        /// values between classes.
        /// </summary>
        public virtual extern string Yedek1 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern double Yedek3 { get; set; }
        public virtual extern double Yedek4 { get; set; }
        public virtual extern string Yedek5 { get; set; }
        public virtual extern string Yedek6 { get; set; }
        public virtual extern int Yedek7 { get; set; }
        public virtual extern int Yedek8 { get; set; }
        public virtual extern int Yedek9 { get; set; }
    }

    public partial class MustahsilClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        /// <summary>
        /// KalemAdedi has no setter, so the number of lines can't be changed through it. It is the
        /// count to loop against when reading lines with get_Kalem.
        /// </summary>
        public virtual extern int KalemAdedi { get; }
        /// <summary>
        /// Ust returns an object typed as MustahsilUst. The property has no setter, so callers
        /// can't replace that object and can only work through what it exposes.
        /// </summary>
        public virtual extern MustahsilUst Ust { get; }
        /// <summary>
        /// C# can't declare named indexed properties, so the line accessor is a plain method that
        /// takes Index. The extern implementation decides which Index values are valid and whether
        /// counting starts at zero or one, so check the bound against KalemAdedi instead of
        /// assuming a base.
        /// </summary>
        public virtual extern MustahsilKalem get_Kalem(int Index);
    }

    public partial class MustahsilKalemClass
    {
        public virtual extern double CEVRIM { get; set; }
        public virtual extern int DEPO_KODU { get; set; }
        public virtual extern string Ekalan { get; set; }
        public virtual extern string Ekalan1 { get; set; }
        public virtual extern string Ekalanneden { get; set; }
        public virtual extern string ProjeKodu { get; set; }
        public virtual extern string STra_ACIK { get; set; }
        public virtual extern double STra_BF { get; set; }
        public virtual extern string STra_FATIRSNO { get; set; }
        public virtual extern string STra_GC { get; set; }
        public virtual extern double STra_GCMIK { get; set; }
        public virtual extern double STra_GCMIK2 { get; set; }
        public virtual extern double STra_IAF { get; set; }
        /// <summary>
        /// STra_KDV is an int, while StokHareketClass holds Sthar_Kdv as a double. Moving a value
        /// from that double into this member needs an explicit cast, which truncates toward zero,
        /// so 18.9 becomes 18.
        /// </summary>
        public virtual extern int STra_KDV { get; set; }
        public virtual extern double STra_MALFISK { get; set; }
        public virtual extern double STra_NF { get; set; }
        public virtual extern DateTime STra_TAR { get; set; }
        /// <summary>
        /// SeriSayisi is the only get-only member of this class. It reports a count that comes from
        /// the object, and there is no setter to change it.
        /// </summary>
        public virtual extern int SeriSayisi { get; }
        public virtual extern string Stra_Kod { get; set; }
    }

    public partial class NetRSClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        /// <summary>
        /// EOF and FieldCount are both get-only. A reader can test them but can't force the end
        /// state or change the field count; both reflect the object's own state.
        /// </summary>
        public virtual extern bool EOF { get; }
        public virtual extern int FieldCount { get; }
    }

    public partial class NetStrListClass
    {
        /// <summary>
        /// Count has no setter, while Text has both accessors. These declarations give no rule
        /// linking the two, so read Count again after writing Text instead of reusing an earlier
        /// value.
        /// </summary>
        public virtual extern int Count { get; }
        public virtual extern string Text { get; set; }
    }

    public partial class DorlevelHataClass
    {
        /// <summary>
        /// The four record methods here run in the extern implementation. kayitYeni, kayitDuzelt
        /// and kayitSil return void, so a caller gets no result to test and has to learn of a
        /// failure some other way, such as an exception.
        /// </summary>
        public virtual extern void kayitYeni();
        public virtual extern void kayitDuzelt();
        public virtual extern void kayitSil();
        /// <summary>
        /// kayitOku is the only one of the four that returns a value, a bool. Kisit is optional
        /// with a default of "". C# compiles that default into each calling site, so a later change
        /// to the default reaches callers only when they are recompiled.
        /// </summary>
        public virtual extern bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class PlanBilDegClass
    {
        /// <summary>
        /// This class carries only the shared four members, with the same accessors as MuPlanClass:
        /// Name, UseLog and MuhasebelesmisBelge are read-only and TransactSupport is read-write.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DekomasClass
    {
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern DateTime D_Yedek1 { get; set; }
        public virtual extern DateTime D_Yedek2 { get; set; }
        public virtual extern int Degisti { get; set; }
        public virtual extern int Dekont_No { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern int I_Yedek2 { get; set; }
        /// <summary>
        /// IncKeyNo is settable here, as it is in DekontClass and StokHareketClass, but
        /// SerbestUSKClass declares it get-only. Code that assigns IncKeyNo therefore compiles only
        /// against the classes that expose the setter.
        /// </summary>
        public virtual extern int IncKeyNo { get; set; }
        /// <summary>
        /// KalemAdedi is read-only, unlike the other numeric members of this class, which all have
        /// setters.
        /// </summary>
        public virtual extern int KalemAdedi { get; }
        public virtual extern int Muh { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        /// <summary>
        /// This flag is named OtoVadeGunu here but OtoVadeGunuGetir in DekontClass. Code moved
        /// between the two classes needs the member renamed, because the compiler matches names
        /// exactly.
        /// </summary>
        public virtual extern bool OtoVadeGunu { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern string Seri_No { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DekontClass
    {
        /// <summary>
        /// The description members mix spellings: ACIKLAMA3 is upper case while Aciklama1,
        /// Aciklama2 and Aciklama4 are not. C# names are case-sensitive, so each one has to be
        /// written exactly as declared.
        /// </summary>
        public virtual extern string ACIKLAMA3 { get; set; }
        public virtual extern string Aciklama1 { get; set; }
        public virtual extern string Aciklama2 { get; set; }
        public virtual extern string Aciklama4 { get; set; }
        public virtual extern string BFORMCARI_KODU { get; set; }
        public virtual extern string B_A { get; set; }
        public virtual extern string Belge_Tipi { get; set; }
        public virtual extern string CMISLENECEK { get; set; }
        public virtual extern string CRapKod { get; set; }
        public virtual extern string C_M { get; set; }
        public virtual extern int DEPO_KODU { get; set; }
        /// <summary>
        /// DOVTIP is declared int, but KasaClass and DekCekSenClass declare DovizTipi as short.
        /// Assigning an int to a short needs an explicit cast, and in an unchecked context a value
        /// outside -32768 to 32767 wraps, so 40000 becomes -25536.
        /// </summary>
        public virtual extern int DOVTIP { get; set; }
        public virtual extern double DOVTUT { get; set; }
        public virtual extern int Dekont_No { get; set; }
        public virtual extern string DovTL { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern int EXEXPENSETYPE { get; set; }
        public virtual extern string EXPORTREFNO { get; set; }
        public virtual extern string Entegrefkey { get; set; }
        public virtual extern string Fisno { get; set; }
        public virtual extern string Genel_KDV { get; set; }
        public virtual extern int IncKeyNo { get; set; }
        public virtual extern double KDVDOVIZ { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern string Kdv_Dahil { get; set; }
        /// <summary>
        /// Kdv_Oran, Tutar, Miktar and the other amounts are double, a binary floating type. For
        /// example, 0.1 + 0.2 gives 0.30000000000000004, so compare computed totals with a
        /// tolerance rather than with ==.
        /// </summary>
        public virtual extern double Kdv_Oran { get; set; }
        public virtual extern string Kod { get; set; }
        public virtual extern double Miktar { get; set; }
        public virtual extern string Odeme_Turu { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern bool OtoVadeGunuGetir { get; set; }
        public virtual extern string Plasiyer { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string Rapor_Kodu2 { get; set; }
        public virtual extern string Referans { get; set; }
        public virtual extern string Seri_No { get; set; }
        public virtual extern int Sira_No { get; set; }
        public virtual extern string SsdfKodu { get; set; }
        public virtual extern double SsdfOran { get; set; }
        public virtual extern string StopajKodu { get; set; }
        public virtual extern double StopajOran { get; set; }
        public virtual extern string SubeGirilecek { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        public virtual extern double Tutar { get; set; }
        /// <summary>
        /// ValorGun is an int and ValorTrh a DateTime, each with its own setter. Nothing declared
        /// here keeps one in step with the other, so any link between them is left to the extern
        /// implementation.
        /// </summary>
        public virtual extern int ValorGun { get; set; }
        public virtual extern DateTime ValorTrh { get; set; }
        public virtual extern string Yedek1 { get; set; }
        /// <summary>
        /// Yedek10 is a DateTime, while in this class Yedek1 and Yedek2 are strings, Yedek3 to
        /// Yedek5 doubles, Yedek6 a string and Yedek7 to Yedek9 ints. Yedek5 is a double here but a
        /// string in MuplanTemelBilgiClass and CekSenetClass.
        /// </summary>
        public virtual extern DateTime Yedek10 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern double Yedek3 { get; set; }
        public virtual extern double Yedek4 { get; set; }
        public virtual extern double Yedek5 { get; set; }
        public virtual extern string Yedek6 { get; set; }
        public virtual extern int Yedek7 { get; set; }
        public virtual extern int Yedek8 { get; set; }
        public virtual extern int Yedek9 { get; set; }
        /// <summary>
        /// The shared four sit after the data members in this class. Name, UseLog and
        /// MuhasebelesmisBelge stay read-only, as they are wherever this group appears in the file.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DepTransMuhClass
    {
        /// <summary>
        /// Only the shared four are declared for this class, so it offers no data members of its
        /// own through these declarations.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DepoHareketClass
    {
        /// <summary>
        /// Every member of this class is read-only: the depot codes, quantities and stock fields
        /// have getters only, and cell movements are reached through a method. A caller can read a
        /// movement through these members but can't edit it.
        /// </summary>
        public virtual extern int CikisDepoKodu { get; }
        public virtual extern int GirisDepoKodu { get; }
        public virtual extern int HucreHareketAdedi { get; }
        /// <summary>
        /// Miktar and Yerlestirilen are both get-only doubles. Any relation between them is worked
        /// out by the object, and these declarations enforce none.
        /// </summary>
        public virtual extern double Miktar { get; }
        public virtual extern string StokAdi { get; }
        public virtual extern string StokKodu { get; }
        public virtual extern string YapKod { get; }
        public virtual extern double Yerlestirilen { get; }
        /// <summary>
        /// Returns one HucreHareketKalem for the given Index. Check the Index against
        /// HucreHareketAdedi, because the valid range and its base are set by the extern
        /// implementation.
        /// </summary>
        public virtual extern HucreHareketKalem get_HucreHareketKalem(int Index);
    }

    public partial class DinamikDepoClass
    {
        public virtual extern string BelgeNumarasi { get; set; }
        public virtual extern string CariKodu { get; set; }
        /// <summary>
        /// HareketAdedi is read-only and is the bound for get_Hareket below. BelgeNumarasi,
        /// CariKodu and HareketTipi are the settable members of this class.
        /// </summary>
        public virtual extern int HareketAdedi { get; }
        public virtual extern TDepoIslemTipi HareketTipi { get; set; }
        /// <summary>
        /// Returns a DepoHareket for the given Index. These declarations don't say whether two
        /// calls with the same Index return the same object, so don't rely on reference identity
        /// between calls.
        /// </summary>
        public virtual extern DepoHareket get_Hareket(int Index);
    }

    public partial class DovizClass
    {
        public virtual extern int BIRIM { get; set; }
        public virtual extern string ISIM { get; set; }
        /// <summary>
        /// NETSISSIRA and Sira are separate int members, each with its own setter, and nothing
        /// declared here links them. Writing one leaves the other to whatever the extern side does.
        /// </summary>
        public virtual extern int NETSISSIRA { get; set; }
        public virtual extern int Sira { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class EBelgeClass
    {
        /// <summary>
        /// Most of this class is bool switches with both accessors. The starting value of each
        /// switch comes from the extern getter, not from C#'s false default, so read it before
        /// assuming a switch is off.
        /// </summary>
        public virtual extern bool BedelsizIhracat { get; set; }
        public virtual extern string BelgeNo { get; set; }
        public virtual extern bool DizaynKontrol { get; set; }
        public virtual extern int DizaynNo { get; set; }
        public virtual extern bool DovizliOlustur { get; set; }
        public virtual extern bool EBelgeAPI { get; set; }
        public virtual extern bool FiyatBilgileriBasilsin { get; set; }
        public virtual extern bool GonderimSekliEPosta { get; set; }
        public virtual extern bool Ihracat { get; set; }
        public virtual extern bool InternetSatisTip { get; set; }
        public virtual extern bool IptalKontrol { get; set; }
        public virtual extern bool KalemlerKumuleEdilsin { get; set; }
        /// <summary>
        /// KaynakTip and Tip are enum-typed. C# lets a cast store any integer in an enum, even one
        /// that matches no named member, so such a value compiles and is left for the extern side
        /// to accept or refuse.
        /// </summary>
        public virtual extern TEBelgeKaynakTipi KaynakTip { get; set; }
        public virtual extern bool NetsisServiseGonder { get; set; }
        public virtual extern bool ProformaBelge { get; set; }
        public virtual extern bool SatirIskDikkateAlma { get; set; }
        public virtual extern bool SiparisBilgiBas { get; set; }
        public virtual extern bool SubelerDahil { get; set; }
        public virtual extern bool TeslimCaridenOlustur { get; set; }
        public virtual extern TEBelgeTip Tip { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class EIhracatEkClass
    {
        /// <summary>
        /// Like DepTransMuhClass, this class declares nothing beyond the shared four.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class StDovEnfCevirClass
    {
        /// <summary>
        /// Another class limited to the shared four; TransactSupport is its only writable member.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class StokClass
    {
        /// <summary>
        /// Only the shared four are declared here. The stock data members sit in separate classes
        /// such as StokTemelBilgiClass and StokEkBilgiClass, which have their own Name.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class StokEkBilgiClass
    {
        /// <summary>
        /// Name is the only member of the shared group in this class. There is no TransactSupport,
        /// UseLog or MuhasebelesmisBelge here, and Name is the only get-only member.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern string AmbarCikisyeri { get; set; }
        public virtual extern string AmbarMasraf { get; set; }
        public virtual extern int B_Yedek1 { get; set; }
        /// <summary>
        /// Birim_Maliyet and CURBIRIM_MALIYET are two independent double members. A value written
        /// to one isn't copied to the other by these declarations.
        /// </summary>
        public virtual extern double Birim_Maliyet { get; set; }
        public virtual extern double CURBIRIM_MALIYET { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern string Dagitici_Kodu { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern double F_Yedek2 { get; set; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern string Ingisim { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        /// <summary>
        /// The Kull members come in eight numbered pairs, 1 to 8, each with an N member typed
        /// double and an S member typed string. CariEkBilgiClass and PlanlamaKayitlariClass declare
        /// the same sixteen names with the same types, so values can move between those classes
        /// without conversion.
        /// </summary>
        public virtual extern double Kull1N { get; set; }
        public virtual extern string Kull1S { get; set; }
        public virtual extern double Kull2N { get; set; }
        public virtual extern string Kull2S { get; set; }
        public virtual extern double Kull3N { get; set; }
        public virtual extern string Kull3S { get; set; }
        public virtual extern double Kull4N { get; set; }
        public virtual extern string Kull4S { get; set; }
        public virtual extern double Kull5N { get; set; }
        public virtual extern string Kull5S { get; set; }
        public virtual extern double Kull6N { get; set; }
        public virtual extern string Kull6S { get; set; }
        public virtual extern double Kull7N { get; set; }
        public virtual extern string Kull7S { get; set; }
        public virtual extern double Kull8N { get; set; }
        public virtual extern string Kull8S { get; set; }
        public virtual extern int L_Yedek1 { get; set; }
        public virtual extern string Mgrup { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern double Son_Satal_Fiat { get; set; }
        public virtual extern DateTime Son_Satal_Tar { get; set; }
        public virtual extern DateTime Sonsattar { get; set; }
        public virtual extern string Stok_Kodu { get; set; }
        public virtual extern string Tur { get; set; }
    }

    public partial class StokHareketClass
    {
        /// <summary>
        /// Apart from the shared group, this class puts a stock movement's data on settable
        /// members. SilmeIcinGerekliSahalar is its only other read-only member.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        public virtual extern string Ambar_Kabulno { get; set; }
        public virtual extern int B_Yedek7 { get; set; }
        public virtual extern int Baglanti_No { get; set; }
        public virtual extern double CEVRIM { get; set; }
        public virtual extern string C_Yedek6 { get; set; }
        public virtual extern int DEPO_KODU { get; set; }
        public virtual extern DateTime D_YEDEK10 { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern int EXPORTTYPE { get; set; }
        public virtual extern int Ecza_fat_tip { get; set; }
        public virtual extern string Ekalan { get; set; }
        public virtual extern string Ekalan1 { get; set; }
        public virtual extern string Ekalan_Neden { get; set; }
        public virtual extern double Exportmik { get; set; }
        public virtual extern DateTime FIYATTARIHI { get; set; }
        public virtual extern double F_Yedek3 { get; set; }
        public virtual extern double F_Yedek4 { get; set; }
        public virtual extern double F_Yedek5 { get; set; }
        public virtual extern double Firma_Dovmal { get; set; }
        /// <summary>
        /// Firma_Dovtip is an int paired with the doubles Firma_Dovmal and Firma_Dovtut.
        /// Sthar_Dovtip further down is another int with its own setter, separate from this one.
        /// </summary>
        public virtual extern int Firma_Dovtip { get; set; }
        public virtual extern double Firma_Dovtut { get; set; }
        public virtual extern string Fisno { get; set; }
        public virtual extern int GirisDepoKodu { get; set; }
        public virtual extern int I_Yedek8 { get; set; }
        public virtual extern int IncKeyNo { get; set; }
        public virtual extern string Irsaliye_No { get; set; }
        public virtual extern DateTime Irsaliye_Tarih { get; set; }
        public virtual extern double KKMalF { get; set; }
        public virtual extern string KOSULKODU { get; set; }
        public virtual extern DateTime KOSULTARIHI { get; set; }
        public virtual extern int L_Yedek9 { get; set; }
        /// <summary>
        /// Liste_Fiat is an int and Liste_No a string, even though the two names share a prefix.
        /// </summary>
        public virtual extern int Liste_Fiat { get; set; }
        public virtual extern string Liste_No { get; set; }
        public virtual extern string Muh_Kodu { get; set; }
        public virtual extern int Olcubr { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern int PROMASYON_KODU { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern double Redmik { get; set; }
        public virtual extern int Redneden { get; set; }
        public virtual extern int STra_SIPKONT { get; set; }
        /// <summary>
        /// The discount members use two naming styles. The first two are Sthar_Satisk and
        /// Sthar_Satisk2, the next four STra_SatIsk3 to STra_SatIsk6, all doubles; Satisk1tip to
        /// Satisk6tip are six ints declared alongside them.
        /// </summary>
        public virtual extern double STra_SatIsk3 { get; set; }
        public virtual extern double STra_SatIsk4 { get; set; }
        public virtual extern double STra_SatIsk5 { get; set; }
        public virtual extern double STra_SatIsk6 { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern int Satisk1tip { get; set; }
        public virtual extern int Satisk2tip { get; set; }
        public virtual extern int Satisk3tip { get; set; }
        public virtual extern int Satisk4tip { get; set; }
        public virtual extern int Satisk5tip { get; set; }
        public virtual extern int Satisk6tip { get; set; }
        /// <summary>
        /// SilmeIcinGerekliSahalar is get-only and returns a string whose content comes from the
        /// object. CariHareketClass declares the same read-only member with the same type.
        /// </summary>
        public virtual extern string SilmeIcinGerekliSahalar { get; }
        public virtual extern int Sira { get; set; }
        /// <summary>
        /// SonKayitNoAl is a read-write bool, here and in CariHareketClass.
        /// </summary>
        public virtual extern bool SonKayitNoAl { get; set; }
        public virtual extern string Sthar_Aciklama { get; set; }
        public virtual extern double Sthar_Bf { get; set; }
        public virtual extern string Sthar_Bgtip { get; set; }
        public virtual extern string Sthar_Carikod { get; set; }
        public virtual extern double Sthar_Dovfiat { get; set; }
        public virtual extern int Sthar_Dovtip { get; set; }
        public virtual extern string Sthar_Ftirsip { get; set; }
        public virtual extern string Sthar_Gckod { get; set; }
        public virtual extern double Sthar_Gcmik { get; set; }
        public virtual extern double Sthar_Gcmik2 { get; set; }
        public virtual extern string Sthar_Htur { get; set; }
        public virtual extern double Sthar_Iaf { get; set; }
        public virtual extern double Sthar_Kdv { get; set; }
        public virtual extern string Sthar_Kod1 { get; set; }
        public virtual extern string Sthar_Kod2 { get; set; }
        public virtual extern double Sthar_Malfisk { get; set; }
        public virtual extern double Sthar_Nf { get; set; }
        public virtual extern int Sthar_Odegun { get; set; }
        public virtual extern double Sthar_Satisk { get; set; }
        public virtual extern double Sthar_Satisk2 { get; set; }
        public virtual extern string Sthar_Sip_Turu { get; set; }
        public virtual extern string Sthar_Sipnum { get; set; }
        /// <summary>
        /// Sthar_Tarih, Sthar_Testar and Vade_Tarihi are three independent DateTime members.
        /// Setting one doesn't, by these declarations, move the others.
        /// </summary>
        public virtual extern DateTime Sthar_Tarih { get; set; }
        public virtual extern DateTime Sthar_Testar { get; set; }
        public virtual extern string Stok_Kodu { get; set; }
        public virtual extern int Stra_IrsKont { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern DateTime Vade_Tarihi { get; set; }
        public virtual extern string YapKod { get; set; }
    }

    public partial class StokMaliyetClass
    {
        /// <summary>
        /// Only the shared four are declared for this class.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class StokPHClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        public virtual extern int DEPO_KODU { get; set; }
        /// <summary>
        /// The Mus_ and Sat_ totals and the Top_ entry and exit totals are independent settable
        /// doubles. Nothing declared here keeps any total equal to a sum of the others, so writing
        /// one leaves the rest as they are unless the extern side recalculates them.
        /// </summary>
        public virtual extern double Mus_Top_Siparis { get; set; }
        public virtual extern double Mus_Top_Teslim { get; set; }
        public virtual extern double Sat_Top_Siparis { get; set; }
        public virtual extern double Sat_Top_Teslim { get; set; }
        public virtual extern double Son_Gir_Br_Fiat { get; set; }
        public virtual extern double Son_Gir_Net_Fiat { get; set; }
        public virtual extern double Stok_Dagitim { get; set; }
        public virtual extern string Stok_Kodu { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern double Top_Cikis_Mik { get; set; }
        public virtual extern double Top_Cikis_Tut { get; set; }
        public virtual extern double Top_Giris_Mik { get; set; }
        public virtual extern double Top_Giris_Tut { get; set; }
        public virtual extern double YOLMIK { get; set; }
    }

    public partial class StokTemelBilgiClass
    {
        /// <summary>
        /// Name is this class's only member from the shared group, and its only get-only one; every
        /// data member below has both accessors.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern string ABCKODU { get; set; }
        public virtual extern string ALISTALTEKKILIT { get; set; }
        public virtual extern string Alfkod { get; set; }
        public virtual extern int Alis_Dov_Tip { get; set; }
        /// <summary>
        /// Purchase and sale prices come as four numbered doubles each, Alis_Fiat1 to Alis_Fiat4
        /// and Satis_Fiat1 to Satis_Fiat4. The int FiyatSirasi is declared separately, and these
        /// declarations don't tie it to any of the slots.
        /// </summary>
        public virtual extern double Alis_Fiat1 { get; set; }
        public virtual extern double Alis_Fiat2 { get; set; }
        public virtual extern double Alis_Fiat3 { get; set; }
        public virtual extern double Alis_Fiat4 { get; set; }
        public virtual extern double Alis_Kdv_Kodu { get; set; }
        public virtual extern double Asgari_Stok { get; set; }
        public virtual extern double Azami_Stok { get; set; }
        public virtual extern string BAGLISTOKKOD { get; set; }
        public virtual extern double BOY { get; set; }
        public virtual extern int B_Yedek7 { get; set; }
        public virtual extern string Barkod1 { get; set; }
        public virtual extern string Barkod2 { get; set; }
        public virtual extern string Barkod3 { get; set; }
        public virtual extern int Bilesen_Op_Kodu { get; set; }
        public virtual extern string Bilesenmi { get; set; }
        public virtual extern double Birim_Agirlik { get; set; }
        public virtual extern string C_Yedek5 { get; set; }
        public virtual extern string C_Yedek6 { get; set; }
        public virtual extern string Cikis_Seri { get; set; }
        public virtual extern int DEPO_KODU { get; set; }
        public virtual extern int DOV_TUR { get; set; }
        public virtual extern DateTime D_YEDEK10 { get; set; }
        public virtual extern double Dov_Alis_Fiat { get; set; }
        public virtual extern double Dov_Mal_Fiat { get; set; }
        public virtual extern double Dov_Satis_Fiat { get; set; }
        public virtual extern double EN { get; set; }
        public virtual extern double Eczaci_Kari { get; set; }
        public virtual extern double Ekon_Sip_Miktar { get; set; }
        public virtual extern double Elde_Bul_Mal { get; set; }
        public virtual extern string Eski_Recete { get; set; }
        public virtual extern string FIKTIF_MAM { get; set; }
        public virtual extern double F_Yedek3 { get; set; }
        public virtual extern double F_Yedek4 { get; set; }
        public virtual extern string Fiat_birimi { get; set; }
        public virtual extern string FiyatKodu { get; set; }
        public virtual extern int FiyatSirasi { get; set; }
        public virtual extern double Formul_Toplami { get; set; }
        public virtual extern double GENISLIK { get; set; }
        public virtual extern string GUMRUKTARIFEKODU { get; set; }
        public virtual extern string Giris_Seri { get; set; }
        public virtual extern string Grup_Kodu { get; set; }
        /// <summary>
        /// ISLETME_KODU is an int here, in CariTemelBilgiClass, MuplanTemelBilgiClass and
        /// PlanlamaKayitlariClass, but a short in ProjeClass. Copying it into ProjeClass needs a
        /// cast that wraps values above 32767.
        /// </summary>
        public virtual extern int ISLETME_KODU { get; set; }
        public virtual extern int I_Yedek8 { get; set; }
        public virtual extern double KDV_Orani { get; set; }
        public virtual extern double Kdv_Tenzil_Oran { get; set; }
        public virtual extern string Kilit { get; set; }
        public virtual extern string Kod_1 { get; set; }
        public virtual extern string Kod_2 { get; set; }
        public virtual extern string Kod_3 { get; set; }
        public virtual extern string Kod_4 { get; set; }
        public virtual extern string Kod_5 { get; set; }
        public virtual extern string Kodturu { get; set; }
        public virtual extern double Kul_Mik { get; set; }
        public virtual extern double LOT_SIZECUSTOMER { get; set; }
        public virtual extern int L_Yedek9 { get; set; }
        public virtual extern double Lot_Size { get; set; }
        public virtual extern double MIN_SIP_MIKTARCUSTOMER { get; set; }
        public virtual extern string MUSTERISIPKILIT { get; set; }
        public virtual extern double Mal_Fazlasi { get; set; }
        public virtual extern string Mamulmu { get; set; }
        public virtual extern double Max_Iskonto { get; set; }
        public virtual extern double Miktar { get; set; }
        public virtual extern double Min_Sip_Miktar { get; set; }
        public virtual extern int Muh_DetayKodu { get; set; }
        public virtual extern double Nakliyet_Tut { get; set; }
        public virtual extern string OTVTEVKIFAT { get; set; }
        /// <summary>
        /// Olcu_Br1 to Olcu_Br3 are strings, yet Uret_Olcu_Br further down is an int, so one can't
        /// be assigned to the other without a conversion.
        /// </summary>
        public virtual extern string Olcu_Br1 { get; set; }
        public virtual extern string Olcu_Br2 { get; set; }
        public virtual extern string Olcu_Br3 { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern string Onceki_Kod { get; set; }
        /// <summary>
        /// Opsiyon_Kodu1 to Opsiyon_Kodu5 and Ozellik_Kodu1 to Ozellik_Kodu5 are ten separate int
        /// members. There is no array, so code that handles them in a loop has to name each one.
        /// </summary>
        public virtual extern int Opsiyon_Kodu1 { get; set; }
        public virtual extern int Opsiyon_Kodu2 { get; set; }
        public virtual extern int Opsiyon_Kodu3 { get; set; }
        public virtual extern int Opsiyon_Kodu4 { get; set; }
        public virtual extern int Opsiyon_Kodu5 { get; set; }
        public virtual extern string Otomatik_Uretim { get; set; }
        public virtual extern int Ozellik_Kodu1 { get; set; }
        public virtual extern int Ozellik_Kodu2 { get; set; }
        public virtual extern int Ozellik_Kodu3 { get; set; }
        public virtual extern int Ozellik_Kodu4 { get; set; }
        public virtual extern int Ozellik_Kodu5 { get; set; }
        public virtual extern string PERFORMANSKODU { get; set; }
        public virtual extern string PLANLANACAK { get; set; }
        /// <summary>
        /// The two pairs are spelled differently: Pay_1 and Payda_1 have an underscore, Pay2 and
        /// Payda2 do not. Use the names exactly as declared.
        /// </summary>
        public virtual extern double Pay2 { get; set; }
        public virtual extern double Pay_1 { get; set; }
        public virtual extern double Payda2 { get; set; }
        public virtual extern double Payda_1 { get; set; }
        public virtual extern int Risk_Suresi { get; set; }
        public virtual extern string SATICISIPKILIT { get; set; }
        public virtual extern string SATINALMAKILIT { get; set; }
        public virtual extern string SATISTALTEKKILIT { get; set; }
        public virtual extern string SBOMVARMI { get; set; }
        public virtual extern string SIPLIMITVAR { get; set; }
        public virtual extern string SONSTOKKODU { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern string S_Yedek3 { get; set; }
        public virtual extern int Sabit_Sip_Aralik { get; set; }
        public virtual extern string SafKod { get; set; }
        public virtual extern int Sat_Dov_Tip { get; set; }
        public virtual extern string Satici_Kodu { get; set; }
        public virtual extern string SatisKilit { get; set; }
        public virtual extern double Satis_Fiat1 { get; set; }
        public virtual extern double Satis_Fiat2 { get; set; }
        public virtual extern double Satis_Fiat3 { get; set; }
        public virtual extern double Satis_Fiat4 { get; set; }
        public virtual extern string Seri_Bak { get; set; }
        public virtual extern string Seri_Baslangic { get; set; }
        public virtual extern string Seri_Cik_Ot { get; set; }
        public virtual extern string Seri_Gir_Ot { get; set; }
        public virtual extern string Seri_Mik { get; set; }
        public virtual extern string Sip_Politikasi { get; set; }
        public virtual extern double Sip_Ver_Mal { get; set; }
        public virtual extern string Sonraki_Kod { get; set; }
        /// <summary>
        /// StokMevzuat is typed by the enum TStokMevzuatTipi, so a cast can put an unnamed integer
        /// into it, just as with the other enum members in this file.
        /// </summary>
        public virtual extern TStokMevzuatTipi StokMevzuat { get; set; }
        public virtual extern string Stok_Adi { get; set; }
        public virtual extern string Stok_Kodu { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern double Temin_Suresi { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern int Uret_Olcu_Br { get; set; }
        public virtual extern string Uretici_Kodu { get; set; }
        public virtual extern string YAPILANDIR { get; set; }
        public virtual extern string YapKod { get; set; }
        public virtual extern double Yil_Tah_Kul_Mik { get; set; }
        public virtual extern string Zaman_Birimi { get; set; }
    }

    public partial class CekSenetClass
    {
        public virtual extern string ACIKLAMA3 { get; set; }
        public virtual extern string ASILBORCLUTCKIMLIKNO { get; set; }
        public virtual extern string ASILBORCLUVERGI_NUMARASI { get; set; }
        public virtual extern string AS_C { get; set; }
        public virtual extern string Aciklama1 { get; set; }
        public virtual extern string Aciklama2 { get; set; }
        public virtual extern string CEKSERI { get; set; }
        public virtual extern string CEK_IL { get; set; }
        public virtual extern string CEK_ILCE { get; set; }
        public virtual extern string CEK_SUBE { get; set; }
        public virtual extern string CIKIS_BORDRO { get; set; }
        public virtual extern string C_NUMARA { get; set; }
        /// <summary>
        /// DOVTIP and Firmadovtip are both ints with their own setters, and DOVTUT and Firmadovtut
        /// the matching doubles. Nothing declared here keeps the two pairs in step.
        /// </summary>
        public virtual extern int DOVTIP { get; set; }
        public virtual extern double DOVTUT { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern int Firmadovtip { get; set; }
        public virtual extern double Firmadovtut { get; set; }
        public virtual extern int GIRILDIGIYER { get; set; }
        public virtual extern string GIRIS_BORDRO { get; set; }
        public virtual extern string IBANNO { get; set; }
        public virtual extern double KURFARKI { get; set; }
        public virtual extern string KasaKodu { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern DateTime PLASIYER_TARIH { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string RAPOR_KODU { get; set; }
        /// <summary>
        /// RAPOR_KODU and RAP_KOD are two distinct string members with their own setters. Writing
        /// one doesn't fill the other.
        /// </summary>
        public virtual extern string RAP_KOD { get; set; }
        public virtual extern string SC_ABORCLU { get; set; }
        public virtual extern string SC_ALB_NO { get; set; }
        public virtual extern string SC_BANKNO { get; set; }
        public virtual extern DateTime SC_CIKTRH { get; set; }
        public virtual extern DateTime SC_GIRTRH { get; set; }
        public virtual extern string SC_NO { get; set; }
        public virtual extern DateTime SC_ODETRH { get; set; }
        public virtual extern string SC_SONDUR { get; set; }
        public virtual extern string SC_VERB_NO { get; set; }
        public virtual extern string SC_VERENK { get; set; }
        public virtual extern string SC_VERILENK { get; set; }
        public virtual extern string SC_VERYCM { get; set; }
        public virtual extern string SC_YERI { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern double TAHSILODENENTUT { get; set; }
        public virtual extern double Tutar { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern DateTime VADETRH { get; set; }
        /// <summary>
        /// VONAYNUM and VONAYTIPI form a second int and string pair beside OnayNum and OnayTipi,
        /// using a different naming case. Each of the four is set separately.
        /// </summary>
        public virtual extern int VONAYNUM { get; set; }
        public virtual extern string VONAYTIPI { get; set; }
        /// <summary>
        /// YEDEK11 is upper case and a DateTime, as is the mixed-case Yedek10. Yedek5 is a string
        /// in this class, whereas DekontClass and KasaClass make it a double.
        /// </summary>
        public virtual extern DateTime YEDEK11 { get; set; }
        public virtual extern string YERI { get; set; }
        public virtual extern string Yedek1 { get; set; }
        public virtual extern DateTime Yedek10 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern double Yedek3 { get; set; }
        public virtual extern double Yedek4 { get; set; }
        public virtual extern string Yedek5 { get; set; }
        public virtual extern string Yedek6 { get; set; }
        public virtual extern int Yedek7 { get; set; }
        public virtual extern int Yedek8 { get; set; }
        public virtual extern int Yedek9 { get; set; }
        /// <summary>
        /// Five classes in this file declare the record methods kayitYeni, kayitDuzelt, kayitSil
        /// and kayitOku. This class and BasimClass are the two that also carry data members of
        /// their own.
        /// </summary>
        public virtual extern void kayitYeni();
        public virtual extern void kayitDuzelt();
        public virtual extern void kayitSil();
        /// <summary>
        /// As in the other classes with the record methods, Kisit defaults to "", a value compiled
        /// into every call site that omits it.
        /// </summary>
        public virtual extern bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DekCekSenClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern string AlacakCari { get; set; }
        public virtual extern double BankaBorcBedel { get; set; }
        public virtual extern string Banka_Kodu { get; set; }
        public virtual extern string BorcCari { get; set; }
        public virtual extern string C_M { get; set; }
        public virtual extern string CariRaporKodu { get; set; }
        public virtual extern DateTime Dekont_Tarihi { get; set; }
        /// <summary>
        /// DovizKuru and KURFARKI are doubles, so the float tolerance rule applies to them as it
        /// does to Tutar.
        /// </summary>
        public virtual extern double DovizKuru { get; set; }
        /// <summary>
        /// DovizTipi is a short here, as in KasaClass, but an int in FisAnaDetayClass. Moving a
        /// value from that class into this one needs an explicit cast, and 40000 would wrap to
        /// -25536.
        /// </summary>
        public virtual extern short DovizTipi { get; set; }
        public virtual extern string Fisno { get; set; }
        public virtual extern string GiderHesapKodu { get; set; }
        public virtual extern DateTime Islem_Tarihi { get; set; }
        public virtual extern double KURFARKI { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string ReferansKodu { get; set; }
        public virtual extern string SC_NO { get; set; }
        public virtual extern string Seri { get; set; }
        public virtual extern string TTHesap_Kodu { get; set; }
        public virtual extern double TahsilMasraf { get; set; }
        public virtual extern double Tutar { get; set; }
        public virtual extern string VirmanHesapKodu { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DataClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class Data2Class
    {
        /// <summary>
        /// Declares exactly the same four members as DataClass, with matching accessors.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CrmAnketCevapSabitClass
    {
        /// <summary>
        /// One of several classes here that declare only the shared four members.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CrmSkySabitClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class DagFisOlusClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CariClass
    {
        /// <summary>
        /// Only the shared four are declared; the account data members sit in CariTemelBilgiClass
        /// and CariEkBilgiClass, which declare Name alone from that group.
        /// </summary>
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CariTemelBilgiClass
    {
        public virtual extern string ACIK1 { get; set; }
        public virtual extern string ACIK2 { get; set; }
        public virtual extern string ACIK3 { get; set; }
        public virtual extern double AGIRLIK_ISK { get; set; }
        public virtual extern int B_Yedek1 { get; set; }
        /// <summary>
        /// The risk-related doubles, CARISK, CCRISK, SARISK, SCRISK, RISK_SINIRI and TEMINATI, each
        /// have their own setter. These declarations tie no limit to any of them.
        /// </summary>
        public virtual extern double CARISK { get; set; }
        public virtual extern string CARI_ADRES { get; set; }
        public virtual extern string CARI_IL { get; set; }
        public virtual extern string CARI_ILCE { get; set; }
        public virtual extern string CARI_ISIM { get; set; }
        public virtual extern string CARI_KOD { get; set; }
        public virtual extern string CARI_TEL { get; set; }
        public virtual extern string CARI_TEL2 { get; set; }
        public virtual extern string CARI_TEL3 { get; set; }
        public virtual extern string CARI_TIP { get; set; }
        public virtual extern double CCRISK { get; set; }
        public virtual extern double CM_ALACT { get; set; }
        public virtual extern double CM_BORCT { get; set; }
        public virtual extern DateTime CM_RAP_TARIH { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern int DETAY_KODU { get; set; }
        public virtual extern string DOVIZLIMI { get; set; }
        public virtual extern int DOVIZ_TIPI { get; set; }
        /// <summary>
        /// DOVIZ_TIPI and DOVIZ_TURU are two separate int members in this class, each set on its
        /// own.
        /// </summary>
        public virtual extern int DOVIZ_TURU { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern string EMAIL { get; set; }
        public virtual extern string FAX { get; set; }
        public virtual extern string FAX2 { get; set; }
        public virtual extern string FIYATGRUBU { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern double F_Yedek2 { get; set; }
        public virtual extern string GEKAPHESAPLANMASIN { get; set; }
        public virtual extern string GSM1 { get; set; }
        public virtual extern string GSM2 { get; set; }
        public virtual extern string Grup_Kodu { get; set; }
        public virtual extern string HESAPTUTMASEKLI { get; set; }
        public virtual extern double ISKONTO_ORANI { get; set; }
        public virtual extern int ISLETME_KODU { get; set; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern string KOSULKODU { get; set; }
        public virtual extern string KURFARKIALAC { get; set; }
        public virtual extern string KURFARKIBORC { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern int LISTE_FIATI { get; set; }
        public virtual extern int LOKALDEPO { get; set; }
        public virtual extern int L_Yedek1 { get; set; }
        public virtual extern string MUSTERIBAZIKDV { get; set; }
        public virtual extern string M_KOD { get; set; }
        public virtual extern double NAKLIYE_KATSAYISI { get; set; }
        public virtual extern int ODEMETIPI { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern string POSTAKODU { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string RAPOR_KODU1 { get; set; }
        public virtual extern string RAPOR_KODU3 { get; set; }
        public virtual extern string RAPOR_KODU4 { get; set; }
        public virtual extern string RAPOR_KODU5 { get; set; }
        public virtual extern double RISK_SINIRI { get; set; }
        /// <summary>
        /// Rapor_Kodu2 is in mixed case, while RAPOR_KODU1 and RAPOR_KODU3 to RAPOR_KODU5 are upper
        /// case. C# is case-sensitive, so code that builds these names as text, for example for
        /// reflection, has to treat the second one differently.
        /// </summary>
        public virtual extern string Rapor_Kodu2 { get; set; }
        public virtual extern double SARISK { get; set; }
        public virtual extern double SCRISK { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern double TEMINATI { get; set; }
        public virtual extern string ULKE_KODU { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern int VADE_GUNU { get; set; }
        public virtual extern string VERGI_DAIRESI { get; set; }
        public virtual extern string VERGI_NUMARASI { get; set; }
        public virtual extern string WEB { get; set; }
        /// <summary>
        /// Name sits after the data members here and is the class's only get-only member.
        /// </summary>
        public virtual extern string Name { get; }
    }

    public partial class BasimClass
    {
        public virtual extern string PDFPath { get; set; }
        /// <summary>
        /// PrinterIndex and PrinterName can both be set. Nothing declared here says which one wins
        /// when they point at different printers, so avoid setting them to values that disagree.
        /// </summary>
        public virtual extern int PrinterIndex { get; set; }
        public virtual extern string PrinterName { get; set; }
        public virtual extern void kayitYeni();
        public virtual extern void kayitDuzelt();
        public virtual extern void kayitSil();
        public virtual extern bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CariEkBilgiClass
    {
        public virtual extern int B_Yedek1 { get; set; }
        public virtual extern string CARIALIAS { get; set; }
        public virtual extern string CARI_KOD { get; set; }
        /// <summary>
        /// CIRO_TARIHI is typed string, not DateTime like KayitTarihi and DuzeltmeTarihi in this
        /// class, so values have to be formatted and parsed as text.
        /// </summary>
        public virtual extern string CIRO_TARIHI { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern string CariEIrsAlias { get; set; }
        public virtual extern int DOVIZ_CEVRIM { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern string ESKI_YENI { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern double F_Yedek2 { get; set; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern double Kull1N { get; set; }
        public virtual extern string Kull1S { get; set; }
        public virtual extern double Kull2N { get; set; }
        public virtual extern string Kull2S { get; set; }
        public virtual extern double Kull3N { get; set; }
        public virtual extern string Kull3S { get; set; }
        public virtual extern double Kull4N { get; set; }
        public virtual extern string Kull4S { get; set; }
        public virtual extern double Kull5N { get; set; }
        public virtual extern string Kull5S { get; set; }
        public virtual extern double Kull6N { get; set; }
        public virtual extern string Kull6S { get; set; }
        public virtual extern double Kull7N { get; set; }
        public virtual extern string Kull7S { get; set; }
        public virtual extern double Kull8N { get; set; }
        public virtual extern string Kull8S { get; set; }
        public virtual extern int L_Yedek1 { get; set; }
        public virtual extern string ODEKOD { get; set; }
        public virtual extern double PRIM { get; set; }
        public virtual extern double SALES_VOLUME { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        /// <summary>
        /// TcKimlikNo is held as a string, so leading zeros and the exact characters are kept as
        /// given. No format check is declared here.
        /// </summary>
        public virtual extern string TcKimlikNo { get; set; }
        public virtual extern string Name { get; }
    }

    public partial class ProjeClass
    {
        /// <summary>
        /// AKTIF and ISLETME_KODU are shorts in this class, a range of -32768 to 32767, while most
        /// other classes here use int for codes.
        /// </summary>
        public virtual extern short AKTIF { get; set; }
        /// <summary>
        /// BASTAR and BITTAR are independent DateTime setters. These declarations enforce no order
        /// between them, so an end before a start is not rejected here.
        /// </summary>
        public virtual extern DateTime BASTAR { get; set; }
        public virtual extern DateTime BITTAR { get; set; }
        public virtual extern string CYEDEK1 { get; set; }
        public virtual extern string CYEDEK2 { get; set; }
        public virtual extern string DURUM { get; set; }
        public virtual extern DateTime DYEDEK1 { get; set; }
        public virtual extern DateTime DYEDEK2 { get; set; }
        public virtual extern double FYEDEK1 { get; set; }
        public virtual extern double FYEDEK2 { get; set; }
        public virtual extern short ISLETME_KODU { get; set; }
        public virtual extern int IYEDEK1 { get; set; }
        public virtual extern int IYEDEK2 { get; set; }
        public virtual extern string Proje_Aciklama { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string Rapor_Kod1 { get; set; }
        public virtual extern string Rapor_Kod2 { get; set; }
        public virtual extern string Ref_Kod { get; set; }
        public virtual extern string SORUMLU { get; set; }
        public virtual extern string STRYEDEK1 { get; set; }
        public virtual extern string STRYEDEK2 { get; set; }
        public virtual extern string Tur { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class PlanlamaKayitlariClass
    {
        public virtual extern string ABCKODU { get; set; }
        public virtual extern double ALISKDVORANI { get; set; }
        public virtual extern string AUPSIPARISBAK { get; set; }
        public virtual extern double Asgari_Stok { get; set; }
        public virtual extern double Azami_Stok { get; set; }
        public virtual extern DateTime BASTAR { get; set; }
        public virtual extern string CARISTOKISMI { get; set; }
        public virtual extern string CARISTOK_KODU { get; set; }
        public virtual extern string CARI_KOD { get; set; }
        public virtual extern double DAGITIM_ORANI { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern string EXTRAINFO { get; set; }
        public virtual extern string FASON { get; set; }
        public virtual extern string FASON_ISEMRI { get; set; }
        public virtual extern double FAZLAURORAN { get; set; }
        public virtual extern double FAZTESORAN { get; set; }
        public virtual extern string HABER_PERIYOD_TIPI { get; set; }
        public virtual extern string ISEMRI_YONTEM { get; set; }
        public virtual extern int ISLETME_KODU { get; set; }
        public virtual extern double KABULYUZDESI { get; set; }
        public virtual extern double KAPASITE { get; set; }
        public virtual extern string KAPASITEPERYOTTIPI { get; set; }
        public virtual extern string KESINLESEN_GUNCELLENMESIN { get; set; }
        public virtual extern string KESINLESME_PERIYOD_TIPI { get; set; }
        /// <summary>
        /// The duration members don't share one type: KESINLESME_SURESI and NAKLIYE_SURESI are
        /// ints, while TEDARIK_SURESI and URETIM_TRANSFER_SURESI are doubles. Copying a double into
        /// an int needs a cast that truncates, so 2.5 becomes 2.
        /// </summary>
        public virtual extern int KESINLESME_SURESI { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern string Kilit { get; set; }
        public virtual extern double Kul_Mik { get; set; }
        public virtual extern double Kull1N { get; set; }
        public virtual extern string Kull1S { get; set; }
        public virtual extern double Kull2N { get; set; }
        public virtual extern string Kull2S { get; set; }
        public virtual extern double Kull3N { get; set; }
        public virtual extern string Kull3S { get; set; }
        public virtual extern double Kull4N { get; set; }
        public virtual extern string Kull4S { get; set; }
        public virtual extern double Kull5N { get; set; }
        public virtual extern string Kull5S { get; set; }
        public virtual extern double Kull6N { get; set; }
        public virtual extern string Kull6S { get; set; }
        public virtual extern double Kull7N { get; set; }
        public virtual extern string Kull7S { get; set; }
        public virtual extern double Kull8N { get; set; }
        public virtual extern string Kull8S { get; set; }
        public virtual extern double Lot_Size { get; set; }
        public virtual extern double MALIYET { get; set; }
        /// <summary>
        /// MAXSIPARISMIKTARI and MINSIPARISMIKTARI are separate doubles, and nothing declared here
        /// requires the minimum to stay at or below the maximum.
        /// </summary>
        public virtual extern double MAXSIPARISMIKTARI { get; set; }
        public virtual extern double MINSIPARISMIKTARI { get; set; }
        public virtual extern int NAKLIYE_SURESI { get; set; }
        public virtual extern string OLCU_BR { get; set; }
        public virtual extern string ONEMSIZ_STOK { get; set; }
        public virtual extern int ORANLAMA_DONEMI { get; set; }
        public virtual extern int Oncelik { get; set; }
        public virtual extern string PERFORMANSKODU { get; set; }
        public virtual extern int PLAN_AY_SAYISI { get; set; }
        public virtual extern int PLAN_HAFTA_SAYISI { get; set; }
        public virtual extern string PlanlamaTipi { get; set; }
        public virtual extern string REC_ISEM_OLUS { get; set; }
        public virtual extern string REZERV_BAK_TAKIP { get; set; }
        /// <summary>
        /// SATISKDVORANI, like ALISKDVORANI above, is a double rate with its own setter.
        /// </summary>
        public virtual extern double SATISKDVORANI { get; set; }
        public virtual extern string SAT_SIP_YONTEM { get; set; }
        public virtual extern string SIPARISKARSILAMA { get; set; }
        public virtual extern string SIPARISTAKIP { get; set; }
        public virtual extern string SIPARIS_ONAYLI { get; set; }
        public virtual extern string SIPARIS_POLITIKA { get; set; }
        public virtual extern string Stok_Kodu { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern string TEDARIKCITERCIH { get; set; }
        public virtual extern double TEDARIK_MIKTARI { get; set; }
        public virtual extern double TEDARIK_SURESI { get; set; }
        public virtual extern double URETIM_TRANSFER_SURESI { get; set; }
        /// <summary>
        /// URET_CIKIS_DEPO and URET_GIRIS_DEPO are int depot numbers, set independently of each
        /// other.
        /// </summary>
        public virtual extern int URET_CIKIS_DEPO { get; set; }
        public virtual extern int URET_GIRIS_DEPO { get; set; }
        public virtual extern int YUKLEME_GUNU { get; set; }
        public virtual extern string YUKLEME_PERIYOD_TIPI { get; set; }
        public virtual extern string YapKod { get; set; }
        public virtual extern string Yedek1 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern double ZAMANSKALASI { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BscGrafikRaporClass
    {
        /// <summary>
        /// This class has the record methods and the shared four and no data members, the same
        /// member set as BscTabloRaporClass and DorlevelHataClass.
        /// </summary>
        public virtual extern void kayitYeni();
        public virtual extern void kayitDuzelt();
        public virtual extern void kayitSil();
        public virtual extern bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class FisAnaClass
    {
        public virtual extern string ACIK1 { get; set; }
        public virtual extern string ACIK2 { get; set; }
        /// <summary>
        /// AyKodu and GunKodu are ints set separately from Tarih. These declarations don't derive
        /// them from the date, so set them yourself unless the extern side is known to.
        /// </summary>
        public virtual extern int AyKodu { get; set; }
        public virtual extern DateTime EntegreTarihi { get; set; }
        /// <summary>
        /// FisTip is enum-typed, so code that stores integers in it by casting gets no compile-time
        /// check that the value names a member.
        /// </summary>
        public virtual extern TFisType FisTip { get; set; }
        public virtual extern string Fisno { get; set; }
        public virtual extern int GunKodu { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class ProsesKontrolClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern DateTime D_YEDEK7 { get; set; }
        public virtual extern DateTime D_YEDEK8 { get; set; }
        /// <summary>
        /// F_YEDEK6 and F_Yedek5 differ in case, and so do I_YEDEK3, D_YEDEK7 and V_YEDEK9 from the
        /// C_Yedek members. Write each exactly as declared.
        /// </summary>
        public virtual extern double F_YEDEK6 { get; set; }
        public virtual extern double F_Yedek5 { get; set; }
        public virtual extern string GrupKodu { get; set; }
        public virtual extern int I_YEDEK3 { get; set; }
        public virtual extern int I_YEDEK4 { get; set; }
        /// <summary>
        /// OlcumCount is the only get-only member of this class; the number of measurements can't
        /// be set through it.
        /// </summary>
        public virtual extern int OlcumCount { get; }
        public virtual extern int PersonelId { get; set; }
        public virtual extern string ProsesKontrolNo { get; set; }
        /// <summary>
        /// RevizyonNo is a short, so values above 32767 can't be stored without wrapping.
        /// </summary>
        public virtual extern short RevizyonNo { get; set; }
        public virtual extern string TanimKodu { get; set; }
        public virtual extern TProsesKontrolTanimTipi TanimTipi { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        public virtual extern string V_YEDEK10 { get; set; }
        public virtual extern string V_YEDEK9 { get; set; }
    }

    public partial class FisAnaDetayClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern string Aciklama2 { get; set; }
        /// <summary>
        /// BorcAlacak is typed by the enum TFisAnaDetayType, and the same casting rule applies to
        /// it as to the other enum members.
        /// </summary>
        public virtual extern TFisAnaDetayType BorcAlacak { get; set; }
        /// <summary>
        /// DovizTipi is an int here but a short in KasaClass and DekCekSenClass. The Dovizli bool,
        /// the int DovizTipi and the double DovizTut are three separate members, and nothing
        /// declared here keeps them consistent.
        /// </summary>
        public virtual extern int DovizTipi { get; set; }
        public virtual extern double DovizTut { get; set; }
        public virtual extern bool Dovizli { get; set; }
        public virtual extern DateTime EvrakTarihi { get; set; }
        public virtual extern int Firmadovtip { get; set; }
        public virtual extern double Firmadovtut { get; set; }
        public virtual extern string HesapIsmi { get; set; }
        public virtual extern string HesapKodu { get; set; }
        public virtual extern string IslemTipi { get; set; }
        public virtual extern double KDV { get; set; }
        /// <summary>
        /// KayitSekli, Subeli and Yontem are sbyte, a range of -128 to 127. A cast from a larger
        /// integer wraps in an unchecked context, so 200 becomes -56.
        /// </summary>
        public virtual extern sbyte KayitSekli { get; set; }
        public virtual extern string MGECDK { get; set; }
        public virtual extern double Miktar { get; set; }
        public virtual extern string ProjeKodu { get; set; }
        public virtual extern string RefKodu { get; set; }
        public virtual extern sbyte Subeli { get; set; }
        public virtual extern double Tutar { get; set; }
        public virtual extern int VadeGunu { get; set; }
        public virtual extern sbyte Yontem { get; set; }
    }

    public partial class HucreHareketKalemClass
    {
        public virtual extern double BrutMiktar { get; set; }
        public virtual extern string DepoFisNumarasi { get; set; }
        public virtual extern TDepoHareketTipi HareketTipi { get; set; }
        /// <summary>
        /// HucreKodu is the only get-only member of this class; every other member, including both
        /// quantities, has a setter.
        /// </summary>
        public virtual extern string HucreKodu { get; }
        /// <summary>
        /// NetMiktar and BrutMiktar are separate settable doubles. Nothing declared here derives
        /// one from the other.
        /// </summary>
        public virtual extern double NetMiktar { get; set; }
        public virtual extern DateTime Tarih { get; set; }
    }

    public partial class HizliTahsilatAnaClass
    {
        public virtual extern int BaglantiNo { get; set; }
        public virtual extern string BelgeNo { get; set; }
        public virtual extern string CariKod { get; set; }
        public virtual extern int DOVTIP { get; set; }
        public virtual extern DateTime IslemTarihi { get; set; }
        public virtual extern string KasaKod { get; set; }
        /// <summary>
        /// TahsilatKalemAdedi is read-only and is the count to check Index against before calling
        /// get_Tahsilat.
        /// </summary>
        public virtual extern int TahsilatKalemAdedi { get; }
        /// <summary>
        /// The collection accessor is a method taking Index, because C# can't declare named indexed
        /// properties. The valid range comes from the extern implementation.
        /// </summary>
        public virtual extern HizliTahsilat get_Tahsilat(int Index);
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BakimEmriIslemStoguClass
    {
        /// <summary>
        /// BelgeNo is read-only in this class, unlike the settable BelgeNo members of EBelgeClass
        /// and HizliTahsilatAnaClass.
        /// </summary>
        public virtual extern string BelgeNo { get; }
        public virtual extern double BirimFiyat { get; set; }
        public virtual extern TBkmEmriIslemStoguHareketTipi HareketTipi { get; set; }
        public virtual extern double Miktar { get; set; }
        /// <summary>
        /// SIRANO is a string here and in BakimEmriIslemiClass but an int in KaliteKontrolClass. A
        /// value moving between them needs formatting or parsing.
        /// </summary>
        public virtual extern string SIRANO { get; set; }
        public virtual extern string StokKodu { get; set; }
    }

    public partial class BakimEmriIslemiClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern TBkmEmriIslemDurumu BakimEmriIslemDurumu { get; set; }
        /// <summary>
        /// Both counts are get-only ints, so the number of staff and stock entries can't be set
        /// through these members.
        /// </summary>
        public virtual extern int BakimEmriIslemPersoneliCount { get; }
        public virtual extern int BakimEmriIslemStoguCount { get; }
        public virtual extern DateTime BaslangicTarihi { get; set; }
        public virtual extern DateTime BitisTarihi { get; set; }
        public virtual extern int IslemId { get; set; }
        public virtual extern string SIRANO { get; set; }
    }

    public partial class BakimTalebiClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BankaHavaleEftVirmanClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        /// <summary>
        /// OkunanKayit is get-only and returns a BankaLogTra. A caller can't replace the object it
        /// returns through this property.
        /// </summary>
        public virtual extern BankaLogTra OkunanKayit { get; }
    }

    public partial class BankaHesSabitClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BankaHesTraAnaClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        /// <summary>
        /// OkunanHesTra works the same way: get-only, returning a BankaHesTra that callers can't
        /// replace through the property.
        /// </summary>
        public virtual extern BankaHesTra OkunanHesTra { get; }
    }

    public partial class BankaSabitClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BankaSubeSabitClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class SerbestUSKClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern bool AltRecKullan { get; set; }
        public virtual extern int AltRecNo { get; set; }
        /// <summary>
        /// BAKIYE_DEPO, B_Yedek1 and B_Yedek2 are sbyte here, while B_Yedek1 is an int in
        /// StokEkBilgiClass, CariTemelBilgiClass, CariEkBilgiClass and CariHareketClass. Copying
        /// from those into this class needs a cast that wraps outside -128 to 127.
        /// </summary>
        public virtual extern sbyte BAKIYE_DEPO { get; set; }
        public virtual extern sbyte B_Yedek1 { get; set; }
        public virtual extern sbyte B_Yedek2 { get; set; }
        public virtual extern TBelgeTipi BelgeTipi { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern DateTime D_Yedek1 { get; set; }
        public virtual extern DateTime D_Yedek2 { get; set; }
        public virtual extern TDepoOnceligi DepoOnceligi { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern double F_Yedek2 { get; set; }
        public virtual extern string HatKodu { get; set; }
        /// <summary>
        /// HataKodu and HataMesaji are get-only, so the error state can be read but not cleared
        /// through these members.
        /// </summary>
        public virtual extern int HataKodu { get; }
        public virtual extern string HataMesaji { get; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern int I_Yedek2 { get; set; }
        /// <summary>
        /// IncKeyNo is get-only in this class, unlike DekomasClass, DekontClass and
        /// StokHareketClass, where it can be set.
        /// </summary>
        public virtual extern int IncKeyNo { get; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern bool KayitlaraGecilsin { get; set; }
        public virtual extern TOlcuBr Mamul_Olcu_Birimi { get; set; }
        public virtual extern bool OTO_YMAM_GIRDI_CIKTI { get; set; }
        public virtual extern bool OTO_YMAM_STOK_KULLAN { get; set; }
        public virtual extern int Oncelik { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern DateTime Recete_Tarih { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        public virtual extern string S_Yedek3 { get; set; }
        public virtual extern string S_Yedek4 { get; set; }
        /// <summary>
        /// SeriSayisi and SeriVarMi are both read-only. These declarations don't tie them together,
        /// so read each one instead of deriving one from the other.
        /// </summary>
        public virtual extern int SeriSayisi { get; }
        public virtual extern bool SeriVarMi { get; }
        public virtual extern string SetNo { get; set; }
        public virtual extern bool StokDepoKullan { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern int UretSon_Depo { get; set; }
        public virtual extern string UretSon_FisNo { get; set; }
        /// <summary>
        /// UretSon_MalY1 and UretSon_Maly2 differ in the case of the Y, so each name has to be
        /// typed exactly.
        /// </summary>
        public virtual extern double UretSon_MalY1 { get; set; }
        public virtual extern double UretSon_Maly2 { get; set; }
        public virtual extern string UretSon_Mamul { get; set; }
        public virtual extern double UretSon_Miktar { get; set; }
        public virtual extern string UretSon_SipNo { get; set; }
        public virtual extern DateTime UretSon_Tarih { get; set; }
        public virtual extern string YapKod { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CekSenetAnaClass
    {
        public virtual extern string BordroNo { get; set; }
        public virtual extern bool CariMuhKayitYapilsin { get; set; }
        /// <summary>
        /// EvrakAdedi and kefilSayisi are get-only ints. kefilSayisi starts with a lower-case
        /// letter, unlike the other members of this class.
        /// </summary>
        public virtual extern int EvrakAdedi { get; }
        /// <summary>
        /// OkunanCS is get-only and returns a CekSenet, which callers can't replace through this
        /// property.
        /// </summary>
        public virtual extern CekSenet OkunanCS { get; }
        public virtual extern bool OtoNumaraGetir { get; set; }
        public virtual extern int ProgNo { get; set; }
        /// <summary>
        /// Tip is typed by the enum TCekSenType, so an integer cast into it compiles even if it
        /// names no member.
        /// </summary>
        public virtual extern TCekSenType Tip { get; set; }
        public virtual extern int kefilSayisi { get; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class BscTabloRaporClass
    {
        public virtual extern void kayitYeni();
        public virtual extern void kayitDuzelt();
        public virtual extern void kayitSil();
        public virtual extern bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class CariHareketClass
    {
        public virtual extern string Aciklama { get; set; }
        /// <summary>
        /// Alacak, Borc and Bakiye are three independent settable doubles. Nothing declared here
        /// computes Bakiye from the other two, so writing one doesn't refresh the rest.
        /// </summary>
        public virtual extern double Alacak { get; set; }
        public virtual extern int B_Yedek1 { get; set; }
        public virtual extern double Bakiye { get; set; }
        public virtual extern string Belge_No { get; set; }
        public virtual extern double Borc { get; set; }
        public virtual extern string CARI_KOD { get; set; }
        public virtual extern string C_Yedek1 { get; set; }
        public virtual extern string C_Yedek2 { get; set; }
        public virtual extern int DOVIZ_TURU { get; set; }
        public virtual extern DateTime D_Yedek1 { get; set; }
        public virtual extern double Doviz_Tutar { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string Ent_Ref_Key { get; set; }
        public virtual extern string F9sc { get; set; }
        public virtual extern double F_Yedek1 { get; set; }
        public virtual extern double F_Yedek2 { get; set; }
        public virtual extern int Firma_Doviz_Tipi { get; set; }
        public virtual extern double Firma_Doviz_Tutari { get; set; }
        public virtual extern string Hareket_Turu { get; set; }
        public virtual extern string Hka { get; set; }
        public virtual extern int I_Yedek1 { get; set; }
        public virtual extern string Ilave_Rapor_Kodu { get; set; }
        /// <summary>
        /// The key here is Inc_Key_Number, not IncKeyNo as in several other classes, so code shared
        /// across classes can't use one name for it.
        /// </summary>
        public virtual extern int Inc_Key_Number { get; set; }
        public virtual extern double Kapatilmis_Tutar { get; set; }
        public virtual extern int L_Yedek1 { get; set; }
        public virtual extern double Miktar { get; set; }
        public virtual extern int Odeme_Gunu { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string RAPOR_KODU { get; set; }
        public virtual extern string Rapor_Kodu2 { get; set; }
        public virtual extern string S_Yedek1 { get; set; }
        public virtual extern string S_Yedek2 { get; set; }
        /// <summary>
        /// This is the same read-only string member as in StokHareketClass. Its content comes from
        /// the object and can't be assigned.
        /// </summary>
        public virtual extern string SilmeIcinGerekliSahalar { get; }
        public virtual extern bool SonKayitNoAl { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern DateTime Vade_Tarihi { get; set; }
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class KasaClass
    {
        public virtual extern string Aciklama { get; set; }
        public virtual extern string BFormCariKodu { get; set; }
        public virtual extern string BankaAciklama { get; set; }
        public virtual extern DateTime BankaEfektifTarih { get; set; }
        public virtual extern string BankaYevmiyeAciklama { get; set; }
        public virtual extern string BelgeTuru { get; set; }
        public virtual extern DateTime CariEfektifTarih { get; set; }
        public virtual extern string CariHareketAciklama { get; set; }
        public virtual extern string Cari_Muh { get; set; }
        /// <summary>
        /// DovizTipi is a short, so values from the int currency members of other classes need an
        /// explicit cast.
        /// </summary>
        public virtual extern short DovizTipi { get; set; }
        public virtual extern double DovizTut { get; set; }
        public virtual extern DateTime DuzeltmeTarihi { get; set; }
        public virtual extern string DuzeltmeYapanKul { get; set; }
        public virtual extern string Entegrefkey { get; set; }
        public virtual extern string Fisno { get; set; }
        public virtual extern string Gecerli { get; set; }
        public virtual extern string IO { get; set; }
        public virtual extern DateTime KayitTarihi { get; set; }
        public virtual extern string KayitYapanKul { get; set; }
        public virtual extern int Kaynak { get; set; }
        /// <summary>
        /// KdvKalemAdedi is read-only and gives the bound for get_KdvKalem further down.
        /// </summary>
        public virtual extern int KdvKalemAdedi { get; }
        public virtual extern string Kdv_Dahil { get; set; }
        public virtual extern double Kdv_Oran { get; set; }
        public virtual extern string Kod { get; set; }
        public virtual extern string Kredi_Kart_No { get; set; }
        public virtual extern int KrtSozMasInckeyNo { get; set; }
        public virtual extern string KsMas_Kod { get; set; }
        public virtual extern int Kull_ID { get; set; }
        public virtual extern double Kur { get; set; }
        public virtual extern int OdemeTuru { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern string Plasiyer_Kodu { get; set; }
        public virtual extern string Proje_Kodu { get; set; }
        public virtual extern string Rapor_Kodu2 { get; set; }
        public virtual extern string ReferansKodu { get; set; }
        public virtual extern int Sira { get; set; }
        public virtual extern int Sube_Kodu { get; set; }
        /// <summary>
        /// Taksit is an int with its own setter; no link to Tutar or Kur is declared here.
        /// </summary>
        public virtual extern int Taksit { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        public virtual extern string Tip { get; set; }
        public virtual extern double Tutar { get; set; }
        public virtual extern string Update_Kodu { get; set; }
        public virtual extern string Yedek1 { get; set; }
        public virtual extern DateTime Yedek10 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern double Yedek3 { get; set; }
        public virtual extern double Yedek4 { get; set; }
        public virtual extern double Yedek5 { get; set; }
        public virtual extern string Yedek6 { get; set; }
        public virtual extern int Yedek7 { get; set; }
        public virtual extern int Yedek8 { get; set; }
        public virtual extern int Yedek9 { get; set; }
        /// <summary>
        /// Zaman is a string, separate from the DateTime members Tarih and Yedek10, so values moved
        /// between them need formatting or parsing.
        /// </summary>
        public virtual extern string Zaman { get; set; }
        /// <summary>
        /// Returns one KasaKdv for the given Index. Check the Index against KdvKalemAdedi, because
        /// the valid range and its base come from the extern implementation.
        /// </summary>
        public virtual extern KasaKdv get_KdvKalem(int Index);
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
    }

    public partial class IsEmriClass
    {
        public virtual extern string Name { get; }
        public virtual extern bool TransactSupport { get; set; }
        public virtual extern bool UseLog { get; }
        public virtual extern bool MuhasebelesmisBelge { get; }
        public virtual extern string Aciklama { get; set; }
        public virtual extern DateTime CalismaZamani { get; set; }
        /// <summary>
        /// CikisDepoKodu and DepoKodu are separate int depot members, each set on its own.
        /// </summary>
        public virtual extern int CikisDepoKodu { get; set; }
        public virtual extern int DepoKodu { get; set; }
        public virtual extern string HatKodu { get; set; }
        public virtual extern string IsEmriNo { get; set; }
        /// <summary>
        /// Kapali and Rework are settable bools; their starting values come from the extern getter.
        /// </summary>
        public virtual extern bool Kapali { get; set; }
        public virtual extern double Miktar { get; set; }
        public virtual extern int Olcubr { get; set; }
        public virtual extern int OnayNum { get; set; }
        public virtual extern string OnayTipi { get; set; }
        public virtual extern int Oncelik { get; set; }
        public virtual extern string ProjeKodu { get; set; }
        public virtual extern string RefIsEmriNo { get; set; }
        public virtual extern string RevNo { get; set; }
        public virtual extern bool Rework { get; set; }
        public virtual extern TRezervasyonDurumu RezervasyonDurumu { get; set; }
        public virtual extern string SeriNo { get; set; }
        public virtual extern string SeriNo2 { get; set; }
        public virtual extern int SipKont { get; set; }
        public virtual extern string SiparisNo { get; set; }
        public virtual extern string StokKodu { get; set; }
        /// <summary>
        /// This class spells the branch member SubeKodu, without the underscore that Sube_Kodu has
        /// elsewhere in the file.
        /// </summary>
        public virtual extern int SubeKodu { get; set; }
        public virtual extern DateTime Tarih { get; set; }
        /// <summary>
        /// The Tepe members, TepeMam, TepeSipKont, TepeSipNo, TepeTarih and TepeYapKod, are
        /// independent setters with mixed types: string, int and DateTime. Nothing declared here
        /// fills them together.
        /// </summary>
        public virtual extern string TepeMam { get; set; }
        public virtual extern int TepeSipKont { get; set; }
        public virtual extern string TepeSipNo { get; set; }
        public virtual extern DateTime TepeTarih { get; set; }
        public virtual extern string TepeYapKod { get; set; }
        public virtual extern DateTime TeslimTarihi { get; set; }
        /// <summary>
        /// UskDurumu and RezervasyonDurumu are enum-typed, so integers cast into them skip any
        /// compile-time check that they name a member.
        /// </summary>
        public virtual extern TUskDurumu UskDurumu { get; set; }
        public virtual extern string YapKod { get; set; }
        /// <summary>
        /// Yedek1 to Yedek4 are strings in this class and Yedek5 is a double.
        /// </summary>
        public virtual extern string Yedek1 { get; set; }
        public virtual extern string Yedek2 { get; set; }
        public virtual extern string Yedek3 { get; set; }
        public virtual extern string Yedek4 { get; set; }
        public virtual extern double Yedek5 { get; set; }
    }

    public partial class KaliteKontrolClass
    {
        public virtual extern string Aciklama { get; set; }
        /// <summary>
        /// BelgeMiktari, KabulMiktari, RedMiktari, HurdaMiktari and SartliKabulMiktari are five
        /// separate settable doubles. These declarations tie none of them to the others.
        /// </summary>
        public virtual extern double BelgeMiktari { get; set; }
        public virtual extern string BelgeNo { get; set; }
        public virtual extern DateTime BelgeTarihi { get; set; }
        public virtual extern TKKBelgeTipi BelgeTipi { get; set; }
        public virtual extern bool BelgedenGetir { get; set; }
        public virtual extern DateTime BitisTarihi { get; set; }
        public virtual extern string DepartmanKodu { get; set; }
        public virtual extern string GrupKodu { get; set; }
        public virtual extern int GrupRevizyonNo { get; set; }
        public virtual extern string HurdaAciklama { get; set; }
        public virtual extern double HurdaMiktari { get; set; }
        public virtual extern string Isyeri { get; set; }
        public virtual extern string KabulAciklama { get; set; }
        public virtual extern double KabulMiktari { get; set; }
        /// <summary>
        /// KaliteKontrolNo is the only get-only member of this class, so the number can be read but
        /// not assigned here.
        /// </summary>
        public virtual extern string KaliteKontrolNo { get; }
        public virtual extern string MuayeneKodu { get; set; }
        public virtual extern string PersonelSicilNo { get; set; }
        public virtual extern string RedAciklama { get; set; }
        public virtual extern double RedMiktari { get; set; }
        /// <summary>
        /// SIRANO is an int here but a string in the maintenance classes.
        /// </summary>
        public virtual extern int SIRANO { get; set; }
        public virtual extern string SartliKabulAciklama { get; set; }
        public virtual extern double SartliKabulMiktari { get; set; }
        public virtual extern string SaticiKodu { get; set; }
        public virtual extern string StokKodu { get; set; }
    }
}
