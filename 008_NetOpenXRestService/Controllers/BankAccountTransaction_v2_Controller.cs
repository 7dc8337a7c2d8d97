/*
 * Serves version 2 REST endpoints for bank account transaction records: list, fetch by id, create,
 * update and delete, plus two documentation endpoints without [Authorize]. Each authorized action
 * takes the request's TaskParams bag, adds the route id under "id" and the body under "dto", and
 * queues the matching private *Internal method on ThreadPoolManager.Self with the caller's login.
 * It then blocks on GetResult to return the HttpResponseMessage. Each *Internal method builds a
 * BankaHesapTraBll from the same bag and wraps its result in TSelectData or TResult. When
 * IsTransactionBegin is set, Post, Put and Delete register a TransactionItem through
 * AddTransaction instead of running.
 */
using OAuth = NetOpenX.Rest.Core.Models.OAuth;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Amib.Threading;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Controller whose public actions only gather parameters and hand off work; all business calls
    /// go through BankaHesapTraBll inside the private *Internal methods.
    /// </summary>
    public class BankAccountTransaction_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {
        [HttpGet]
		[Authorize]
		[Route("api/v2/BankAccountTransaction")]
		[ResponseType(typeof(TSelectData<BankAccountTransaction>))]
		[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The work item's result is the HttpResponseMessage built by GetInternal. The "as"
                // cast yields null rather than throwing if "auth" is not a JLogin, unlike the
                // direct casts in Post, Put and Delete.
                IWorkItemResult<object> wr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternal), taskParameters, taskParameters.Get("auth") as OAuth.JLogin, false);
                // GetResult blocks this request thread until the queued work finishes. The cast
                // relies on GetInternal returning an HttpResponseMessage on every path.
                return (HttpResponseMessage) wr.GetResult();
            }
            catch (Exception exc)
            {
                 // Catches failures in taking the parameters, queuing, waiting or casting; errors
                 // inside GetInternal are turned into responses there and normally do not reach
                 // here.
                 return ReturnInternalServerError(exc);
            }
        }
        private object GetInternal(object taskParameters)
		{
			// With "as", a non-TaskParams argument becomes null, so the isAssigned guard below
			// decides whether the bag is usable.
			TaskParams taskParams = taskParameters as TaskParams;
			
			if (taskParams.isAssigned())
			{
				try
				{
					// The Bll receives the whole bag, so any value it needs must be added to
					// taskParams before the work item is queued.
					return Request.CreateResponse<TSelectData<BankAccountTransaction>>(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).GetInternal());
				}
				catch (Exception exc)
				{
					// A Bll exception still produces HTTP 200; the failure is carried in the
					// payload as SERVICE_METHOD_EXCEPTION, so clients must inspect the body and
					// not just the status.
					return Request.CreateResponse<TSelectData<BankAccountTransaction>>(HttpStatusCode.OK, new TSelectData<BankAccountTransaction>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
				}
			}
			else
			{
				// Reached only when the parameter bag fails the isAssigned check, which is treated
				// as a server-side problem.
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
        [HttpGet]
		[Authorize]
		[Route("api/v2/BankAccountTransaction/{id}")]
		[ResponseType(typeof(TResult<BankAccountTransaction>))]
		[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The route value travels to the worker thread only through the "id" key of the
                // bag. It must be added before queuing because GetInternalById receives nothing
                // else.
                taskParameters.Add("id", id);
                IWorkItemResult<object> wr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternalById), taskParameters, taskParameters.Get("auth") as OAuth.JLogin, false);
                return (HttpResponseMessage) wr.GetResult();
            }
            catch (Exception exc)
            {
                 return ReturnInternalServerError(exc);
            }
        }
        private object GetInternalById(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			
			if (taskParams.isAssigned())
			{
				try
				{
					// Single-record lookups return TResult rather than the TSelectData list
					// wrapper used by the parameterless Get.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).GetInternalById());
				}
				catch (Exception exc)
				{
					// As in the list case, an exception is reported inside a 200 response with
					// SERVICE_METHOD_EXCEPTION.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
        [HttpPost]
		[Authorize]
		[Route("api/v2/BankAccountTransaction")]
		[ResponseType(typeof(TResult<BankAccountTransaction>))]
		[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(BankAccountTransaction restRecord)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
				// The posted record is stored under "dto" before the transaction check, so the bag
				// is already complete whether it is run now or registered for a transaction.
				taskParameters.Add("dto", restRecord);
				// When a transaction is open, the write is not executed here; it is recorded as a
				// TransactionItem and the response reports that the transaction is still in
				// progress.
				if (IsTransactionBegin)
				{
					// ClassName is an assembly-qualified "type, assembly" string and FunctionName
					// a method name on that type, so renaming or moving
					// BankaHesapTraBll.PostInternal breaks this entry. Param is the same bag the
					// immediate path would use.
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PostInternal",
						Param = taskParameters,
						ReturnValue = "TResult<BankAccountTransaction>"
					});
					// IsSuccessful is false and ErrorCode holds ISLEM_TRANSACTION_DEVAM_EDIYOR as
					// a number converted to a string. This tells the client the record was not
					// written by this call.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>() { IsSuccessful = false, ErrorCode = ((int)ErrorHelper.ErrorCode.ISLEM_TRANSACTION_DEVAM_EDIYOR).ToString() });
				}
				else
				{
                	// The direct cast throws InvalidCastException if "auth" holds another type;
                	// the exception lands in the catch below and becomes an internal server error.
                	IWorkItemResult<object> wr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PostInternal), taskParameters, (OAuth.JLogin)taskParameters.Get("auth"));
                	return (HttpResponseMessage) wr.GetResult();
				}
            }
            catch (Exception exc)
            {
                 return ReturnInternalServerError(exc);
            }
        }
        private object PostInternal(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			
			if (taskParams.isAssigned())
			{
				try
				{
					// Calls the Bll method of the same name that the transaction branch of Post
					// registers, so both paths use one implementation.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).PostInternal());
				}
				catch (Exception exc)
				{
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
        [HttpPut]
		[Authorize]
		[Route("api/v2/BankAccountTransaction/{id}")]
		[ResponseType(typeof(TResult<BankAccountTransaction>))]
		[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Put(string id, BankAccountTransaction restRecord)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
				taskParameters.Add("id", id);
				// Put needs both keys: "id" selects the record and "dto" carries the new values.
				taskParameters.Add("dto", restRecord);
				if (IsTransactionBegin)
				{
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PutInternal",
						Param = taskParameters,
						ReturnValue = "TResult<BankAccountTransaction>"
					});
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>() { IsSuccessful = false, ErrorCode = ((int)ErrorHelper.ErrorCode.ISLEM_TRANSACTION_DEVAM_EDIYOR).ToString() });
				}
				else
				{
                	IWorkItemResult<object> wr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PutInternal), taskParameters, (OAuth.JLogin)taskParameters.Get("auth"));
                	return (HttpResponseMessage) wr.GetResult();
				}
            }
            catch (Exception exc)
            {
                 return ReturnInternalServerError(exc);
            }
        }
        private object PutInternal(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			
			if (taskParams.isAssigned())
			{
				try
				{
					// Failures follow the shared rule: an exception from the Bll becomes a 200
					// response with SERVICE_METHOD_EXCEPTION in the body.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).PutInternal());
				}
				catch (Exception exc)
				{
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
        [HttpDelete]
		[Authorize]
		[Route("api/v2/BankAccountTransaction/{id}")]
		[ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
				// Delete carries no body, so only "id" is added to the bag.
				taskParameters.Add("id", id);
				if (IsTransactionBegin)
				{
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "DeleteInternal",
						Param = taskParameters,
						ReturnValue = "TResult<BankAccountTransaction>"
					});
					// The pending-transaction reply has the same shape and error code as in Post
					// and Put.
					return Request.CreateResponse<TResult<BankAccountTransaction>>(HttpStatusCode.OK, new TResult<BankAccountTransaction>() { IsSuccessful = false, ErrorCode = ((int)ErrorHelper.ErrorCode.ISLEM_TRANSACTION_DEVAM_EDIYOR).ToString() });
				}
				else
				{
                	IWorkItemResult<object> wr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternal), taskParameters, (OAuth.JLogin)taskParameters.Get("auth"));
                	return (HttpResponseMessage) wr.GetResult();
				}
            }
            catch (Exception exc)
            {
                 return ReturnInternalServerError(exc);
            }
        }
        private object DeleteInternal(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			
			if (taskParams.isAssigned())
			{
				try
				{
					// Deletion returns TResult<string> rather than the record type, matching the
					// ResponseType declared on Delete.
					return Request.CreateResponse<TResult<string>>(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).DeleteInternal());
				}
				catch (Exception exc)
				{
					return Request.CreateResponse<TResult<string>>(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
        [HttpGet]
		[Route("api/v2/definitions/BankAccountTransaction")]
		[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                // Builds the description from the BankAccountTransaction type by reflection
                // through ModelCommon, so no login or Bll call is involved.
                return Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(BankAccountTransaction)));
            }
            catch (Exception exc)
            {
                 // Errors in building the description are returned with status 200 and
                 // SERVICE_METHOD_EXCEPTION, not through ReturnInternalServerError.
                 return Request.CreateResponse<TResult<string>>(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.SERVICE_METHOD_EXCEPTION, exc));
            }
        }
        [HttpGet]
		[Route("api/v2/services/BankAccountTransaction")]
		[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                // Runs synchronously on the request thread, unlike the data endpoints, which go
                // through the thread pool.
                return (HttpResponseMessage) GetInternalSwagger(taskParameters);
            }
            catch (Exception exc)
            {
                 return ReturnInternalServerError(exc);
            }
        }
        private object GetInternalSwagger(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				try
				{
					// The service name and version strings must stay in step with the
					// "api/v2/.../BankAccountTransaction" routes of this controller.
					string desc = SwaggerHelper.Self.GetServiceDescription("BankAccountTransaction", "v2", taskParams);
                    // A description that fails the isAssigned check is reported as 404, not as an
                    // error.
                    if (desc.isAssigned())
                    {
                        return ReturnStringResponse(desc);
                    } else {
                        return ReturnError(HttpStatusCode.NotFound);
                    }
				}
				catch (Exception exc)
				{
					// Unlike the other *Internal methods, a failure here returns HTTP 500 with
					// only the exception message as the body.
					return Request.CreateResponse<string>(HttpStatusCode.InternalServerError, exc.Message);
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
	}
}
