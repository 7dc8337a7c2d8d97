/*
 * Exposes three anonymous GET endpoints under api/v2/public: a liveness check that answers "Pong",
 * the version of the assembly holding this controller, and the branches a user may work in for a
 * company. Only the branch endpoint touches the NetOpenX50 COM kernel. It creates a kernel for
 * each call, asks it for the user's company list, and flattens every company's branches into one
 * list. It then releases both COM objects in a finally block, whether or not the walk succeeds. An
 * exception from any step becomes the base controller's internal-server-error response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Service.Helper.Extensions;

namespace NetOpenX.Rest.Service.Controllers
{
    public class Public_v2_Controller : BaseController
    {
        /// <summary>
        /// Servisin ayakta olduğunu döndürür.
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        [Route("api/v2/public/Ping")]
        [ResponseType(typeof(string))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        public HttpResponseMessage Ping()
        {
            return Request.CreateResponse(HttpStatusCode.OK, "Pong");
        }

        /// <summary>
        /// Servisin sürümünü döndürür.
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        [Route("api/v2/public/Version")]
        [ResponseType(typeof(string))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        public HttpResponseMessage Version()
        {
            return Request.CreateResponse(HttpStatusCode.OK, typeof(Public_v2_Controller).Assembly.GetName().Version.ToString());
        }

        /// <summary>
        /// Kullanıcının şirkette yetkili olduğu şubeleri döndürür.
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        [Route("api/v2/public/AuthorizedBranches")]
        [ResponseType(typeof(TSelectData<BranchsInfo>))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        public HttpResponseMessage AuthorizedBranches(string company, string username)
        {
            try
            {
                var kernel = new NetOpenX50.KernelClass();
                // Declared outside the inner try so that the finally block can reach it; it stays
                // null if KulYetkiliSube throws, which is why the release checks for null first.
                NetOpenX50.SirketList list = null;
                try
                {
                    list = kernel.KulYetkiliSube(company, username);
                    var branches = new List<BranchsInfo>();
                    // Companies and branches are both indexed from zero up to their counts, and a
                    // company with no branches adds nothing: two companies with 2 and 0 branches
                    // give a TotalCount of 2.
                    for (int i = 0; i < list.SirketSayisi; i++)
                    {
                        var sirket = list.get_SirketInfo(i);
                        for (int j = 0; j < sirket.SubeSayisi; j++)
                        {
                            var branch = new BranchsInfo();
                            branch.ToJson(sirket.get_SubeInfo(j));
                            branches.Add(branch);
                        }
                    }
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<BranchsInfo>() { Data = branches, IsSuccessful = true, TotalCount = branches.Count });
                }
                finally
                {
                    // Releasing here, instead of waiting for the garbage collector, frees the
                    // kernel objects at the end of each request, also when the loop throws.
                    if (list != null && Marshal.IsComObject(list))
                        Marshal.ReleaseComObject(list);
                    if (Marshal.IsComObject(kernel)) Marshal.ReleaseComObject(kernel);
                }
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
    }
}
