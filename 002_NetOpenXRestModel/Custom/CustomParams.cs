using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using System;
using NetOpenX.Rest.Core.Models;
using NetOpenX50;

namespace NetOpenX.Rest.Model.Custom
{
    /// <summary>
    /// The inherited DocumentType, DocumentNumber and CustomerCode identify the existing slip.
    /// NewCustomerCode is the code it moves to.
    /// </summary>
    public class ItemSlipsChangeCodeParam : ItemSlipsParam
    {
        /// <summary>
        /// Cari pasife alındığı için müşteri kodu bir cari ile değiştirilmek isteniyor.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }

        /// <summary>
        /// Bağlı cari kod - ChangeDependentCustomerCode = true ise bunu set edicez.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DependentCustomerCode { get; set; }

        /// <summary>
        /// false ise bağlı (shipto) cari koddan kaldırırız.true ise bağlı cari koda ekler - default değer false olarak gelir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ChangeDependentCustomerCode { get; set; }

        /// <summary>
        /// Dokümanın olan ShipTo bilgileri güncellenmesin - default değer false olarak gelir.. false ise güncellenir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }

        /// <summary>
        ///Bu parametrenin eski değer ile saklı procedureda gelmemesi nedeniyle true yollamak gerekli
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ChangeAdditionalField { get; set; }
    }

    /// <summary>
    /// DocumentType, DocumentNumber and CustomerCode locate the slip. NewDocumentNumber and
    /// NewCustomerCode carry the replacement values.
    /// </summary>
    public class ItemSlipsChangeNumberParam : ItemSlipsParam
    {
        /// <summary>
        /// Yeni fatura numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewDocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }

        /// <summary>
        /// This is a plain bool, so leaving it out of the request is the same as sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }
    }

    /// <summary>
    /// The slip is identified by the inherited fields. ItemSlip carries the slip content.
    /// </summary>
    public class ItemSlipsDetailParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemSlips ItemSlip { get; set; }
    }

    public class ItemSlipsCodeParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }
    }
    public class ItemSlipsParam
    {
        #region Öznitelikler
        /// <summary>
        /// Belge Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        /// <summary>
        /// Belge No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Cari Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }
        #endregion

        /// <summary>
        /// Array ile gelen parametreleri set eder. özellikle bütün methodları params string array ile karşılayacağız.
        /// Bu verileri values'tan array'e çekeceğiz ve parametrelere ataması burada gerçekleşiyor.
        /// </summary>
        /// <param name="_params"></param>
        public void SetParam(string[] _params)
        {
            JTFaturaTip documentType = JTFaturaTip.ftAFat;
            
            // The positions are fixed: 0 is the document type, 1 the document number and 2 the
            // customer code. Missing trailing entries leave those properties unchanged, so an
            // empty array changes nothing. A null array throws.
            if (_params.Length > 0)
            {
                // When _params[0] does not parse, TryParse sets documentType to the enum's zero
                // value, and DocumentType receives that. This overload is case-sensitive and also
                // accepts numeric text.
                Enum.TryParse(_params[0], out documentType);
                DocumentType = documentType;
            }
            
            if (_params.Length > 1)
                DocumentNumber = _params[1];

            if (_params.Length > 2)
                CustomerCode = _params[2];
        }


    }

    public class ARPsRiskParam
    {
        #region Öznitelikler
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool OrtakGruplarKumule { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCariRiskTipi RiskTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore has no effect on value types such as DateTime, bool and int.
        /// They are always serialized, and when absent on input they stay at DateTime.MinValue,
        /// false or 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        #endregion

        public void ToJson(NetOpenX50.NetRS rs)
        {
            var columns = ModelCommon.ColumnNames(rs);
           
        }
    }

    /// <summary>
    /// When DesignNumber is 0 the default design is printed, if one exists. Any other value selects
    /// the design with that sequence number.
    /// </summary>
    public class ItemSlipsPrintParam : ItemSlipsParam
    {
        /// <summary>
        /// Basılacak tasarımın sıra numarası belirtilir.
        /// 0 ise, varsa öndeğer (varsayılan) tasarım basılır.
        /// 0'dan büyük ise sıra numarasına karşılık gelen design basılrı.
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        /// <summary>
        /// Basılan belge Stream olarak gönderilir - default değer false olarak gelir.
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
	}

    public class MixedReceiptsMainParam
    {
        #region Öznitelikler
        /// <summary>
        /// Muhasebe belge no
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        /// <summary>
        /// Cari Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        /// <summary>
        /// Muhasebe işlemi tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime IslemTarihi { get; set; }
        /// <summary>
        /// Kasa kod, işlemin yapıldığı kasa kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
        #endregion

        public void SetParam(string[] parameters)
        {
            // This order differs from ItemSlipsParam: 0 is the cash register code, 1 the document
            // number, 2 the customer code and 3 the transaction date.
            if (parameters.Length > 0)
                KasaKod = parameters[0];

            if (parameters.Length > 1)
                BelgeNo = parameters[1];

            if (parameters.Length > 2)
                CariKod = parameters[2];

			// Convert.ToDateTime parses with the current culture, so the same text can give
			// different dates on different servers. Unparseable text throws FormatException, and a
			// null entry gives DateTime.MinValue.
			if (parameters.Length > 3)
				IslemTarihi = Convert.ToDateTime(parameters[3]);

        }
    }

    /// <summary>
    /// All three fields are value types, so each is sent even when it is left at zero.
    /// </summary>
    public class SafeDepositPrintParam
    {
        #region Öznitelikler

        /// <summary>
        /// Sıra numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Sira { get; set; }
        /// <summary>
        /// Baskı sırasında kullanılacak tasarım (Design) numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        /// <summary>
        /// Basılacak Kasa (Çek/Senet) fiş Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKasaBasimTipi PrintingType { get; set; }
        #endregion
    }
    public class StatementsHeaderParam
    {
        /// <summary>
        /// Seri numarası verilmiş ödeme veya tahsilat dekontu belisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }
        /// <summary>
        /// Seri numarası verilmiş ödeme veya tahsilat dekontu belgesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Dekont_No { get; set; }

        public void SetParam(string[] parameters)
        {
            // Position 0 is the series number and position 1 is the statement number. Absent
            // entries keep the current values.
            if (parameters.Length > 0)
                Seri_No = parameters[0];

            if (parameters.Length > 1)
                Dekont_No = Convert.ToInt32(parameters[1]);
        }

    }
    /// <summary>
    /// Adds design and signer names to the series and statement number that identify the statement
    /// header.
    /// </summary>
    public class StatementsHeaderPrintParam: StatementsHeaderParam
    {
        /// <summary>
        /// Baskı sırasında kullanılacak tasarım numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        /// <summary>
        /// Hazırlayan. "_CASESTATEMENTHEADER_ PREPAREDBY" kullanıcı tanımlı fonksiyonunda kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonPrepared { get; set; }
        /// <summary>
        /// Onaylayan. "_CASESTATEMENTHEADER_PREPAREDBY" kullanıcı tanımlı fonksiyonunda kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonConfirmed { get; set; }
		/// <summary>
		/// Kontrol Eden. "_CASESTATEMENTHEADER_CHECKEDBY" kullanıcı tanımlı fonksiyonunda kullanılır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonChecked { get; set; }
	}
}
