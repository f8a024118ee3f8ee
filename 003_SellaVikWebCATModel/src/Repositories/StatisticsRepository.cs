/*
 * Produces counts and month-by-month totals for applicants, recipients, requests, records and
 * interventions. It reads them through the CAT_DBEntities context passed to the constructor, which
 * this repository owns and disposes. The ranged counts run as database-side queries that skip rows
 * flagged Deleted. Each parameterless count forwards to its ranged version with the widest
 * possible range. The monthly statistics load whole tables and group them in memory into
 * year/month keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class StatisticsRepository : IStatistics, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public StatisticsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public int GetApplicantCount()
        {
            // Every DateTime lies between MinValue and MaxValue, so here only the Deleted flag can
            // exclude a row. The same holds for the four overloads below.
            return this.GetApplicantCount(DateTime.MinValue, DateTime.MaxValue);
        }

        public int GetRecipientCount()
        {
            return this.GetRecipientCount(DateTime.MinValue, DateTime.MaxValue);
        }

        public int GetRequestCount()
        {
            return this.GetRequestCount(DateTime.MinValue, DateTime.MaxValue);
        }

        public int GetRecordCount()
        {
            return this.GetRecordCount(DateTime.MinValue, DateTime.MaxValue);
        }

        public int GetInterventionCount()
        {
            return this.GetInterventionCount(DateTime.MinValue, DateTime.MaxValue);
        }

        public int GetApplicantCount(DateTime startDate, DateTime endDate) {
            // Both bounds are inclusive and compared with the time of day. If endDate is midnight,
            // a row created at 10:00 that same day fails Created <= endDate and is not counted.
            // Where plus Count executes as a single count query in the database.
            return context.Applicants.Where(x => !x.Deleted && x.Created >= startDate && x.Created <= endDate).Count();
        }

        public int GetRecipientCount(DateTime startDate, DateTime endDate)
        {
            return context.Recipients.Where(x => !x.Deleted && x.Created >= startDate && x.Created <= endDate).Count();
        }

        public int GetRequestCount(DateTime startDate, DateTime endDate)
        {
            // Requests are filtered on RequestDate, not Created, so the same range can give a
            // different total than the other counts.
            return context.Requests.Where(x => !x.Deleted && x.RequestDate >= startDate && x.RequestDate <= endDate).Count();
        }

        public int GetRecordCount(DateTime startDate, DateTime endDate)
        {
            return context.Records.Where(x => !x.Deleted && x.Created >= startDate && x.Created <= endDate).Count();
        }

        public int GetInterventionCount(DateTime startDate, DateTime endDate)
        {
            // Interventions are counted by InterventionDate, with both ends inclusive.
            return context.Interventions.Where(x => !x.Deleted && x.InterventionDate >= startDate && x.InterventionDate <= endDate).Count();
        }

        public Dictionary<string, int> GetRequestStatistics()
        {
            // AsEnumerable moves the grouping and formatting into memory, so every request row is
            // fetched. The Deleted flag is not applied here. The month is padded with D2: month 3
            // becomes "03" and sorts before "10" as text, whereas "3" would sort after it. OrderBy
            // only sets the order in which keys are added to the dictionary.
            var entities = context.Requests
                .AsEnumerable()
                .GroupBy( p => new {
                    month = p.RequestDate.Month,
                    year = p.RequestDate.Year
                })
                .Select(d => new {
                    dt = String.Format("{0}/{1}", d.Key.year, d.Key.month.ToString("D2")),
                    count = d.Count()
                })
                .OrderBy( x => x.dt )
                .ToDictionary( m => m.dt, m => m.count );

            return entities;
        }

        public Dictionary<string, int> GetRecordStatistics()
        {
            // Same in-memory grouping as the request statistics, but keyed on each record's
            // Created date.
            var entities = context.Records
                .AsEnumerable()
                .GroupBy( p => new {
                    month = p.Created.Month,
                    year = p.Created.Year
                })
                .Select( d => new {
                    dt = String.Format("{0}/{1}", d.Key.year, d.Key.month.ToString("D2")),
                    count = d.Count()
                })
                .OrderBy(x => x.dt).ToDictionary(m => m.dt, m => m.count);

            return entities;
        }

        public Dictionary<string, int> GetApplicantStatistics()
        {
            // Groups applicants by the year and month of Created, using the same key format.
            var entities = context.Applicants
                .AsEnumerable()
                .GroupBy( p => new {
                    month = p.Created.Month,
                    year = p.Created.Year
                })
                .Select( d => new {
                    dt = String.Format("{0}/{1}", d.Key.year, d.Key.month.ToString("D2")),
                    count = d.Count()
                })
                .OrderBy(x => x.dt).ToDictionary(m => m.dt, m => m.count);

            return entities;
        }

        public Dictionary<string, int> GetRecipientStatistics()
        {
            // Groups recipients by the year and month of Created.
            var entities = context.Recipients
                .AsEnumerable()
                .GroupBy( p => new {
                    month = p.Created.Month,
                    year = p.Created.Year
                })
                .Select(d => new {
                    dt = String.Format("{0}/{1}", d.Key.year, d.Key.month.ToString("D2")),
                    count = d.Count()
                })
                .OrderBy(x => x.dt).ToDictionary(m => m.dt, m => m.count);

            return entities;
        }

        public Dictionary<string, int> GetInterventionStatistics()
        {
            // Groups interventions by InterventionDate, the same date that GetInterventionCount
            // filters on.
            var entities = context.Interventions
                .AsEnumerable()
                .GroupBy( p => new {
                    month = p.InterventionDate.Month,
                    year = p.InterventionDate.Year
                })
                .Select(d => new {
                    dt = String.Format("{0}/{1}", d.Key.year, d.Key.month.ToString("D2")),
                    count = d.Count()
                })
                .OrderBy(x => x.dt).ToDictionary(m => m.dt, m => m.count);

            return entities;
        }

        public int GetRecipientsBySex(int sexType, DateTime startDate, DateTime endDate)
        {
            // Unlike the counts above, endDate is exclusive here. Passing midnight of the
            // following day as endDate covers the whole of the last day. SexType must equal
            // sexType exactly.
            return context.Recipients.Where(x => !x.Deleted && x.Created >= startDate && x.Created < endDate && x.SexType==sexType).Count();
        }

        public IEnumerable<Interventions> GetInterventions(Guid? demanda, Guid? actuacion, DateTime startDate, DateTime endDate) {
            // Filters on Created with an exclusive endDate, not on InterventionDate. ToList loads
            // the rows, ordered by Created, before returning.
            var entities = context.Interventions
                .Where(x => !x.Deleted && x.Created >= startDate && x.Created < endDate).OrderBy(x=> x.Created).ToList();

            return entities;
        }

        public IEnumerable<Records> GetRecordsBetweenDates(DateTime startDate, DateTime endDate)
        {
            // Loads the records in the half-open range [startDate, endDate), oldest first.
            var entities = context.Records
                .Where(x => !x.Deleted && x.Created >= startDate && x.Created < endDate).OrderBy(x => x.Created).ToList();

            return entities;
        }
        
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the injected context, so no other holder of it can query
                    // afterwards.
                    context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
