/*
 * Disposable contract for applicant data, looked up by nullable Guid and also by a free string.
 * Besides add, update and delete, it offers paged, sortable searches, the wider one also narrowing
 * by last name, name and city. Save commits pending changes.
 */
using System.Collections.Generic;
using System;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IApplicants : IDisposable
    {
        IEnumerable<Applicants> GetAllItems();
        Applicants GetApplicant(Guid? ApplicantId);
        Guid AddApplicant(Applicants applicant);
        void UpdateApplicant(Applicants applicant);
        void DeleteApplicant(Guid ApplicantId);
        List<Applicants> ListApplicant(string ApplicantString);

        IEnumerable<Applicants> Search(string SortOrder, bool AscOrder, int? page);
        IEnumerable<Applicants> Search(string SortOrder, bool AscOrder, int? page, string LastName, string Name, string City);

        void Save();
    }
}
