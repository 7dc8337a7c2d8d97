/*
 * Sends GET requests for public/Ping and revoke, using the client that BaseManager builds for a
 * relative URL. baseCall blocks for the reply and returns the body as Data, and on a non-success
 * status it fills the error fields. LogOut turns that into a bool result.
 */
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Session operations: token check (public/Ping) and log out (revoke)
    /// </summary>
    public class OperationsManager : BaseManager
    {
        public OperationsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        /// <summary>
        /// Data holds the raw answer of public/Ping
        /// </summary>
        public TResult<string> Ping()
        {
            return baseCall("public/Ping");
        }

        public TResult<bool> LogOut()
        {
            var result = baseCall("revoke");
            // Data repeats IsSuccessful, so the response body survives only in Message, and only
            // when the call fails.
            return new TResult<bool>() { IsSuccessful = result.IsSuccessful, Data = result.IsSuccessful, ErrorCode = result.ErrorCode, ErrorDesc = result.ErrorDesc, Message = result.Message };
        }

        private TResult<string> baseCall(string url)
        {
            using (var client = baseCreateClient(url))
            using (var response = client.GetAsync(client.BaseAddress).Result)
            {
                var result = new TResult<string>() { IsSuccessful = response.IsSuccessStatusCode, Data = response.Content.ReadAsStringAsync().Result };
                if (!result.IsSuccessful)
                {
                    // A 401 reply, for example, gives ErrorCode "401", with the server's reason
                    // phrase in ErrorDesc.
                    result.ErrorCode = ((int)response.StatusCode).ToString();
                    result.ErrorDesc = response.ReasonPhrase;
                    result.Message = result.Data;
                }
                return result;
            }
        }
    }
}
