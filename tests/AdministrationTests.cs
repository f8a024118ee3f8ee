/*
 * Drives the administration pages over HTTP as a signed-in admin: a new user is refused while the
 * two passwords differ, is created with a chosen role once they match, shows in the list, can sign
 * in but cannot reach the admin area, and after deletion can no longer sign in.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class AdministrationTests
    {
        [Fact]
        public void AdminCreatesAUserWithARoleAndDeletesIt()
        {
            using (var admin = WebSession.LoggedIn())
            {
                // The role name carries an HTML entity because the page encodes its accented
                // letter.
                string name = RequestTests.Unique(), basic = "Usuarios B&#225;sicos";
                Assert.Contains("<td>admin</td><td>Superusuarios</td>", admin.GetText("Administration"));
                // Takes the role's id from the value of its option in the create form.
                string roleId = Regex.Match(admin.GetText("Administration/CreateUser"), "<option value=\"(\\d+)\">" + basic + "<").Groups[1].Value;
                var form = new Dictionary<string, string> { { "UserName", name }, { "Password", "Clave2026" }, { "PasswordConfirmation", "Otra" }, { "RoleId", roleId } };
                Assert.Contains("debe coincidir", admin.Post("Administration/CreateUser", form).Content.ReadAsStringAsync().Result);
                Assert.DoesNotContain(name, admin.GetText("Administration"));

                form["PasswordConfirmation"] = "Clave2026";
                Assert.Equal("/Administration", admin.Post("Administration/CreateUser", form).Headers.Location.OriginalString);
                string list = admin.GetText("Administration");
                Assert.Contains("<td>" + name + "</td><td>" + basic + "</td>", list);
                using (var user = new WebSession())
                {
                    Assert.Equal(HttpStatusCode.Found, user.Login(name, "Clave2026").StatusCode);
                    Assert.DoesNotContain("/Administration", user.GetText(""));
                    Assert.StartsWith("/Account/Login", user.Get("Administration").Headers.Location.OriginalString);
                }

                // Without a single-line option the lazy match stays on one line, so the delete
                // link must follow the user's name cell on that same line.
                string userId = Regex.Match(list, "<td>" + name + "</td>.*?DeleteUser\\?UserId=(\\d+)").Groups[1].Value;
                Assert.Equal(HttpStatusCode.Found, admin.Get("Administration/DeleteUser?UserId=" + userId).StatusCode);
                Assert.DoesNotContain(name, admin.GetText("Administration"));
                // A 200 here, instead of the 302 a good login gives, shows the deleted user can no
                // longer sign in.
                using (var user = new WebSession())
                    Assert.Equal(HttpStatusCode.OK, user.Login(name, "Clave2026").StatusCode);
            }
        }
    }
}
