/*
 * Gives each of five entities (applicants, recipients, interventions, records and requests) a
 * total and a statistics string for the view.
 */
namespace SellaVik.Web.CAT.ViewModels
{
    /// <summary>
    /// Totals and the chart markup shown by Statistics/Stats.
    /// </summary>
    public class StatisticsIndexModel
    {
        public int NumApplicants { get; set; }
        public int NumRecipients { get; set; }
        public int NumInterventions { get; set; }
        public int NumRecords { get; set; }
        public int NumRequests { get; set; }

        public string RequestStats { get; set; }
        public string RecipientStats { get; set; }
        public string ApplicantStats { get; set; }
        public string RecordStats { get; set; }
        public string InterventionStats { get; set; }
    }
}
