/*
 * Declares a disposable contract for statistics queries: overall counts for applicants,
 * recipients, requests, records and interventions, the same counts between a start and end date,
 * string-keyed count breakdowns, a recipient count filtered by a sex code and dates, and lists of
 * interventions and records between dates.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IStatistics : IDisposable
    {
        int GetApplicantCount();
        int GetRecipientCount();
        int GetRequestCount();
        int GetRecordCount();
        int GetInterventionCount();

        int GetApplicantCount(DateTime startDate, DateTime endDate);
        int GetRecipientCount(DateTime startDate, DateTime endDate);
        int GetRequestCount(DateTime startDate, DateTime endDate);
        int GetRecordCount(DateTime startDate, DateTime endDate);
        int GetInterventionCount(DateTime startDate, DateTime endDate);


        Dictionary<string,int> GetRequestStatistics();
        Dictionary<string, int> GetRecordStatistics();
        Dictionary<string, int> GetInterventionStatistics();
        Dictionary<string, int> GetApplicantStatistics();
        Dictionary<string, int> GetRecipientStatistics();

        int GetRecipientsBySex(int sexType,DateTime startDate, DateTime endDate);

        /// <summary>
        /// Both id filters are nullable, so a caller may leave either one unset and filter by dates
        /// alone.
        /// </summary>
        IEnumerable<Interventions> GetInterventions(Guid? demanda, Guid? actuacion, DateTime startDate, DateTime endDate);
        IEnumerable<Records> GetRecordsBetweenDates(DateTime StartDate, DateTime EndDate);
    }
}
