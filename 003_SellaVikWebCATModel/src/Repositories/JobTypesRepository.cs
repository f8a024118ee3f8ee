using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Linq;


namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repository for job types. It owns the context it is given and disposes it.
    /// </summary>
    public class JobTypesRepository : IJobTypes
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public JobTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<JobTypes> GetAllItems()
        {
            // Includes deleted rows. Use GetDropDownItems for selectable values.
            return context.JobTypes;
        }

        public IEnumerable<JobTypes> GetDropDownItems()
        {
            // Only rows not marked as deleted, sorted by name for display in lists.
            return context.JobTypes.Where(r=>r.Deleted==false).OrderBy(r=>r.JobTypeName);
        }

        /// <summary>
        /// No id is assigned here; the returned id is read back after the save.
        /// </summary>
        public Guid AddJobType(string JobTypeName)
        {
            var jobby = new JobTypes();
            jobby.JobTypeName = JobTypeName;
            jobby.Author = WebSecurity.CurrentUserId;
            jobby.Editor = WebSecurity.CurrentUserId;
            jobby.Deleted = false;
            jobby.Created = DateTime.Now;
            jobby.Modified = DateTime.Now;

            context.JobTypes.AddObject(jobby);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            return jobby.JobTypeId;
        }

        public void UpdateJobType(Guid JobTypeId, string JobTypeName)
        {
            // An unknown id leaves this null and the next line throws.
            var jobby = context.JobTypes.FirstOrDefault(j => j.JobTypeId.Equals(JobTypeId));

            jobby.JobTypeName = JobTypeName;
            jobby.Editor = WebSecurity.CurrentUserId;
            jobby.Modified = DateTime.Now;

            context.SaveChanges();
        }

        /// <summary>
        /// Soft delete: only Deleted is set, and the audit fields are left unchanged.
        /// </summary>
        public void DeleteJobType(Guid JobTypeId)
        {
            var jobby = context.JobTypes.FirstOrDefault(j => j.JobTypeId.Equals(JobTypeId));

            jobby.Deleted = true;

            context.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }
}
