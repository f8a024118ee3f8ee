/*
 * Signs users in and out through WebSecurity. Both login actions keep the ReturnUrl in ViewBag so
 * the form can post it back. A failed login shows the form again with a model-level error.
 */
using System.Web.Mvc;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Controllers
{
    public class AccountController : Controller
    {
        [AllowAnonymous]
        public ActionResult Login(string ReturnUrl)
        {
            ViewBag.ReturnUrl = ReturnUrl;
            return View();
        }

        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public ActionResult Login(string UserName, string Password, string ReturnUrl)
        {
            if (WebSecurity.Login(UserName, Password))
            {
                // IsLocalUrl is false for null, empty or off-site URLs, so those go to Home/Index
                // instead.
                if (Url.IsLocalUrl(ReturnUrl))
                    return Redirect(ReturnUrl);
                return RedirectToAction("Index", "Home");
            }
            ModelState.AddModelError("", "El nombre de usuario o la contraseña no son correctos.");
            ViewBag.ReturnUrl = ReturnUrl;
            return View();
        }

        [Authorize]
        public ActionResult Logout()
        {
            WebSecurity.Logout();
            return RedirectToAction("Login");
        }
    }
}
