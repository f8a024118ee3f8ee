/*
 * Backs the record screens with sort and paging state, optional job type and demand filters, the
 * linked recipient, applicant, record, request and intervention entities, an uploaded file and a
 * document list. PagedListItem pages RequestList each time it is read and, as a side effect,
 * stores the total row count in Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using SellaVik.Web.CAT.Model;
using System.Web.Mvc;
using PagedList;
using System.Configuration;
using SellaVik.Web.CAT.Helpers;


namespace SellaVik.Web.CAT.ViewModels
{
    public class RecordModel
    {
        public string SortOrder { get; set; }
        public bool AscOrder { get; set; }
        public int? Page { get; set; }
        public int? Count { get; set; }
        public List<MultipleDemand> MultiDemand { get; set; }
        public Guid? JobTypeId { get; set; }
        
        
        public Guid? DemandTypeId { get; set; }
        public Recipients Recipient { get; set; }
        public Applicants Applicant { get; set; }
        public Records Record { get; set; }
        public Requests Request { get; set; }
        public Interventions Interventions { get; set; }
        
        public IEnumerable<Requests> RequestList { get; set; }
        public IEnumerable<Interventions> Intervention { get; set; }

        public IPagedList<Requests> PagedListItem
        {
            get
            {
                if (RequestList != null)
                {
                    Count = RequestList.Count();
                    // Page defaults to 1, and the page size is parsed from the ListItems app
                    // setting, so a missing or non-numeric value throws; e.g. 45 requests, a size
                    // of 20 and page 3 show requests 41 to 45.
                    return RequestList.ToPagedList(Page ?? 1, int.Parse(ConfigurationManager.AppSettings["ListItems"]));
                }
                else
                {
                    return null;
                }
            }
        }


        public Constants.RecordState RecordState { get; set; }
        public HttpPostedFileBase UploadDocument { get; set; }

        public IEnumerable<RecordDocuments> Docs { get; set; }
        public Guid? InterventionId { get; set; }
    }
}
