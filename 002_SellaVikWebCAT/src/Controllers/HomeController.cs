/*
 * Serves the start page; the base class requires a signed-in user.
 */
using System.Web.Mvc;

namespace SellaVik.Web.CAT.Controllers
{
    public class HomeController : ICASSBaseController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
