/*
 * Checks StatisticsRepository by taking snapshots, adding one applicant, one recipient, one
 * request with its record and one intervention, then comparing. Counts gathers twelve numbers:
 * five counts within a date range, two by-sex counts within it and five overall totals. ThisMonth
 * gathers the current month's entry from five per-month dictionaries. Comparing snapshots rather
 * than absolute values lets the test run on a database that other tests also fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class StatisticsTests : IClassFixture<FreshDatabase>
    {

        // As StatisticsController passes them: from the start of the first day to the end of the last.
        private static readonly DateTime From = DateTime.Today.GetStartOfDay(), To = DateTime.Today.GetEndOfDay();

        private static int[] Counts(DateTime from, DateTime to)
        {
            using (var s = new StatisticsRepository(new CAT_DBEntities()))
                return new[] {
                    s.GetApplicantCount(from, to), s.GetRecipientCount(from, to), s.GetRequestCount(from, to), s.GetRecordCount(from, to),
                    s.GetInterventionCount(from, to), s.GetRecipientsBySex(1, from, to), s.GetRecipientsBySex(2, from, to),
                    s.GetApplicantCount(), s.GetRecipientCount(), s.GetRequestCount(), s.GetRecordCount(), s.GetInterventionCount() };
        }

        private static int[] ThisMonth()
        {
            // Keys are the year, a slash and a two-digit month, so month 3 ends in "/03". A month
            // with no entry counts as 0.
            string month = string.Format("{0}/{1:D2}", DateTime.Today.Year, DateTime.Today.Month);
            using (var s = new StatisticsRepository(new CAT_DBEntities()))
                return new[] { s.GetApplicantStatistics(), s.GetRecipientStatistics(), s.GetRequestStatistics(), s.GetRecordStatistics(), s.GetInterventionStatistics() }
                    .Select(d => d.ContainsKey(month) ? d[month] : 0).ToArray();
        }

        [Fact]
        public void CountsPerRangeBySexBetweenDatesAndPerMonth()
        {
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Snapshots for today, yesterday and this month, taken before any row is added.
            int[] before = Counts(From, To), beforeYesterday = Counts(yesterday.GetStartOfDay(), yesterday.GetEndOfDay()), monthBefore = ThisMonth();

            Guid requestId, recipientId, interventionId;
            using (var applicants = new ApplicantsRepository(new CAT_DBEntities()))
                applicants.AddApplicant(ModelData.Applicant("Stat", "Applicant"));
            using (var recipients = new RecipientsRepository(new CAT_DBEntities()))
                recipientId = recipients.AddRecipient(ModelData.Recipient("Stat", "Recipient"));
            Guid recordId = ModelData.RequestWithRecord(out requestId);
            using (var interventions = new InterventionsRepository(new CAT_DBEntities()))
                interventionId = interventions.AddIntervention(new Interventions { RefRecordId = recordId, RefInterventionTechnician = ModelData.Technician, RefInterventionDemand = ModelData.Demand, InterventionDate = DateTime.Now });

            // Every value should rise by one except index 6, the sex-2 count for today, since
            // ModelData.Recipient defaults to Woman.
            Assert.Equal(before.Select((n, i) => i == 6 ? n : n + 1), Counts(From, To));
            // Yesterday's seven ranged values stay the same; the last five values are totals,
            // which do rise.
            Assert.Equal(beforeYesterday.Take(7), Counts(yesterday.GetStartOfDay(), yesterday.GetEndOfDay()).Take(7));
            Assert.Equal(monthBefore.Select(n => n + 1), ThisMonth());
            using (var s = new StatisticsRepository(new CAT_DBEntities()))
            {
                Assert.Contains(recordId, s.GetRecordsBetweenDates(From, To).Select(r => r.RecordId));
                // This range ends at the start of today, before the record was created, so the
                // record is left out.
                Assert.DoesNotContain(recordId, s.GetRecordsBetweenDates(yesterday, From).Select(r => r.RecordId));
                Assert.Contains(interventionId, s.GetInterventions(null, null, From, To).Select(i => i.InterventionId));
            }

            using (var recipients = new RecipientsRepository(new CAT_DBEntities()))
                recipients.DeleteRecipient(recipientId);
            // After the soft deletion, the test expects today's sex-1 count back at its earlier
            // value, so deleted recipients are not counted.
            Assert.Equal(before[5], Counts(From, To)[5]);
        }
    }
}
