using System.Web.Mvc;

namespace SellaVik.Web.CAT.Controllers
{
    /// <summary>
    /// Base of the application's controllers: every action needs a signed-in user.
    /// </summary>
    [Authorize]
    public abstract class ICASSBaseController : Controller
    {
    }
}
