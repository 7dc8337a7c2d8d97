/*
 * Holds one record in a flat, serializable form. Each public property wraps a private field and
 * carries both a Newtonsoft.Json setting and a JXCLassProperty column string, and the class-level
 * JXCLass attribute supplies a table string and a key string. ToJson is the only method: it reads
 * every mapped value from a NetOpenX50.CekSenet instance into this object's properties, and it
 * turns failed date reads into nulls. Serializing the filled object with Newtonsoft.Json then, by
 * default, emits one key per non-null mapped property, named after the C# property, plus Meta when
 * Meta is set. ToJson never touches Handle or Kernel, and neither appears in the JSON, so a caller
 * that needs them must set them separately.
 */
using System;
using System.Collections.Generic;

using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;

using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("TBLMCEK", "SC_ALB_NO")]
    public partial class CheckAndPNotes : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Static, so a single string-keyed dictionary is shared by all instances instead of being
        /// held per object; as a static field with no initializer it starts out null.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
		/// <summary>
		/// Meta has no JXCLassProperty, so it carries no column string. With
		/// NullValueHandling.Ignore it is written only when non-null, and ToJson never sets it, so
		/// a newly filled object serializes without a Meta key.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

		/// <summary>
		/// Handle, Name and Kernel are marked JsonIgnore and have no column mapping, so
		/// Newtonsoft.Json neither writes them out nor reads them back from JSON; they exist only
		/// on the in-memory object.
		/// </summary>
		private int? _Handle;
        [JsonIgnore]
        public int? Handle
        {
            get { return _Handle; }
            set { _Handle = value; }
        }

		/// <summary>
		/// ToJson copies Name from the source object, but JsonIgnore still keeps that value out of
		/// the JSON.
		/// </summary>
		private string _Name;
        [JsonIgnore]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

		/// <summary>
		/// ToJson leaves Kernel and Handle unchanged, so they keep whatever values they had before
		/// the call, which is null on a new instance.
		/// </summary>
		private JKernel _Kernel;
		[JsonIgnore]
		public JKernel Kernel
        {
			get { return _Kernel ; }
			set { _Kernel = value; }
        }

		/// <summary>
		/// Every mapped property from here down follows the same pattern: a nullable or reference
		/// type, a setter with no checks, NullValueHandling.Ignore and a JXCLassProperty string.
		/// The JSON key is the C# property name, not the attribute string, so the case can differ.
		/// For example, Sube_Kodu = 12 serializes as "Sube_Kodu":12 while its column string is
		/// SUBE_KODU, and Sube_Kodu = null omits the key entirely.
		/// </summary>
		private int? _Sube_Kodu;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SUBE_KODU")]
		public int? Sube_Kodu
        {
			get { return _Sube_Kodu ; }
			set { _Sube_Kodu = value; }
        }

		private String _SC_NO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_NO")]
		public String SC_NO
        {
			get { return _SC_NO ; }
			set { _SC_NO = value; }
        }

		/// <summary>
		/// Dates are DateTime?, which lets ToJson store null here when reading the matching value
		/// from the source throws.
		/// </summary>
		private DateTime? _SC_GIRTRH;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_GIRTRH")]
		public DateTime? SC_GIRTRH
        {
			get { return _SC_GIRTRH ; }
			set { _SC_GIRTRH = value; }
        }

		private DateTime? _VADETRH;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("VADETRH")]
		public DateTime? VADETRH
        {
			get { return _VADETRH ; }
			set { _VADETRH = value; }
        }

		private DateTime? _SC_CIKTRH;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_CIKTRH")]
		public DateTime? SC_CIKTRH
        {
			get { return _SC_CIKTRH ; }
			set { _SC_CIKTRH = value; }
        }

		private DateTime? _SC_ODETRH;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_ODETRH")]
		public DateTime? SC_ODETRH
        {
			get { return _SC_ODETRH ; }
			set { _SC_ODETRH = value; }
        }

		private String _SC_VERENK;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_VERENK")]
		public String SC_VERENK
        {
			get { return _SC_VERENK ; }
			set { _SC_VERENK = value; }
        }

		private String _SC_ABORCLU;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_ABORCLU")]
		public String SC_ABORCLU
        {
			get { return _SC_ABORCLU ; }
			set { _SC_ABORCLU = value; }
        }

		private String _AS_C;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("AS_C")]
		public String AS_C
        {
			get { return _AS_C ; }
			set { _AS_C = value; }
        }

		private String _SC_VERILENK;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_VERILENK")]
		public String SC_VERILENK
        {
			get { return _SC_VERILENK ; }
			set { _SC_VERILENK = value; }
        }

		private String _SC_VERYCM;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_VERYCM")]
		public String SC_VERYCM
        {
			get { return _SC_VERYCM ; }
			set { _SC_VERYCM = value; }
        }

		private String _SC_BANKNO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_BANKNO")]
		public String SC_BANKNO
        {
			get { return _SC_BANKNO ; }
			set { _SC_BANKNO = value; }
        }

		private String _SC_SONDUR;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_SONDUR")]
		public String SC_SONDUR
        {
			get { return _SC_SONDUR ; }
			set { _SC_SONDUR = value; }
        }

		private String _SC_YERI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_YERI")]
		public String SC_YERI
        {
			get { return _SC_YERI ; }
			set { _SC_YERI = value; }
        }

		private String _RAPOR_KODU;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("RAPOR_KODU")]
		public String RAPOR_KODU
        {
			get { return _RAPOR_KODU ; }
			set { _RAPOR_KODU = value; }
        }

		/// <summary>
		/// Numeric values such as Tutar are Double?, so they hold binary floating-point values, not
		/// decimal ones. For example, 0.1 + 0.2 stored here is 0.30000000000000004, which matters
		/// if totals are compared or rounded after serialization.
		/// </summary>
		private Double? _Tutar;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("TUTAR")]
		public Double? Tutar
        {
			get { return _Tutar ; }
			set { _Tutar = value; }
        }

		private Double? _KURFARKI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KURFARKI")]
		public Double? KURFARKI
        {
			get { return _KURFARKI ; }
			set { _KURFARKI = value; }
        }

		/// <summary>
		/// The column string for SC_ALB_NO is the same as the second argument of the class-level
		/// JXCLass attribute; renaming one without the other would make the two no longer agree.
		/// </summary>
		private String _SC_ALB_NO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_ALB_NO")]
		public String SC_ALB_NO
        {
			get { return _SC_ALB_NO ; }
			set { _SC_ALB_NO = value; }
        }

		private String _SC_VERB_NO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SC_VERB_NO")]
		public String SC_VERB_NO
        {
			get { return _SC_VERB_NO ; }
			set { _SC_VERB_NO = value; }
        }

		private String _YERI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YERI")]
		public String YERI
        {
			get { return _YERI ; }
			set { _YERI = value; }
        }

		private String _C_NUMARA;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("C_NUMARA")]
		public String C_NUMARA
        {
			get { return _C_NUMARA ; }
			set { _C_NUMARA = value; }
        }

		private String _Update_Kodu;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("UPDATE_KODU")]
		public String Update_Kodu
        {
			get { return _Update_Kodu ; }
			set { _Update_Kodu = value; }
        }

		/// <summary>
		/// The int? fields hold whole numbers. A null here is omitted from the JSON, while 0 is
		/// written as 0, so zero and absent stay distinguishable.
		/// </summary>
		private int? _DOVTIP;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DOVTIP")]
		public int? DOVTIP
        {
			get { return _DOVTIP ; }
			set { _DOVTIP = value; }
        }

		private Double? _DOVTUT;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DOVTUT")]
		public Double? DOVTUT
        {
			get { return _DOVTUT ; }
			set { _DOVTUT = value; }
        }

		private int? _GIRILDIGIYER;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("GIRILDIGIYER")]
		public int? GIRILDIGIYER
        {
			get { return _GIRILDIGIYER ; }
			set { _GIRILDIGIYER = value; }
        }

		private Double? _Firmadovtut;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FIRMADOVTUT")]
		public Double? Firmadovtut
        {
			get { return _Firmadovtut ; }
			set { _Firmadovtut = value; }
        }

		private int? _Firmadovtip;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FIRMADOVTIP")]
		public int? Firmadovtip
        {
			get { return _Firmadovtip ; }
			set { _Firmadovtip = value; }
        }

		private String _CEKSERI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CEKSERI")]
		public String CEKSERI
        {
			get { return _CEKSERI ; }
			set { _CEKSERI = value; }
        }

		private String _Plasiyer_Kodu;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PLASIYER_KODU")]
		public String Plasiyer_Kodu
        {
			get { return _Plasiyer_Kodu ; }
			set { _Plasiyer_Kodu = value; }
        }

		private DateTime? _PLASIYER_TARIH;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PLASIYER_TARIH")]
		public DateTime? PLASIYER_TARIH
        {
			get { return _PLASIYER_TARIH ; }
			set { _PLASIYER_TARIH = value; }
        }

		private String _RAP_KOD;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("RAP_KOD")]
		public String RAP_KOD
        {
			get { return _RAP_KOD ; }
			set { _RAP_KOD = value; }
        }

		private String _GIRIS_BORDRO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("GIRIS_BORDRO")]
		public String GIRIS_BORDRO
        {
			get { return _GIRIS_BORDRO ; }
			set { _GIRIS_BORDRO = value; }
        }

		private String _CIKIS_BORDRO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CIKIS_BORDRO")]
		public String CIKIS_BORDRO
        {
			get { return _CIKIS_BORDRO ; }
			set { _CIKIS_BORDRO = value; }
        }

		/// <summary>
		/// The Yedek properties mix types (string, Double?, int?, DateTime?), so a value copied
		/// into one must match that property's own type. YEDEK11 further down uses an upper-case C#
		/// name, and that name also becomes its JSON key.
		/// </summary>
		private String _Yedek1;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK1")]
		public String Yedek1
        {
			get { return _Yedek1 ; }
			set { _Yedek1 = value; }
        }

		private String _Yedek2;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK2")]
		public String Yedek2
        {
			get { return _Yedek2 ; }
			set { _Yedek2 = value; }
        }

		private Double? _Yedek3;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK3")]
		public Double? Yedek3
        {
			get { return _Yedek3 ; }
			set { _Yedek3 = value; }
        }

		private Double? _Yedek4;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK4")]
		public Double? Yedek4
        {
			get { return _Yedek4 ; }
			set { _Yedek4 = value; }
        }

		private String _Yedek5;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK5")]
		public String Yedek5
        {
			get { return _Yedek5 ; }
			set { _Yedek5 = value; }
        }

		private String _Yedek6;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK6")]
		public String Yedek6
        {
			get { return _Yedek6 ; }
			set { _Yedek6 = value; }
        }

		private int? _Yedek8;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK8")]
		public int? Yedek8
        {
			get { return _Yedek8 ; }
			set { _Yedek8 = value; }
        }

		private int? _Yedek7;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK7")]
		public int? Yedek7
        {
			get { return _Yedek7 ; }
			set { _Yedek7 = value; }
        }

		private int? _Yedek9;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK9")]
		public int? Yedek9
        {
			get { return _Yedek9 ; }
			set { _Yedek9 = value; }
        }

		private DateTime? _Yedek10;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK10")]
		public DateTime? Yedek10
        {
			get { return _Yedek10 ; }
			set { _Yedek10 = value; }
        }

		private String _Proje_Kodu;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PROJE_KODU")]
		public String Proje_Kodu
        {
			get { return _Proje_Kodu ; }
			set { _Proje_Kodu = value; }
        }

		private String _KayitYapanKul;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITYAPANKUL")]
		public String KayitYapanKul
        {
			get { return _KayitYapanKul ; }
			set { _KayitYapanKul = value; }
        }

		private DateTime? _KayitTarihi;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITTARIHI")]
		public DateTime? KayitTarihi
        {
			get { return _KayitTarihi ; }
			set { _KayitTarihi = value; }
        }

		private String _DuzeltmeYapanKul;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMEYAPANKUL")]
		public String DuzeltmeYapanKul
        {
			get { return _DuzeltmeYapanKul ; }
			set { _DuzeltmeYapanKul = value; }
        }

		private DateTime? _DuzeltmeTarihi;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMETARIHI")]
		public DateTime? DuzeltmeTarihi
        {
			get { return _DuzeltmeTarihi ; }
			set { _DuzeltmeTarihi = value; }
        }

		private String _OnayTipi;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONAYTIPI")]
		public String OnayTipi
        {
			get { return _OnayTipi ; }
			set { _OnayTipi = value; }
        }

		private int? _OnayNum;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONAYNUM")]
		public int? OnayNum
        {
			get { return _OnayNum ; }
			set { _OnayNum = value; }
        }

		private int? _VONAYNUM;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("VONAYNUM")]
		public int? VONAYNUM
        {
			get { return _VONAYNUM ; }
			set { _VONAYNUM = value; }
        }

		private String _VONAYTIPI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("VONAYTIPI")]
		public String VONAYTIPI
        {
			get { return _VONAYTIPI ; }
			set { _VONAYTIPI = value; }
        }

		private String _KasaKodu;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
		public String KasaKodu
        {
			get { return _KasaKodu ; }
			set { _KasaKodu = value; }
        }

		private String _CEK_SUBE;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CEK_SUBE")]
		public String CEK_SUBE
        {
			get { return _CEK_SUBE ; }
			set { _CEK_SUBE = value; }
        }

		private String _CEK_IL;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CEK_IL")]
		public String CEK_IL
        {
			get { return _CEK_IL ; }
			set { _CEK_IL = value; }
        }

		private String _CEK_ILCE;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CEK_ILCE")]
		public String CEK_ILCE
        {
			get { return _CEK_ILCE ; }
			set { _CEK_ILCE = value; }
        }

		private String _IBANNO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("IBANNO")]
		public String IBANNO
        {
			get { return _IBANNO ; }
			set { _IBANNO = value; }
        }

		private DateTime? _YEDEK11;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK11")]
		public DateTime? YEDEK11
        {
			get { return _YEDEK11 ; }
			set { _YEDEK11 = value; }
        }

		private String _Aciklama1;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ACIKLAMA1")]
		public String Aciklama1
		{
			get { return _Aciklama1; }
			set { _Aciklama1 = value; }
		}

		private String _Aciklama2;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ACIKLAMA2")]
		public String Aciklama2
		{
			get { return _Aciklama2; }
			set { _Aciklama2 = value; }
		}

		private String _ACIKLAMA3;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ACIKLAMA3")]
		public String ACIKLAMA3
        {
			get { return _ACIKLAMA3 ; }
			set { _ACIKLAMA3 = value; }
        }

		private Double? _TAHSILODENENTUT;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("TAHSILODENENTUT")]
		public Double? TAHSILODENENTUT
        {
			get { return _TAHSILODENENTUT ; }
			set { _TAHSILODENENTUT = value; }
        }

		private String _ASILBORCLUTCKIMLIKNO;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ASILBORCLUTCKIMLIKNO")]
		public String ASILBORCLUTCKIMLIKNO
        {
			get { return _ASILBORCLUTCKIMLIKNO ; }
			set { _ASILBORCLUTCKIMLIKNO = value; }
        }

		private String _ASILBORCLUVERGI_NUMARASI;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ASILBORCLUVERGI_NUMARASI")]
		public String ASILBORCLUVERGI_NUMARASI
        {
			get { return _ASILBORCLUVERGI_NUMARASI ; }
			set { _ASILBORCLUVERGI_NUMARASI = value; }
        }

        /// <summary>
        /// The method returns nothing and produces no JSON text. It overwrites this object's mapped
        /// properties with values from dal, so that a later Newtonsoft.Json serialization reflects
        /// them. dal must be non-null: otherwise the first read, dal.Name, throws a
        /// NullReferenceException before any property changes.
        /// </summary>
        public void ToJson(NetOpenX50.CekSenet dal)
        {
			// Assignments run top to bottom, and only the date reads are guarded. If any other
			// read from dal throws, the exception leaves the method: properties assigned above it
			// keep their new values and the rest keep their old ones. For example, a throw on
			// dal.Tutar leaves Sube_Kodu through RAPOR_KODU updated, but Tutar and everything
			// after it unchanged.
			Name = dal.Name;
			Sube_Kodu = dal.Sube_Kodu;
			SC_NO = dal.SC_NO;
			// Each of the nine DateTime? properties is read inside its own try/catch, which
			// swallows any exception and stores null instead. One unreadable date therefore
			// neither stops the copy nor affects the other dates. For example, if reading
			// dal.VADETRH throws, VADETRH becomes null, copying continues with SC_CIKTRH, and the
			// serialized JSON simply has no VADETRH key.
			try { SC_GIRTRH = dal.SC_GIRTRH; } catch { SC_GIRTRH = null; }
			try { VADETRH = dal.VADETRH; } catch { VADETRH = null; }
			try { SC_CIKTRH = dal.SC_CIKTRH; } catch { SC_CIKTRH = null; }
			try { SC_ODETRH = dal.SC_ODETRH; } catch { SC_ODETRH = null; }
			// Unguarded reads like this one pass a null source value straight through, and it ends
			// up as an omitted key in the JSON, the same as a date that failed to read.
			SC_VERENK = dal.SC_VERENK;
			SC_ABORCLU = dal.SC_ABORCLU;
			AS_C = dal.AS_C;
			SC_VERILENK = dal.SC_VERILENK;
			SC_VERYCM = dal.SC_VERYCM;
			SC_BANKNO = dal.SC_BANKNO;
			SC_SONDUR = dal.SC_SONDUR;
			SC_YERI = dal.SC_YERI;
			RAPOR_KODU = dal.RAPOR_KODU;
			Tutar = dal.Tutar;
			KURFARKI = dal.KURFARKI;
			SC_ALB_NO = dal.SC_ALB_NO;
			SC_VERB_NO = dal.SC_VERB_NO;
			YERI = dal.YERI;
			C_NUMARA = dal.C_NUMARA;
			Update_Kodu = dal.Update_Kodu;
			DOVTIP = dal.DOVTIP;
			DOVTUT = dal.DOVTUT;
			GIRILDIGIYER = dal.GIRILDIGIYER;
			Firmadovtut = dal.Firmadovtut;
			Firmadovtip = dal.Firmadovtip;
			CEKSERI = dal.CEKSERI;
			Plasiyer_Kodu = dal.Plasiyer_Kodu;
			// PLASIYER_TARIH sits among unguarded reads but is itself a date, so it gets the same
			// null fallback as the four dates above.
			try { PLASIYER_TARIH = dal.PLASIYER_TARIH; } catch { PLASIYER_TARIH = null; }
			RAP_KOD = dal.RAP_KOD;
			GIRIS_BORDRO = dal.GIRIS_BORDRO;
			CIKIS_BORDRO = dal.CIKIS_BORDRO;
			Yedek1 = dal.Yedek1;
			Yedek2 = dal.Yedek2;
			Yedek3 = dal.Yedek3;
			Yedek4 = dal.Yedek4;
			Yedek5 = dal.Yedek5;
			Yedek6 = dal.Yedek6;
			// Yedek8 is copied before Yedek7, matching the declaration order; the setters are
			// independent, so swapping these two lines would not change the result.
			Yedek8 = dal.Yedek8;
			Yedek7 = dal.Yedek7;
			Yedek9 = dal.Yedek9;
			try { Yedek10 = dal.Yedek10; } catch { Yedek10 = null; }
			Proje_Kodu = dal.Proje_Kodu;
			KayitYapanKul = dal.KayitYapanKul;
			// KayitTarihi and DuzeltmeTarihi are guarded like the other dates, but the strings
			// beside them are not. A failure reading KayitYapanKul aborts the copy, while a
			// failure reading KayitTarihi only yields null.
			try { KayitTarihi = dal.KayitTarihi; } catch { KayitTarihi = null; }
			DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
			try { DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { DuzeltmeTarihi = null; }
			OnayTipi = dal.OnayTipi;
			OnayNum = dal.OnayNum;
			VONAYNUM = dal.VONAYNUM;
			VONAYTIPI = dal.VONAYTIPI;
			KasaKodu = dal.KasaKodu;
			CEK_SUBE = dal.CEK_SUBE;
			CEK_IL = dal.CEK_IL;
			CEK_ILCE = dal.CEK_ILCE;
			IBANNO = dal.IBANNO;
			// YEDEK11 is the last guarded date. Every read after it is unguarded, so an exception
			// from any of the remaining reads still escapes the method.
			try { YEDEK11 = dal.YEDEK11; } catch { YEDEK11 = null; }
			Aciklama1 = dal.Aciklama1;
			Aciklama2 = dal.Aciklama2;
			ACIKLAMA3 = dal.ACIKLAMA3;
			// TAHSILODENENTUT is Double?, so a null from dal stays null and is omitted, while a 0
			// from dal is kept and serialized as 0.
			TAHSILODENENTUT = dal.TAHSILODENENTUT;
			ASILBORCLUTCKIMLIKNO = dal.ASILBORCLUTCKIMLIKNO;
			// Once this final assignment completes, every mapped property and Name reflect dal,
			// except dates whose reads failed, which are null.
			ASILBORCLUVERGI_NUMARASI = dal.ASILBORCLUVERGI_NUMARASI;
        }
    }
}
