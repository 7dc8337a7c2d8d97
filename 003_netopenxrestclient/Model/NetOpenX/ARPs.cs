/*
 * Plain data for a current-account record, with Serialize turning the object into a JSON string
 * through the JSonSerializer<ARPs> helper.
 */
using NetOpenX.Rest.Client.Helper;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	public class ARPs
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// The four properties from here down have no ignore-null attribute. Whether their nulls
		/// are written therefore depends on the helper's serializer settings.
		/// </summary>
		public ARPsPrimInfo CariTemelBilgi { get; set; }

        public ARPsSuppInfo CariEkBilgi { get; set; }

        public bool? SubelerdeOrtak { get; set; }

        public bool? IsletmelerdeOrtak { get; set; }        

        public string Serialize() { return JSonSerializer<ARPs>.Serialize(this); }
	}
}
