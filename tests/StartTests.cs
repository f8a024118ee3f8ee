/*
 * Checks sign-in and the shared plumbing of the served app. An anonymous visit is sent to the
 * login page, a good login opens the home page and a bad one does not, and a profiled request is
 * written to the app's log. Each test opens its own WebSession.
 */
using System.IO;
using System.Net;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstPageAsksForLogin()
        {
            using (var session = new WebSession())
            {
                var response = session.Get("");
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                // StartsWith allows a return-URL query after the login path.
                Assert.StartsWith("/Account/Login", response.Headers.Location.OriginalString);
            }
        }

        [Fact]
        public void LoginWithTheFirstAccountOpensTheHomePage()
        {
            using (var session = new WebSession())
            {
                // A successful login answers with a redirect; the home page then shows the
                // sign-out text and the link to the request list.
                var response = session.Login("admin", "CatAdmin2026");
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                string home = session.GetText("");
                Assert.Contains("Cerrar sesi", home);
                Assert.Contains("href=\"/Request\"", home);
                Assert.Equal(HttpStatusCode.OK, session.Get("Content/Site.css").StatusCode);
            }
        }

        [Fact]
        public void WrongPasswordShowsTheError()
        {
            using (var session = new WebSession())
            {
                var response = session.Login("admin", "wrong");
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("no son correctos", response.Content.ReadAsStringAsync().Result);
                // After a failed login the home page still redirects, so no session was started.
                Assert.Equal(HttpStatusCode.Found, session.Get("").StatusCode);
            }
        }

        [Fact]
        public void RequestFromThisMachineIsProfiled()
        {
            using (var session = WebSession.LoggedIn())
            {
                // The page is fetched only so it gets logged; the pattern then needs the URL,
                // total time, controller action time and view render time on one line.
                session.GetText("Home/Index?profiled=1");
                string log = File.ReadAllText(Path.Combine(System.Environment.GetEnvironmentVariable("CAT_TEST_WEB_ROOT"), "App_Data", "profiler.log"));
                Assert.Matches(@"MiniProfiler /Home/Index\?profiled=1 [0-9,.]+ ms; Controller: Home\.Index [0-9,.]+ ms; Render: Index [0-9,.]+ ms", log);
            }
        }
    }
}
