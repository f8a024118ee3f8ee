/*
 * Starts the MVC application. The assembly attribute has ASP.NET run MiniProfilerPackage.PreStart
 * before Application_Start. Application_Start registers Web API, skips .axd handler requests, and
 * maps controller/action/id with Home/Index as the default. It then hands controller creation to
 * NinjectControllerFactory, points WebSecurity at the UserProfile table without creating tables,
 * and finally runs the profiler's PostStart.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using WebMatrix.WebData;

[assembly: PreApplicationStartMethod(typeof(SellaVik.Web.CAT.App_Start.MiniProfilerPackage), "PreStart")]

namespace SellaVik.Web.CAT
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            ControllerBuilder.Current.SetControllerFactory(new NinjectControllerFactory());
            WebSecurity.InitializeDatabaseConnection("DefaultConnection", "UserProfile", "UserId", "UserName", false);
            App_Start.MiniProfilerPackage.PostStart();
        }
    }
}
