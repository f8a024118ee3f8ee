/*
 * Exercises the intervention pages over HTTP with a signed-in session, each test on a record made
 * fresh by RecordTests.NewRecord. Form builds the posted fields for a record's request with one or
 * two demand checkboxes, and Create posts them, checks the redirect and returns the record's
 * detail page. The tests check the demands shown on the record and the detail page, editing down
 * to one demand, posting with no demand fields, and deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class InterventionTests
    {
        /// <summary>
        /// Demand type names as the pages render them, with accented letters as HTML entities.
        /// </summary>
        private const string Info = "Informaci&#243;n y asesoramiento", Assessment = "Valoraci&#243;n";

        /// <summary>
        /// record[0] is the record id and record[1] the request id; the first demand is always
        /// checked, the second only when assessment is true.
        /// </summary>
        private static Dictionary<string, string> Form(string[] record, bool assessment)
        {
            return new Dictionary<string, string>
            {
                { "Record.RecordId", record[0] }, { "Request.RequestId", record[1] }, { "Intervention.InterventionDate", "20/01/2026" },
                { "Intervention.RefInterventionTechnician", "7ec00000-0000-4000-8000-000000000003" }, { "Intervention.InterventionActions", "Visita a domicilio" },
                { "MultDemand[0].check", "true" }, { "MultDemand[0].DemandType.DemandTypeId", "de000000-0000-4000-8000-000000000001" },
                { "MultDemand[1].check", assessment ? "true" : "false" }, { "MultDemand[1].DemandType.DemandTypeId", "de000000-0000-4000-8000-000000000002" }
            };
        }

        /// <summary>Creates an intervention with both demands; returns the record's detail page.</summary>
        private static string Create(WebSession session, string[] record)
        {
            var response = session.Post("Intervention/Create", Form(record, true));
            Assert.Equal("/Record/Detail?RecordId=" + record[0], response.Headers.Location.OriginalString);
            return session.GetText("Record/Detail?RecordId=" + record[0]);
        }

        [Fact]
        public void InterventionWithTwoDemandsShowsOnTheRecord()
        {
            using (var session = WebSession.LoggedIn())
            {
                string[] record = RecordTests.NewRecord(session, "Int" + Guid.NewGuid().ToString("N"));
                string form = session.GetText("Intervention/Create?RequestId=" + record[1]);
                Assert.Contains(Info, form);
                Assert.Contains(Assessment, form);

                string detail = Create(session, record);
                // Both checked demands appear in a single cell, joined by a comma and a space.
                Assert.Contains("<td>" + Info + ", " + Assessment + "</td>", detail);
                // The id is a 36-character GUID taken from the first intervention link on the
                // record page.
                string id = Regex.Match(detail, "Intervention/Detail\\?InterventionId=([0-9a-f-]{36})").Groups[1].Value;
                string intervention = session.GetText("Intervention/Detail?InterventionId=" + id);
                Assert.Contains("Visita a domicilio", intervention);
                Assert.Contains("Marta S&#225;nchez Gil", intervention);
            }
        }

        [Fact]
        public void InterventionEditedToOneDemandAndThenDeleted()
        {
            using (var session = WebSession.LoggedIn())
            {
                string[] record = RecordTests.NewRecord(session, "Int" + Guid.NewGuid().ToString("N"));
                string id = Regex.Match(Create(session, record), "InterventionId=([0-9a-f-]{36})").Groups[1].Value;
                // The edit form must render at least one demand checkbox as checked.
                Assert.Contains("checked", session.GetText("Intervention/Edit?InterventionId=" + id));

                var form = Form(record, false);
                form["Intervention.InterventionId"] = id;
                var response = session.Post("Intervention/Edit", form);
                Assert.Equal("/Record/Detail?RecordId=" + record[0], response.Headers.Location.OriginalString);
                Assert.Contains("<td>" + Info + "</td>", session.GetText("Record/Detail?RecordId=" + record[0]));
                // The keys are copied with ToList because removing from the dictionary while
                // enumerating its Keys would throw.
                foreach (string demand in form.Keys.Where(k => k.StartsWith("MultDemand")).ToList())
                    form.Remove(demand);
                // A post with no demand fields at all is still accepted with a redirect.
                Assert.Equal(HttpStatusCode.Found, session.Post("Intervention/Edit", form).StatusCode);

                response = session.Get("Intervention/Delete?InterventionId=" + id);
                Assert.Equal("/Record/Detail?RecordId=" + record[0], response.Headers.Location.OriginalString);
                // Once deleted, the intervention's id no longer appears on the record page.
                Assert.DoesNotContain(id, session.GetText("Record/Detail?RecordId=" + record[0]));
            }
        }

        [Fact]
        public void IndexAndSelectRecipientOpen()
        {
            using (var session = WebSession.LoggedIn())
            {
                Assert.Contains("Intervenciones", session.GetText("Intervention"));
                Assert.Contains("Beneficiario", session.GetText("Intervention/SelectRecipient"));
            }
        }
    }
}
