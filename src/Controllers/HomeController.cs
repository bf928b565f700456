/*
 * Serves four pages, each returning the view named after its action. About, Contact and Payment
 * first put a short message in ViewBag for that view to show.
 */
using System.Web.Mvc;

namespace PaymentsWebAppFramework.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        public ActionResult Payment()
        {
            ViewBag.Message = "Your payment confirmation page.";
            return View();
        }
    }
}
