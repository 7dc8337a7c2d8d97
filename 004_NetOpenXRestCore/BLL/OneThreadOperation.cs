/*
 * Runs all of one transaction's queued calls under a single new NetOpenX login and one database
 * transaction, and commits only when every call reports success. Run builds the login from the
 * OAuthItem stored as "auth" on the first item. The session id gets the transaction key appended,
 * so this login has its own session. Each item then receives that login and is invoked by
 * reflection, and each result goes to TransactionManager's result store. A failed result or an
 * exception inside the transaction is logged and rolled back, not rethrown.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Timers;

namespace NetOpenX.Rest.Core.BLL
{
    public class OneThreadOperation
    {
        public TransactionItemList List { get; set; }

        public OneThreadOperation()
        {
            List = new TransactionItemList();
        }

        public void Run()
        {
            // Precondition: Items has at least one item, and its Param holds an OAuthItem under
            // "auth"; otherwise Run fails here before any login.
            OAuthItem auth = List.Items[0].Param.Get("auth") as OAuthItem;
            var jNetSirketInformation = new JLogin()
            {
                BranchCode = auth.BranchCode,
                DbName = auth.DbName,
                DbPassword = auth.DbPassword,
                DbType = auth.DbType,
                DbUser = auth.DbUser,
                HashCode = auth.HashCode,
                IsTrusted = auth.IsTrusted,
                NetsisPassword = auth.NetsisPassword,
                NetsisUser = auth.NetsisUser,
                SessionId = auth.SessionId + "_tnrs_" + List.Head.GUID,
                TrustedKey = (auth.IsTrusted ? LogoCrypt.GenerateKey("B2B") : "")
            };

            OAuthItem oAuth = new OAuthItem(jNetSirketInformation);
            oAuth.LogIn(true);
            try
            {
                oAuth.OpenTransaction();
                foreach (var item in List.Items)
                {
                    // auth edilen bilgiler eklenir
                    item.Param.Add("auth", oAuth);

                    //dll reflection ile çalistirilir.
                    var result = executeDll(item);
                    // Every invoked method must return an ITResult. A successful one is appended
                    // to the transaction's results. A failed one replaces them, and the throw
                    // below turns it into a rollback.
                    ITResult validResult = (result as ITResult);
                    if (validResult.IsSuccessful)
                    {
                        TransactionManager.Self.AddResult(List.Head.GUID, result);
                    }
                    else
                    {
                        TransactionManager.Self.AddResultException(List.Head.GUID, result);
                        throw new Exception(validResult.ErrorDesc);
                    }
                }
                oAuth.Commit();
            }

            catch (Exception ex)
            {
                LogMe.Add(ex, "OneThreadOperation.Run");
                oAuth.RollBack();
            }
            finally
            {
                CommonExtention.SafeCall(() =>
                {
                    oAuth.DisposeSoft();
                });
            }
        }

        /// <summary>
        /// ClassName must resolve through Type.GetType. The class needs a public constructor taking
        /// the item's Param. FunctionName must name one public parameterless method, and exceptions
        /// raised inside it arrive wrapped in TargetInvocationException.
        /// </summary>
        private object executeDll(TransactionItem item)
        {
            Type type = Type.GetType(item.ClassName);
            object classHandle = Activator.CreateInstance(type, item.Param);

            object o = type.GetMethod(item.FunctionName).Invoke(classHandle, null);
            return o;
        }
    }
}
