using System;
using SellaVik.Web.CAT.Model;

namespace SellaVik.Web.CAT.ViewModels
{
    /// <summary>
    /// Edit form of a record: technician, job type and state.
    /// </summary>
    public class RecordUpdateModel
    {
        public Guid RecordId { get; set; }
        public Records Record { get; set; }
        public Guid RefRecordTechnician { get; set; }
        public Guid RefRecordJob { get; set; }
        public int RecordState { get; set; }
    }
}
