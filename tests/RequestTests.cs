/*
 * Drives the request screens of the served web app end to end through a logged-in WebSession, the
 * way a browser would. FormFields scrapes a form's fields out of served HTML, and Set overwrites
 * or ticks them. Create chains the two to fill and post a new request. Search posts the Index
 * filter form and scrapes code and id pairs back from the answer. Each test makes its own rows
 * under a fresh Unique name and NewDni, then looks for them by that name, so other rows in the
 * database do not change the outcome. SolicitudesTests reuses Create, Unique and NewDni, and one
 * test here borrows StatisticsTests.Sql to alter a stored row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class RequestTests
    {
        /// <summary>The fields a browser would post from the form whose action is given.</summary>
        internal static List<KeyValuePair<string, string>> FormFields(string html, string action)
        {
            // Lazily takes everything from the form tag up to the first following </form>, so only
            // a form whose action attribute comes first and equals action exactly is read. When
            // none matches, form is empty and so is the returned list, which makes any later Set
            // fail its assertion.
            string form = Regex.Match(html, "<form action=\"" + Regex.Escape(action) + "\"[\\s\\S]*?</form>").Value;
            var fields = new List<KeyValuePair<string, string>>();
            // Each match is one of three alternatives: group 1 for an input's attribute text,
            // groups 2 and 3 for a select's name and inner options, or groups 4 and 5 for a
            // textarea's name and text. The textarea pattern skips one line break after the
            // opening tag, as browsers drop it from the value, and its text stops at the first
            // "<".
            foreach (Match m in Regex.Matches(form, "<input ([^>]*)>|<select [^>]*name=\"([^\"]+)\"[^>]*>([\\s\\S]*?)</select>|<textarea [^>]*name=\"([^\"]+)\"[^>]*>\r?\n?([^<]*)</textarea>"))
            {
                // Attribute pairs of an input, HTML-decoded; for a select or textarea group 1 is
                // empty and so is this dictionary. An input is kept only when named, and never
                // when it is a submit button. A checkbox is kept only when ticked, so an unticked
                // box leaves just a same-named hidden field if the page has one. A missing value
                // posts as empty, and an attribute written twice on one input makes ToDictionary
                // throw.
                var a = Regex.Matches(m.Groups[1].Value, "(\\w+)=\"([^\"]*)\"").Cast<Match>().ToDictionary(x => x.Groups[1].Value, x => WebUtility.HtmlDecode(x.Groups[2].Value));
                if (m.Groups[2].Success)
                {
                    // A select posts the option marked selected="selected" written just before its
                    // value attribute. Failing that, it posts the first value inside the select,
                    // which is what a browser sends when nothing is marked.
                    Match option = Regex.Match(m.Groups[3].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                    fields.Add(new KeyValuePair<string, string>(m.Groups[2].Value, WebUtility.HtmlDecode((option.Success ? option : Regex.Match(m.Groups[3].Value, "value=\"([^\"]*)\"")).Groups[1].Value)));
                }
                else if (m.Groups[4].Success)
                    fields.Add(new KeyValuePair<string, string>(m.Groups[4].Value, WebUtility.HtmlDecode(m.Groups[5].Value)));
                else if (a.ContainsKey("name") && a["type"] != "submit" && (a["type"] != "checkbox" || a.ContainsKey("checked")))
                    fields.Add(new KeyValuePair<string, string>(a["name"], a.ContainsKey("value") ? a["value"] : ""));
            }
            return fields;
        }

        /// <summary>Sets a field (ticks a checkbox when the value is "true"), as a user filling the form.</summary>
        internal static void Set(List<KeyValuePair<string, string>> fields, string name, string value)
        {
            // Finds the first field of this name and fails the test when the form has none, so a
            // field that disappears from the page shows up here rather than being posted silently.
            int i = fields.FindIndex(f => f.Key == name);
            Assert.True(i >= 0, "the form has no field " + name);
            // A "true" is added in front rather than written over the found field, so a hidden
            // field of the same name stays and the body carries both, "true" first; a server
            // reading the first value of a repeated name then sees the box ticked. Any other value
            // replaces the first field of that name in place.
            if (value == "true")
                fields.Insert(0, new KeyValuePair<string, string>(name, value));
            else
                fields[i] = new KeyValuePair<string, string>(name, value);
        }

        /// <summary>
        /// "T" plus the first 10 hex digits of a new GUID, 11 characters such as "T3f9a0c12be".
        /// Tests append suffixes to it and later search by it, relying on it matching only their
        /// own rows.
        /// </summary>
        internal static string Unique()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Fills and posts the create form of a controller; recId chooses an existing recipient.</summary>
        internal static HttpResponseMessage Create(WebSession session, string controller, string applicant, string recipient, string dni, string date, string recId = null)
        {
            // Loads the create page, with RecId in the query when an existing recipient is chosen,
            // and reads the form posting to /controller/Create. Hidden fields and defaults served
            // by the page are therefore posted back along with the values set below.
            var fields = FormFields(session.GetText(controller + "/Create" + (recId == null ? "" : "?RecId=" + recId)), "/" + controller + "/Create");
            // Values every create call fills in. Each key must exist on the served form or Set
            // fails the test, and the ids must be among the options the page offers for the
            // request to be valid.
            var values = new Dictionary<string, string>
            {
                { "Request.RequestDate", date }, { "Request.RefSourceTypeId", "50000000-0000-4000-8000-000000000003" },
                { "Applicant.ApplicantName", applicant }, { "Applicant.ApplicantLastName", "Solicita" }, { "Applicant.ApplicantCity", applicant + "ville" },
                { "Applicant.ApplicantRegion", "Cantabria" }, { "Applicant.RefApplicantType", "a7000000-0000-4000-8000-000000000002" },
                { "Disabilities[0].check", "true" }, { "ListRFS[5].check", "true" }, { "ListRFS[5].Description", "Usa andador" }
            };
            // Recipient fields are typed in only for a new recipient; with recId they are left as
            // served, so callers may pass null recipient and dni then.
            if (recId == null)
                foreach (var v in new Dictionary<string, string> { { "Recipient.RecipientName", recipient }, { "Recipient.RecipientLastName", "Recibe" }, { "Recipient.RecipientIdentifier", dni }, { "Recipient.RecipientRegion", "Asturias" } })
                    values.Add(v.Key, v.Value);
            // Only the Request controller's form gets the relation and demand fields;
            // SolicitudesTests passes "Solicitudes" and skips them.
            if (controller == "Request")
                foreach (var v in new Dictionary<string, string> { { "Request.RefRecipientRelation", "4e100000-0000-4000-8000-000000000002" }, { "MultDemand[0].check", "true" } })
                    values.Add(v.Key, v.Value);
            foreach (var v in values)
                Set(fields, v.Key, v.Value);
            // The response is returned unread; callers check a redirect status and Location on
            // success, or read the re-shown form on failure.
            return session.Post(controller + "/Create", fields);
        }

        internal static string NewDni()
        {
            // Eight digits plus "Z": Next(89999999) yields 0 to 89999998, so the number runs from
            // 10000000 to 99999998; a draw of 2345678 gives "12345678Z". Seeding from a GUID hash
            // keeps calls made in quick succession from drawing the same sequence.
            return (10000000 + new Random(Guid.NewGuid().GetHashCode()).Next(89999999)) + "Z";
        }

        /// <summary>Rows (code, request id) of the Index list for the given filter fields.</summary>
        private static List<string[]> Search(WebSession session, params string[] fields)
        {
            // Each name/value pair is inserted ahead of the default AscOrder=true, so the pairs
            // end up in reverse order before it, and a caller's AscOrder=false is sent first of
            // the two. fields alternates names and values; an odd count throws when fields[i + 1]
            // is read.
            var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("AscOrder", "true") };
            for (int i = 0; i < fields.Length; i += 2)
                form.Insert(0, new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            var response = session.Post("Request", form);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Each row yields its code (digits, a slash, four digits) paired with the id in the
            // first Detail link after it in the HTML; rows keep page order, which the sort tests
            // rely on.
            return Regex.Matches(response.Content.ReadAsStringAsync().Result, "<td>(\\d+/\\d{4})</td>[\\s\\S]*?/Request/Detail\\?RequestId=([0-9a-f-]+)")
                .Cast<Match>().Select(m => new[] { m.Groups[1].Value, m.Groups[2].Value }).ToList();
        }

        private static string RequestId(WebSession session, string recipient)
        {
            // Single fails unless exactly one listed row has this recipient, which a Unique name
            // gives.
            return Search(session, "Recipient", recipient).Single()[1];
        }

        /// <summary>Id of the first recipient whose name starts with name, from the autocomplete JSON.</summary>
        private static string RecipientId(WebSession session, string name)
        {
            // Takes the first RecipientId in the JSON answer; when nothing matches the result is
            // an empty string, not an error.
            return Regex.Match(session.GetText("Request/GetRecipientName?term=" + name), "\"RecipientId\":\"([^\"]+)\"").Groups[1].Value;
        }

        private static Dictionary<string, string> ReportFields(string code)
        {
            // Reports are read from the served app's folder, named by the code with "/" swapped
            // for "-" so it fits a file name: code "7/1234" becomes "7-1234.docx". Path.Combine
            // throws if CAT_TEST_WEB_ROOT is unset.
            string path = Path.Combine(Environment.GetEnvironmentVariable("CAT_TEST_WEB_ROOT"), "App_Data", "Reports", code.Replace("/", "-") + ".docx");
            // Maps each tagged inline content control to its text, keyed by tag value; untagged
            // controls are left out, and a tag used twice makes ToDictionary throw.
            using (var doc = WordprocessingDocument.Open(path, false))
                return doc.MainDocumentPart.Document.Body.Descendants<SdtRun>().Where(s => s.SdtProperties.GetFirstChild<Tag>() != null)
                    .ToDictionary(s => s.SdtProperties.GetFirstChild<Tag>().Val.Value, s => s.InnerText);
        }

        /// <summary>
        /// Two requests for one recipient, the first typed in and the second chosen by RecId, must
        /// land on the same record, take consecutive codes of the current year and each write a
        /// Word report. A third request that types the same DNI as a new recipient must join that
        /// record too.
        /// </summary>
        [Fact]
        public void CreateNumbersRequestsLinksOneRecordAndWritesTheReports()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique(), dni = NewDni();
                var first = Create(session, "Request", name + "a", name, dni, "2026-03-02");
                // Success is a redirect to the detail page of the record the request was filed
                // under; its Location identifies the record for the comparisons below.
                Assert.Equal(HttpStatusCode.Found, first.StatusCode);
                Assert.StartsWith("/Record/Detail?RecordId=", first.Headers.Location.OriginalString);
                string recId = RecipientId(session, name);
                // The create page opened with this RecId must show the stored DNI, proving the
                // autocomplete id points at the recipient just made.
                Assert.Contains("value=\"" + dni + "\"", session.GetText("Request/Create?RecId=" + recId));
                var second = Create(session, "Request", name + "b", null, null, "2026-03-09", recId);
                Assert.Equal(first.Headers.Location, second.Headers.Location);

                // Sorted by date ascending, the earlier-dated first request comes first. Each code
                // carries the clock's year, not the request date's, and the second number is the
                // first plus one.
                var codes = Search(session, "Recipient", name, "SortOrder", "Date").Select(r => r[0]).ToList();
                Assert.Equal(2, codes.Count);
                Assert.All(codes, c => Assert.Matches("^\\d+/" + DateTime.Now.Year + "$", c));
                Assert.Equal(int.Parse(codes[0].Split('/')[0]) + 1, int.Parse(codes[1].Split('/')[0]));
                for (int i = 0; i < 2; i++)
                {
                    var report = ReportFields(codes[i]);
                    // Tags are compared in this order: applicant name, relation, applicant city,
                    // recipient name, DNI, recipient region. The applicant suffix "a" or "b"
                    // follows i, while the recipient fields are shared.
                    Assert.Equal(new[] { name + (i == 0 ? "a" : "b") + " Solicita", "Familiar", name + (i == 0 ? "a" : "b") + "ville", name + " Recibe", dni, "Asturias" },
                        new[] { report["SolName"], report["RelBen"], report["SolPob"], report["BenName"], report["BenDNI"], report["BenProv"] });
                    // Ticked options print as "☒" before their label; these three come from the
                    // source type, the limitation with its description and the disability that
                    // Create sets.
                    Assert.Contains("☒ Presencial", report["ContentSourcesTypes"]);
                    Assert.Contains("☒ Movilidad: Usa andador", report["ContentFunctionalLimitations"]);
                    Assert.Contains("☒ Física", report["ContentDisabilities"]);
                }
                // The same DNI typed as a new recipient joins the same record.
                Assert.Equal(first.Headers.Location, Create(session, "Request", name + "c", name, dni, "2026-03-16").Headers.Location);
                // The second request is found through its applicant name, and its detail page must
                // show the relation text.
                Assert.Contains("Relación: Hijo/a", session.GetText("Request/DetailRequest?RequestId=" + Search(session, "Applicant", name + "b").Single()[1]));
            }
        }

        /// <summary>
        /// Posting with applicant name and date empty, then with a malformed DNI, must re-show the
        /// form with messages and keep what was typed, and neither post may store a request.
        /// </summary>
        [Fact]
        public void CreateWithARequiredFieldEmptyShowsTheFormAgain()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                // Create still sets every field, but here the empty strings overwrite the
                // applicant name and request date.
                var response = Create(session, "Request", "", name, NewDni(), "");
                string page = response.Content.ReadAsStringAsync().Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("Introduce el nombre del solicitante", page);
                Assert.Contains("Introduce la fecha de solicitud", page);
                // The recipient name typed in is echoed back in the re-shown form.
                Assert.Contains("value=\"" + name + "\"", page);
                // Joins the label text after each ListRFS check box, skipping one optional extra
                // input before the text. The re-shown form must list the same limitations, in the
                // same order, as a fresh create page.
                Func<string, string> limitations = html => string.Join(",", Regex.Matches(html, "ListRFS\\[\\d+\\]\\.check\"[^>]*>(?:<input[^>]*>)? ([^<]+)</label>").Cast<Match>().Select(m => m.Groups[1].Value));
                Assert.Equal(limitations(session.GetText("Request/Create")), limitations(page));
                Assert.Contains("El formato del DNI es incorrecto", Create(session, "Request", name, name, "1234", "2026-03-02").Content.ReadAsStringAsync().Result);
                // The recipient name is Unique, so an empty result means neither failed post saved
                // a row.
                Assert.Empty(Search(session, "Recipient", name));
            }
        }

        /// <summary>
        /// Two requests a month apart under one name exercise the Index filters and the date sort
        /// in both directions.
        /// </summary>
        [Fact]
        public void IndexSearchesAndSorts()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                Create(session, "Request", name + "x", name + "1", NewDni(), "2026-01-10");
                Create(session, "Request", name + "y", name + "2", NewDni(), "2026-02-10");
                // The Index page must render the DateSince filter field that is posted below.
                Assert.Contains("name=\"DateSince\"", session.GetText("Request"));
                Func<string[], string> codes = f => string.Join(",", Search(session, f).Select(r => r[0]));
                string asc = codes(new[] { "Recipient", name, "SortOrder", "Date" });
                // AscOrder=false is inserted ahead of Search's default true, so this listing is
                // the descending one.
                string desc = codes(new[] { "Recipient", name, "SortOrder", "Date", "AscOrder", "false" });
                Assert.Equal(2, asc.Split(',').Length);
                // The descending codes must be exactly the ascending ones reversed.
                Assert.Equal(string.Join(",", asc.Split(',').Reverse()), desc);
                // Only the second request is dated on or after the DateSince cut-off.
                Assert.Single(Search(session, "Recipient", name, "DateSince", "2026-02-01"));
                Assert.Single(Search(session, "Applicant", name + "y"));
                // Create sets the city to the applicant name plus "ville", so this matches only
                // the first request.
                Assert.Single(Search(session, "City", name + "xville"));
            }
        }

        /// <summary>
        /// Changing a request's comments and applicant phone, and the recipient's dependence grade,
        /// must show up on the detail and edit pages.
        /// </summary>
        [Fact]
        public void EditShowsTheChange()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                Create(session, "Request", name, name, NewDni(), "2026-03-02");
                string id = RequestId(session, name), grade = "d6000000-0000-4000-8000-000000000002";
                string recId = RecipientId(session, name);
                // The recipient edit form is scraped and posted back whole, with only the grade
                // changed.
                var recipient = FormFields(session.GetText("Recipient/Edit?RecipientId=" + recId), "/Recipient/Edit");
                Set(recipient, "RefDependenceGradeId", grade);
                session.Post("Recipient/Edit", recipient);
                string edit = session.GetText("Request/Edit?RequestId=" + id);
                // The first disability box must be rendered disabled on the request edit page; the
                // pattern accepts the attribute before or after the name.
                Assert.Matches("name=\"Disabilities\\[0\\]\\.check\"[^>]*disabled|disabled[^>]*name=\"Disabilities\\[0\\]\\.check\"", edit);
                var fields = FormFields(edit, "/Request/Edit");
                Set(fields, "Request.RequestComments", "Nueva cita " + name);
                Set(fields, "Applicant.ApplicantPhone", "600123456");
                var response = session.Post("Request/Edit", fields);
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                string detail = session.GetText("Request/Detail?RequestId=" + id);
                Assert.Contains("Nueva cita " + name, detail);
                Assert.Contains("600123456", detail);
                // The new grade comes back as the selected option, in the same markup FormFields
                // looks for.
                Assert.Contains("selected=\"selected\" value=\"" + grade + "\"", session.GetText("Recipient/Edit?RecipientId=" + recId));
            }
        }

        /// <summary>
        /// Deleting a request by GET must redirect to the Index and drop it from both the Index
        /// list and the grid partial.
        /// </summary>
        [Fact]
        public void DeleteTakesTheRequestOutOfListAndGrid()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                Create(session, "Request", name, name, NewDni(), "2026-03-02");
                string id = RequestId(session, name);
                // The grid lists the request before the delete, so the final assertion shows a
                // change rather than a search that never matched.
                Assert.Contains(name, session.GetText("Request/SearchRequest?Recipient=" + name));
                var response = session.Get("Request/Delete?RequestId=" + id);
                Assert.Equal("/Request", response.Headers.Location.OriginalString);
                Assert.Empty(Search(session, "Recipient", name));
                Assert.DoesNotContain(name, session.GetText("Request/SearchRequest?Recipient=" + name));
            }
        }

        [Fact]
        public void DetailAndDetailRequestShowTheRequest()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique(), dni = NewDni();
                Create(session, "Request", name + "a", name, dni, "2026-03-02");
                string id = RequestId(session, name);
                foreach (string page in new[] { "Request/Detail?RequestId=" + id, "Request/DetailRequest?RequestId=" + id })
                {
                    // Pages are HTML-decoded before comparing, so encoded characters in the served
                    // text still match the plain strings.
                    string html = WebUtility.HtmlDecode(session.GetText(page));
                    Assert.Contains(name + "a Solicita", html);
                    Assert.Contains(dni, html);
                    Assert.Contains("Movilidad: Usa andador", html);
                    Assert.Contains("Presencial", html);
                }
            }
        }

        [Fact]
        public void SearchApplicantAndRecipientAndTheirProperties()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                Create(session, "Request", name + "a", name + "r", NewDni(), "2026-03-02");
                string appId = Regex.Match(session.GetText("Request/GetApplicantName?term=" + name), "\"ApplicantId\":\"([^\"]+)\"").Groups[1].Value;
                string recId = RecipientId(session, name);
                // Each search page must link to the create form carrying both the found id and the
                // one passed in, joined by "&amp;" as written in the HTML source.
                Assert.Contains("/Request/Create?AppId=" + appId + "&amp;RecId=" + recId, session.GetText("Request/SearchApplicant?AName=" + name + "a&Rid=" + recId));
                Assert.Contains("/Request/Create?RecId=" + recId + "&amp;AppId=" + appId, session.GetText("Request/SearchRecipient?RName=" + name + "r&Aid=" + appId));
                // GetApplicantProperties answers a POST with JSON and must refuse a GET, while
                // GetRecipientProperties answers a GET.
                var props = session.Post("Request/GetApplicantProperties", new Dictionary<string, string> { { "id", appId } });
                Assert.Contains("\"ApplicantName\":\"" + name + "a\"", props.Content.ReadAsStringAsync().Result);
                Assert.NotEqual(HttpStatusCode.OK, session.Get("Request/GetApplicantProperties?id=" + appId).StatusCode);
                Assert.Contains("\"RecipientName\":\"" + name + "r\"", session.GetText("Request/GetRecipientProperties?id=" + recId));
            }
        }

        /// <summary>
        /// The grid partial starts with its table, links each request's detail page and Word
        /// report, and treats filters, stored markup and wildcard search text as plain data.
        /// </summary>
        [Fact]
        public void SearchRequestGivesTheGridPartial()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique();
                Create(session, "Request", name + "a", name, NewDni(), "2026-03-02");
                string grid = session.GetText("Request/SearchRequest?Recipient=" + name);
                Assert.StartsWith("<table class=\"datatable\">", grid.Trim());
                Assert.Contains(name + "a Solicita", grid);
                Assert.Contains("/Request/DetailRequest?RequestId=" + RequestId(session, name), grid);
                // The print link's href is HTML-decoded so an "&amp;" in it is sent as "&"; the
                // file must be a Word document holding the applicant.
                var report = session.Get(WebUtility.HtmlDecode(Regex.Match(grid, "href=\"/([^\"]*)\" >Imprimir word").Groups[1].Value));
                Assert.Equal("application/vnd.openxmlformats-officedocument.wordprocessingml.document", report.Content.Headers.ContentType.MediaType);
                using (var doc = WordprocessingDocument.Open(new MemoryStream(report.Content.ReadAsByteArrayAsync().Result), false))
                    Assert.Contains(name + "a Solicita", doc.MainDocumentPart.Document.Body.InnerText);
                // An unknown request code must give 404.
                Assert.Equal(HttpStatusCode.NotFound, session.Get("Request/PrintRequest?RequestCode=0/1999").StatusCode);
                // A City filter matching no request must leave this recipient out.
                Assert.DoesNotContain(name, session.GetText("Request/SearchRequest?Recipient=" + name + "&City=Nowhere" + name));
                // A stored value is shown as text, and search text with wildcards is looked for as it is.
                StatisticsTests.Sql("UPDATE Requests SET ApplicantName = @p0 WHERE RecipientName = @p1", name + "<br />a", name);
                // Sql bound the markup name to @p0 and this test's Unique recipient to @p1, so
                // only its own row changed; the grid must print the markup encoded.
                grid = session.GetText("Request/SearchRequest?Recipient=" + name + "&sort=RequestCode&search=" + name);
                Assert.Contains(name + "&lt;br /&gt;a Solicita", grid);
                Assert.Contains("/Request/DetailRequest?RequestId=", grid);
                Assert.Equal(HttpStatusCode.OK, session.Get("Request/SearchRequest?Recipient=" + name + "&sort=RequestCode&search=a*b[").StatusCode);
            }
        }

        /// <summary>
        /// Each autocomplete action answers JSON: name lookups print "name, last name", and
        /// last-name lookups reverse the order.
        /// </summary>
        [Fact]
        public void AutocompleteActionsAnswerJson()
        {
            using (var session = WebSession.LoggedIn())
            {
                string name = Unique(), dni = NewDni();
                Create(session, "Request", name + "a", name + "r", dni, "2026-03-02");
                Assert.Contains("\"RecipientIdentifier\":\"" + dni + "\"", session.GetText("Request/GetIdentifiers?term=" + dni));
                Assert.Contains("\"City\":\"" + name + "aville\"", session.GetText("Request/GetApplicantCity?term=" + name));
                // The region is matched by the prefix "Cant" of the region Create sets.
                Assert.Contains("\"Region\":\"Cantabria\"", session.GetText("Request/GetApplicantRegion?term=Cant"));
                Assert.Contains("\"Name\":\"" + name + "a, Solicita", session.GetText("Request/GetApplicantName?term=" + name));
                Assert.Contains("\"Name\":\"Solicita, " + name + "a", session.GetText("Request/GetApplicantLastName?term=Solicita"));
                Assert.Contains("\"Name\":\"" + name + "r, Recibe", session.GetText("Request/GetRecipientName?term=" + name));
                Assert.Contains("\"Name\":\"Recibe, " + name + "r", session.GetText("Request/GetRecipientLastName?term=Recibe"));
            }
        }
    }
}
