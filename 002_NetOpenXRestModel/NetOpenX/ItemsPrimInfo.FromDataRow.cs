/*
 * Copies one database row into the properties of an ItemsPrimInfo instance. ToJson first makes
 * sure the field table holds a mapping built by ModelCommon.GetClassAllProperty from this object's
 * runtime type. It then goes through a fixed list of property names in source order. For each name
 * the mapping contains, it assigns ModelCommon.GetValue(rs, entry) to the matching property. Names
 * missing from the mapping are skipped, so those properties keep whatever value they already had.
 * Only D_YEDEK10 is guarded against exceptions, and only StokMevzuat is converted before
 * assignment.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
	/// <summary>
	///  Stoklar (STSABIT)
	///  Temel Değerler, Belirli bir şirkete ait olmayan stok bilgilerini barındırır.
	/// </summary>
	public partial class ItemsPrimInfo : IModel
	{

		/// <summary>
		/// Despite its name, this method produces no JSON text and returns nothing; its whole
		/// effect is the property assignments below. Because the assignments run in order, a
		/// GetValue that throws for any name other than D_YEDEK10 ends the call right there. The
		/// properties before it are already overwritten from rs, and the ones after it keep their
		/// earlier values.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// The mapping is built lazily. The first call that finds table unassigned fills it,
			// and later calls reuse the stored result, so every ContainsKey check below runs
			// against that one mapping.
			if (table.isNotAssigned())
			{
				// GetClassAllProperty receives the runtime type from this.GetType(), not the
				// static ItemsPrimInfo type. Its result is kept in table and reused as long as it
				// stays assigned.
				table = ModelCommon.GetClassAllProperty(this.GetType());
			}
			// Every block uses the same pattern: test the name in table, then pass rs and the
			// entry stored under that name to GetValue. The indexer is reached only for names the
			// mapping reports it contains. For example, if table has Name and Stok_Kodu but not
			// Sube_Kodu, a call sets the first two from rs and leaves Sube_Kodu at its previous
			// value.
			if (table.ContainsKey("Name"))
			{
				this.Name = ModelCommon.GetValue(rs, table["Name"]);
			}
			// The key strings are spelled exactly like the properties, mixed case included, as in
			// ISLETME_KODU next to Sube_Kodu. A key that differs from the mapping's spelling under
			// its comparer makes its block silently do nothing.
			if (table.ContainsKey("Stok_Kodu"))
			{
				this.Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
			}
			if (table.ContainsKey("Sube_Kodu"))
			{
				this.Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
			}
			if (table.ContainsKey("ISLETME_KODU"))
			{
				this.ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
			}
			if (table.ContainsKey("Stok_Adi"))
			{
				this.Stok_Adi = ModelCommon.GetValue(rs, table["Stok_Adi"]);
			}
			if (table.ContainsKey("Uretici_Kodu"))
			{
				this.Uretici_Kodu = ModelCommon.GetValue(rs, table["Uretici_Kodu"]);
			}
			if (table.ContainsKey("Grup_Kodu"))
			{
				this.Grup_Kodu = ModelCommon.GetValue(rs, table["Grup_Kodu"]);
			}
			if (table.ContainsKey("Kod_1"))
			{
				this.Kod_1 = ModelCommon.GetValue(rs, table["Kod_1"]);
			}
			if (table.ContainsKey("Kod_2"))
			{
				this.Kod_2 = ModelCommon.GetValue(rs, table["Kod_2"]);
			}
			if (table.ContainsKey("Kod_3"))
			{
				this.Kod_3 = ModelCommon.GetValue(rs, table["Kod_3"]);
			}
			if (table.ContainsKey("Kod_4"))
			{
				this.Kod_4 = ModelCommon.GetValue(rs, table["Kod_4"]);
			}
			if (table.ContainsKey("Kod_5"))
			{
				this.Kod_5 = ModelCommon.GetValue(rs, table["Kod_5"]);
			}
			if (table.ContainsKey("Satici_Kodu"))
			{
				this.Satici_Kodu = ModelCommon.GetValue(rs, table["Satici_Kodu"]);
			}
			if (table.ContainsKey("Olcu_Br1"))
			{
				this.Olcu_Br1 = ModelCommon.GetValue(rs, table["Olcu_Br1"]);
			}
			if (table.ContainsKey("Olcu_Br2"))
			{
				this.Olcu_Br2 = ModelCommon.GetValue(rs, table["Olcu_Br2"]);
			}
			// Olcu_Br1, Olcu_Br2, Pay_1, Payda_1, Olcu_Br3, Pay2 and Payda2 are each copied on
			// their own. No ratio is computed here, so a zero in a Payda property is stored as-is
			// and raises nothing in this method.
			if (table.ContainsKey("Pay_1"))
			{
				this.Pay_1 = ModelCommon.GetValue(rs, table["Pay_1"]);
			}
			if (table.ContainsKey("Payda_1"))
			{
				this.Payda_1 = ModelCommon.GetValue(rs, table["Payda_1"]);
			}
			if (table.ContainsKey("Olcu_Br3"))
			{
				this.Olcu_Br3 = ModelCommon.GetValue(rs, table["Olcu_Br3"]);
			}
			// The two pairs are spelled differently (Pay_1 and Payda_1, but Pay2 and Payda2), and
			// each string must match its own property for the lookup to hit.
			if (table.ContainsKey("Pay2"))
			{
				this.Pay2 = ModelCommon.GetValue(rs, table["Pay2"]);
			}
			if (table.ContainsKey("Payda2"))
			{
				this.Payda2 = ModelCommon.GetValue(rs, table["Payda2"]);
			}
			if (table.ContainsKey("Fiat_birimi"))
			{
				this.Fiat_birimi = ModelCommon.GetValue(rs, table["Fiat_birimi"]);
			}
			if (table.ContainsKey("Azami_Stok"))
			{
				this.Azami_Stok = ModelCommon.GetValue(rs, table["Azami_Stok"]);
			}
			if (table.ContainsKey("Asgari_Stok"))
			{
				this.Asgari_Stok = ModelCommon.GetValue(rs, table["Asgari_Stok"]);
			}
			if (table.ContainsKey("Temin_Suresi"))
			{
				this.Temin_Suresi = ModelCommon.GetValue(rs, table["Temin_Suresi"]);
			}
			if (table.ContainsKey("Kul_Mik"))
			{
				this.Kul_Mik = ModelCommon.GetValue(rs, table["Kul_Mik"]);
			}
			if (table.ContainsKey("Risk_Suresi"))
			{
				this.Risk_Suresi = ModelCommon.GetValue(rs, table["Risk_Suresi"]);
			}
			if (table.ContainsKey("Zaman_Birimi"))
			{
				this.Zaman_Birimi = ModelCommon.GetValue(rs, table["Zaman_Birimi"]);
			}
			// The Satis_Fiat reads, like the Alis_Fiat reads further down, do not depend on one
			// another. Reordering them changes only which ones are already set if a read throws.
			if (table.ContainsKey("Satis_Fiat1"))
			{
				this.Satis_Fiat1 = ModelCommon.GetValue(rs, table["Satis_Fiat1"]);
			}
			if (table.ContainsKey("Satis_Fiat2"))
			{
				this.Satis_Fiat2 = ModelCommon.GetValue(rs, table["Satis_Fiat2"]);
			}
			if (table.ContainsKey("Satis_Fiat3"))
			{
				this.Satis_Fiat3 = ModelCommon.GetValue(rs, table["Satis_Fiat3"]);
			}
			if (table.ContainsKey("Satis_Fiat4"))
			{
				this.Satis_Fiat4 = ModelCommon.GetValue(rs, table["Satis_Fiat4"]);
			}
			if (table.ContainsKey("Sat_Dov_Tip"))
			{
				this.Sat_Dov_Tip = ModelCommon.GetValue(rs, table["Sat_Dov_Tip"]);
			}
			if (table.ContainsKey("Dov_Alis_Fiat"))
			{
				this.Dov_Alis_Fiat = ModelCommon.GetValue(rs, table["Dov_Alis_Fiat"]);
			}
			if (table.ContainsKey("Dov_Satis_Fiat"))
			{
				this.Dov_Satis_Fiat = ModelCommon.GetValue(rs, table["Dov_Satis_Fiat"]);
			}
			if (table.ContainsKey("Dov_Mal_Fiat"))
			{
				this.Dov_Mal_Fiat = ModelCommon.GetValue(rs, table["Dov_Mal_Fiat"]);
			}
			if (table.ContainsKey("Muh_DetayKodu"))
			{
				this.Muh_DetayKodu = ModelCommon.GetValue(rs, table["Muh_DetayKodu"]);
			}
			if (table.ContainsKey("Birim_Agirlik"))
			{
				this.Birim_Agirlik = ModelCommon.GetValue(rs, table["Birim_Agirlik"]);
			}
			if (table.ContainsKey("Nakliyet_Tut"))
			{
				this.Nakliyet_Tut = ModelCommon.GetValue(rs, table["Nakliyet_Tut"]);
			}
			if (table.ContainsKey("KDV_Orani"))
			{
				this.KDV_Orani = ModelCommon.GetValue(rs, table["KDV_Orani"]);
			}
			if (table.ContainsKey("Alis_Dov_Tip"))
			{
				this.Alis_Dov_Tip = ModelCommon.GetValue(rs, table["Alis_Dov_Tip"]);
			}
			if (table.ContainsKey("DEPO_KODU"))
			{
				this.DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
			}
			if (table.ContainsKey("DOV_TUR"))
			{
				this.DOV_TUR = ModelCommon.GetValue(rs, table["DOV_TUR"]);
			}
			if (table.ContainsKey("Uret_Olcu_Br"))
			{
				this.Uret_Olcu_Br = ModelCommon.GetValue(rs, table["Uret_Olcu_Br"]);
			}
			if (table.ContainsKey("Bilesenmi"))
			{
				this.Bilesenmi = ModelCommon.GetValue(rs, table["Bilesenmi"]);
			}
			if (table.ContainsKey("Mamulmu"))
			{
				this.Mamulmu = ModelCommon.GetValue(rs, table["Mamulmu"]);
			}
			if (table.ContainsKey("Formul_Toplami"))
			{
				this.Formul_Toplami = ModelCommon.GetValue(rs, table["Formul_Toplami"]);
			}
			if (table.ContainsKey("Update_Kodu"))
			{
				this.Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
			}
			if (table.ContainsKey("Max_Iskonto"))
			{
				this.Max_Iskonto = ModelCommon.GetValue(rs, table["Max_Iskonto"]);
			}
			if (table.ContainsKey("Eczaci_Kari"))
			{
				this.Eczaci_Kari = ModelCommon.GetValue(rs, table["Eczaci_Kari"]);
			}
			if (table.ContainsKey("Miktar"))
			{
				this.Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
			}
			if (table.ContainsKey("Mal_Fazlasi"))
			{
				this.Mal_Fazlasi = ModelCommon.GetValue(rs, table["Mal_Fazlasi"]);
			}
			if (table.ContainsKey("Kdv_Tenzil_Oran"))
			{
				this.Kdv_Tenzil_Oran = ModelCommon.GetValue(rs, table["Kdv_Tenzil_Oran"]);
			}
			if (table.ContainsKey("Kilit"))
			{
				this.Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
			}
			if (table.ContainsKey("Onceki_Kod"))
			{
				this.Onceki_Kod = ModelCommon.GetValue(rs, table["Onceki_Kod"]);
			}
			if (table.ContainsKey("Sonraki_Kod"))
			{
				this.Sonraki_Kod = ModelCommon.GetValue(rs, table["Sonraki_Kod"]);
			}
			if (table.ContainsKey("Barkod1"))
			{
				this.Barkod1 = ModelCommon.GetValue(rs, table["Barkod1"]);
			}
			if (table.ContainsKey("Barkod2"))
			{
				this.Barkod2 = ModelCommon.GetValue(rs, table["Barkod2"]);
			}
			if (table.ContainsKey("Barkod3"))
			{
				this.Barkod3 = ModelCommon.GetValue(rs, table["Barkod3"]);
			}
			if (table.ContainsKey("Alis_Kdv_Kodu"))
			{
				this.Alis_Kdv_Kodu = ModelCommon.GetValue(rs, table["Alis_Kdv_Kodu"]);
			}
			if (table.ContainsKey("Alis_Fiat1"))
			{
				this.Alis_Fiat1 = ModelCommon.GetValue(rs, table["Alis_Fiat1"]);
			}
			if (table.ContainsKey("Alis_Fiat2"))
			{
				this.Alis_Fiat2 = ModelCommon.GetValue(rs, table["Alis_Fiat2"]);
			}
			if (table.ContainsKey("Alis_Fiat3"))
			{
				this.Alis_Fiat3 = ModelCommon.GetValue(rs, table["Alis_Fiat3"]);
			}
			if (table.ContainsKey("Alis_Fiat4"))
			{
				this.Alis_Fiat4 = ModelCommon.GetValue(rs, table["Alis_Fiat4"]);
			}
			if (table.ContainsKey("Lot_Size"))
			{
				this.Lot_Size = ModelCommon.GetValue(rs, table["Lot_Size"]);
			}
			if (table.ContainsKey("Min_Sip_Miktar"))
			{
				this.Min_Sip_Miktar = ModelCommon.GetValue(rs, table["Min_Sip_Miktar"]);
			}
			if (table.ContainsKey("Sabit_Sip_Aralik"))
			{
				this.Sabit_Sip_Aralik = ModelCommon.GetValue(rs, table["Sabit_Sip_Aralik"]);
			}
			if (table.ContainsKey("Sip_Politikasi"))
			{
				this.Sip_Politikasi = ModelCommon.GetValue(rs, table["Sip_Politikasi"]);
			}
			if (table.ContainsKey("Ozellik_Kodu1"))
			{
				this.Ozellik_Kodu1 = ModelCommon.GetValue(rs, table["Ozellik_Kodu1"]);
			}
			if (table.ContainsKey("Ozellik_Kodu2"))
			{
				this.Ozellik_Kodu2 = ModelCommon.GetValue(rs, table["Ozellik_Kodu2"]);
			}
			if (table.ContainsKey("Ozellik_Kodu3"))
			{
				this.Ozellik_Kodu3 = ModelCommon.GetValue(rs, table["Ozellik_Kodu3"]);
			}
			if (table.ContainsKey("Ozellik_Kodu4"))
			{
				this.Ozellik_Kodu4 = ModelCommon.GetValue(rs, table["Ozellik_Kodu4"]);
			}
			if (table.ContainsKey("Ozellik_Kodu5"))
			{
				this.Ozellik_Kodu5 = ModelCommon.GetValue(rs, table["Ozellik_Kodu5"]);
			}
			if (table.ContainsKey("Opsiyon_Kodu1"))
			{
				this.Opsiyon_Kodu1 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu1"]);
			}
			if (table.ContainsKey("Opsiyon_Kodu2"))
			{
				this.Opsiyon_Kodu2 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu2"]);
			}
			if (table.ContainsKey("Opsiyon_Kodu3"))
			{
				this.Opsiyon_Kodu3 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu3"]);
			}
			if (table.ContainsKey("Opsiyon_Kodu4"))
			{
				this.Opsiyon_Kodu4 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu4"]);
			}
			if (table.ContainsKey("Opsiyon_Kodu5"))
			{
				this.Opsiyon_Kodu5 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu5"]);
			}
			if (table.ContainsKey("Bilesen_Op_Kodu"))
			{
				this.Bilesen_Op_Kodu = ModelCommon.GetValue(rs, table["Bilesen_Op_Kodu"]);
			}
			if (table.ContainsKey("Sip_Ver_Mal"))
			{
				this.Sip_Ver_Mal = ModelCommon.GetValue(rs, table["Sip_Ver_Mal"]);
			}
			if (table.ContainsKey("Elde_Bul_Mal"))
			{
				this.Elde_Bul_Mal = ModelCommon.GetValue(rs, table["Elde_Bul_Mal"]);
			}
			if (table.ContainsKey("Yil_Tah_Kul_Mik"))
			{
				this.Yil_Tah_Kul_Mik = ModelCommon.GetValue(rs, table["Yil_Tah_Kul_Mik"]);
			}
			if (table.ContainsKey("Ekon_Sip_Miktar"))
			{
				this.Ekon_Sip_Miktar = ModelCommon.GetValue(rs, table["Ekon_Sip_Miktar"]);
			}
			if (table.ContainsKey("Eski_Recete"))
			{
				this.Eski_Recete = ModelCommon.GetValue(rs, table["Eski_Recete"]);
			}
			if (table.ContainsKey("Otomatik_Uretim"))
			{
				this.Otomatik_Uretim = ModelCommon.GetValue(rs, table["Otomatik_Uretim"]);
			}
			if (table.ContainsKey("Alfkod"))
			{
				this.Alfkod = ModelCommon.GetValue(rs, table["Alfkod"]);
			}
			if (table.ContainsKey("SafKod"))
			{
				this.SafKod = ModelCommon.GetValue(rs, table["SafKod"]);
			}
			if (table.ContainsKey("Kodturu"))
			{
				this.Kodturu = ModelCommon.GetValue(rs, table["Kodturu"]);
			}
			// The Yedek keys carry different prefixes. Each result from GetValue is assigned with
			// no cast, unlike StokMevzuat below.
			if (table.ContainsKey("S_Yedek1"))
			{
				this.S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
			}
			if (table.ContainsKey("S_Yedek2"))
			{
				this.S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
			}
			if (table.ContainsKey("F_Yedek3"))
			{
				this.F_Yedek3 = ModelCommon.GetValue(rs, table["F_Yedek3"]);
			}
			if (table.ContainsKey("F_Yedek4"))
			{
				this.F_Yedek4 = ModelCommon.GetValue(rs, table["F_Yedek4"]);
			}
			if (table.ContainsKey("C_Yedek5"))
			{
				this.C_Yedek5 = ModelCommon.GetValue(rs, table["C_Yedek5"]);
			}
			if (table.ContainsKey("C_Yedek6"))
			{
				this.C_Yedek6 = ModelCommon.GetValue(rs, table["C_Yedek6"]);
			}
			if (table.ContainsKey("B_Yedek7"))
			{
				this.B_Yedek7 = ModelCommon.GetValue(rs, table["B_Yedek7"]);
			}
			if (table.ContainsKey("I_Yedek8"))
			{
				this.I_Yedek8 = ModelCommon.GetValue(rs, table["I_Yedek8"]);
			}
			if (table.ContainsKey("L_Yedek9"))
			{
				this.L_Yedek9 = ModelCommon.GetValue(rs, table["L_Yedek9"]);
			}
			// D_YEDEK10 is the one read wrapped in try/catch. Any exception from the ContainsKey
			// check, the lookup, GetValue or the assignment is swallowed, and the method carries
			// on with Giris_Seri. A failure on any other name stops the whole method instead.
			try
			{
				if (table.ContainsKey("D_YEDEK10"))
				{
					this.D_YEDEK10 = ModelCommon.GetValue(rs, table["D_YEDEK10"]);
				}
			}
			catch
			{
				// Setting null, rather than leaving the old value, means a failed read never
				// leaves data from an earlier row in place. For example, an instance reused after
				// a previous row filled D_YEDEK10 ends up with null here if this read throws.
				this.D_YEDEK10 = null;
			}
			// From here on the reads are unguarded again. An exception in this or any later block
			// ends the call after D_YEDEK10 has already been settled.
			if (table.ContainsKey("Giris_Seri"))
			{
				this.Giris_Seri = ModelCommon.GetValue(rs, table["Giris_Seri"]);
			}
			if (table.ContainsKey("Cikis_Seri"))
			{
				this.Cikis_Seri = ModelCommon.GetValue(rs, table["Cikis_Seri"]);
			}
			if (table.ContainsKey("Seri_Bak"))
			{
				this.Seri_Bak = ModelCommon.GetValue(rs, table["Seri_Bak"]);
			}
			if (table.ContainsKey("Seri_Mik"))
			{
				this.Seri_Mik = ModelCommon.GetValue(rs, table["Seri_Mik"]);
			}
			if (table.ContainsKey("Seri_Gir_Ot"))
			{
				this.Seri_Gir_Ot = ModelCommon.GetValue(rs, table["Seri_Gir_Ot"]);
			}
			if (table.ContainsKey("Seri_Cik_Ot"))
			{
				this.Seri_Cik_Ot = ModelCommon.GetValue(rs, table["Seri_Cik_Ot"]);
			}
			if (table.ContainsKey("Seri_Baslangic"))
			{
				this.Seri_Baslangic = ModelCommon.GetValue(rs, table["Seri_Baslangic"]);
			}
			if (table.ContainsKey("FiyatKodu"))
			{
				this.FiyatKodu = ModelCommon.GetValue(rs, table["FiyatKodu"]);
			}
			if (table.ContainsKey("FiyatSirasi"))
			{
				this.FiyatSirasi = ModelCommon.GetValue(rs, table["FiyatSirasi"]);
			}
			if (table.ContainsKey("PLANLANACAK"))
			{
				this.PLANLANACAK = ModelCommon.GetValue(rs, table["PLANLANACAK"]);
			}
			// LOT_SIZECUSTOMER and MIN_SIP_MIKTARCUSTOMER are separate keys from Lot_Size and
			// Min_Sip_Miktar above. Each is read from its own entry, so one does not fill in for
			// the other when it is missing.
			if (table.ContainsKey("LOT_SIZECUSTOMER"))
			{
				this.LOT_SIZECUSTOMER = ModelCommon.GetValue(rs, table["LOT_SIZECUSTOMER"]);
			}
			if (table.ContainsKey("MIN_SIP_MIKTARCUSTOMER"))
			{
				this.MIN_SIP_MIKTARCUSTOMER = ModelCommon.GetValue(rs, table["MIN_SIP_MIKTARCUSTOMER"]);
			}
			if (table.ContainsKey("GUMRUKTARIFEKODU"))
			{
				this.GUMRUKTARIFEKODU = ModelCommon.GetValue(rs, table["GUMRUKTARIFEKODU"]);
			}
			if (table.ContainsKey("ABCKODU"))
			{
				this.ABCKODU = ModelCommon.GetValue(rs, table["ABCKODU"]);
			}
			if (table.ContainsKey("PERFORMANSKODU"))
			{
				this.PERFORMANSKODU = ModelCommon.GetValue(rs, table["PERFORMANSKODU"]);
			}
			if (table.ContainsKey("SATICISIPKILIT"))
			{
				this.SATICISIPKILIT = ModelCommon.GetValue(rs, table["SATICISIPKILIT"]);
			}
			if (table.ContainsKey("MUSTERISIPKILIT"))
			{
				this.MUSTERISIPKILIT = ModelCommon.GetValue(rs, table["MUSTERISIPKILIT"]);
			}
			if (table.ContainsKey("SATINALMAKILIT"))
			{
				this.SATINALMAKILIT = ModelCommon.GetValue(rs, table["SATINALMAKILIT"]);
			}
			if (table.ContainsKey("SatisKilit"))
			{
				this.SatisKilit = ModelCommon.GetValue(rs, table["SatisKilit"]);
			}
			// EN, BOY and GENISLIK are copied one by one; nothing here combines or range-checks
			// them.
			if (table.ContainsKey("EN"))
			{
				this.EN = ModelCommon.GetValue(rs, table["EN"]);
			}
			if (table.ContainsKey("BOY"))
			{
				this.BOY = ModelCommon.GetValue(rs, table["BOY"]);
			}
			if (table.ContainsKey("GENISLIK"))
			{
				this.GENISLIK = ModelCommon.GetValue(rs, table["GENISLIK"]);
			}
			if (table.ContainsKey("SIPLIMITVAR"))
			{
				this.SIPLIMITVAR = ModelCommon.GetValue(rs, table["SIPLIMITVAR"]);
			}
			if (table.ContainsKey("SONSTOKKODU"))
			{
				this.SONSTOKKODU = ModelCommon.GetValue(rs, table["SONSTOKKODU"]);
			}
			if (table.ContainsKey("OnayTipi"))
			{
				this.OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
			}
			if (table.ContainsKey("OnayNum"))
			{
				this.OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
			}
			if (table.ContainsKey("FIKTIF_MAM"))
			{
				this.FIKTIF_MAM = ModelCommon.GetValue(rs, table["FIKTIF_MAM"]);
			}
			if (table.ContainsKey("YAPILANDIR"))
			{
				this.YAPILANDIR = ModelCommon.GetValue(rs, table["YAPILANDIR"]);
			}
			if (table.ContainsKey("SBOMVARMI"))
			{
				this.SBOMVARMI = ModelCommon.GetValue(rs, table["SBOMVARMI"]);
			}
			if (table.ContainsKey("BAGLISTOKKOD"))
			{
				this.BAGLISTOKKOD = ModelCommon.GetValue(rs, table["BAGLISTOKKOD"]);
			}
			if (table.ContainsKey("YapKod"))
			{
				this.YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
			}
			if (table.ContainsKey("ALISTALTEKKILIT"))
			{
				this.ALISTALTEKKILIT = ModelCommon.GetValue(rs, table["ALISTALTEKKILIT"]);
			}
			if (table.ContainsKey("SATISTALTEKKILIT"))
			{
				this.SATISTALTEKKILIT = ModelCommon.GetValue(rs, table["SATISTALTEKKILIT"]);
			}
			// S_Yedek3 sits apart from the other Yedek keys but follows the same check-then-read
			// pattern. Its position only decides whether it is already set when an earlier read
			// throws.
			if (table.ContainsKey("S_Yedek3"))
			{
				this.S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
			}
			// GetValue's result is cast to string, passed to
			// ModelExtentions.JTStokMevzuatTipiValue, and that method's return value is stored.
			// The C# cast lets null through but throws InvalidCastException for a non-string
			// object such as a boxed int. That exception is not caught here, so OTVTEVKIFAT would
			// then stay unassigned.
			if (table.ContainsKey("StokMevzuat"))
			{
				this.StokMevzuat = ModelExtentions.JTStokMevzuatTipiValue((string)ModelCommon.GetValue(rs, table["StokMevzuat"]));
			}
			// OTVTEVKIFAT is the last read. Only once it has run has every listed name that the
			// mapping contains been copied from rs.
			if (table.ContainsKey("OTVTEVKIFAT"))
			{
				this.OTVTEVKIFAT = ModelCommon.GetValue(rs, table["OTVTEVKIFAT"]);
			}
		}
	}

}
