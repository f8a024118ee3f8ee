/*
 * Disposable contract for records, each carrying a technician, a job type and an integer state,
 * plus uploaded documents. It covers lookup by id or code and paged, sortable search with many
 * optional filters. It also handles document upload against a record and, optionally, an
 * intervention, along with listing, path lookup and deletion.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecords : IDisposable
    {
        IEnumerable<Records> GetAllItems();
        Records GetRecord(Guid RecordId);
        Guid AddRecord(Records record);
        List<Records> ListRecords(string RecordCode);
        IEnumerable<Records> Search(string sortOrder, bool ascOrder, int? page);
        IEnumerable<Records> Search(string sortOrder, bool ascOrder, int? page, int state, Guid? jobType, string recordCode, string requestCode,  string applicant, string recipient, Guid? technician, string city);
        void UpdateRecord(Guid recordId, Guid refRecordTechnician, Guid refRecordJob, int recordState);
        bool AddUpload(HttpPostedFileBase file, Guid recordId, Guid? interventionId);
        IEnumerable<RecordDocuments> GetDocumentsForRecord(Guid recordId);
        string GetFilePath(Guid fileId);
        RecordDocuments GetRecordDocument(Guid id);
        bool DeleteRecordDocument(Guid id);
    }
}
