using Newtonsoft.Json.Linq;
using System;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Dorlevel;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net;
using System.Net.Http;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;


namespace NetOpenX.Rest.Service.Controllers
{
		/// <summary>
		/// Fişleri seçmek, eklemek, güncellemek ve silmek için kullanılan servistir.
		/// Alt satırları yönetmek için [GLSlips_GLSlipLines] servisini,  fiş satırlarını yönetmek için [GLSlips_GLSlipExLines] servisini kullanmak gerekiyor.
		/// </summary>
        public class GLSlips_v2_Controller : BaseController
        {
            /// <summary>
            /// Fişleri tamamen veya koşullu seçebilirsiniz.Bu servise “koşullu seçim” fonksiyonuna yönelik bir tabloda Query string ile gönderilecek parametreleri 
            /// Sorgulanmak istenen Tablo : [dbo].[GLSLIPS] ilgili servisler : [GLSlips_GLSlipLines]  [GLSlips_GLSlipExLines] dir
            /// Bu parametreler;table,modülel erişim için, fieldname: alanlar için kullanılır. koşullu seçim için KURAL 1, KURAL 2 ve KURAL3 uygulanarak PARAMETRE1.DEGER1 PARAMETRE2.DEGER2 ve PARAMETRE3.DEGER3 şekline gönderilir.
            /// PARAMETRE1.DEGER1,PARAMETRE2.DEGER2 ve PARAMETRE3.DEGER3  istenen alanında formata uygun şekilde gönderilmiş olması gerekir, ilgili alanların tipi ve net nesnesi içerisinde bulunan fonksiyonların kullanılabilirliği hakkında detaylı döküman Destek Masası Yönetim Paneli Entegrasyon Paketi altında bulunmaktadır.  Yönetim Paneli Entegrasyon Paketi- Netsis 3 Destek Masası Yönetim Paneli Entegrasyon Paketi- Data Mining Kriterleri Nelerdir
            /// KURAL 1 : PARAMATRE1.DEGER1 sorgusu eğer ki: "baslangıçdeğeri" "bitişdeğeri" şeklinde ise GP02.'P3002F-004/03-15' gibi örneği gönderilmesi gerekmektedir.
            /// KURAL 2 : PARAMATRE2.DEGER2 sorgusu "bitişdeğer,baslangıçdeğeri:bitişdeğeri:baslangıçdeğeri,bitişdeğer:bitişdeğer:baslangıçdeğeri,bitişdeğer:bitişdeğer:baslangıçdeğer şeklindedir.
            /// KURAL 3 : Çok kullanılan keyword kurallarını  aşağıdaki gibidir
            /// Bugünden itibaren son 90 gündeki işlemleri getirir GPTARIH.'&TARIH-90G' ,Bugüne ait işlemleri sorgular GPTARIH.'&TARIH','&TARIH+0A','&TARIH-0A',GPTARIH.'TARIH' ' yazılabilir.en basit hali '&TARIH'
            /// Bugünden itibaren son 60 ayın çalıştığını GPTARIH.'&TARIH-60A' ile sorgulayabilirsiniz Bugünden önceki son bir aya ait seri hareketler sorgulamak için '&TARIH-1A' yazılabilir.60 Aylık sorgulamada '&TARIH-60A'
            /// Aynı gün ve aya ait farklı yıllardaki tüm hareketi sorgular '&TARIH+0A+0Y','&TARIH-0A+0Y','&TARIH-0A-0Y', en basit hali '&TARIH+0A+0Y'
            /// Aynı ay ve farklı yıllardaki hareketlere GPTARIH.'&TARIH-60A+0Y' şeklinde sorgulama yapılabilir.
            /// GPTARIH.GT.'&TARIH' Büyük Tarih Tümü GPTARIH.GE.'&TARIH' büyük eşit tarih GPTARIH.LT.'&TARIH' küçük tarih GPTARIH.LE.'&TARIH' küçük eşit tarih
            /// En çok kullanılan One Field ve Double Field sorgulamaları aşağıdaki gibidir.
            /// KOD.'A0001', KOD.BT.'A0005:A0001',KOD.IN.'A0005,A0004'
            /// Örneğin Aktivlerin GPTARIH parametresi ile Günlük son 60 ayı seçip GPTARIH parametresine  '&TARIH-60+0Y' yazarak tüm yılları sorgulamak için GPTARIH parametresinden sonra KOD alan da ACC parametresi ile tüm aktiv kodları sorgulamak içinse aşağıdaki fonksiyon kullanılır.
            /// http://{SERVER}:6102/api/v2/GLSlips?table=GLSlips&fields=Tüm Alanlar&filters=GPTARIH.'&TARIH-60+0Y',KOD.IN.'A00000021'
            /// </summary>
            /// <returns>Döndürülen veri JSON tipindedir. List<GLSlips> GLSlips objelerinden oluşmaktadır.TSelectData<GLSlips> nesneden inherit  ile (ProcessName,Statement,RecordCount,Data)nesneleri alınmıştır.Statement tablodan çekilen sql şeklini gösterir.ProcessName kullanılan fonksiyonu gösterir.</returns>
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpGet]
            [Authorize]
            [Route("api/v2/GLSlips")]
            [ResponseType(typeof(TSelectData<GLSlips>))]
            [ActionSwaggerDescription("Finans|Fiş|Kayıt","")]
            public HttpResponseMessage Get()
            {
                try
                {
                    // Nothing in this action reads the query string. Any table, fields or filters
                    // FisAnaBll uses can only reach it through what GetTaskParam puts into
                    // taskParams.
                    var taskParams = GetTaskParam;
                    // GetResult blocks the request thread until GetInternal returns. The cast
                    // relies on every *Internal method returning an HttpResponseMessage, and the
                    // JLogin under "auth" goes with the work item.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
                    // Covers failures while building parameters, queueing or waiting. Exceptions
                    // inside FisAnaBll are caught in GetInternal and come back as 200.
                    return ReturnInternalServerError(ex);
                }
            }

