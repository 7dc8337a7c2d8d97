/*
 * A process-wide singleton controls the self-hosted OWIN web app. Start splits the configured URL
 * setting on ';', registers each trimmed entry and starts the host with Startup. A failure is
 * logged and leaves IsStarted false. Stop logs off all OAuth clients, disposes the service threads
 * and clears the flag.
 */
using System;
using System.Net.Http.Headers;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using Microsoft.Owin.Hosting;

namespace NetOpenX.Rest.Service
{
    public class ServiceManager
    {
        private static object lockMe = new object();

        private static ServiceManager sm;
        public bool IsStarted { get; set; }
		private DateTime StartedTime { get; set; }

		/// <summary>
		/// Double-checked locking: the second null check inside the lock stops two threads that
		/// both saw null from creating two instances.
		/// </summary>
		public static ServiceManager Self
        {
            get
            {
                if (ServiceManager.sm == null)
                {
                    lock (ServiceManager.lockMe)
                    {
                        if (ServiceManager.sm == null)
                        {
                            ServiceManager.sm = new ServiceManager();
                        }
                    }
                }
                return ServiceManager.sm;
            }
        }
        public ServiceManager()
        {
            IsStarted = false;
            StartedTime = DateTime.MinValue;
        }
        public bool Start()
        {
            try
            {
                // Once started, further Start calls skip all work and return true.
                if (!IsStarted)
                {
                    LogMe.Add("Servis Başlatılıyor.", NetOpenX.Rest.Core.Helper.LogType.Information);
                    StartOptions options = new StartOptions();

                    // Example: "A; B" yields "A" and " B", and the loop trims them to "A" and "B".
                    var urls = ServiceParamManager.Self.Param.ServiceHttpUrl.Split(';');
                    if (urls.HasItems())
                    {
                        foreach (var item in urls)
                        {
                            options.Urls.Add(item.Trim());
                        }
                    }
                    else
                    {
                        options.Urls.Add(ServiceParamManager.Self.Param.ServiceHttpUrl);
                    }


                    WebApp.Start<Startup>(options);
                    // Pauses 300 ms after the host starts, before the service is reported as
                    // started.
                    System.Threading.Thread.Sleep(300);//Giving some time to startup

                    IsStarted = true;
                    LogMe.Add("Servis Başlatıldı.", NetOpenX.Rest.Core.Helper.LogType.Information);

                }
            }
            catch (Exception ex)
            {
                // Any startup exception, such as a port already in use or missing permissions, is
                // logged and reported as false.
                LogMe.Add(ex, "Servis Başlatılamadı. Port kullanılıyor olabilir. Servis yetkilerinizide kontrol ediniz.");
                IsStarted = false;

            }

            return IsStarted;
        }

		public void Stop()
		{
			LogMe.Add("Tum netopenx nesneleri dispose ediliyor.", NetOpenX.Rest.Core.Helper.LogType.Information);
			// Exceptions from logging off clients are not caught here, so they end Stop before the
			// thread cleanup.
			OAuthManager.Self.LogOffAllClient();
			LogMe.Add("Tum netopenx nesneleri dispose edildi.", NetOpenX.Rest.Core.Helper.LogType.Information);

			try
			{
				// A thread disposal failure is logged, and Stop still goes on to clear the flag.
				ThreadPoolManager.Self.DisposeAllThread();
				LogMe.Add("Tum servis threadleri dispose edildi.", NetOpenX.Rest.Core.Helper.LogType.Information);
			}
			catch (Exception ex)
			{

				LogMe.Add(ex, "Servis threadleri dispose edilemedi.");
			}
			
			// With the flag cleared, a later Start call will attempt startup again.
			IsStarted = false;
			LogMe.Add("Servis Durduruldu.", NetOpenX.Rest.Core.Helper.LogType.Information);
		}
	}
}
