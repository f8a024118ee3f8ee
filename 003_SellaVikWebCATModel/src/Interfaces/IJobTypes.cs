/*
 * Contract implemented by JobTypesRepository for job type lookups: a full read, a filtered and
 * sorted drop-down read, and add, rename and soft delete by Guid.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IJobTypes : IDisposable
    {
        IEnumerable<JobTypes> GetAllItems();
        IEnumerable<JobTypes> GetDropDownItems();
        Guid AddJobType(string JobType);
        void UpdateJobType(Guid TypeId, string TypeName);
        void DeleteJobType(Guid TypeId);
    }
}
