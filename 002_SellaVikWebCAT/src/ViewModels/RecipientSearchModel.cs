/*
 * Holds the recipient search filters, the sort and paging state, and the matching recipients;
 * PagedListItem cuts out the requested page.
 */
using SellaVik.Web.CAT.Model;
using PagedList;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace SellaVik.Web.CAT.ViewModels
{
    public class RecipientSearchModel
    {
        public string SortOrder { get; set; }
        public bool AscOrder { get; set; }
        public int? Page { get; set; }
        public int? Count { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public string RecipientId { get; set; }
        public string City { get; set; }
        public IEnumerable<Recipients> Recipients { get; set; }

        public IPagedList<Recipients> PagedListItem
        {
            get
            {
                if (Recipients != null)
                {
                    // Count holds the full match total only after this getter has run.
                    Count = Recipients.Count();
                    // Page defaults to 1, and a Page below 1 throws. Page size comes from the
                    // ListItems app setting, and int.Parse throws if that setting is missing or
                    // not a number.
                    return Recipients.ToPagedList(Page.HasValue ? Page.Value : 1, int.Parse(ConfigurationManager.AppSettings["ListItems"]));
                }
                return null;
            }
        }
    }
}
