/*
 * Describes one line of an accounting slip (account code, debit/credit side, amount, quantity,
 * currency fields) for JSON exchange through Newtonsoft.Json. GLSlipLines holds the main line
 * fields and nests a GLSlipLines2 under Additional for the document and counterparty details.
 * Every field except Additional is nullable and marked to be left out of the JSON when null, so a
 * caller sets only the fields it wants to send. Because no names are given in the attributes, the
 * property names themselves are the JSON keys, and renaming one changes the wire format.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    using System;
    using global::NetOpenX.Rest.Client.Model.Enums;

    /// <summary>
    /// A new instance starts with Additional set to an empty GLSlipLines2 and every other member
    /// null. Serialized unchanged, it therefore produces only an empty Additional object.
    /// </summary>
    public class GLSlipLines
    {
        public GLSlipLines()
        {
            // Creating Additional here lets callers write line.Additional.Fisno without a null
            // check. Additional has no null-ignore attribute, so if it is later set to null,
            // whether the key appears is left to the serializer's own settings.
            Additional = new GLSlipLines2();
        }

        /// <summary>
        /// Additional is a nested object, so its IslemTipi (an int) sits under this key. It does
        /// not clash with the string IslemTipi on the line itself.
        /// </summary>
        public GLSlipLines2 Additional { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore, repeated on each member below, drops the key when the value is
        /// null. An unset Tutar is left out, while Tutar = 0 is written as 0. That difference is
        /// why the amounts, flags and codes are nullable types rather than plain double, bool, int
        /// or sbyte.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        //Hesap Kodu
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HesapKodu { get; set; }

        //Borc Alacak
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFisAnaDetayType? BorcAlacak { get; set; }

        //Aciklama 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        //Tutar  
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        //Miktar 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        //KDV  
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV { get; set; }

        //Ref Kodu  
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RefKodu { get; set; }

        //Aciklama2  
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        //Dövizli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Dovizli { get; set; }

        //Döviz Tipi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; }

        //Döviz Tutarı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTut { get; set; }

        //Firma Döviz Tipi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firmadovtip { get; set; }

        //Firma Döviz Tutarı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firmadovtut { get; set; }

        //Evrak Tarihi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EvrakTarihi { get; set; }

        //Hesap İsmi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HesapIsmi { get; set; }

        //Yöntem     
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? Yontem { get; set; }

        //Vade Günü
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VadeGunu { get; set; }

        //Proje Kodu
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        //Şubeli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? Subeli { get; set; }

        //Kayıt Şekli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? KayitSekli { get; set; }

        //MGE Cdk
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MGECDK { get; set; }

        //İşlem Tipi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemTipi { get; set; }
    }

    /// <summary>
    /// Holds the supplementary fields of a line and is reached only through GLSlipLines.Additional.
    /// All its members ignore nulls, so an instance with nothing set serializes as an empty object.
    /// </summary>
    public class GLSlipLines2
    {
        /// <summary>
        /// This Meta is separate from the Meta of the enclosing line, and each is dropped when
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        //Seri Numarası
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo { get; set; }

        //Fiş No
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        //Cari Ünvanı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariUnvan { get; set; }

        //Cari Kimlik Vergi No
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKimlikVergiNo { get; set; }

        //Mal/Hizmetin
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Malcins { get; set; }

        //Mal Miktarı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalMiktar { get; set; }

        //GGB No
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GGBNo { get; set; }

        //Aracı Kimlik Vergi No
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AraciKimlikVergiNo { get; set; }

        //KDV Dönemi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KdvDonemi { get; set; }

        //Vergi Dairesi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiDairesi { get; set; }

        //Ay Sırası
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AySira { get; set; }

        //Belge Tipi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }

        //Belge No
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        //Tarih
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        //İşlem Tipi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IslemTipi { get; set; }

        //Ödeme Türü
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeTuru { get; set; }
    }
}
