/*
 * Declares the item transaction model as a flat set of auto-properties. Each property carries a
 * JXField attribute that gives it a field name, a value type (Text, Integer, Float, Numeric or
 * Date) and an edit permission. The class-level JXCLass attribute names TBLSTHAR and points at
 * IncKeyNo. No property holds logic or shared state, so these attribute arguments are the only
 * place where each field's name, type and permission are set. Every value-type property is
 * nullable, so a field that was never set reads as null rather than 0 or DateTime.MinValue. The
 * class is partial and implements IModel.
 */
namespace NetOpenX.Rest.Model.NetOpenX {
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using NetOpenX.Rest.Core.Interface;
    using NetOpenX.Rest.Core.Enum;
    using NetOpenX.Rest.Core.Models.Attributes;
    using NetOpenX.Rest.Core.Utils;
    [JXCLass("TBLSTHAR", "IncKeyNo")]
    public partial class ItemTransactions : IModel {
        /// <summary>ID / 自动编号</summary>
        [JXField("SiraNo", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Readonly, 0)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Read-only like IncKeyNo. It is one of only four fields, with IncKeyNo, tarih and saati,
        /// that pass no trailing bool argument. Its field name repeats SiraNo with a leading
        /// underscore, yet its type is Text with 100 rather than Integer with 0.
        /// </summary>
        [JXField("_SiraNo", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Readonly, 100)]
        public string CdMallKey { get; set; }

        /// <summary>发票单号</summary>
        [JXField("fatirsno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Readonly, 100, true)]
        public String AcBelgeNo { get; set; }

        /// <summary>日期</summary>
        [JXField("tarih", JXFieldAttribute.JXFieldType.Date, JXFieldAttribute.JXFieldAuth.Editable)]
        public DateTime? DcTarih { get; set; }

        /// <summary>时间</summary>
        [JXField("saati", JXFieldAttribute.JXFieldType.Date, JXFieldAttribute.JXFieldAuth.Editable)]
        public DateTime? ObSaati { get; set; }

        /// <summary>操作</summary>
        [JXField("islemTipi", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Readonly, 0, true, true)]
        public int? KsIslemTipi { get; set; }

        /// <summary>存储</summary>
        [JXField("depono", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String PbDeposuKodu { get; set; }

        /// <summary>客户代码</summary>
        [JXField("carikodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdHesapKodu { get; set; }

        /// <summary>服务器代码</summary>
        [JXField("lkodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdServisKodu { get; set; }

        /// <summary>
        /// The field name _siraNo2 differs from CdMallKey's _SiraNo only by case and the trailing
        /// 2, but this one is Editable while _SiraNo is Readonly.
        /// </summary>
        [JXField("_siraNo2", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdMailKodu { get; set; }

        /// <summary>
        /// Every Text field in this class passes 100 as its fourth argument, and every other field
        /// passes 0 or nothing, so keep that pairing when adding a Text field.
        /// </summary>
        [JXField("karsifir", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String AcKarsiHesapBilgisi { get; set; }

        /// <summary>销售编号</summary>
        [JXField("satiskodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdSektor { get; set; }

        /// <summary>
        /// Pairs with CdSektor above through the field names satiskodu and satiskodu2. The
        /// attribute string, not the property name, carries the field name, so renaming the
        /// property leaves the mapping as it is.
        /// </summary>
        [JXField("satiskodu2", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdBolge { get; set; }

        /// <summary>
        /// First of three Editable Text codes, _stokhes, _carihes and _cikishes, declared with the
        /// same attribute shape and differing only in field name.
        /// </summary>
        [JXField("_stokhes", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdStokMuhasebeKodu { get; set; }

        /// <summary>
        /// Second of the three code fields. Only the field name _carihes tells it apart from the
        /// one above.
        /// </summary>
        [JXField("_carihes", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdHesapMuhasebeKodu { get; set; }

        /// <summary>
        /// Third code field. The property name does not follow the field name _cikishes, so look it
        /// up by the attribute string.
        /// </summary>
        [JXField("_cikishes", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdOutputMuhasebeKodu { get; set; }

        /// <summary>产品代码 / 产品代码</summary>
        [JXField("stokkodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrKod { get; set; }

        /// <summary>产品名称 / 产品名称</summary>
        [JXField("stokadi", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrIsim { get; set; }

        /// <summary>
        /// Underscore-prefixed Text field declared with the same shape as the stock code and name
        /// above it.
        /// </summary>
        [JXField("_varyant", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrVaryant { get; set; }

        /// <summary>
        /// Another underscore-prefixed Text field. Any value up to the 100 argument is declared the
        /// same way as _varyant.
        /// </summary>
        [JXField("_lot", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrLotNo { get; set; }

        /// <summary>产品选项代码</summary>
        [JXField("opsiyonkodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrOpsiyon { get; set; }

        /// <summary>
        /// Sits apart from _varyant and _lot, after opsiyonkodu, but uses the same Editable Text
        /// shape.
        /// </summary>
        [JXField("_serino", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrSeriNo { get; set; }

        /// <summary>
        /// Float maps to double?, so fractional quantities are kept. A null here means the field
        /// was never set, not a quantity of zero.
        /// </summary>
        [JXField("miktar", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StMiktar { get; set; }

        /// <summary>
        /// Nullable double like StMiktar. Nothing ties the two together, so each must be set on its
        /// own.
        /// </summary>
        [JXField("fiyat", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StFiyat { get; set; }

        /// <summary>
        /// A plain auto-property, so setting StMiktar or StFiyat never changes this value. A caller
        /// who needs the three to agree must set all of them.
        /// </summary>
        [JXField("brutdeger", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StTutar { get; set; }

        /// <summary>
        /// Float with 0 as its fourth argument, like the other numeric fields. It is read and
        /// written independently of the amounts above.
        /// </summary>
        [JXField("_dovizkur", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StDovizKuru { get; set; }

        /// <summary>
        /// First of six discount slots, iskonto1 to iskonto6. The matching iskonto1y to iskonto6y
        /// slots come later, so slot N here lines up with StIskontoNYer.
        /// </summary>
        [JXField("iskonto1", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto1 { get; set; }

        /// <summary>
        /// Second discount slot, paired with StIskonto2Yer further down.
        /// </summary>
        [JXField("iskonto2", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto2 { get; set; }

        /// <summary>
        /// Third discount slot, paired with StIskonto3Yer.
        /// </summary>
        [JXField("iskonto3", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto3 { get; set; }

        /// <summary>
        /// Fourth discount slot, paired with StIskonto4Yer.
        /// </summary>
        [JXField("iskonto4", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto4 { get; set; }

        /// <summary>
        /// Fifth discount slot, paired with StIskonto5Yer.
        /// </summary>
        [JXField("iskonto5", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto5 { get; set; }

        /// <summary>
        /// Sixth and last discount slot. Adding a seventh means adding its iskonto7y partner below
        /// as well, to keep the pairing.
        /// </summary>
        [JXField("iskonto6", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto6 { get; set; }

        /// <summary>
        /// Paired with brutyerelt below. The field names differ only in the final letter, f here
        /// and t there.
        /// </summary>
        [JXField("brutyerelf", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StBrutYerelFiyat { get; set; }

        /// <summary>
        /// Partner of StBrutYerelFiyat. Like the other amounts, it is not derived from any other
        /// property.
        /// </summary>
        [JXField("brutyerelt", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StBrutYerelTutar { get; set; }

        /// <summary>
        /// The field name adds y to iskonto1, matching StIskonto1 above. The same suffix rule holds
        /// for all six slots.
        /// </summary>
        [JXField("iskonto1y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto1Yer { get; set; }

        /// <summary>
        /// Second y-suffixed discount slot, matching StIskonto2.
        /// </summary>
        [JXField("iskonto2y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto2Yer { get; set; }

        /// <summary>
        /// Third y-suffixed discount slot, matching StIskonto3.
        /// </summary>
        [JXField("iskonto3y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto3Yer { get; set; }

        /// <summary>
        /// Fourth y-suffixed discount slot, matching StIskonto4.
        /// </summary>
        [JXField("iskonto4y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto4Yer { get; set; }

        /// <summary>
        /// Fifth y-suffixed discount slot, matching StIskonto5.
        /// </summary>
        [JXField("iskonto5y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto5Yer { get; set; }

        /// <summary>
        /// Sixth y-suffixed discount slot, closing the pairing with StIskonto6.
        /// </summary>
        [JXField("iskonto6y", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIskonto6Yer { get; set; }

        /// <summary>
        /// Integer field, so a value with a fraction cannot be held here, unlike the Float fields
        /// around it.
        /// </summary>
        [JXField("reysiyekilno", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StReyonKodu { get; set; }

        /// <summary>备注</summary>
        [JXField("_aciklama", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StAciklama { get; set; }

        /// <summary>
        /// Second description field. It is declared like _aciklama and must be set separately.
        /// </summary>
        [JXField("_aciklama2", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StAciklama2 { get; set; }

        /// <summary>
        /// The property name does not follow the field name _promosyonkodu, so search by the
        /// attribute string when tracing this value.
        /// </summary>
        [JXField("_promosyonkodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String PrmSiparisNo { get; set; }

        /// <summary>
        /// Another case where the property name and the field name _lisanslikno do not match. The
        /// attribute string is what maps the value.
        /// </summary>
        [JXField("_lisanslikno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String CdProjeKodu { get; set; }

        /// <summary>
        /// Integer, unlike the Text fields around it, so it holds a whole number.
        /// </summary>
        [JXField("satisno", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? PrmSatirNo { get; set; }

        /// <summary>
        /// Declared Numeric rather than Float, yet still maps to double?. The Numeric and Float
        /// distinction lives only in the attribute.
        /// </summary>
        [JXField("disticaret", JXFieldAttribute.JXFieldType.Numeric, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StIH_Tevkifat_Orani { get; set; }

        /// <summary>
        /// Float field named karistirmakatsayisi, held as a nullable double.
        /// </summary>
        [JXField("karistirmakatsayisi", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKarma_Carpan { get; set; }

        /// <summary>
        /// The only field name here in full upper case besides the _DEPO_ group at the end. It is
        /// an Integer.
        /// </summary>
        [JXField("STHARGIRISAYISI", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StGirisSayisi { get; set; }

        /// <summary>
        /// Numeric like disticaret, so it also maps to double?.
        /// </summary>
        [JXField("seriecek", JXFieldAttribute.JXFieldType.Numeric, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StEk_Vergi_Pm { get; set; }

        /// <summary>
        /// Text field whose property name uses upper-case words with underscores, unlike most
        /// properties here.
        /// </summary>
        [JXField("_siparisnumara", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String SIP_NUMARASI { get; set; }

        /// <summary>
        /// Readonly Date that passes 0 and true explicitly, unlike tarih and saati, which pass
        /// neither argument.
        /// </summary>
        [JXField("cloktarih", JXFieldAttribute.JXFieldType.Date, JXFieldAttribute.JXFieldAuth.Readonly, 0, true)]
        public DateTime? SIP_TARIH { get; set; }

        /// <summary>
        /// Declared Numeric and held as double? despite sitting next to a Date field.
        /// </summary>
        [JXField("cloksaat", JXFieldAttribute.JXFieldType.Numeric, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? SIP_KOD1 { get; set; }

        /// <summary>
        /// Text field teslimsekli, mapped to a property named like the order fields beside it.
        /// </summary>
        [JXField("teslimsekli", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String SIP_KOD2 { get; set; }

        /// <summary>
        /// Integer field rezervefl, held as a nullable int.
        /// </summary>
        [JXField("rezervefl", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? SIP_REZERVE { get; set; }

        /// <summary>
        /// First of six pairs running from vpmatrah with vpzarakno to vpmatrah6 with vpzarakno6.
        /// The first pair has no digit, so pair N for N from 2 to 6 is vpmatrahN and vpzaraknoN.
        /// </summary>
        [JXField("vpmatrah", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah { get; set; }

        /// <summary>
        /// Integer partner of StKdvMatrah in the first pair.
        /// </summary>
        [JXField("vpzarakno", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno { get; set; }

        /// <summary>
        /// Second pair, Float part.
        /// </summary>
        [JXField("vpmatrah2", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah2 { get; set; }

        /// <summary>
        /// Second pair, Integer part.
        /// </summary>
        [JXField("vpzarakno2", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno2 { get; set; }

        /// <summary>
        /// Third pair, Float part.
        /// </summary>
        [JXField("vpmatrah3", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah3 { get; set; }

        /// <summary>
        /// Third pair, Integer part.
        /// </summary>
        [JXField("vpzarakno3", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno3 { get; set; }

        /// <summary>
        /// Fourth pair, Float part.
        /// </summary>
        [JXField("vpmatrah4", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah4 { get; set; }

        /// <summary>
        /// Fourth pair, Integer part.
        /// </summary>
        [JXField("vpzarakno4", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno4 { get; set; }

        /// <summary>
        /// Fifth pair, Float part.
        /// </summary>
        [JXField("vpmatrah5", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah5 { get; set; }

        /// <summary>
        /// Fifth pair, Integer part.
        /// </summary>
        [JXField("vpzarakno5", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno5 { get; set; }

        /// <summary>
        /// Sixth and last pair, Float part.
        /// </summary>
        [JXField("vpmatrah6", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StKdvMatrah6 { get; set; }

        /// <summary>
        /// Sixth pair, Integer part. Every pair keeps the Float then Integer order.
        /// </summary>
        [JXField("vpzarakno6", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StKdvZarakno6 { get; set; }

        /// <summary>
        /// First of four otv_ fields. Each field name is the lower-case form of the property name
        /// except for otv_birimmiktardegeri.
        /// </summary>
        [JXField("otv_birim_desi", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? OTV_BIRIM_DESI { get; set; }

        /// <summary>
        /// Integer, unlike the three Float otv_ fields around it.
        /// </summary>
        [JXField("otv_uygulama_turu", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? OTV_UYGULAMA_TURU { get; set; }

        /// <summary>
        /// Float otv_ field, named to match its property.
        /// </summary>
        [JXField("otv_toplam_ilaveotv_orani", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? OTV_TOPLAM_ILAVEOTV_ORANI { get; set; }

        /// <summary>
        /// Here the field name otv_birimmiktardegeri and the property name OTV_BIRIM_MIKTAR_DEGER
        /// differ.
        /// </summary>
        [JXField("otv_birimmiktardegeri", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? OTV_BIRIM_MIKTAR_DEGER { get; set; }

        /// <summary>
        /// Text field named like the BF_ properties that follow. Only this one keeps the field and
        /// property names alike.
        /// </summary>
        [JXField("bf_ruhsatno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String BF_RUHSATNO { get; set; }

        /// <summary>
        /// The field name scongelirower does not match the property name BF_ARAOLCU.
        /// </summary>
        [JXField("scongelirower", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? BF_ARAOLCU { get; set; }

        /// <summary>
        /// Float field netdegerkg, paired in naming with bakiyenetdegerkg below.
        /// </summary>
        [JXField("netdegerkg", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? BF_NET_DEGER_KG { get; set; }

        /// <summary>
        /// Float field whose name extends netdegerkg with a bakiye prefix.
        /// </summary>
        [JXField("bakiyenetdegerkg", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? BF_BAKIYE_NET_KG { get; set; }

        /// <summary>
        /// Text field with a longer field name than property name.
        /// </summary>
        [JXField("ithalatorverkayno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String BF_VERGI_KAYDI { get; set; }

        /// <summary>
        /// Integer field mapped to BF_KAYNAK_TIPI.
        /// </summary>
        [JXField("zimmetlistelemtipi", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? BF_KAYNAK_TIPI { get; set; }

        /// <summary>
        /// Readonly Integer, so it is declared with the same permission as SiraNo and islemTipi.
        /// </summary>
        [JXField("donemkodu", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Readonly, 0, true)]
        public int? DonemNo_Sonu { get; set; }

        /// <summary>
        /// Editable Integer field ickod.
        /// </summary>
        [JXField("ickod", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? PrimKod { get; set; }

        /// <summary>
        /// Text field paired with the Integer _eirsaliyedetayid below.
        /// </summary>
        [JXField("_eirsaliyeno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String BagliEIrsaliyeNo { get; set; }

        /// <summary>
        /// Integer partner of BagliEIrsaliyeNo.
        /// </summary>
        [JXField("_eirsaliyedetayid", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? BagliEIrsaliyeDetayID { get; set; }

        /// <summary>
        /// Readonly Integer whose field name mail does not follow its property name KAYITNO.
        /// </summary>
        [JXField("mail", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Readonly, 0, true)]
        public int? KAYITNO { get; set; }

        /// <summary>
        /// Text field paired with the Integer _eslessozlesmeno below.
        /// </summary>
        [JXField("_sozlesmeno", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String SozNo { get; set; }

        /// <summary>
        /// Integer partner of SozNo.
        /// </summary>
        [JXField("_eslessozlesmeno", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? SozDetayNo_Eslesme { get; set; }

        /// <summary>计划的部门代码</summary>
        [JXField("_rezervedepono", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String PbDepoKodu_Rezerve { get; set; }

        /// <summary>
        /// Text field that, like most fields here, is Editable with 100 and true.
        /// </summary>
        [JXField("_urunrafyeri", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StokStrRafYeri { get; set; }

        /// <summary>
        /// Integer field, despite the Str in the property name.
        /// </summary>
        [JXField("_urunseriyokkapatma", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StokStrSeriYokKapatildi { get; set; }

        /// <summary>
        /// Integer field, again despite the Str in the property name.
        /// </summary>
        [JXField("_islemreferansno", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StokStrReferansNo { get; set; }

        /// <summary>
        /// Float field. The field name _rservemiktari is kept exactly as written.
        /// </summary>
        [JXField("_rservemiktari", JXFieldAttribute.JXFieldType.Float, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StokStrRezerveMiktar { get; set; }

        /// <summary>
        /// Declared Integer even though the field name ends in str.
        /// </summary>
        [JXField("_bagliurunIDstr", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StokStrBagliUrunID { get; set; }

        /// <summary>
        /// Integer field, the int-named partner of the one above.
        /// </summary>
        [JXField("_bagliurunIDint", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StokIntBagliUrunID { get; set; }

        /// <summary>
        /// Integer field _depolar_arasi_siparis_mi.
        /// </summary>
        [JXField("_depolar_arasi_siparis_mi", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? DepolarArasiSiparisMi { get; set; }

        /// <summary>
        /// Integer field sth_lot_takibi, one of two fields with the sth_ prefix.
        /// </summary>
        [JXField("sth_lot_takibi", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? LotTakibi { get; set; }

        /// <summary>
        /// Second sth_ field, also an Integer.
        /// </summary>
        [JXField("sth_seri_yok", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? SeriNosuz { get; set; }

        /// <summary>交货地点编码</summary>
        [JXField("_mekan_kodu", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String TeslimatYeriKodu { get; set; }

        /// <summary>是否设置交货地点</summary>
        [JXField("tahsis_durumu", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? TeslimatYeriTakip { get; set; }

        /// <summary>产品无发票记录保留凭证编号</summary>
        [JXField("_stok_ihracat_tevkifat_orani", JXFieldAttribute.JXFieldType.Numeric, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public double? StokStrIhrcTevkifatOrani { get; set; }

        /// <summary>
        /// Start of the upper-case _DEPO_ group, where ID fields are Integer and KODU fields are
        /// Text.
        /// </summary>
        [JXField("_DEPO_RAF_ID", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StDepoRafID { get; set; }

        /// <summary>
        /// Text partner of StDepoRafID.
        /// </summary>
        [JXField("_DEPO_RAF_KODU", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StDepoRafKodu { get; set; }

        /// <summary>
        /// Text code with no ID partner in this group.
        /// </summary>
        [JXField("_DEPO_HAL_KODU", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StDepoHalKodu { get; set; }

        /// <summary>
        /// Integer ID for ISPARIS1, with its code following.
        /// </summary>
        [JXField("_DEPO_ISPARIS1_ID", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StDepoISPARIS1ID { get; set; }

        /// <summary>
        /// Text partner of StDepoISPARIS1ID.
        /// </summary>
        [JXField("_DEPO_ISPARIS1_KODU", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StDepoISPARIS1Kodu { get; set; }

        /// <summary>
        /// For ISPARIS2 the code comes before the ID, the reverse of ISPARIS1.
        /// </summary>
        [JXField("_DEPO_ISPARIS2_KODU", JXFieldAttribute.JXFieldType.Text, JXFieldAttribute.JXFieldAuth.Editable, 100, true)]
        public String StDepoISPARIS2Kodu { get; set; }

        /// <summary>
        /// Integer ID for ISPARIS2, closing the _DEPO_ group.
        /// </summary>
        [JXField("_DEPO_ISPARIS2_ID", JXFieldAttribute.JXFieldType.Integer, JXFieldAttribute.JXFieldAuth.Editable, 0, true)]
        public int? StDepoISPARIS2ID { get; set; }
    }
}
