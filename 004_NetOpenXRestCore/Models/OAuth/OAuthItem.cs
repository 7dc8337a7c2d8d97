/*
 * Holds one logged-in session: the login fields copied from a JLogin, the NetOpenX COM kernel,
 * company and record-set objects, the time of the last call, and a count of requests in progress.
 * LogIn creates the kernel and opens the company by one of four routes, chosen by IsTrusted and by
 * whether HashCode is "SSOTOKEN". It then builds the NetRS from that company. OpenTransaction,
 * Commit and RollBack all go through that NetRS, so they need a successful LogIn first.
 * IsCacheTimeOut reports an idle session, and the dispose methods release the COM objects in the
 * reverse order of their creation.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Utils;
using NetsisVCL_3_0;
using System;
using System.Security;

namespace NetOpenX.Rest.Core.Models.OAuth
{
    public class OAuthItem : JLogin, IDisposable
    {
        /// <summary>
        /// Guards both dispose paths so the COM objects are released once; ReLogIn clears it so
        /// that a later dispose can release the new objects.
        /// </summary>
        private bool disposed = false;

        public string AccessToken { get; set; }

        public DateTime LastCallTime { get; set; }

        /// <summary>
        /// Raised and lowered by TraceRequestAttribute around each action; the session is reported
        /// timed out only while this is exactly zero.
        /// </summary>
        public int BeginEndRequestCount { get; set; }

        public RefreshToken RefreshTokenInfo { get; set; }

        public bool isLogin { get; set; }

        public NetOpenX50.Kernel NKernel { get; set; }

        public NetOpenX50.Sirket NSirket { get; set; }

        public NetOpenX50.NetRS NNetRS { get; set; }

        /// <summary>
        /// Copies only the login fields; the COM objects stay null until LogIn runs. With no login
        /// given, only LastCallTime is set.
        /// </summary>
        public OAuthItem(JLogin _login = null)
        {
            LastCallTime = DateTime.Now;
            if (_login.isAssigned())
            {
                DbType = _login.DbType;
                DbName = _login.DbName;
                DbUser = _login.DbUser;
                DbPassword = _login.DbPassword;
                NetsisUser = _login.NetsisUser;
                NetsisPassword = _login.NetsisPassword;
                BranchCode = _login.BranchCode;
                HashCode = _login.HashCode;
                IsTrusted = _login.IsTrusted;
                SessionId = _login.SessionId;
                TrustedKey = _login.TrustedKey;
            }
        }

        public DTO.TResult<bool> LogIn(bool beginTrans = false)
        {
            LastCallTime = DateTime.Now;
            // ReLogIn disposes the previous objects before it calls this.
            NKernel = new NetOpenX50.KernelClass();
            NKernel.NetsisAppEnv = TIntNetsisAppEnv.neRest;
            // Reset so that a failed login leaves no earlier company object for LogOff or the
            // dispose methods to find.
            NSirket = null;
            try
            {
                // Both trusted routes first set the kernel hash to TrustedKey, then open by token
                // when HashCode is "SSOTOKEN", or by user and password otherwise; the untrusted
                // routes make the same choice without the hash. The "SSOTOKEN" test ignores case
                // because HashCode is upper-cased first.
                if (IsTrusted)
                {
                    NKernel.HashCode = TrustedKey;
                    if (HashCode.isAssigned() && HashCode.ToUpper() == "SSOTOKEN")
                    {
                        LogMe.Add($"Login Trusted With SSOTOKEN > {GetLimitedData()}", Helper.LogType.Trace);
                        // The token is passed in NetsisPassword with each space replaced by "+",
                        // and the user name and its password are passed as empty strings.
                        NSirket = NKernel.yeniSirketWithToken(DbType.ConvertToNVTTipi(), DbName, DbUser, DbPassword,
                                                            string.Empty, string.Empty, NetsisPassword.Replace(" ", "+"),
                                                            BranchCode, true);
                    }
                    else
                    {
                        LogMe.Add($"Login Trusted Nox9 > {GetLimitedData()}", Helper.LogType.Trace);
                        NSirket = NKernel.yeniSirket(DbType.ConvertToNVTTipi(), DbName, DbUser, DbPassword, NetsisUser, NetsisPassword, BranchCode);
                        // An empty kernel hash after login is only logged at trace level; the
                        // login still counts as successful.
                        if (NKernel.HashCode.isNotAssigned())
                            LogMe.Add($"Login NOT Trusted Nox9 | TrustedKey invalied. > {GetLimitedData()}", Helper.LogType.Trace);
                    }
                }
                else if (HashCode.isAssigned() && HashCode.ToUpper() == "SSOTOKEN")
                {
                    LogMe.Add($"Login With SSOTOKEN > {GetLimitedData()}", Helper.LogType.Trace);
                    NSirket = NKernel.yeniSirketWithToken(DbType.ConvertToNVTTipi(), DbName, DbUser, DbPassword,
                                                        string.Empty, string.Empty, NetsisPassword.Replace(" ", "+"),
                                                        BranchCode, true);
                }
                else
                {
                    LogMe.Add($"Login > {GetLimitedData()}", Helper.LogType.Trace);
                    NSirket = NKernel.yeniSirket(DbType.ConvertToNVTTipi(), DbName, DbUser, DbPassword, NetsisUser, NetsisPassword, BranchCode);
                }

                // Reached only if the company opened without throwing. Any exception from these
                // steps is logged and returns a failed result with Data false instead of being
                // rethrown.
                NNetRS = NKernel.yeniNetRS(NSirket);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, $"JLogin > {GetLimitedData()}");
                return new DTO.TResult<bool> { Data = false, IsSuccessful = false, ErrorDesc = ex.GetError(true) };
            }
            return new DTO.TResult<bool> { Data = true, IsSuccessful = true };
        }

        /// <summary>
        /// Dispose(true) also frees the kernel; LogIn's result is returned without being checked
        /// here.
        /// </summary>
        public DTO.TResult<bool> ReLogIn()
        {
            Dispose(true);
            disposed = false;
            return LogIn();
        }

        /// <summary>
        /// Needs NNetRS from a successful LogIn; failures are logged and rethrown to the caller.
        /// </summary>
        public void OpenTransaction()
        {
            try
            {
                Helper.LogMe.Add("OpenTransaction", Helper.LogType.Info);
                NNetRS.TransactSupport = false;
                NNetRS.NetsisTransaction(NetOpenX50.TTransactionTipi.neTTBEGINTRANS);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "OpenTransaction");
                throw;
            }
        }

        /// <summary>
        /// Unlike Commit and OpenTransaction, errors here are logged and not rethrown, so calling
        /// RollBack inside a catch block does not replace the exception being handled.
        /// </summary>
        public void RollBack()
        {
            try
            {
                NNetRS.NetsisTransaction(NetOpenX50.TTransactionTipi.neTTROLLBACKTRANS);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "RollBack");
            }
        }

        public void Commit()
        {
            try
            {
                NNetRS.NetsisTransaction(NetOpenX50.TTransactionTipi.neTTCOMMITTRANS);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Commit");
                throw;
            }
        }

        /// <summary>
        /// Returns false only when the company's own LogOff throws; with no company it returns
        /// true.
        /// </summary>
        public bool LogOff()
        {
            if (NSirket.isAssigned())
            {
                try
                {
                    NSirket.LogOff();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        public OAuthItem Copy()
        {
            return this.Clone<OAuthItem>();
        }

        /// <summary>
        /// Times out only when strictly more than TokenTimeOutMinutes have passed since
        /// LastCallTime and the in-progress count is exactly zero; a count left above or below zero
        /// keeps the session alive.
        /// </summary>
        public bool IsCacheTimeOut()
        {
            TimeSpan ts = DateTime.Now.Subtract(LastCallTime);
            if ((ts.TotalMinutes > Constant.TokenTimeOutMinutes) && BeginEndRequestCount == 0)
            {
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the record set and company but keeps the kernel. After it runs, disposed is
        /// set, so Dispose and the finalizer then skip their work.
        /// </summary>
        public void DisposeSoft()
        {
            if (!disposed)
            {
                try
                {
                    if (NNetRS.isAssigned())
                    {
                        if (System.Runtime.InteropServices.Marshal.IsComObject(NNetRS)) System.Runtime.InteropServices.Marshal.ReleaseComObject(NNetRS);
                        NNetRS = null;
                    }
                    if (NSirket.isAssigned())
                    {
                        LogOff();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(NSirket)) System.Runtime.InteropServices.Marshal.ReleaseComObject(NSirket);
                        NSirket = null;
                    }
                }
                catch (Exception ex)
                {
                    LogMe.Add(ex, "Dispose");
                }
                finally
                {
                    disposed = true;
                }
            }
            GC.SuppressFinalize(this);
        }

        ~OAuthItem()
        {
            Dispose(false);
        }

        /// <summary>
        /// NetRS is released before the company it was built from, and the company is logged off
        /// before the kernel library is freed. Errors are logged, and disposed is set even on
        /// failure, so a failed release is not retried.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                try
                {
                    if (NNetRS.isAssigned())
                    {
                        if (System.Runtime.InteropServices.Marshal.IsComObject(NNetRS)) System.Runtime.InteropServices.Marshal.ReleaseComObject(NNetRS);
                        NNetRS = null;
                    }
                    if (NSirket.isAssigned())
                    {
                        LogOff();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(NSirket)) System.Runtime.InteropServices.Marshal.ReleaseComObject(NSirket);
                        NSirket = null;
                    }
                    if (NKernel.isAssigned())
                    {
                        NKernel.FreeNetsisLibrary();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(NKernel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(NKernel);
                        NKernel = null;
                    }
                }
                catch (Exception ex)
                {
                    LogMe.Add(ex, "Dispose");
                }
                finally
                {
                    disposed = true;
                }
            }
        }
    }

    /// <summary>
    /// Holds refresh-token data: the subject it was issued to, the client, the issue and expiry
    /// times in UTC, and the protected ticket text.
    /// </summary>
    public class RefreshToken
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public string ClientId { get; set; }
        public DateTime IssuedUtc { get; set; }
        public DateTime ExpiresUtc { get; set; }
        public string ProtectedTicket { get; set; }
    }
}