            /// <summary>
            /// Bu servis tek bir GLSlip objesi dönmektedir. Bu fiş net üzerinden tek satıra erişmeyi sağlar.
            /// </summary>
            /// <param name="id">(Dahili sıra numarası)</param>
            /// <returns>Döndürülen veri JSON tipindedir. TResult<GLSlips> GLSlips objesini InterRef alanına göre bulup nesneden inherit  ile (ProcessName,Statement,RecordCount,Data)nesneleri alınmıştır.Statement tablodan çekilen sql şeklini gösterir.ProcessName kullanılan fonksiyonu gösterir.</returns>
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpGet]
            [Authorize]
            [Route("api/v2/GLSlips/{id}")]
            [ResponseType(typeof(TResult<GLSlips>))] 
            [ActionSwaggerDescription("Finans|Fiş|Kayıt","")]
            public HttpResponseMessage Get(string id)
            {
                try
                {
                    var taskParams = GetTaskParam;
                    // The route value goes in under "id", the same key Delete uses.
                    taskParams.Add("id", id);
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
                    return ReturnInternalServerError(ex);
                }
            }

            /// <summary>
            /// Yeni bir fiş ve bunun altındaki satırlar ve satırlarına eklenecek ilave satırlar bu [Post] metodu ile ilgili servise fiş nesnesinde parametre olarak gönderilir. 
            /// Ekleme başarılı ise Dönen mesaj başarılı Hata durumunda hata detayı parametre olarak geri döner.
            /// </summary>
            /// <param name="restRecord">(Fişler)</param>
            /// <returns>Eklenen fiş nesnesini JSON tipinde geri döndürür. Nesne ile hata var ise taşıması ekrana basmak için örnek kullanım aşağıdaki gibidir. lblHataTanim.Visible = false;     if (glslipsResult.errorCode > 0)     {         lblHataTanim.Visible = true;         lblHataTanim.Text = "Hata:" + glslipsResult.transactionMessage + "," + glslipsResult.Exception.ExceptionMessage;     }</returns>
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpPost]
            [Authorize]
            [Route("api/v2/GLSlips")]
            [ResponseType(typeof(TResult<GLSlips>))]
            [ActionSwaggerDescription("Finans|Fiş|Kayıt", "")]
            public HttpResponseMessage Post(GLSlips  restRecord)
            {
                try
                {
                    var taskParams = GetTaskParam;
                    taskParams.Add("dto", restRecord);
                    // Inside a begun transaction the slip is not written now. The call is stored
                    // as a TransactionItem, and 200 with ErrorCode.Transaction and no data is
                    // returned. Param is this same taskParams object, so "dto" must be added
                    // before this check.
                    if (IsTransactionBegin)
                    {
                        // ClassName is the assembly-qualified name of FisAnaBll held as text, and
                        // FunctionName names its method. Renaming the class, namespace, assembly
                        // or method still compiles but breaks the deferred call.
                        AddTransaction(new TransactionItem
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.FisAnaBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "PostInternal",
                            Param = taskParams,
                            ReturnValue = "TResult<GLSlips>"
                        });
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLSlips>(ErrorHelper.ErrorCode.Transaction, null));
                    }
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult();

                }
                catch (Exception ex)
                {
                    return ReturnInternalServerError(ex);
                }
            } 

            /// <summary>
            /// Net Nesnesinde bu metottaki gibi Toplu Silme fonksiyonu yoktur. Fiş altındaki satırlar olduğu için [GLSlips_GLSlipLines] içerisindeki fonksiyon kullanılarak gerek fiş satırları gerekse bunlara ilave özellik ekleyen fiş ek satırları   [GLSlips_GLSlipExLines]  pasifleshiriliyor.
            /// Daha sonra fiş silme fonksiyonu kullanılarak fiş ve satırları siliniyoru.
            /// </summary>
            /// <param name="id">(Fiş)</param>
            /// <returns>Döndürülen veri JSON tipindedir. TResult<GLSlips> GLSlips objesini InterRef alanına göre bulup nesneden inherit  ile (ProcessName,Statement,RecordCount,Data)nesneleri alınmıştır.Statement tablodan çekilen sql şeklini gösterir.ProcessName kullanılan fonksiyonu gösterir.</returns>
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpDelete]
            [Authorize]
            [Route("api/v2/GLSlips/{id}")]
            [ResponseType(typeof(TResult<string>))]
            [ActionSwaggerDescription("Finans|Fiş|Kayıt", "")]
            public HttpResponseMessage Delete(string id)
            {
                try
                {
                    var taskParams = GetTaskParam;
                    taskParams.Add("id", id);
                    // Same deferred path for deletes with FunctionName "DeleteInternal". Param
                    // already holds "id" when it is stored.
                    if (IsTransactionBegin)
                    {
                        AddTransaction(new TransactionItem
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.FisAnaBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "DeleteInternal",
                            Param = taskParams,
                            ReturnValue = "TResult<GLSlips>"
                        });
                        // The pending delete reply is TResult<GLSlips>, while the direct path
                        // replies with TResult<string>.
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLSlips>(ErrorHelper.ErrorCode.Transaction, null));
                    }
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
                    return ReturnInternalServerError(ex);
                }

            }

                        /// <summary>
                        /// The as-cast yields null for anything but TaskParams. That path falls
                        /// through to a 500 reply instead of throwing on the pool thread.
                        /// </summary>
                        private object GetInternal(object taskParameters)
                        {
                            var taskParams = taskParameters as TaskParams;
                            if (taskParams.isAssigned())
                            {
                                try
                                {
                                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).GetInternal());
                                }
                                catch (Exception ex)
                                {
                                    // FisAnaBll exceptions become 200 responses with DotNetError
                                    // and the exception in a TSelectData, so the list shape is
                                    // kept. Clients must check the error code, not the HTTP
                                    // status.
                                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<GLSlips>(ErrorHelper.ErrorCode.DotNetError, ex));
                                }
                            }
                            return ReturnError(HttpStatusCode.InternalServerError);
                        }


                        private object GetInternalById(object taskParameters)
                        {
                            var taskParams = taskParameters as TaskParams;
                            if (taskParams.isAssigned())
                            {
                                try
                                {
                                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).GetInternalById());
                                }
                                catch (Exception ex)
                                {
                                    // Single-record failures use TResult<GLSlips>, the same shape
                                    // as a successful read.
                                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLSlips>(ErrorHelper.ErrorCode.DotNetError, ex));
                                }
                            }
                            return ReturnError(HttpStatusCode.InternalServerError);
                        }


                        private object PostInternal(object taskParameters)
                        {
                            var taskParams = taskParameters as TaskParams;
                            if (taskParams.isAssigned())
                            {
                                try
                                {
                                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).PostInternal());
                                }
                                catch (Exception ex)
                                {
                                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLSlips>(ErrorHelper.ErrorCode.DotNetError, ex));
                                }
                            }
                            return ReturnError(HttpStatusCode.InternalServerError);
                        }


                        private object DeleteInternal(object taskParameters)
                        {
                            var taskParams = taskParameters as TaskParams;
                            if (taskParams.isAssigned())
                            {
                                try
                                {
                                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).DeleteInternal());
                                }
                                catch (Exception ex)
                                {
                                    // Delete failures are wrapped as TResult<string>, matching the
                                    // response type declared on the action.
                                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DotNetError, ex));
                                }
                            }
                            return ReturnError(HttpStatusCode.InternalServerError);
                        }
    
        /// <summary>
        /// Api Dokumantasyonunu tasarlamak için kullanılan metottur.
        /// </summary>
        /// <returns></returns>
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [HttpGet]
        [Route("api/v2/definitions/GLSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon","")]
        public HttpResponseMessage Describe()
        {
            // No [Authorize]: anyone can read the GLSlips model description.
            try
            {
                var taskParams = GetUnAuthTaskParam;
                // Built from the GLSlips type alone through ModelCommon.GetRestObjectDescription,
                // so it changes only when that type changes.
                return Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(GLSlips)));
            }
            catch (Exception ex)
            {
                // A failure here still answers 200, with DotNetError in a TResult<string>.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DotNetError, ex));
            }
        }

        /// <summary>
        /// Api Dokumantasyonunu tasarlamak için kullanılan metottur.
        /// </summary>
        /// <returns></returns>
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [HttpGet]
        [Route("api/v2/services/GLSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon","")]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;
                // Called directly on the request thread, not queued, and with unauthenticated
                // parameters.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        private object GetInternalSwagger(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;

            // Only a TaskParams passes; anything else, including null, answers 500.
            if (taskParams.isAssigned())
            {
                try
                {
                    // The service name is a string literal here. Renaming the GLSlips class leaves
                    // this lookup unchanged, and "v2" matches the route prefix.
                    string response = SwaggerHelper.Self.GetServiceDescription("GLSlips", "v2", taskParams);
                    if (response.isAssigned())
                    {
                        return ReturnStringResponse(response);
                    }
                    else
                    {
                        // A description that is not assigned answers 404 rather than an empty 200.
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    // A real 500 here whose body is only ex.Message, unlike the 200-wrapped errors
                    // of the data actions.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
            /// <summary>
            /// POST is used for a read here: the selection arrives as a GLSlipsParam body stored
            /// under "dto". There is no IsTransactionBegin check, so it always runs at once.
            /// </summary>
            [HttpPost]
            [Authorize]
            [Route("api/v2/GLSlips/Details")]
            [ResponseType(typeof(TResult<GLSlips>))]
            [ActionSwaggerDescription("Finans|Fiş|Kayıt", "")]
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            public HttpResponseMessage GetByParam(GLSlipsParam restParam)
            {
                try
                {
                    var taskParams = GetTaskParam;
                    taskParams.Add("dto", restParam);
                // Blocks until the queued GetInternalByParam finishes; the JLogin under "auth"
                // travels with it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
                    return ReturnInternalServerError(ex);
                }
            }

            /// <summary>
            /// Goes through FisAnaBll.GetInternalById, the same entry as GET api/v2/GLSlips/{id}.
            /// Here "dto" holds a GLSlipsParam and nothing in this controller adds an "id" key, so
            /// the BLL gets a different set of inputs.
            /// </summary>
            private object GetInternalByParam(object taskParameters)
            {
                var taskParams = taskParameters as TaskParams;
                if (taskParams.isAssigned())
                {
                    try
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).GetInternalById());
                    }
                    catch (Exception ex)
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLSlips>(ErrorHelper.ErrorCode.DotNetError, ex));
                    }
                }
                return ReturnError(HttpStatusCode.InternalServerError);
            }
            /// <summary>
            /// Deletes by a posted GLSlipsParam. This action never checks IsTransactionBegin, so
            /// even inside a begun transaction it deletes at once instead of being recorded the way
            /// Delete is.
            /// </summary>
            [HttpPost]
            [Authorize]
            [Route("api/v2/GLSlips/Delete")]
            [ResponseType(typeof(TResult<string>))]
            [ActionSwaggerDescription("Finans|Fiş|Kayıt", "")]
            [SwaggerResponse(HttpStatusCode.InternalServerError)]
            [SwaggerResponse(HttpStatusCode.BadRequest)]
            [SwaggerResponse(HttpStatusCode.Unauthorized)]
            [SwaggerResponse(HttpStatusCode.NotFound)]
            public HttpResponseMessage DeleteByParam(GLSlipsParam restParam)
            {
                try
                {
                    var taskParams = GetTaskParam;
                    taskParams.Add("dto", restParam);
                    // Queued and awaited like the other writes, but without the deferred
                    // transaction path.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
                catch (Exception ex)
                {
                    return ReturnInternalServerError(ex);
                }
            }

            /// <summary>
            /// Shares FisAnaBll.DeleteInternal with Delete. The parameters differ in carrying the
            /// GLSlipsParam under "dto", with no "id" added here.
            /// </summary>
            private object DeleteInternalByParam(object taskParameters)
            {
                var taskParams = taskParameters as TaskParams;
                if (taskParams.isAssigned())
                {
                    try
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).DeleteInternal());
                    }
                    catch (Exception ex)
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DotNetError, ex));
                    }
                }
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
}
