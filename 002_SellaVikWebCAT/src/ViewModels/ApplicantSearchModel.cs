/*
 * Carries the applicant search filters, sort choice and page number, and pages the applicants
 * result when read; reading PagedListItem also sets Count to the total number of applicants.
 */
using SellaVik.Web.CAT.Model;
using PagedList;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace SellaVik.Web.CAT.ViewModels
{
    public class ApplicantSearchModel
    {
        public string SortOrder { get; set; }
        public bool AscOrder { get; set; }
        public int? Page { get; set; }
        public int? Count { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string City { get; set; }
        public IEnumerable<Applicants> applicants { get; set; }  

        public IPagedList<Applicants> PagedListItem
        {
            get
            {
                if (this.applicants != null)
                {
                    this.Count = this.applicants.Count();
                    // A missing Page means page 1. Pages are 1-based, so Page 2 with ListItems 10
                    // gives applicants 11 to 20; ListItems must be an integer setting.
                    return this.applicants.ToPagedList(Page.HasValue ? Page.Value : 1, int.Parse(ConfigurationManager.AppSettings["ListItems"]));
                }
                else
                    return null;
            }
        }
    
    }
}
