/*
 * Runs the Solicitudes screens, a second create and search path over the same requests, through
 * RequestTests' helpers. CreateOne posts the create form via RequestTests.Create, which leaves out
 * the relation and demand fields for this controller, and returns the redirect target. Each test
 * then finds its row by a Unique name.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class SolicitudesTests
    {
        /// <summary>
        /// Fails the test unless the create post redirects; returns Location exactly as written,
        /// relative path included.
        /// </summary>
        private static string CreateOne(WebSession session, string name, string dni)
        {
            var response = RequestTests.Create(session, "Solicitudes", name + "a", name + "r", dni, "2026-03-02");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            return response.Headers.Location.OriginalString;
        }

        [Fact]
        public void IndexListsTheRequests()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = RequestTests.Unique();
                CreateOne(session, name, RequestTests.NewDni());
                // The Index row must hold the code, one other cell, then applicant and recipient
                // full names in that order, followed by the detail link.
                Assert.Matches("<td>\\d+/\\d{4}</td><td>[^<]*</td><td>" + name + "a Solicita</td><td>" + name + "r Recibe</td>\\s*<td><a href=\"/Solicitudes/DetailRequest\\?RequestId=", session.GetText("Solicitudes"));
            }
        }

        [Fact]
        public void CreateSavesTheRequestAndGoesHome()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = RequestTests.Unique();
                // Unlike the Request create, this one redirects home, and the request must then
                // appear in the Request grid, so both paths store into the same list.
                Assert.Equal("/", CreateOne(session, name, RequestTests.NewDni()));
                Assert.Contains(name + "r Recibe", session.GetText("Request/SearchRequest?Recipient=" + name));
                // An empty applicant name re-shows the form with 200 and the message.
                var invalid = RequestTests.Create(session, "Solicitudes", "", name + "x", RequestTests.NewDni(), "2026-03-02");
                Assert.Equal(HttpStatusCode.OK, invalid.StatusCode);
                Assert.Contains("Introduce el nombre del solicitante", invalid.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void SearchRequestGivesTheGridPartial()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = RequestTests.Unique();
                CreateOne(session, name, RequestTests.NewDni());
                string grid = session.GetText("Solicitudes/SearchRequest?Recipient=" + name);
                Assert.StartsWith("<table class=\"datatable\">", grid.Trim());
                Assert.Contains(name + "a Solicita", grid);
            }
        }

        [Fact]
        public void SearchApplicantAndRecipientAndTheirProperties()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = RequestTests.Unique();
                CreateOne(session, name, RequestTests.NewDni());
                // Ids are scraped from the create links of each search page and fed to the
                // matching properties action, whose JSON uses the key "Name".
                string appId = Regex.Match(session.GetText("Solicitudes/SearchApplicant?AName=" + name), "/Solicitudes/Create\\?AppId=([0-9a-f-]+)").Groups[1].Value;
                string recId = Regex.Match(session.GetText("Solicitudes/SearchRecipient?RName=" + name), "/Solicitudes/Create\\?RecId=([0-9a-f-]+)").Groups[1].Value;
                Assert.Contains("\"Name\":\"" + name + "a\"", session.GetText("Solicitudes/GetApplicantProperties?id=" + appId));
                Assert.Contains("\"Name\":\"" + name + "r\"", session.GetText("Solicitudes/GetRecipientProperties?id=" + recId));
            }
        }

        [Fact]
        public void DetailRequestShowsTheRequest()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = RequestTests.Unique();
                CreateOne(session, name, RequestTests.NewDni());
                string id = Regex.Match(session.GetText("Solicitudes/SearchRequest?Recipient=" + name), "RequestId=([0-9a-f-]+)").Groups[1].Value;
                string html = WebUtility.HtmlDecode(session.GetText("Solicitudes/DetailRequest?RequestId=" + id));
                // The heading carries the request code; ": Usa andador" is the limitation
                // description Create sets, shown after its label.
                Assert.Matches("<h2>Solicitud \\d+/\\d{4}</h2>", html);
                Assert.Contains(name + "r Recibe", html);
                Assert.Contains("Física", html);
                Assert.Contains(": Usa andador", html);
            }
        }
    }
}
