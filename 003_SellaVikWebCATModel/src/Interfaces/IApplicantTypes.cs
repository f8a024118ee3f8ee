/*
 * Disposable contract for the applicant type lookup list: read every entry, add by name and get
 * back the new Guid, rename and delete by id.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IApplicantTypes : IDisposable
    {
        IEnumerable<ApplicantTypes> GetAllItems();
        Guid AddApplicantType(string ApplicantType);
        void UpdateApplicantType(Guid TypeId, string TypeName);
        void DeleteApplicantType(Guid TypeId);
    }
}
