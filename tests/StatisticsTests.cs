/*
 * Builds statistics fixtures with Sql and Record, then posts date ranges and filters to each
 * statistics action and reads counts or rows back. Counts are compared before and after inserting,
 * or rows are looked up by fresh GUIDs, so data other tests leave in the same database does not
 * change the outcome. Dates go to the forms as day/month/year and to the database as
 * year-month-day time text.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SellaVik.Web.CAT.Tests
{
    /// <summary>
    /// The statistics screens through the served app. The app stamps Created with the current time,
    /// so rows dated in the past are written straight into the served database.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// Ids passed as RefSexType to Record and as the demand type of interventions and filters;
        /// ByRecipient reports the two sexes as its Mujeres and Varones counts.
        /// </summary>
        private const string Woman = "5e000000-0000-4000-8000-000000000001", Man = "5e000000-0000-4000-8000-000000000002";
        private const string Demand = "de000000-0000-4000-8000-000000000001";

        internal static void Sql(string sql, params object[] values)
        {
            // Opens the served app's own database file, so writes are visible to the app on its
            // next query; each call uses its own connection and command.
            string db = Path.Combine(Environment.GetEnvironmentVariable("CAT_TEST_WEB_ROOT"), "App_Data", "CAT_DB.sqlite");
            using (var connection = new SQLiteConnection("Data Source=" + db))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                {
                    // Values bind by position to @p0, @p1 and so on, so the SQL must use those
                    // names, and one name may appear more than once.
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    // The text may hold several statements, as Record sends three inserts in one
                    // call.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>A recipient of the given sex with a request and its record, all made at created; returns the record id.</summary>
        private static string Record(string sex, DateTime created)
        {
            // Fresh GUIDs on every call; the recipient id also fills the last names, and the
            // returned record id lets tests find the row in a page.
            string record = Guid.NewGuid().ToString(), request = Guid.NewGuid().ToString(), recipient = Guid.NewGuid().ToString();
            // The request points at the recipient and the record at the request. All three take
            // created as Created, Modified and request date, written as "yyyy-MM-dd HH:mm:ss"
            // (9:05 gives "09:05:00"). Their code is "1/" plus that year.
            Sql("INSERT INTO Recipients (RecipientId, RefRecipientType, RecipientType, RecipientIdentifier, RecipientName, RecipientLastName, RefSexType, Author, Editor, Created, Modified)" +
                " VALUES (@p2, '7e000000-0000-4000-8000-000000000001', 0, '00000000T', 'Stats', @p2, @p3, 1, 1, @p4, @p4);" +
                "INSERT INTO Requests (RequestId, RequestCode, RefRecipientId, RefSourceTypeId, RequestDate, ApplicantName, ApplicantLastName, RefApplicantType, RefRecipientType, RecipientType, RecipientName, RecipientLastName, RefSexType, Author, Editor, Created, Modified)" +
                " VALUES (@p1, @p5, @p2, '50000000-0000-4000-8000-000000000001', @p4, 'Stats', @p2, 'a7000000-0000-4000-8000-000000000001', '7e000000-0000-4000-8000-000000000001', 0, 'Stats', @p2, @p3, 1, 1, @p4, @p4);" +
                "INSERT INTO Records (RecordId, RefRequestId, RecordCode, RecordState, Author, Editor, Created, Modified) VALUES (@p0, @p1, @p5, 0, 1, 1, @p4, @p4)",
                record, request, recipient, sex, created.ToString("yyyy-MM-dd HH:mm:ss"), "1/" + created.Year);
            return record;
        }

        private static int Cell(string html, string id)
        {
            // Reads the digits of the element with this id; if it is missing, the group is empty
            // and int.Parse throws, failing the test.
            return int.Parse(Regex.Match(html, "id=\"" + id + "\">([0-9]+)<").Groups[1].Value);
        }

        private static Dictionary<string, string> Dates(string start, string end)
        {
            // The dates are day/month/year strings, as the statistics forms expect.
            return new Dictionary<string, string> { { "StartDate", start }, { "EndDate", end } };
        }

        /// <summary>
        /// The statistics index must link each of the five actions.
        /// </summary>
        [Fact]
        public void IndexLinksEveryStatisticsPage()
        {
            using (var session = WebSession.LoggedIn())
            {
                string page = session.GetText("Statistics");
                foreach (string action in new[] { "ByRecipient", "ByInterventions", "ByRecord", "RecordsBetweenDates", "Stats" })
                    Assert.Contains("href=\"/Statistics/" + action + "\"", page);
            }
        }

        /// <summary>
        /// Counts are taken before and after four records are added, and only the differences are
        /// compared, so rows already in the database do not matter.
        /// </summary>
        [Fact]
        public void ByRecipientCountsEachSexInThePostedRange()
        {
            using (var session = WebSession.LoggedIn())
            {
                Func<string, string, string> post = (start, end) => session.Post("Statistics/ByRecipient", Dates(start, end)).Content.ReadAsStringAsync().Result;
                string march = post("01/03/2001", "31/03/2001"), may = post("01/05/2001", "31/05/2001");
                // Two women on the first and last day of the first range, the second at 18:00 so
                // the end day must count in full; one man inside the first range and one inside
                // the second.
                Record(Woman, new DateTime(2001, 3, 1, 9, 0, 0));
                Record(Woman, new DateTime(2001, 3, 31, 18, 0, 0));
                Record(Man, new DateTime(2001, 3, 13, 9, 0, 0));
                Record(Man, new DateTime(2001, 5, 2, 9, 0, 0));
                string march2 = post("01/03/2001", "31/03/2001"), may2 = post("01/05/2001", "31/05/2001");
                Assert.Contains("value=\"31/03/2001\"", march2);
                // Expected differences: the first range gains 2 women, 1 man and 3 records; the
                // second gains none, 1 and 1.
                Assert.Equal(new[] { 2, 1, 3 }, new[] { Cell(march2, "Mujeres") - Cell(march, "Mujeres"), Cell(march2, "Varones") - Cell(march, "Varones"), Cell(march2, "NumRecords") - Cell(march, "NumRecords") });
                Assert.Equal(new[] { 0, 1, 1 }, new[] { Cell(may2, "Mujeres") - Cell(may, "Mujeres"), Cell(may2, "Varones") - Cell(may, "Varones"), Cell(may2, "NumRecords") - Cell(may, "NumRecords") });
                // Without a post, the form offers a start date on the first of a month.
                Assert.Matches("value=\"01/[0-9]{2}/[0-9]{4}\"", session.GetText("Statistics/ByRecipient"));
            }
        }

        /// <summary>
        /// Three interventions on one record: one inside the range with the demand, one outside it,
        /// and one inside without a demand row; only the first may be listed.
        /// </summary>
        [Fact]
        public void ByInterventionsListsTheInterventionsOfThePostedRange()
        {
            using (var session = WebSession.LoggedIn())
            {
                string record = Record(Woman, new DateTime(2002, 6, 1));
                string inside = "I" + Guid.NewGuid().ToString("N"), outside = "I" + Guid.NewGuid().ToString("N"), otherDemand = "I" + Guid.NewGuid().ToString("N");
                foreach (var item in new[] { Tuple.Create(inside, "2002-06-20 10:00:00"), Tuple.Create(outside, "2002-07-01 10:00:00"), Tuple.Create(otherDemand, "2002-06-21 10:00:00") })
                {
                    string id = Guid.NewGuid().ToString();
                    Sql("INSERT INTO Interventions (InterventionId, RefRecordId, InterventionCode, RefInterventionTechnician, RefInterventionDemand, InterventionOpeningDate, InterventionDate, RefInterventionStatus, Author, Editor, Created, Modified)" +
                        " VALUES (@p0, @p1, @p2, '7ec00000-0000-4000-8000-000000000001', @p3, @p4, @p4, @p0, 1, 1, @p4, @p4)", id, record, item.Item1, Demand, item.Item2);
                    // Leaving out the InterventionDemands row is what puts otherDemand outside the
                    // demand filter.
                    if (item.Item1 != otherDemand)
                        Sql("INSERT INTO InterventionDemands (RefDemandTypeId, RefInterventionId, Author, Created, Editor, Modified) VALUES (@p0, @p1, 1, @p2, 1, @p2)", Demand, id, item.Item2);
                }
                Assert.Contains("name=\"MultActuacion[0].DemandType.DemandTypeId\"", session.GetText("Statistics/ByInterventions"));
                var form = Dates("01/06/2002", "30/06/2002");
                // The demand filter is ticked and the intervention-type one left unticked, posted
                // as check values.
                form.Add("MultDemand[0].check", "true");
                form.Add("MultDemand[0].DemandType.DemandTypeId", Demand);
                form.Add("MultActuacion[0].check", "false");
                form.Add("MultActuacion[0].DemandType.DemandTypeId", Demand);
                var response = session.Post("Statistics/ByInterventions", form);
                string page = response.Content.ReadAsStringAsync().Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains(inside, page);
                Assert.DoesNotContain(outside, page);
                Assert.DoesNotContain(otherDemand, page);
                // The posted tick must be kept when the form is shown again.
                Assert.Matches("checked=\"checked\"[^>]* name=\"MultDemand\\[0\\]\\.check\"", page);
            }
        }

        [Fact]
        public void ByRecordOffersTheFiltersAndAcceptsThem()
        {
            using (var session = WebSession.LoggedIn())
            {
                // Record gives this record state 0, so the post filtering on state 1 must leave it
                // out, while the unfiltered post at the end lists it.
                string record = Record(Woman, new DateTime(2003, 8, 8));
                string page = session.GetText("Statistics/ByRecord");
                foreach (string field in new[] { "SourceType", "Entity", "JobType", "Technician", "State" })
                    Assert.Matches("<select [^>]*name=\"" + field + "\"", page);
                Assert.Contains("name=\"MultDemand[0].check\"", page);
                var form = Dates("01/01/2003", "31/12/2003");
                form.Add("State", "1");
                form.Add("Technician", "7ec00000-0000-4000-8000-000000000001");
                form.Add("MultDemand[0].check", "true");
                form.Add("MultDemand[0].DemandType.DemandTypeId", Demand);
                var response = session.Post("Statistics/ByRecord", form);
                page = response.Content.ReadAsStringAsync().Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("value=\"31/12/2003\"", page);
                // The posted state comes back as the selected option.
                Assert.Contains("<option selected=\"selected\" value=\"1\">Cerrado</option>", page);
                Assert.Contains("name=\"MultDemand[0].DemandType.DemandTypeName\"", page);
                Assert.DoesNotContain(record, page);
                Assert.Contains("RecordId=" + record + "\"", session.Post("Statistics/ByRecord", Dates("01/01/2003", "31/12/2003")).Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void RecordsBetweenDatesListsExactlyTheRecordsOfTheRange()
        {
            using (var session = WebSession.LoggedIn())
            {
                // A record an hour before the start day and one at midnight after the end day lie
                // outside the range. One at midnight on the start day and one late on the end day
                // must be listed, so both ends count as whole days.
                string before = Record(Woman, new DateTime(2003, 4, 9, 23, 0, 0)), first = Record(Man, new DateTime(2003, 4, 10)),
                    last = Record(Woman, new DateTime(2003, 4, 20, 23, 0, 0)), after = Record(Man, new DateTime(2003, 4, 21));
                string page = session.Post("Statistics/RecordsBetweenDates", Dates("10/04/2003", "20/04/2003")).Content.ReadAsStringAsync().Result;
                Assert.Contains("RecordId=" + first + "\"", page);
                Assert.Contains("RecordId=" + last + "\"", page);
                // The list prints the record's date as day/month/year.
                Assert.Contains("<td>20/04/2003</td>", page);
                Assert.DoesNotContain(before, page);
                Assert.DoesNotContain(after, page);
            }
        }

        [Fact]
        public void StatsShowsTheTotalsAndFiveCharts()
        {
            using (var session = WebSession.LoggedIn())
            {
                // Totals are read before and after one record made now; Record adds one recipient,
                // request and record, and neither applicant nor intervention counts may move.
                string page = session.GetText("Statistics/Stats");
                Record(Man, DateTime.Now);
                string page2 = session.GetText("Statistics/Stats");
                foreach (string total in new[] { "NumRecipients", "NumRequests", "NumRecords" })
                    Assert.Equal(Cell(page, total) + 1, Cell(page2, total));
                Assert.Equal(Cell(page, "NumApplicants"), Cell(page2, "NumApplicants"));
                Assert.Equal(Cell(page, "NumInterventions"), Cell(page2, "NumInterventions"));
                Assert.Contains("<script src=\"/Scripts/rgraph/RGraph.bar.js\"></script>", page2);
                for (int i = 1; i <= 5; i++)
                    Assert.Contains("<canvas id=\"cvs" + i + "\"", page2);
                // The fourth chart's labels include the current month as year/month with two-digit
                // month, so month 3 gives "/03".
                Assert.Contains("lbls4.push('" + DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("D2") + "')", page2);
                // The chart script itself must be served, not only referenced.
                Assert.Contains("RGraph.Bar = function", session.GetText("Scripts/rgraph/RGraph.bar.js"));
            }
        }
    }
}
