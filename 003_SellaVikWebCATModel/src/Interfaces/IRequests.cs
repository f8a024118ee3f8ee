/*
 * Disposable contract for service requests, each tied to a recipient and an applicant and
 * optionally to a record. Requests are added or updated together with their recipient and
 * applicant, and one add overload also takes functional limitations and demand types. Reads cover
 * lookup by id and listing per record. Searches are paged and sortable, filtered by dates,
 * applicant, recipient and city, and a DataTable export takes the same kind of filters.
 * FilterRequests and OrderRequest work on any sequence passed in, not only on stored data.
 */
using System.Collections.Generic;
using System;
using System.Data;


namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRequests : IDisposable
    {
        IEnumerable<Requests> GetAllItems();
        Requests GetRequest(Guid RequestId);
        Guid AddRequest(Requests request, Recipients recipient, Applicants applicant);
        
        Guid AddRequest(
            Requests request, 
            Recipients recipient, 
            Applicants applicant,
            IEnumerable<RequestFunctionalLimitations> funtionalLimitations,
            IEnumerable<DemandTypes> demands
            );
        List<Requests> ListRequests(Guid RecordId);
        
        DataTable GetAllItemsDT(
            string city,
            string applicant,
            string recipient,
            DateTime? dateSince,
            DateTime? dateUntil
            );

        IEnumerable<Requests> FilterRequests(
            IEnumerable<Requests> listRequest,
            string recipient,
            string applicant,
            string city,
            DateTime? dateSince = null,
            DateTime? dateUntil = null
            );

        IEnumerable<Requests> OrderRequest (
            IEnumerable<Requests> listRequest,
            string stringOrder
            );

        IEnumerable<Requests> Search(string sortOrder, bool ascOrder, int? page);
        IEnumerable<Requests> Search(string sortOrder, bool ascOrder, int? page, DateTime? dateSince, DateTime? dateUntil, string Applicant, string Recipient, string City);
        bool ExistsRequestRecipient(string Recipient);           
        void DeleteRequest(Guid RequestId);
        void UpdateRequest(Requests request, Applicants applicant, Recipients recipient);
        void UpdateRecordRequest(Guid RecordId, Guid RequestId);
        void Save();
    }
}
