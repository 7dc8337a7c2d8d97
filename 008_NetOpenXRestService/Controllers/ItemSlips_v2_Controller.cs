/*
 * Serves the v2 item slip routes over HTTP by passing each request to a FaturaBll operation and
 * wrapping its result in an HttpResponseMessage. Most actions put their input into a TaskParams
 * object under a fixed key ("id" or "dto"). They queue a matching private worker on
 * ThreadPoolManager with the caller's JLogin and block on GetResult for the response that worker
 * builds. Each worker creates a new FaturaBll from those parameters and returns its result with
 * status 200, and business exceptions also come back as 200, with ErrorCode.DBError inside the
 * body. Post, Delete and ChangeNumber first test IsTransactionBegin, and inside a transaction they
 * only record a TransactionItem and reply with ErrorCode.TransactionID. Describe and
 * GetServiceSwagger have no [Authorize] and run on the request thread.
 */
using OAuth = NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Routing;
using NetOpenX.Rest.Core.Base;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Members used here without qualification, such as GetTaskParam, GetUnAuthTaskParam,
    /// IsTransactionBegin, AddTransaction, ReturnError, ReturnStringResponse and
    /// ReturnInternalServerError, come from BaseController or its bases. Request-level and
    /// transaction state is therefore held there, not in this class, which declares no fields.
    /// </summary>
    public class ItemSlips_v2_Controller : BaseController
    {
        /// <summary>
		/// Faturaya ait tüm detayları getiren servistir.
		/// </summary>
        [HttpGet]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            // An exception thrown while building the parameters, queuing the work item or casting
            // its result lands in the catch below. There it becomes an internal-server-error
            // response through ReturnInternalServerError, which is a different path from the
            // 200-with-DBError replies the workers produce.
            try
            {
                // GetTaskParam yields the TaskParams for this request. Each action reads an "auth"
                // entry back out of it, so the caller's login travels inside the same object as
                // the action's own input.
                var param = GetTaskParam;
                // The route segment is stored under "id" exactly as received. For example, GET
                // .../api/v2/ItemSlips/ABC-001 stores the string "ABC-001", and
                // FaturaBll.GetInternalById gets it through this TaskParams.
                param.Add("id", id);
                // The "as" cast gives null if the "auth" entry is not a JLogin, and that null is
                // then passed to QueueWorkItem. GetResult returns the worker's object, and the
                // explicit cast to HttpResponseMessage throws if the worker ever returns anything
                // else.
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the worker, because the worker catches its own
                // business exceptions and turns them into a normal response.
                return ReturnInternalServerError(ex);
            }

        }

        /// <summary>
		/// Faturanın tablolara kaydını sağlayan servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.ItemSlips restRecord)
        {
            try
            {
                // A fresh TaskParams from the base class carries the auth entry. The record is
                // added to it next, so that the immediate path and the transaction path both work
                // from the same object.
                var param = GetTaskParam;
                // The whole bound ItemSlips body goes under "dto". If Web API model binding cannot
                // read the body, the value stored here can be null, and FaturaBll receives it as
                // such.
                param.Add("dto", restRecord);
                // Inside an open transaction nothing is saved now. The operation is only described
                // and handed to AddTransaction, and control returns before any thread-pool work is
                // queued.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type name and FunctionName a method name,
                    // both plain strings. Renaming FaturaBll, its assembly or its PostInternal
                    // method would therefore break this entry without a compile error. The same
                    // param instance, with its "dto" and auth entries, is stored in the item.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = param,
                        ReturnValue = "TResult<ItemSlips>"
                    });

                    // The caller gets 200 with ErrorCode.TransactionID and a null record. A client
                    // inside a transaction therefore receives no saved ItemSlips from this call,
                    // only the acknowledgement code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.TransactionID, null));
                }


                // Outside a transaction the save runs on the pool at once, and the worker's
                // response, including a DBError body, is passed back unchanged.
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                // Same outer handler as Get: failures in queuing or casting become an internal
                // server error.
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
		/// Faturanın tablolardan silinmesini sağlayan servistir.
		/// </summary>
        [HttpDelete]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                // Delete fills TaskParams the same way as Get, with the route value under "id".
                // DeleteByParam, by contrast, reaches the same business call with its input under
                // "dto".
                var param = GetTaskParam;
                param.Add("id", id);
                // As in Post, an open transaction makes this route record the deletion rather than
                // perform it.
                if (IsTransactionBegin)
                {
                    // FunctionName names FaturaBll.DeleteInternal, the same FaturaBll method the
                    // immediate path below ends in. The deferred entry and the direct call
                    // therefore describe one business operation, keyed by "id".
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = param,
                        ReturnValue = "TResult<ItemSlips>"
                    });

                    // The acknowledgement carries ErrorCode.TransactionID and no data, so the
                    // caller learns only that the deletion was recorded.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.TransactionID, null));
                }


                // Without a transaction, DeleteInternal runs on the pool with the caller's JLogin,
                // and its HttpResponseMessage is returned as is.
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                // Outer failures, such as a failed cast of the work item result, end here as an
                // internal server error.
                return ReturnInternalServerError(ex);
            }

        }

        /// <summary>
        /// Pool worker for Get(string id). It receives the TaskParams as object, because
        /// QueueWorkItem passes its state untyped, and returns an HttpResponseMessage as object.
        /// The actions further down follow the same three-way shape: a usable input gives 200 with
        /// the FaturaBll result, a thrown exception gives 200 with DBError, and an unusable input
        /// gives 500.
        /// </summary>
        object GetInternalById(object taskParameters)
        {
            // "as" turns anything that is not a TaskParams into null instead of throwing, so the
            // guard below decides what happens with a wrong or missing argument.
            var restInput = taskParameters as TaskParams;
            // Only input that passes UtiliyExtentions.isAssigned reaches FaturaBll. Input that
            // fails it goes to the 500 reply in the else branch.
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {

                    // A new FaturaBll is built from the TaskParams for this one call, and
                    // GetInternalById's return value becomes the response body with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).GetInternalById());
                }
                catch (Exception ex)
                {
                    // A business or database exception does not produce an HTTP error status. The
                    // client gets 200 and has to read ErrorCode.DBError, with the exception
                    // attached, from the TResult<ItemSlips> body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                // An argument that fails the guard gets a 500 from ReturnError rather than an
                // exception, so the action's cast to HttpResponseMessage still succeeds.
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Pool worker for the immediate Post path. Post's transaction entry names
        /// FaturaBll.PostInternal by string, while this controller method is what runs outside a
        /// transaction, and it calls the same FaturaBll method.
        /// </summary>
        object PostInternal(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {

                    // FaturaBll.PostInternal reads the "dto" record from restInput, and its result
                    // is wrapped in a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).PostInternal());
                }
                catch (Exception ex)
                {
                    // Save failures come back as 200 with a TResult<ItemSlips> carrying DBError,
                    // the same wrapper type the route declares for success.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Pool worker shared by Delete and DeleteByParam. Both queue this same
        /// FaturaBll.DeleteInternal call, but the TaskParams holds "id" in one case and "dto" in
        /// the other.
        /// </summary>
        object DeleteInternal(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {

                    // The deletion result from FaturaBll.DeleteInternal goes back with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Errors use TResult<string>, matching the string result type declared for the
                    // delete routes.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait tanımların getirildiği servistir.
		/// </summary>
        [HttpGet]
        [Route(GlobalCommon.API_URL + "api/v2/definitions/ItemSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {

            try
            {
                var param = GetUnAuthTaskParam;
                // The description is produced by ModelCommon.GetRestObjectDescription from the
                // ItemSlips model type, without a database call through FaturaBll. With no
                // [Authorize] on the action, anonymous callers receive it, and it runs on the
                // request thread instead of ThreadPoolManager.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ItemSlips)));

            }
            catch (Exception ex)
            {
                // A failure still returns 200, with DBError in a TResult<string>.
                // GetServiceSwagger differs: it answers outer failures through
                // ReturnInternalServerError.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
            }

        }


        /// <summary>
		/// Faturaya ait servislerin swaggerının basıldığı dokümantasyondur.
		/// </summary>
        [HttpGet]
        [Route(GlobalCommon.API_URL + "api/v2/services/ItemSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                // GetUnAuthTaskParam supplies the parameters for this action, which has no
                // [Authorize]. GetInternalSwagger is then called directly on the request thread,
                // and its object result is cast back to HttpResponseMessage.
                var param = GetUnAuthTaskParam;
                return (HttpResponseMessage)GetInternalSwagger(param);
            }
            catch (Exception ex)
            {
                // Only failures from obtaining the parameters or from the cast reach this handler,
                // because GetInternalSwagger catches its own exceptions.
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Builds the Swagger text for this controller's routes from the unauthenticated
        /// parameters. Unlike the FaturaBll workers, it reports failures with real HTTP error
        /// statuses.
        /// </summary>
        object GetInternalSwagger(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // The literals "ItemSlips" and "v2" are the service name and version passed to
                    // SwaggerHelper.Self.GetServiceDescription. Changing them changes which
                    // service description is requested.
                    var sonuc = SwaggerHelper.Self.GetServiceDescription("ItemSlips", "v2", restInput);
                    if (UtiliyExtentions.isAssigned(sonuc))
                    {
                        // An assigned description is returned through ReturnStringResponse as the
                        // response body.
                        return ReturnStringResponse(sonuc);
                    }
                    // A description that fails isAssigned is answered with 404, not with an empty
                    // 200.
                    return ReturnError(System.Net.HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // An exception here gives status 500 with only the exception message as the
                    // body, not a TResult wrapper.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                // A parameter object that fails the guard gets 500 from ReturnError.
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
		/// Faturaya ait varsayılan değerleri taşıyan modelin getirildiği servistir.
		/// </summary>
        [HttpGet]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(JTFaturaTip docType)
        {
            try
            {
                // This action has no id segment. A GET on the bare collection path reaches it, and
                // a GET with a segment reaches Get(string id).
                var param = GetTaskParam;
                // The bound JTFaturaTip value is stored under "dto", the key FaturaBll.GetInternal
                // receives for this route.
                param.Add("dto", docType);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternal(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.GetInternal's result is returned with status 200. The route
                    // declares TSelectData<ItemSlips> for it, not the TResult used by the other
                    // read actions.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).GetInternal());
                }
                catch (Exception ex)
                {
                    // The failure body is also TSelectData<ItemSlips>, carrying DBError and the
                    // exception, so success and failure on this route share one wrapper type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait detayları parametre ile bulmayı sağlayan servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/Details")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(NetOpenX.Rest.Model.Custom.ItemSlipsParam docParam)
        {
            try
            {
                // GetByParam builds its TaskParams like the other authorized actions, but carries
                // a search object rather than a route id.
                var param = GetTaskParam;
                // The ItemSlipsParam body is stored under "dto". Get(string id) uses "id" for its
                // input.
                param.Add("dto", docParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalByParam(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // This calls the same FaturaBll.GetInternalById as Get(string id). Here the
                    // TaskParams carries a "dto" entry instead of an "id" entry, so that method is
                    // reached with different keys depending on the route.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).GetInternalById());
                }
                catch (Exception ex)
                {
                    // On failure the body is TResult<ItemSlips> with DBError, like the id-based
                    // lookup.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait hesaplamaların yapıldığı servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/Calculate")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Calculate(NetOpenX.Rest.Model.NetOpenX.ItemSlips restRecord)
        {
            try
            {
                // Calculate has no IsTransactionBegin check. It runs immediately on the pool even
                // while a transaction is open, unlike Post, which receives the same ItemSlips
                // type.
                var param = GetTaskParam;
                // The posted record goes under "dto". FaturaBll.Calculate takes it from there, and
                // nothing in this controller stores the result.
                param.Add("dto", restRecord);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalCalculate, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalCalculate(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // The object FaturaBll.Calculate returns is sent back as the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).Calculate());
                }
                catch (Exception ex)
                {
                    // Calculation errors are reported as 200 with TResult<ItemSlips> and DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait html detayların basıldığı servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/Html")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetHtmlItemSlips(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // The ItemSlipsCodeParam body is stored under "dto". The same parameter type feeds
                // NewNumber, IncrementNumber, NewEItemSlipsNumber, NewEWaybillNumber and
                // SendEMailDesign.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalHtmlItemSlips, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalHtmlItemSlips(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.GetHtmlItemSlips produces the HTML result, which is returned with
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).GetHtmlItemSlips());
                }
                catch (Exception ex)
                {
                    // Failures return TResult<string> with DBError, the type this route declares.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// E-Faturaya ait yeni numara veren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/NewEItemSlipsNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewEItemSlipsNumber(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // Stored under "dto". This action has no transaction branch, so the number is
                // requested at once even inside an open transaction.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNewEItemSlipsNumber, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalNewEItemSlipsNumber(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.NewEItemSlipsNumber's result is wrapped in a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).NewEItemSlipsNumber());
                }
                catch (Exception ex)
                {
                    // Errors come back as 200 with TResult<string> carrying DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait yeni belge numarasını veren serviştir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/NewNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewNumber(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // NewNumber passes its ItemSlipsCodeParam under "dto" and, like the other
                // numbering actions except ChangeNumber, runs without checking IsTransactionBegin.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNewNumber, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalNewNumber(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // The value from FaturaBll.NewNumber is returned as the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).NewNumber());
                }
                catch (Exception ex)
                {
                    // On exception the client gets TResult<string> with DBError, still with status
                    // 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait numarayı 1 arttıran servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/IncrementNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage IncrementNumber(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // IncrementNumber stores its parameter under "dto" and runs immediately. It has no
                // transaction branch, so the increment is not deferred inside a transaction.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalIncrementNumber, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalIncrementNumber(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // The result of FaturaBll.IncrementNumber becomes the 200 response body.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).IncrementNumber());
                }
                catch (Exception ex)
                {
                    // Failures are reported inside TResult<string> with DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// İrsaliyeyi faturaya çeviren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/IrsToFat")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage IrsToFat(NetOpenX.Rest.Model.Custom.ItemSlipsDetailParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // The ItemSlipsDetailParam goes under "dto". SiparisToIrsFat uses the same
                // parameter type and key with a different FaturaBll method.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalIrsToFat, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalIrsToFat(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.IrsToFat's result is returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).IrsToFat());
                }
                catch (Exception ex)
                {
                    // On failure the body is TResult<ItemSlips> with DBError, matching the record
                    // type this route declares.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Siparişten irsaliye ve/veya faturaya çeviren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/SiparisToIrsFat")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SiparisToIrsFat(NetOpenX.Rest.Model.Custom.ItemSlipsDetailParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // Stored under "dto" and run immediately. Neither conversion route checks
                // IsTransactionBegin.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSiparisToIrsFat, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalSiparisToIrsFat(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.SiparisToIrsFat's result is returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).SiparisToIrsFat());
                }
                catch (Exception ex)
                {
                    // Conversion errors return TResult<ItemSlips> with DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlips>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait belge no / cari kodu değiştiren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/ChangeNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeNumber(NetOpenX.Rest.Model.Custom.ItemSlipsChangeNumberParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                param.Add("dto", restParam);
                // ChangeNumber is the only numbering action here that honours an open transaction.
                // NewNumber, IncrementNumber and ChangeCode always run at once.
                if (IsTransactionBegin)
                {
                    // FunctionName "ChangeNumber" must match FaturaBll's method name exactly,
                    // because it is only a string. The immediate path below calls that same
                    // method.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "ChangeNumber",
                        Param = param,
                        ReturnValue = "TResult<ItemSlips>"
                    });

                    // The acknowledgement here is TResult<string> with ErrorCode.TransactionID and
                    // null data, matching this route's declared string result.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.TransactionID, null));
                }


                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalChangeNumber, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker for the immediate ChangeNumber path; it hands the "dto" entry to
        /// FaturaBll.ChangeNumber through restInput.
        /// </summary>
        object GetInternalChangeNumber(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).ChangeNumber());
                }
                catch (Exception ex)
                {
                    // Errors return TResult<string> with DBError, with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait e-posta tasarımını gönderen servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/SendEMailDesign")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SendEMailDesign(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // Stored under "dto" and run immediately, with no transaction branch.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSendEMailDesign, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalSendEMailDesign(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // The value FaturaBll.SendEMailDesign returns is wrapped in a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).SendEMailDesign());
                }
                catch (Exception ex)
                {
                    // Failures return TResult<string> with DBError rather than an HTTP error
                    // status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait belge numarasını değiştiren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/ChangeCode")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeCode(NetOpenX.Rest.Model.Custom.ItemSlipsChangeCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // ChangeCode carries an ItemSlipsChangeCodeParam under "dto". Unlike ChangeNumber
                // it has no IsTransactionBegin check, so it runs at once.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalChangeCode, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalChangeCode(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.ChangeCode's result is returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).ChangeCode());
                }
                catch (Exception ex)
                {
                    // On failure the body is TResult<string> with DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaları silen POST methodudur.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(NetOpenX.Rest.Model.Custom.ItemSlipsParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // DeleteByParam stores its ItemSlipsParam under "dto". It has no transaction
                // branch, so even inside an open transaction it runs immediately, unlike
                // Delete(string id).
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object DeleteInternalByParam(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {

                    // Same FaturaBll.DeleteInternal call as the id-based Delete. Here the input is
                    // the "dto" entry instead of "id".
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Errors come back as TResult<string> with DBError and status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya ait açık kontratların fiyatını dönen servistir.
		/// </summary>
        [HttpGet]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/ContractsOpenPrice")]
        [ResponseType(typeof(TResult<double>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ContractsOpenPrice(int restRecord)
        {
            try
            {
                // ContractsOpenPrice is a GET with one simple int parameter, which Web API binds
                // from the URI.
                var param = GetTaskParam;
                // The int is boxed into the "dto" entry; FaturaBll.ContractsOpenPrice receives it
                // through restInput.
                param.Add("dto", restRecord);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalContractsOpenPrice, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalContractsOpenPrice(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.ContractsOpenPrice's value is returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).ContractsOpenPrice());
                }
                catch (Exception ex)
                {
                    // The failure wrapper is TResult<double>, the same type the route declares for
                    // its numeric result, with DBError set.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<double>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// Faturaya bağlı olan irsaliyeyi silen servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/DeleteItemSlipLinkedWaybill")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteItemSlipLinkedWaybill(NetOpenX.Rest.Model.Custom.ItemSlipsParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // The ItemSlipsParam goes under "dto". This deletion route has no transaction
                // branch and runs at once.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteItemSlipLinkedWaybillInternal, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object DeleteItemSlipLinkedWaybillInternal(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // FaturaBll.DeleteItemSlipLinkedWaybillInternal's result is returned with
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).DeleteItemSlipLinkedWaybillInternal());
                }
                catch (Exception ex)
                {
                    // Failures return TResult<string> with DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
		/// E-Irsaliyeye ait yeni numara veren servistir.
		/// </summary>
        [HttpPost]
        [Authorize]
        [Route(GlobalCommon.API_URL + "api/v2/ItemSlips/NewEWaybillNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewEWaybillNumber(NetOpenX.Rest.Model.Custom.ItemSlipsCodeParam restParam)
        {
            try
            {
                var param = GetTaskParam;
                // Stored under "dto" and run immediately. The queued worker is
                // GetInternalEWaybillNumber, whose name differs from the action's.
                param.Add("dto", restParam);
                var requestResult = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalEWaybillNumber, param, param.Get("auth") as OAuth.JLogin).GetResult();
                return requestResult;
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        object GetInternalEWaybillNumber(object taskParameters)
        {
            var restInput = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(restInput))
            {
                try
                {
                    // That worker calls FaturaBll.NewEWaybillNumber and returns its result with
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(restInput).NewEWaybillNumber());
                }
                catch (Exception ex)
                {
                    // Errors are reported as 200 with TResult<string> carrying DBError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DBError, ex));
                }
            }
            else
            {
                // An argument that fails the guard gets a 500 from ReturnError, as in the other
                // workers.
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }
    }
}
