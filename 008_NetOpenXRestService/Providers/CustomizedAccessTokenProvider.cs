/*
 * Implements the OWIN token provider interface with no behavior: the sync methods do nothing and
 * the async methods return completed tasks, so this class never sets or reads a token.
 */
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Infrastructure;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Service.Providers
{
    public class CustomizedAccessTokenProvider : IAuthenticationTokenProvider
    {
        public void Create(AuthenticationTokenCreateContext context)
        {
        }

        public Task CreateAsync(AuthenticationTokenCreateContext context)
        {
            // A completed Task<object> stands in for the non-generic Task.
            return Task.FromResult<object>(null);
        }

        public void Receive(AuthenticationTokenReceiveContext context)
        {
        }

        public Task ReceiveAsync(AuthenticationTokenReceiveContext context)
        {
            return Task.FromResult<object>(null);
        }
    }
}
