// Stands in for Microsoft.Owin.Security.Provider base contexts and Microsoft.Owin.Security.Infrastructure token providers.
using System.Security.Claims;
using System.Threading.Tasks;

namespace Microsoft.Owin.Security.Provider
{
    public abstract class BaseContext
    {
        protected BaseContext(IOwinContext context)
        {
            OwinContext = context;
        }

        public IOwinContext OwinContext { get; }
        public IOwinRequest Request => OwinContext.Request;
        public IOwinResponse Response => OwinContext.Response;
    }

    public abstract class BaseContext<TOptions> : BaseContext
    {
        protected BaseContext(IOwinContext context, TOptions options) : base(context)
        {
            Options = options;
        }

        public TOptions Options { get; }
    }

    public abstract class BaseValidatingContext<TOptions> : BaseContext<TOptions>
    {
        protected BaseValidatingContext(IOwinContext context, TOptions options) : base(context, options)
        {
        }

        public bool IsValidated { get; private set; }
        public bool HasError { get; private set; }
        public string Error { get; private set; }
        public string ErrorDescription { get; private set; }
        public string ErrorUri { get; private set; }

        public virtual bool Validated()
        {
            IsValidated = true;
            HasError = false;
            return true;
        }

        public virtual void Rejected()
        {
            IsValidated = false;
            HasError = false;
        }

        public void SetError(string error) => SetError(error, null, null);

        public void SetError(string error, string errorDescription) => SetError(error, errorDescription, null);

        public void SetError(string error, string errorDescription, string errorUri)
        {
            Error = error;
            ErrorDescription = errorDescription;
            ErrorUri = errorUri;
            Rejected();
            HasError = true;
        }
    }

    public abstract class BaseValidatingTicketContext<TOptions> : BaseValidatingContext<TOptions> where TOptions : AuthenticationOptions
    {
        protected BaseValidatingTicketContext(IOwinContext context, TOptions options, AuthenticationTicket ticket) : base(context, options)
        {
            Ticket = ticket;
        }

        public AuthenticationTicket Ticket { get; private set; }

        public bool Validated(AuthenticationTicket ticket)
        {
            Ticket = ticket;
            return Validated();
        }

        public bool Validated(ClaimsIdentity identity) =>
            Validated(new AuthenticationTicket(identity, Ticket != null ? Ticket.Properties : new AuthenticationProperties()));
    }
}

namespace Microsoft.Owin.Security.Infrastructure
{
    using Microsoft.Owin.Security.Provider;

    public interface IAuthenticationTokenProvider
    {
        void Create(AuthenticationTokenCreateContext context);
        Task CreateAsync(AuthenticationTokenCreateContext context);
        void Receive(AuthenticationTokenReceiveContext context);
        Task ReceiveAsync(AuthenticationTokenReceiveContext context);
    }

    public class AuthenticationTokenProvider : IAuthenticationTokenProvider
    {
        /// <summary>
        /// Empty here: Katana's provider runs the OnCreate callback set on it, while this one does
        /// nothing unless overridden, so the context's Token stays null.
        /// </summary>
        public virtual void Create(AuthenticationTokenCreateContext context) { }

        public virtual Task CreateAsync(AuthenticationTokenCreateContext context)
        {
            Create(context);
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Likewise empty, where Katana runs OnReceive; without an override the receive context's
        /// Ticket stays null.
        /// </summary>
        public virtual void Receive(AuthenticationTokenReceiveContext context) { }

        public virtual Task ReceiveAsync(AuthenticationTokenReceiveContext context)
        {
            Receive(context);
            return Task.FromResult<object>(null);
        }
    }

    public class AuthenticationTokenCreateContext : BaseContext
    {
        private readonly ISecureDataFormat<AuthenticationTicket> format;

        public AuthenticationTokenCreateContext(IOwinContext context, ISecureDataFormat<AuthenticationTicket> format, AuthenticationTicket ticket) : base(context)
        {
            this.format = format;
            Ticket = ticket;
        }

        public string Token { get; private set; }
        public AuthenticationTicket Ticket { get; private set; }

        public string SerializeTicket() => format.Protect(Ticket);

        public void SetToken(string tokenValue) => Token = tokenValue;
    }

    public class AuthenticationTokenReceiveContext : BaseContext
    {
        private readonly ISecureDataFormat<AuthenticationTicket> format;

        public AuthenticationTokenReceiveContext(IOwinContext context, ISecureDataFormat<AuthenticationTicket> format, string token) : base(context)
        {
            this.format = format;
            Token = token;
        }

        public string Token { get; }
        public AuthenticationTicket Ticket { get; private set; }

        public void DeserializeTicket(string protectedData) => Ticket = format.Unprotect(protectedData);

        public void SetTicket(AuthenticationTicket ticket) => Ticket = ticket;
    }
}
