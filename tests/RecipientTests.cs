/*
 * Drives the Recipient pages of the running site through a logged-in WebSession. A recipient is
 * created from a form and found through a last-name search, its pages are checked, then it is
 * edited and deleted. Each test uses a last name built from a new GUID, so searches match only its
 * own rows. A form without a name must come back with a validation message and store nothing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class RecipientTests
    {
        private const string Woman = "5e000000-0000-4000-8000-000000000001", Man = "5e000000-0000-4000-8000-000000000002";

        /// <summary>
        /// Field names and values as the Create and Edit pages post them; the city goes in the
        /// "City" field.
        /// </summary>
        private static Dictionary<string, string> Form(string name, string lastName, string sex)
        {
            return new Dictionary<string, string>
            {
                { "RefRecipientType", "7e000000-0000-4000-8000-000000000002" }, { "RecipientIdentifier", "12345678Z" },
                { "RecipientName", name }, { "RecipientLastName", lastName }, { "RefSexTypeID", sex },
                { "RecipientBirthDate", "03/04/1950" }, { "City", "Vigo" }, { "RecipientActualSituation", "Vive solo" },
                { "RecipientDiagnostic", "Artrosis" }
            };
        }

        private static string Search(WebSession session, string lastName)
        {
            // Posts the list filter by last name, sorted by city in descending order, and returns
            // the page HTML.
            return session.Post("Recipient/Index", new Dictionary<string, string> { { "LastName", lastName }, { "SortOrder", "City" }, { "AscOrder", "false" } })
                .Content.ReadAsStringAsync().Result;
        }

        private static string Create(WebSession session, string lastName)
        {
            // A successful create answers 302 Found. The new id is then taken from the first
            // detail link in the search results.
            Assert.Equal(HttpStatusCode.Found, session.Post("Recipient/Create", Form("Luisa", lastName, Woman)).StatusCode);
            return Regex.Match(Search(session, lastName), "Recipient/Detail\\?RecipientId=([0-9a-f-]{36})").Groups[1].Value;
        }

        [Fact]
        public void CreatedRecipientIsFoundAndShownWithTypeAndSex()
        {
            string lastName = "Rcp" + Guid.NewGuid().ToString("N");
            using (var session = WebSession.LoggedIn())
            {
                string detail = session.GetText("Recipient/Detail?RecipientId=" + Create(session, lastName));
                Assert.Contains("Luisa " + lastName, detail);
                // The page encodes í as &#237;, so the expected text uses the entity.
                Assert.Contains("<td>Persona Jur&#237;dica</td>", detail);
                Assert.Contains("<td>Mujer</td>", detail);
                Assert.Contains("03/04/1950", detail);
                Assert.Contains("<td>Vive solo</td>", detail);
            }
        }

        [Fact]
        public void EditedRecipientIsSavedAndDeletedOneLeavesTheList()
        {
            string lastName = "Rcp" + Guid.NewGuid().ToString("N");
            using (var session = WebSession.LoggedIn())
            {
                string id = Create(session, lastName);
                // The edit form's diagnostic field must show the saved text, allowing attributes
                // and whitespace before it.
                Assert.Matches("name=\"RecipientDiagnostic\"[^>]*>\\s*Artrosis<", session.GetText("Recipient/Edit?RecipientId=" + id));
                var form = Form("Luisa", lastName, Man);
                // The id makes this an edit of the created recipient. City, sex and recipient type
                // are changed so each change can be seen on the detail page.
                form["RecipientId"] = id;
                form["City"] = "Ourense";
                form["RefRecipientType"] = "7e000000-0000-4000-8000-000000000001";
                Assert.Equal(HttpStatusCode.Found, session.Post("Recipient/Edit", form).StatusCode);
                string detail = session.GetText("Recipient/Detail?RecipientId=" + id);
                Assert.Contains("<td>Ourense</td>", detail);
                Assert.Contains("<td>Hombre</td>", detail);
                Assert.Contains("<td>Persona F&#237;sica</td>", detail);

                // Delete is a GET that redirects; afterwards the last name no longer appears as a
                // table cell in the results.
                Assert.Equal(HttpStatusCode.Found, session.Get("Recipient/Delete?RecipientId=" + id).StatusCode);
                Assert.DoesNotContain("<td>" + lastName + "</td>", Search(session, lastName));
            }
        }

        [Fact]
        public void RecipientWithoutNameIsNotStored()
        {
            string lastName = "Rcp" + Guid.NewGuid().ToString("N");
            using (var session = WebSession.LoggedIn())
            {
                var response = session.Post("Recipient/Create", Form("", lastName, Woman));
                // 200 OK rather than a redirect means the form was shown again with its validation
                // message.
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("Introduce el nombre del beneficiario", response.Content.ReadAsStringAsync().Result);
                Assert.DoesNotContain("<td>" + lastName + "</td>", Search(session, lastName));
            }
        }
    }
}
