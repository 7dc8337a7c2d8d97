/*
 * Copies the columns of one DataRow into the matching properties of a CheckAndPNotes instance. The
 * first call builds a shared lookup, `table`, from the class's own properties, and later calls
 * reuse it. Each property is set only when `table` has a key with its exact name, and the value
 * comes from ModelCommon.GetValue using the row and that key's entry. A few properties are wrapped
 * so that a failed read sets them to null. Any other property whose read throws stops the whole
 * method.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    using NetOpenX = global::NetOpenX;
	public partial class CheckAndPNotes : NetOpenX.Rest.Core.Interface.IModel
	{
		/// <summary>
		/// Despite its name, this method emits no JSON: it reads `rs` and assigns into this
		/// object's properties, one property at a time. If a key is absent from `table`, its
		/// property keeps whatever value it already had, so reusing an instance can leave stale
		/// values. An exception from an unguarded read propagates out of the method, and every
		/// property before it in this sequence stays assigned. For example, if reading SC_VERENK
		/// throws, Name through SC_ODETRH are already filled and SC_ABORCLU onward are untouched.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// `table` has to be filled before any ContainsKey or indexer call below. It is built
			// once from `this.GetType()` and then reused, so the key set reflects the runtime
			// type's properties as they are at first use. Later calls skip the reflection cost.
			if (table.isNotAssigned())
				table = NetOpenX.Rest.Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
			
			//----Name----
			if (table.ContainsKey("Name")) Name = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Name"]);
			//----Sube_Kodu----
			if (table.ContainsKey("Sube_Kodu")) Sube_Kodu = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Sube_Kodu"]);
			//----SC_NO----
			if (table.ContainsKey("SC_NO")) SC_NO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_NO"]);
			//----SC_GIRTRH----
			try
			{
				// This guard catches every exception, not only missing-column errors. A read of
				// SC_GIRTRH that throws for any reason sets SC_GIRTRH to null and lets the rest of
				// the row load. The assignment of null relies on this property's type accepting
				// null.
				if(table.ContainsKey("SC_GIRTRH")) SC_GIRTRH = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_GIRTRH"]);}			catch{ SC_GIRTRH = null;}
			//----VADETRH----
			try
            {
                // This uses the same catch-all pattern as SC_GIRTRH. A failing VADETRH read yields
                // null, and the next fields still load.
                if (table.ContainsKey("VADETRH")) VADETRH = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["VADETRH"]);
            }
            catch { VADETRH = null; }
			//----SC_CIKTRH----
			try
			{
				// If the SC_CIKTRH read fails, the property becomes null instead of keeping its
				// earlier value, which differs from the missing-key case where the value is left
				// alone.
				if(table.ContainsKey("SC_CIKTRH")) SC_CIKTRH = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_CIKTRH"]);}			catch{ SC_CIKTRH = null;}
			//----SC_ODETRH----
			try
			{
				// SC_ODETRH is the last guarded field in this opening group. SC_VERENK through
				// Plasiyer_Kodu below have no guard, so an exception there aborts the method.
				if(table.ContainsKey("SC_ODETRH")) SC_ODETRH = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_ODETRH"]);}			catch{ SC_ODETRH = null;}
			//----SC_VERENK----
			if (table.ContainsKey("SC_VERENK")) SC_VERENK = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_VERENK"]);
			//----SC_ABORCLU----
			if (table.ContainsKey("SC_ABORCLU")) SC_ABORCLU = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_ABORCLU"]);
			//----AS_C----
			if (table.ContainsKey("AS_C")) AS_C = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["AS_C"]);
			//----SC_VERILENK----
			if (table.ContainsKey("SC_VERILENK")) SC_VERILENK = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_VERILENK"]);
			//----SC_VERYCM----
			if (table.ContainsKey("SC_VERYCM")) SC_VERYCM = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_VERYCM"]);
			//----SC_BANKNO----
			if (table.ContainsKey("SC_BANKNO")) SC_BANKNO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_BANKNO"]);
			//----SC_SONDUR----
			if (table.ContainsKey("SC_SONDUR")) SC_SONDUR = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_SONDUR"]);
			//----SC_YERI----
			if (table.ContainsKey("SC_YERI")) SC_YERI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_YERI"]);
			//----RAPOR_KODU----
			if (table.ContainsKey("RAPOR_KODU")) RAPOR_KODU = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["RAPOR_KODU"]);
			//----Tutar----
			if (table.ContainsKey("Tutar")) Tutar = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Tutar"]);
			//----KURFARKI----
			if (table.ContainsKey("KURFARKI")) KURFARKI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["KURFARKI"]);
			//----SC_ALB_NO----
			if (table.ContainsKey("SC_ALB_NO")) SC_ALB_NO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_ALB_NO"]);
			//----SC_VERB_NO----
			if (table.ContainsKey("SC_VERB_NO")) SC_VERB_NO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SC_VERB_NO"]);
			//----YERI----
			if (table.ContainsKey("YERI")) YERI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["YERI"]);
			//----C_NUMARA----
			if (table.ContainsKey("C_NUMARA")) C_NUMARA = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["C_NUMARA"]);
			//----Update_Kodu----
			if (table.ContainsKey("Update_Kodu")) Update_Kodu = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Update_Kodu"]);
			//----DOVTIP----
			if (table.ContainsKey("DOVTIP")) DOVTIP = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["DOVTIP"]);
			//----DOVTUT----
			if (table.ContainsKey("DOVTUT")) DOVTUT = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["DOVTUT"]);
			//----GIRILDIGIYER----
			if (table.ContainsKey("GIRILDIGIYER")) GIRILDIGIYER = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["GIRILDIGIYER"]);
			//----Firmadovtut----
			if (table.ContainsKey("Firmadovtut")) Firmadovtut = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Firmadovtut"]);
			//----Firmadovtip----
			if (table.ContainsKey("Firmadovtip")) Firmadovtip = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Firmadovtip"]);
			//----CEKSERI----
			if (table.ContainsKey("CEKSERI")) CEKSERI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["CEKSERI"]);
			//----Plasiyer_Kodu----
			if (table.ContainsKey("Plasiyer_Kodu")) Plasiyer_Kodu = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
			//----PLASIYER_TARIH----
			try
			{
				// PLASIYER_TARIH is the only guarded field between Plasiyer_Kodu and Yedek10. A
				// read failure here sets it to null and continues with RAP_KOD.
				if(table.ContainsKey("PLASIYER_TARIH")) PLASIYER_TARIH = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["PLASIYER_TARIH"]);}			catch{ PLASIYER_TARIH = null;}
			//----RAP_KOD----
			if (table.ContainsKey("RAP_KOD")) RAP_KOD = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["RAP_KOD"]);
			//----GIRIS_BORDRO----
			if (table.ContainsKey("GIRIS_BORDRO")) GIRIS_BORDRO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["GIRIS_BORDRO"]);
			//----CIKIS_BORDRO----
			if (table.ContainsKey("CIKIS_BORDRO")) CIKIS_BORDRO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["CIKIS_BORDRO"]);
			//----Yedek1----
			if (table.ContainsKey("Yedek1")) Yedek1 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek1"]);
			//----Yedek2----
			if (table.ContainsKey("Yedek2")) Yedek2 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek2"]);
			//----Yedek3----
			if (table.ContainsKey("Yedek3")) Yedek3 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek3"]);
			//----Yedek4----
			if (table.ContainsKey("Yedek4")) Yedek4 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek4"]);
			//----Yedek5----
			if (table.ContainsKey("Yedek5")) Yedek5 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek5"]);
			//----Yedek6----
			if (table.ContainsKey("Yedek6")) Yedek6 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek6"]);
			//----Yedek8----
			if (table.ContainsKey("Yedek8")) Yedek8 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek8"]);
			//----Yedek7----
			if (table.ContainsKey("Yedek7")) Yedek7 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek7"]);
			//----Yedek9----
			if (table.ContainsKey("Yedek9")) Yedek9 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek9"]);
			//----Yedek10----
			try
			{
				// Of the Yedek1 to Yedek10 reads, only Yedek10 is guarded. A failure in Yedek1
				// through Yedek9 propagates, while a failure here becomes null.
				if(table.ContainsKey("Yedek10")) Yedek10 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Yedek10"]);}			catch{ Yedek10 = null;}
			//----Proje_Kodu----
			if (table.ContainsKey("Proje_Kodu")) Proje_Kodu = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Proje_Kodu"]);
			//----KayitYapanKul----
			if (table.ContainsKey("KayitYapanKul")) KayitYapanKul = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["KayitYapanKul"]);
			//----KayitTarihi----
			try
			{
				// KayitTarihi is guarded in the same way, so a failed read leaves it null while
				// KayitYapanKul, read just before it, keeps its value.
				if(table.ContainsKey("KayitTarihi")) KayitTarihi = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["KayitTarihi"]);}			catch{ KayitTarihi = null;}
			//----DuzeltmeYapanKul----
			if (table.ContainsKey("DuzeltmeYapanKul")) DuzeltmeYapanKul = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
			//----DuzeltmeTarihi----
			try
			{
				// A failure reading DuzeltmeTarihi sets it to null, and the method goes on to the
				// OnayTipi, OnayNum and later fields.
				if(table.ContainsKey("DuzeltmeTarihi")) DuzeltmeTarihi = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);}			catch{ DuzeltmeTarihi = null;}
			//----OnayTipi----
			if (table.ContainsKey("OnayTipi")) OnayTipi = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["OnayTipi"]);
			//----OnayNum----
			if (table.ContainsKey("OnayNum")) OnayNum = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["OnayNum"]);
			//----VONAYNUM----
			if (table.ContainsKey("VONAYNUM")) VONAYNUM = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["VONAYNUM"]);
			//----VONAYTIPI----
			if (table.ContainsKey("VONAYTIPI")) VONAYTIPI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["VONAYTIPI"]);
			//----KasaKodu----
			if (table.ContainsKey("KasaKodu")) KasaKodu = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["KasaKodu"]);
			//----CEK_SUBE----
			if (table.ContainsKey("CEK_SUBE")) CEK_SUBE = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["CEK_SUBE"]);
			//----CEK_IL----
			if (table.ContainsKey("CEK_IL")) CEK_IL = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["CEK_IL"]);
			//----CEK_ILCE----
			if (table.ContainsKey("CEK_ILCE")) CEK_ILCE = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["CEK_ILCE"]);
			//----IBANNO----
			if (table.ContainsKey("IBANNO")) IBANNO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["IBANNO"]);
			//----YEDEK11----
			try
			{
				// YEDEK11 is the last guarded read. The description and ASILBORCLU fields after it
				// are unguarded, so a failure there leaves everything up to YEDEK11 assigned and
				// skips the rest.
				if(table.ContainsKey("YEDEK11")) YEDEK11 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["YEDEK11"]);}			catch{ YEDEK11 = null;}
			//----Aciklama1----
			if (table.ContainsKey("Aciklama1")) Aciklama1 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Aciklama1"]);
			//----Aciklama2----
			if (table.ContainsKey("Aciklama2")) Aciklama2 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Aciklama2"]);
			//----ACIKLAMA3----
			if (table.ContainsKey("ACIKLAMA3")) ACIKLAMA3 = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["ACIKLAMA3"]);
			//----TAHSILODENENTUT----
			if (table.ContainsKey("TAHSILODENENTUT")) TAHSILODENENTUT = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["TAHSILODENENTUT"]);
			//----ASILBORCLUTCKIMLIKNO----
			if (table.ContainsKey("ASILBORCLUTCKIMLIKNO")) ASILBORCLUTCKIMLIKNO = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["ASILBORCLUTCKIMLIKNO"]);
			//----ASILBORCLUVERGI_NUMARASI----
			if (table.ContainsKey("ASILBORCLUVERGI_NUMARASI")) ASILBORCLUVERGI_NUMARASI = NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["ASILBORCLUVERGI_NUMARASI"]);
		}
	}


}
