/*
 * At startup, hands the global MVC filter collection to FilterConfig, then maps one
 * "{controller}/{action}" route whose missing segments default to Home and Index.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace PaymentsWebAppFramework
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Home", action = "Index" });
        }
    }
}
