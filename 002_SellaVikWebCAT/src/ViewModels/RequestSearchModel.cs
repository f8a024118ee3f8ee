/*
 * Holds the search filters, sort settings and page number for a request list, together with the
 * unpaged results, and exposes those results one page at a time.
 */
using SellaVik.Web.CAT.Model;
using PagedList;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;

namespace SellaVik.Web.CAT.ViewModels
{
    public class RequestSearchModel
    {
        public string SortOrder { get; set; }
        public bool AscOrder { get; set; }
        public int? Page { get; set; }
        public int? Count { get; set; }
        public DateTime? DateSince { get; set; }
        public DateTime? DateUntil { get; set; }
        public string Applicant { get; set; }
        public string Recipient { get; set; }
        public string City { get; set; }
        public IEnumerable<Requests> requests { get; set; }

        public IPagedList<Requests> PagedListItem
        {
            get
            {
                // Reading this property sets Count to the total number of requests, not the size
                // of the page. Page defaults to 1, and the page size comes from the ListItems app
                // setting; int.Parse throws if that setting is missing or not numeric. Example: 45
                // requests, ListItems 20, Page 3 gives 5 items with Count 45.
                if (requests != null)
                {
                    Count = requests.Count();
                    return requests.ToPagedList(Page.HasValue ? Page.Value : 1, int.Parse(ConfigurationManager.AppSettings["ListItems"]));
                }
                return null;
            }
        }
    }
}
