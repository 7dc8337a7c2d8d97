/*
 * Holds the settings deserialized from the SSO service's JSON app-settings payload.
 */
namespace NetOpenX.Rest.Service.WSManager.SSO
{
    public class SSOSettings
    {
        public int LoginTimeout { get; set; }
        public string ConnectionString { get; set; }
        public string LicenseServerUrl { get; set; }
        public string SsoServiceAddr { get; set; }
    }
}
