/*
 * Carries record search filters and sort settings from a list view, and pages the matching records
 * for display. The caller fills the filters and Records; reading PagedListItem writes the total
 * into Count and returns one page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model;
using PagedList;
using System.Configuration;
namespace SellaVik.Web.CAT.ViewModels
{
    public class RecordSearchModel
    {
        public string SortOrder { get; set; }
        public bool AscOrder { get; set; }
        public int? Page { get; set; }
        public int? Count { get; set; }
        public Requests Request { get; set; }
        public IEnumerable<Records> Records { set; get; }
        public string City { get; set; }
        public string Recipient { get; set; }
        public string Applicant { get; set; }
        public string RecordIdentifier { get; set; }
        public string RequestIdentifier { get; set; }
        public Constants.RecordState state { get; set; }
        public Guid Technician { set; get; }
        public Guid JobType { set; get; }

        /// <summary>
        /// Page defaults to 1 when unset. Page size comes from the ListItems app setting, which
        /// must parse as an integer: with 25 records, ListItems 10 and Page 3, records 21 to 25 are
        /// returned.
        /// </summary>
        public IPagedList<Records> PagedListItem
        {
            get
            {
                   if (Records!=null)
                   {
                       // Count is overwritten with the total number of records on every read, not
                       // the size of the page.
                       Count = Records.Count();
                       return Records.ToPagedList(Page.HasValue ? Page.Value : 1, int.Parse(ConfigurationManager.AppSettings["ListItems"]));
                   }
                   return null;
            }
        }
    }
}
