/*
 * Drives the Record pages of the running site. NewRecord posts a full request form, which opens a
 * record, and recovers the record id, request id and detail page from the HTML. The first test
 * edits the record with a fixed technician and job type, searches by them and by state, and checks
 * the closed record's detail. The second test uploads two files, downloads one and deletes the
 * other. Ids are pulled out of links with regular expressions, and unique last names keep other
 * rows out of the searches.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    public class RecordTests
    {
        private const string Javier = "7ec00000-0000-4000-8000-000000000002", Physio = "10b00000-0000-4000-8000-000000000003";

        /// <summary>
        /// Posts a request for a new recipient with two demand types (Información y asesoramiento,
        /// Valoración) and finds the record it opened: { record id, request id, record detail page }.
        /// </summary>
        internal static string[] NewRecord(WebSession session, string lastName)
        {
            // An eight-digit number from a GUID hash, zero-padded, followed by "Z": a hash of 1234
            // gives "00001234Z".
            string dni = (Math.Abs(Guid.NewGuid().GetHashCode()) % 100000000).ToString("D8") + "Z";
            // Two demand types are checked; the limitation and disability entries are posted
            // unchecked.
            session.Post("Request/Create", new Dictionary<string, string>
            {
                { "Applicant.ApplicantName", "Ana" }, { "Applicant.ApplicantLastName", "Sol" }, { "Applicant.ApplicantAddress", "Rúa 2" },
                { "Applicant.ApplicantCity", "Lugo" }, { "Applicant.RefApplicantType", "a7000000-0000-4000-8000-000000000001" },
                { "Recipient.RecipientName", "Pepe" }, { "Recipient.RecipientLastName", lastName }, { "Recipient.RecipientIdentifier", dni },
                { "Recipient.RecipientAddress", "Rúa 1" }, { "Recipient.RecipientCity", "Lugo" },
                { "Recipient.RefSexType", "5e000000-0000-4000-8000-000000000002" }, { "Recipient.RefRecipientType", "7e000000-0000-4000-8000-000000000001" },
                { "Request.RequestDate", "15/01/2026" }, { "Request.RefSourceTypeId", "50000000-0000-4000-8000-000000000001" },
                { "Request.RefRecipientType", "7e000000-0000-4000-8000-000000000001" }, { "Request.RefSexType", "5e000000-0000-4000-8000-000000000002" },
                { "MultDemand[0].check", "true" }, { "MultDemand[0].DemandType.DemandTypeId", "de000000-0000-4000-8000-000000000001" },
                { "MultDemand[1].check", "true" }, { "MultDemand[1].DemandType.DemandTypeId", "de000000-0000-4000-8000-000000000002" },
                { "ListRFS[0].check", "false" }, { "ListRFS[0].FunctionalId", "f1000000-0000-4000-8000-000000000001" },
                { "Disabilities[0].check", "false" }, { "Disabilities[0].DisabilityId", "d1000000-0000-4000-8000-000000000001" }
            });
            // The new record is open, so it is found by searching state 0 with the recipient's
            // last name, and the first detail link gives its id.
            string recordId = Regex.Match(Search(session, "0", lastName), "Record/Detail\\?RecordId=([0-9a-f-]{36})").Groups[1].Value;
            string detail = session.GetText("Record/Detail?RecordId=" + recordId);
            // The first RequestId link on the detail page gives the request id.
            return new[] { recordId, Regex.Match(detail, "RequestId=([0-9a-f-]{36})").Groups[1].Value, detail };
        }

        private static string Search(WebSession session, string state, string recipient, string jobType = "", string technician = "")
        {
            // By default, job type and technician are posted empty. Results are sorted by
            // technician in ascending order.
            return session.Post("Record/Index", new Dictionary<string, string>
            {
                { "state", state }, { "Recipient", recipient }, { "JobType", jobType }, { "Technician", technician },
                { "SortOrder", "Techinician" }, { "AscOrder", "true" }
            }).Content.ReadAsStringAsync().Result;
        }

        private static HttpStatusCode Edit(WebSession session, string recordId, string state)
        {
            // Posts the fixed technician and job type with the given state and returns the status,
            // which callers expect to be a redirect.
            return session.Post("Record/Edit", new Dictionary<string, string>
            {
                { "RecordId", recordId }, { "RefRecordTechnician", Javier }, { "RefRecordJob", Physio }, { "RecordState", state }
            }).StatusCode;
        }

        [Fact]
        public void RecordOfARequestIsEditedAndFoundByTechnicianAndJobType()
        {
            string name = "Exp" + Guid.NewGuid().ToString("N");
            using (var session = WebSession.LoggedIn())
            {
                string[] record = NewRecord(session, name + "a");
                // A second record whose last name also starts with name, so the searches must tell
                // the two apart.
                NewRecord(session, name + "b");
                Assert.Contains("Pepe " + name + "a", record[2]);
                // The recipient lookup, given a term shared by both last names, must include the
                // first one.
                Assert.Contains("Pepe " + name + "a", session.GetText("Record/GetRecipientRecord?term=" + name));

                Assert.Equal(HttpStatusCode.Found, Edit(session, record[0], "0"));
                // the other open record has neither technician nor job type
                string found = Search(session, "0", name, Physio, Javier);
                Assert.Contains(record[0], found);
                Assert.DoesNotContain(name + "b", found);

                // State 1 closes the record. Its detail then shows the closed state and the names
                // of the chosen technician and job type, and a state 1 search finds it.
                Assert.Equal(HttpStatusCode.Found, Edit(session, record[0], "1"));
                string detail = session.GetText("Record/Detail?RecordId=" + record[0]);
                Assert.Contains("<td>Cerrado</td>", detail);
                Assert.Contains("Javier Mart&#237;n Ruiz", detail);
                Assert.Contains("Fisioterapeuta", detail);
                Assert.Contains(record[0], Search(session, "1", name));
            }
        }

        [Fact]
        public void UploadedDocumentsDownloadByteForByteAndOneIsDeleted()
        {
            using (var session = WebSession.LoggedIn())
            {
                string recordId = NewRecord(session, "Doc" + Guid.NewGuid().ToString("N"))[0];
                // 30000 random bytes, so any changed, lost or added byte in the round trip fails
                // the comparison.
                var pdf = new byte[30000];
                new Random().NextBytes(pdf);
                foreach (var file in new[] { Tuple.Create("informe.pdf", pdf), Tuple.Create("nota.txt", Encoding.UTF8.GetBytes("nota")) })
                {
                    // The record id and the file part are posted to Record/Detail, which answers
                    // each post with a redirect.
                    var form = new MultipartFormDataContent { { new StringContent(recordId), "Record.RecordId" }, { new ByteArrayContent(file.Item2), "UploadDocument", file.Item1 } };
                    Assert.Equal(HttpStatusCode.Found, session.Post("Record/Detail", form).StatusCode);
                }
                string detail = session.GetText("Record/Detail?RecordId=" + recordId);
                // Each document id is read from the download link whose text is the file name.
                string pdfId = Regex.Match(detail, "fileId=([0-9a-f-]{36})\">informe.pdf<").Groups[1].Value;
                string txtId = Regex.Match(detail, "fileId=([0-9a-f-]{36})\">nota.txt<").Groups[1].Value;

                var download = session.Get("Record/Download?fileId=" + pdfId);
                Assert.Equal(pdf, download.Content.ReadAsByteArrayAsync().Result);
                // The test also expects the PDF media type on the download.
                Assert.Equal("application/pdf", download.Content.Headers.ContentType.MediaType);

                string status = session.Post("Record/DeleteRecordDocument?fileId=" + txtId, new Dictionary<string, string>()).Content.ReadAsStringAsync().Result;
                // The reply is a JSON string, hence the surrounding quotes.
                Assert.Equal("\"Documento eliminado\"", status);
                detail = session.GetText("Record/Detail?RecordId=" + recordId);
                // Only the deleted text file's link is gone from the detail page.
                Assert.DoesNotContain(txtId, detail);
                Assert.Contains(pdfId, detail);
            }
        }
    }
}
