using System.Web;
using System.Web.Security;
using WebMatrix.WebData;
using System.Data.Entity;
using System.Security;
using StackExchange.Profiling;

namespace SellaVik.Web.CAT.App_Start
{
    /// <summary>
    /// Starts a MiniProfiler session at the beginning of each request and stops it at the end, so
    /// timings cover the whole request.
    /// </summary>
    public class MiniProfilerStartupModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            // this will cause Miniprofiling to automatically start when start the app.
            context.BeginRequest += (sender, e) =>
            {
                var request = ((HttpApplication)sender).Request;
                // Requests from other machines are never profiled; Stop at the end then has no
                // session started by this module.
                if (request.IsLocal)
                { //Only profiling when local. For remote support see http://miniprofiler.com/Help 
                    MiniProfiler.Start(ProfileLevel.Info);
                } 
            };
            //This will cause Miniprofiling to automatically stop
            context.EndRequest += (sender, e) => MiniProfiler.Stop();
        }

        public void Dispose()
        {
        }
    }
}
