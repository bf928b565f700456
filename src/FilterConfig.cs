/*
 * Registers HandleErrorAttribute globally, so unhandled exceptions from any action go through its
 * error view handling.
 */
using System.Web;
using System.Web.Mvc;

namespace PaymentsWebAppFramework
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
