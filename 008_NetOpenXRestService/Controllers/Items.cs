/*
 * Exposes stock item records as REST endpoints under api/v2/Items, with list, single-record,
 * create, update, delete and PrimInfo reads that hand the actual work to StokBll. Each public
 * action builds a TaskParams bag, adds the route id and request body under fixed keys, and queues
 * a private worker on ThreadPoolManager, returning once GetResult yields the HttpResponseMessage.
 * Write actions check IsTransactionBegin first and, inside a transaction, only record which
 * StokBll method to run later. Two further actions, without the Authorize attribute, return a
 * description of the Items model and a generated Swagger document.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Utils; 
using NetOpenX.Rest.Model.NetOpenX; 
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Service.Helper;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Service.Helper.Extensions; 
using Amib.Threading;
using NetOpenX.Rest.Core.Base;

namespace NetOpenX.Rest.Service.Controllers 
{
    /// <summary>
    /// Every action returns an HttpResponseMessage built from the controller's Request, and errors
    /// reach the client in one of three forms: 200 OK carrying an Error_102 payload, an internal
    /// server error from ReturnError, or one from ReturnInternalServerError.
    /// </summary>
    public class Items_v2_Controller : BaseController
     { 
		#region GET 

        /// <summary>
        /// Lists records; the TSelectData&lt;Items&gt; wrapper is what StokBll.GetInternal returns,
        /// or an Error_102 wrapper if it throws.
        /// </summary>
        [System.Web.Http.HttpGetAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TSelectData<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        public HttpResponseMessage Get()
        {
            try
            {
                var taskParameters = GetTaskParam;

                // The login is read with "as", so a value of another type is passed on as null
                // rather than throwing. The cast to HttpResponseMessage holds because every path
                // in GetInternal returns one.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameters, taskParameters.Get("auth") as JLogin).GetResult();
            }
            catch (Exception ex)
            {
                // Only failures on the request thread land here: building parameters, queuing, or
                // an exception raised by GetResult. Exceptions inside StokBll are caught by the
                // worker and come back as 200 OK.
                return ReturnInternalServerError(ex);
            }
        }

#endregion

#region GET BY ID

        /// <summary>
        /// Fetches one record; id stays a string and is passed to StokBll unparsed.
        /// </summary>
        [System.Web.Http.HttpGetAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items/{id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var taskParameters = GetTaskParam;
                // StokBll reads its inputs from this bag, so the key "id" is shared with the code
                // that consumes it.
                taskParameters.Add("id", id);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion

#region POST

        [System.Web.Http.HttpPostAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        public HttpResponseMessage Post(Items restRecord) 
        {
             try
             {
                var taskParameters = GetTaskParam;
                // The request body goes under "dto"; a body that fails binding can arrive as null
                // and is stored as it is.
                taskParameters.Add("dto", restRecord);

                // Inside a transaction nothing is written now: the call is recorded for later and
                // the client gets an immediate OK.
                if (IsTransactionBegin)
                {
                   // ClassName is an assembly-qualified type name and FunctionName a method name,
                   // stored as strings, so renaming StokBll, its assembly or PostInternal breaks
                   // the recorded entry without any compile error. The same bag of parameters is
                   // kept for that later call.
                   AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<Items>" });
                   // A successful transaction enqueue is signalled by the Transaction error code
                   // inside a 200 response, not by a distinct HTTP status.
                   return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Transaction, null));
                }

                // A direct cast here, unlike Get: if "auth" holds a non-JLogin value an
                // InvalidCastException is thrown and handled by the catch below.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, (JLogin)taskParameters.Get("auth")).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

#endregion

#region PUT

        /// <summary>
        /// Updates the record named by the route id using the body; both go into the bag so StokBll
        /// receives them together.
        /// </summary>
        [System.Web.Http.HttpPutAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items/{id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        public HttpResponseMessage Put(string id, Items restRecord) 
        { 
             try
             {
                var taskParameters = GetTaskParam;
                taskParameters.Add("id", id);
                taskParameters.Add("dto", restRecord);

                if (IsTransactionBegin)
                {
                   // Same deferred recording as Post, naming PutInternal.
                   AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = taskParameters, ReturnValue = "TResult<Items>" });
                   return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Transaction, null));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParameters, (JLogin)taskParameters.Get("auth")).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

#endregion

#region DELETE

        /// <summary>
        /// Deletes by id; a direct call returns TResult&lt;string&gt;, while the response within a
        /// transaction is a TResult&lt;Items&gt; carrying the Transaction code.
        /// </summary>
        [System.Web.Http.HttpDeleteAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items/{id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                var taskParameters = GetTaskParam;
                taskParameters.Add("id", id);

                if (IsTransactionBegin)
                {
                   // Records DeleteInternal by name with the id-only parameter bag.
                   AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParameters, ReturnValue = "TResult<Items>" });
                   return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Transaction, null));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameters, (JLogin)taskParameters.Get("auth")).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

#endregion
/// <summary>
/// Runs on a pool thread. It unpacks the bag, asks a fresh StokBll for the record list, and wraps
/// the outcome in a 200 response.
/// </summary>
private object GetInternal(object taskParameters)
{
               // "as" yields null for anything other than TaskParams, and that case falls through
               // to the error at the end.
               TaskParams taskParams = taskParameters as TaskParams;

              if (taskParams.isAssigned())
              {
                  try
                  {
                      // A new StokBll is built for each call from this request's parameters, so no
                      // business-layer state carries over between requests.
                      return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).GetInternal());
                  }
                  catch (Exception ex)
                  {
                      // The exception goes inside a TSelectData payload with HTTP 200, so clients
                      // must inspect the payload code rather than the status to detect failure.
                      return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Items>(ErrorHelper.ErrorCode.Error_102, ex));
                  }
              }
              // Reached only when isAssigned rejects the parameters; the BLL is never called.
              return ReturnError(HttpStatusCode.InternalServerError);
}

/// <summary>
/// Same pattern as GetInternal, with the single-record wrapper TResult&lt;Items&gt; for both
/// success and failure.
/// </summary>
private object GetInternalById(object taskParameters)
 {
                TaskParams taskParams = taskParameters as TaskParams;

                if (taskParams.isAssigned())
                {
                    try
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).GetInternalById());
                    }
                    catch (Exception ex)
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Error_102, ex));
                    }
                }
                return ReturnError(HttpStatusCode.InternalServerError);
}

/// <summary>
/// Create worker; StokBll.PostInternal takes the "dto" entry from the bag. Any exception becomes
/// Error_102 in a TResult&lt;Items&gt;.
/// </summary>
private object PostInternal(object taskParameters)
{
                  TaskParams taskParams = taskParameters as TaskParams;

                  if (taskParams.isAssigned())
                  {
                        try
                        {
                            return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).PostInternal());
                        }
                        catch (Exception ex)
                        {
                             return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Error_102, ex));
                        }
                  }
                  return ReturnError(HttpStatusCode.InternalServerError);
}

/// <summary>
/// Update worker, matching PostInternal except that it calls StokBll.PutInternal.
/// </summary>
private object PutInternal(object taskParameters)
{
                  TaskParams taskParams = taskParameters as TaskParams;

                  if (taskParams.isAssigned())
                  {
                        try
                        {
                            return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).PutInternal());
                        }
                        catch (Exception ex)
                        {
                             return Request.CreateResponse(HttpStatusCode.OK, new TResult<Items>(ErrorHelper.ErrorCode.Error_102, ex));
                        }
                  }
                  return ReturnError(HttpStatusCode.InternalServerError);
}

/// <summary>
/// Delete worker; unlike the other writers it reports failure in a TResult&lt;string&gt;, matching
/// the delete endpoint's declared response type.
/// </summary>
private object DeleteInternal(object taskParameters)
{
                TaskParams taskParams = taskParameters as TaskParams;

                if (taskParams.isAssigned())
                {
                    try
                    {
                            return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).DeleteInternal());
                    }
                    catch (Exception ex)
                    {
                             return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Error_102, ex));
                    }
                }
                return ReturnError(HttpStatusCode.InternalServerError);
}
		#region Tanımlar 

        /// <summary>
        /// Has no Authorize attribute. It returns a description built from the Items type itself,
        /// so it needs no login.
        /// </summary>
        [HttpGet]
        [System.Web.Http.Route("api/v2/definitions/Items")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage Describe()
        {
            try
            {
               TaskParams taskParams = GetUnAuthTaskParam;

               // The description comes only from typeof(Items); the parameter bag built above does
               // not affect it.
               return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Items)));

            }
            catch (Exception ex)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Error_102, ex));
            }
        }

#endregion
	#region Swagger

        /// <summary>
        /// Also has no Authorize attribute. Unlike the data actions it runs synchronously on the
        /// request thread rather than through the thread pool.
        /// </summary>
        [System.Web.Http.HttpGetAttribute]
        [System.Web.Http.Route("api/v2/services/Items")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParameters = GetUnAuthTaskParam;
                // Calls the worker directly; its object result is always an HttpResponseMessage,
                // so the cast holds.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

 #endregion
/// <summary>
/// Asks SwaggerHelper for the document for service "Items", version "v2", and returns it as a raw
/// string body.
/// </summary>
private object GetInternalSwagger(object taskParameters)
{
               TaskParams taskParams = taskParameters as TaskParams;

              if (taskParams.isAssigned())
              {
                  try
                  {
                      string swagger = SwaggerHelper.Self.GetServiceDescription("Items","v2",taskParams);

                      // An unassigned result becomes 404, so an unknown service yields NotFound
                      // rather than an empty 200.
                      if (swagger.isAssigned())
                      {
                          return ReturnStringResponse(swagger);
                      }
                      else
                      {
                          return ReturnError(HttpStatusCode.NotFound);
                      }
                  }
                  catch (Exception ex)
                  {
                      // Unlike the data workers, a failure here gives a real 500 carrying only the
                      // exception message.
                      return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                  }
              }
              return ReturnError(HttpStatusCode.InternalServerError);
}

        /// <summary>
        /// Reads PrimInfo rows for items as a TSelectData&lt;ItemsPrimInfo&gt;, following the same
        /// queued pattern as Get.
        /// </summary>
        [System.Web.Http.HttpGetAttribute]
        [System.Web.Http.AuthorizeAttribute]
        [System.Web.Http.Route("api/v2/Items/PrimInfo")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TSelectData<ItemsPrimInfo>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
public HttpResponseMessage PrimInfo()
 {
                try
                {
                    var taskParameters = GetTaskParam;

                   // Login read with "as", as in Get; the worker result is cast back to
                   // HttpResponseMessage.
                   return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalPrimInfo, taskParameters, taskParameters.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
					return ReturnInternalServerError(ex);
                }
}

/// <summary>
/// Worker for PrimInfo; it calls StokBll.GetItemPrimInfo with the request's parameters.
/// </summary>
private object GetInternalPrimInfo(object taskParameters)
{
                                TaskParams taskParams = taskParameters as TaskParams;

                                if (taskParams.isAssigned())
                                {
                                    try
                                    {
                                        return Request.CreateResponse(HttpStatusCode.OK, new StokBll(taskParams).GetItemPrimInfo());
                                    }
                                    catch (Exception ex)
                                    {
                                        // Failure is returned as Error_102 in the same list
                                        // wrapper type with status 200, consistent with the other
                                        // read workers.
                                        return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ItemsPrimInfo>(ErrorHelper.ErrorCode.Error_102, ex));
                                    }
                                }
                                return ReturnError(HttpStatusCode.InternalServerError);
}
    }
}
