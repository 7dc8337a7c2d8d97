using Newtonsoft.Json;
namespace NetOpenX.Rest.Client.Model.NetOpenX {
    /// <summary>
    /// Unlike Meta and Name, MuPlanTemelBilgi and MuPlanEkBilgi have no JsonProperty attribute.
    /// They follow the serializer's own null handling, so an unset reference may be written out as
    /// null instead of omitted.
    /// </summary>
    public class GLAccounts {
        /// <summary>
        ///  &lt;p&gt;
        ///      Ref Alan Adı
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///     Odata için $filter ile MuPlanTemelBilgi_Hesap_Kodu='005.01.A5' şeklinde kullanılır.
        ///  &lt;/p&gt;&lt;p&gt;
        ///  Odata için; 
        ///  $expand=GLAccounts_MuPlanTemelBilgi_Ref kullanılır
        /// &lt;/p&gt;
        /// &lt;p&gt;
        /// Json için; 
        /// GLAccounts_MuPlanTemelBilgi_Ref kullanılır
        /// &lt;/p&gt;
        ///   
        /// </summary>
        public GLAccountsPrimInfo MuPlanTemelBilgi {get;set;}
        /// <summary>
        ///  &lt;p&gt;
        ///      Ref Alan Adı
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///     Odata için $filter ile MuPlanEkBilgi_Kod='005.01.A5' şeklinde kullanılır.
        ///  &lt;/p&gt;&lt;p&gt;
        ///  Odata için; 
        ///  $expand=GLAccounts_MuPlanEkBilgi_Ref kullanılır
        /// &lt;/p&gt;
        /// &lt;p&gt;
        /// Json için; 
        /// GLAccounts_MuPlanEkBilgi_Ref kullanılır
        /// &lt;/p&gt;
        ///   
        /// </summary>
        public GLAccountsSuppInfo MuPlanEkBilgi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name {get;set;}
    }
}
