/*
 * Fills a BankRemittanceTransfer's properties from an NetOpenX50 NetRS record set, one property at
 * a time. It first takes the set of column names present in rs. It then makes sure the class's
 * table of per-property JXCLassPropertyAttribute metadata exists, building it through ModelCommon
 * from the class's own type when it is not yet assigned. For each property, the metadata's
 * ColumnName decides which rs column feeds it, and ModelCommon.GetValue supplies the value.
 * Properties whose metadata or column is missing keep what they held, and a few guarded reads set
 * their property to null on failure instead of ending the call.
 */
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
		/// <summary>
		/// Reads values out of rs into this object and returns nothing; besides the properties it
		/// assigns, the only state it may change is the table field. Reads run strictly in the
		/// order written below. If an unguarded GetValue throws, every property above it already
		/// holds its new value, every property after it keeps its old one, and the caller gets the
		/// exception with the object partly filled. Calling it again on the same instance with
		/// another rs overwrites only the properties whose columns that rs contains.
		/// </summary>
		public void ToJson(NetRS rs)
        {
			// Reassigned at the start of every block below before it is read, so a block never
			// sees the previous property's metadata; this initial null is never used.
			JXCLassPropertyAttribute property = null;
			// Column names present in rs, taken once before any value is read; every block tests
			// against this one collection with ContainsKey instead of asking rs again.
			var columns = ModelCommon.ColumnNames(rs);
			// The metadata table is built lazily: the first call that finds it unassigned fills it
			// from this class's type via GetClassAllProperty, and later calls reuse it. It has to
			// be in place here because every block below calls ContainsKey and the indexer on it
			// directly.
			if (table.isNotAssigned())
				table = ModelCommon.GetClassAllProperty(GetType());
			// Every block follows the same three steps: look up the property's metadata under its
			// key string, skip the property if there is no metadata or rs has no column named by
			// its ColumnName, otherwise assign GetValue's result. For example, if the metadata
			// under "BA" names a column absent from columns, BA is not touched and keeps whatever
			// it held before the call rather than being cleared. A key string that matches nothing
			// in table makes ContainsKey false, so the property is skipped without any error.
			property = table.ContainsKey("BA") ? table["BA"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				BA = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				IslemTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("ReferansNo") ? table["ReferansNo"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				ReferansNo = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YerTipi") ? table["YerTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YerTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("TersKayit") ? table["TersKayit"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				TersKayit = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("TersReferansNo") ? table["TersReferansNo"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				TersReferansNo = ModelCommon.GetValue(rs, property);
			// The column tested is the metadata's ColumnName, not the key string, so NetHesKodu is
			// fed from whichever rs column its attribute names; changing that column name in the
			// attribute needs no change here.
			property = table.ContainsKey("NetHesKodu") ? table["NetHesKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				NetHesKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiHesKod") ? table["KarsiHesKod"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiHesKod = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiBankaKodu") ? table["KarsiBankaKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiBankaKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiSubeKodu") ? table["KarsiSubeKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiSubeKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiBankaHesNo") ? table["KarsiBankaHesNo"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiBankaHesNo = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("DekontNo") ? table["DekontNo"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				DekontNo = ModelCommon.GetValue(rs, property);
			// Tutar and the Doviz blocks after it are unguarded: if GetValue throws for Tutar, the
			// method stops there, so BA through DekontNo have already been overwritten while
			// DovizTipi and everything below keep their old values.
			property = table.ContainsKey("Tutar") ? table["Tutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Tutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				DovizTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("DovizTutar") ? table["DovizTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				DovizTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiDovizTipi") ? table["KarsiDovizTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiDovizTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiDovizTutar") ? table["KarsiDovizTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiDovizTutar = ModelCommon.GetValue(rs, property);
			// The GelGid properties are read as eight adjacent blocks, but each block stands
			// alone: a missing column or metadata entry for one of them leaves only that property
			// unchanged and does not stop the others.
			property = table.ContainsKey("GelGidBA") ? table["GelGidBA"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidBA = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidMuhKodu") ? table["GelGidMuhKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidMuhKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidTutar") ? table["GelGidTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidDovizTipi") ? table["GelGidDovizTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidDovizTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidDovizTutar") ? table["GelGidDovizTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidDovizTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidNetHesKodu") ? table["GelGidNetHesKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidNetHesKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidProjeKodu") ? table["GelGidProjeKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidProjeKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("GelGidMuhRefKod") ? table["GelGidMuhRefKod"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				GelGidMuhRefKod = ModelCommon.GetValue(rs, property);
			// The first Vergi set is read in two parts: its BA, MuhKodu, Tutar and Doviz fields
			// here, and its NetHesKodu, ProjeKodu and MuhRefKod further down after Belge_Turu.
			// Reordering blocks changes nothing when every read succeeds, but the order decides
			// which properties are already updated when an unguarded read throws.
			property = table.ContainsKey("VergiBA1") ? table["VergiBA1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiBA1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiMuhKodu1") ? table["VergiMuhKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiMuhKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiTutar1") ? table["VergiTutar1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiTutar1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiDovizTipi1") ? table["VergiDovizTipi1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiDovizTipi1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiDovizTutar1") ? table["VergiDovizTutar1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiDovizTutar1 = ModelCommon.GetValue(rs, property);
			// Sube_Kodu is the last unguarded read before the first guarded block, so an exception
			// here still ends the call before BnkOpTarih is reached.
			property = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Sube_Kodu = ModelCommon.GetValue(rs, property);
			// First guarded block. Any exception inside the try, whether from the table lookup,
			// GetValue or the assignment, is swallowed, BnkOpTarih is set to null and reading goes
			// on with VadeTarih. Absence and failure differ: a missing column leaves BnkOpTarih
			// unchanged, while a failed read clears it even if it held a value before. Assigning
			// null compiles only because the property's type accepts null.
			try
			{
				property = table.ContainsKey("BnkOpTarih") ? table["BnkOpTarih"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					BnkOpTarih = ModelCommon.GetValue(rs, property);
			}
			catch { BnkOpTarih = null; }
			// Same guard as BnkOpTarih: a failure reading VadeTarih gives null and does not stop
			// the blocks after it, so one failing read does not cost the other guarded properties
			// their values.
			try
			{
				property = table.ContainsKey("VadeTarih") ? table["VadeTarih"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					VadeTarih = ModelCommon.GetValue(rs, property);
			}
			catch { VadeTarih = null; }
			// EffektifTarih gets the same guard; each of these three guarded reads has its own
			// try, so a failure in one leaves the other two to be read normally.
			try
			{
				property = table.ContainsKey("EffektifTarih") ? table["EffektifTarih"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					EffektifTarih = ModelCommon.GetValue(rs, property);
			}
			catch { EffektifTarih = null; }
			// From FaizOran on, reads are unguarded again; an exception from any of these blocks
			// ends the call, leaving the three guarded properties above already settled.
			property = table.ContainsKey("FaizOran") ? table["FaizOran"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				FaizOran = ModelCommon.GetValue(rs, property);
			// The three Aciklama properties are read one after another, each from the column its
			// own metadata names, so two of them can only share a source column if their
			// attributes say so.
			property = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Aciklama = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiAciklama") ? table["KarsiAciklama"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiAciklama = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YevAciklama") ? table["YevAciklama"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YevAciklama = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				ProjeKodu = ModelCommon.GetValue(rs, property);
			// PlasiyerKodu, MuhRefKod and HesapTipi follow the same skip-or-assign rule; none of
			// them is cleared when its column is absent from rs.
			property = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				PlasiyerKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("MuhRefKod") ? table["MuhRefKod"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				MuhRefKod = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("HesapTipi") ? table["HesapTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				HesapTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KayitYapanKul = ModelCommon.GetValue(rs, property);
			// KayitTarihi is the only guarded read between KayitYapanKul and Yedek1: null when the
			// lookup or read throws, unchanged when its column or metadata is missing, like the
			// three guarded reads above.
			try
			{
				property = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					KayitTarihi = ModelCommon.GetValue(rs, property);
			}
			catch { KayitTarihi = null; }
			// Yedek1 to Yedek3 are unguarded; the later Yedek properties are split between guarded
			// and unguarded blocks further down.
			property = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek3 = ModelCommon.GetValue(rs, property);
			// OnayTipi and OnayNum are read independently; having a column for one does not imply
			// the other is read.
			property = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				OnayTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				OnayNum = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KarsiIbanNo") ? table["KarsiIbanNo"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KarsiIbanNo = ModelCommon.GetValue(rs, property);
			// Belge_Turu separates the two parts of the first Vergi set; a throw here leaves
			// VergiNetHesKodu1, VergiProjeKodu1 and VergiMuhRefKod1 with their old values.
			property = table.ContainsKey("Belge_Turu") ? table["Belge_Turu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Belge_Turu = ModelCommon.GetValue(rs, property);
			// Remaining fields of the first Vergi set. With the earlier part, suffix 1 now has
			// eight fields: BA, MuhKodu, Tutar, DovizTipi, DovizTutar, NetHesKodu, ProjeKodu and
			// MuhRefKod.
			property = table.ContainsKey("VergiNetHesKodu1") ? table["VergiNetHesKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiNetHesKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiProjeKodu1") ? table["VergiProjeKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiProjeKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiMuhRefKod1") ? table["VergiMuhRefKod1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiMuhRefKod1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Entegrefkey") ? table["Entegrefkey"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Entegrefkey = ModelCommon.GetValue(rs, property);
			// The second Vergi set repeats those eight fields with suffix 2 in one unbroken run;
			// each suffixed property has its own key and metadata, so a column present only for
			// suffix 1 fills nothing here.
			property = table.ContainsKey("VergiBA2") ? table["VergiBA2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiBA2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiMuhKodu2") ? table["VergiMuhKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiMuhKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiTutar2") ? table["VergiTutar2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiTutar2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiDovizTipi2") ? table["VergiDovizTipi2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiDovizTipi2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiDovizTutar2") ? table["VergiDovizTutar2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiDovizTutar2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiNetHesKodu2") ? table["VergiNetHesKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiNetHesKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiProjeKodu2") ? table["VergiProjeKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiProjeKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("VergiMuhRefKod2") ? table["VergiMuhRefKod2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				VergiMuhRefKod2 = ModelCommon.GetValue(rs, property);
			// Two YedMas sets of the same eight-field shape follow, suffix 1 then suffix 2,
			// sixteen blocks in all; each needs its own entry in table and its own column in rs to
			// be filled.
			property = table.ContainsKey("YedMasBA1") ? table["YedMasBA1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasBA1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasMuhKodu1") ? table["YedMasMuhKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasMuhKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasTutar1") ? table["YedMasTutar1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasTutar1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasDovizTipi1") ? table["YedMasDovizTipi1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasDovizTipi1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasDovizTutar1") ? table["YedMasDovizTutar1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasDovizTutar1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasNetHesKodu1") ? table["YedMasNetHesKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasNetHesKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasProjeKodu1") ? table["YedMasProjeKodu1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasProjeKodu1 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasMuhRefKod1") ? table["YedMasMuhRefKod1"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasMuhRefKod1 = ModelCommon.GetValue(rs, property);
			// Start of the second YedMas set; a throw in the first set above stops the call before
			// any of these are read.
			property = table.ContainsKey("YedMasBA2") ? table["YedMasBA2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasBA2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasMuhKodu2") ? table["YedMasMuhKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasMuhKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasTutar2") ? table["YedMasTutar2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasTutar2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasDovizTipi2") ? table["YedMasDovizTipi2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasDovizTipi2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasDovizTutar2") ? table["YedMasDovizTutar2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasDovizTutar2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasNetHesKodu2") ? table["YedMasNetHesKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasNetHesKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasProjeKodu2") ? table["YedMasProjeKodu2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasProjeKodu2 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("YedMasMuhRefKod2") ? table["YedMasMuhRefKod2"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				YedMasMuhRefKod2 = ModelCommon.GetValue(rs, property);
			// Yedek4 to Yedek10 are unguarded, unlike Yedek12 to Yedek14 below, so a failing read
			// here ends the call instead of producing null.
			property = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek4 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek5 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek6 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek7 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek8 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek9 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek10") ? table["Yedek10"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek10 = ModelCommon.GetValue(rs, property);
			// The key "YEDEK11" is spelled like the property YEDEK11 itself, in upper case, while
			// its neighbours use Yedek12 and so on; it has to match the key GetClassAllProperty
			// stored, so keep the string in step if the property is renamed. The read is guarded:
			// null on failure, unchanged on absence.
			try
			{
				property = table.ContainsKey("YEDEK11") ? table["YEDEK11"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					YEDEK11 = ModelCommon.GetValue(rs, property);
			}
			catch { YEDEK11 = null; }
			// Yedek12 has its own guard, so a failure in YEDEK11 does not skip it.
			try
			{
				property = table.ContainsKey("Yedek12") ? table["Yedek12"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					Yedek12 = ModelCommon.GetValue(rs, property);
			}
			catch { Yedek12 = null; }
			// Yedek13 is guarded in the same way and independently of its neighbours.
			try
			{
				property = table.ContainsKey("Yedek13") ? table["Yedek13"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					Yedek13 = ModelCommon.GetValue(rs, property);
			}
			catch { Yedek13 = null; }
			// Yedek14 is the last guarded block in the method; every read after it can end the
			// call by throwing.
			try
			{
				property = table.ContainsKey("Yedek14") ? table["Yedek14"] : null;
				if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
					Yedek14 = ModelCommon.GetValue(rs, property);
			}
			catch { Yedek14 = null; }
			// Yedek15 and Yedek16 go back to the unguarded pattern.
			property = table.ContainsKey("Yedek15") ? table["Yedek15"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek15 = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Yedek16") ? table["Yedek16"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Yedek16 = ModelCommon.GetValue(rs, property);
			// MasrafTekCok, Kaynak and the two Oran properties after it are each read only when
			// their metadata and column are both present.
			property = table.ContainsKey("MasrafTekCok") ? table["MasrafTekCok"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				MasrafTekCok = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Kaynak") ? table["Kaynak"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Kaynak = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("LiborOran") ? table["LiborOran"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				LiborOran = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("SpreadOran") ? table["SpreadOran"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				SpreadOran = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Ihracat") ? table["Ihracat"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Ihracat = ModelCommon.GetValue(rs, property);
			// The Taksit properties come as eight blocks, from Taksit through OdePlan, read in
			// this order; the order matters only for which of them are updated when one read
			// throws.
			property = table.ContainsKey("Taksit") ? table["Taksit"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Taksit = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Donem") ? table["Donem"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Donem = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("TaksitTutar") ? table["TaksitTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				TaksitTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("TaksitDovTutar") ? table["TaksitDovTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				TaksitDovTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KalanTutar") ? table["KalanTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KalanTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("KalanDovTutar") ? table["KalanDovTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				KalanDovTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("HangiTaksit") ? table["HangiTaksit"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				HangiTaksit = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("BasitFaizKullan") ? table["BasitFaizKullan"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				BasitFaizKullan = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("OdePlan") ? table["OdePlan"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				OdePlan = ModelCommon.GetValue(rs, property);
			// FaizVergiDahil is read alone between the Taksit blocks and the Ceza set.
			property = table.ContainsKey("FaizVergiDahil") ? table["FaizVergiDahil"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				FaizVergiDahil = ModelCommon.GetValue(rs, property);
			// The Ceza set has the same eight fields as the Vergi and YedMas sets, plus CezaOrani;
			// each is read from its own column.
			property = table.ContainsKey("CezaBA") ? table["CezaBA"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaBA = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaMuhKodu") ? table["CezaMuhKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaMuhKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaTutar") ? table["CezaTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaDovizTipi") ? table["CezaDovizTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaDovizTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaDovizTutar") ? table["CezaDovizTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaDovizTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaNetHesKodu") ? table["CezaNetHesKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaNetHesKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaProjeKodu") ? table["CezaProjeKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaProjeKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaMuhRefKod") ? table["CezaMuhRefKod"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaMuhRefKod = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("CezaOrani") ? table["CezaOrani"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				CezaOrani = ModelCommon.GetValue(rs, property);
			// ErkenKapatilmis, AraOdeme and Kredi_No are independent single reads between the Ceza
			// and Stopaj sets.
			property = table.ContainsKey("ErkenKapatilmis") ? table["ErkenKapatilmis"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				ErkenKapatilmis = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("AraOdeme") ? table["AraOdeme"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				AraOdeme = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("Kredi_No") ? table["Kredi_No"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				Kredi_No = ModelCommon.GetValue(rs, property);
			// The Stopaj set closes the method with the same eight-field shape. Nothing runs after
			// these blocks, so a full pass ends with StopajMuhRefKod, and a throw here leaves
			// every earlier property already updated.
			property = table.ContainsKey("StopajBA") ? table["StopajBA"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajBA = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajMuhKodu") ? table["StopajMuhKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajMuhKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajTutar") ? table["StopajTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajDovizTipi") ? table["StopajDovizTipi"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajDovizTipi = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajDovizTutar") ? table["StopajDovizTutar"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajDovizTutar = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajNetHesKodu") ? table["StopajNetHesKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajNetHesKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajProjeKodu") ? table["StopajProjeKodu"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajProjeKodu = ModelCommon.GetValue(rs, property);
			property = table.ContainsKey("StopajMuhRefKod") ? table["StopajMuhRefKod"] : null;
			if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
				StopajMuhRefKod = ModelCommon.GetValue(rs, property);
		}
	}
}
