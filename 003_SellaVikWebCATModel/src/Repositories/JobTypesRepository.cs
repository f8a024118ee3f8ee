/*
 * Repository for job types over the caller's CAT_DBEntities context, which it disposes when
 * disposed. The drop-down read drops rows flagged Deleted and sorts them by name, while the full
 * read returns every row. Each write stamps the current WebMatrix user and time and calls
 * SaveChanges itself, and a delete only sets the flag.
 */
using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Linq;


namespace SellaVik.Web.CAT.Model.Repositories
{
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
            return context.JobTypes;
        }

        public IEnumerable<JobTypes> GetDropDownItems()
        {
            return context.JobTypes.Where(r=>r.Deleted==false).OrderBy(r=>r.JobTypeName);
        }

        public Guid AddJobType(string JobTypeName)
        {
            // JobTypeId is left unset before the insert.
            var jobType = new JobTypes();
            jobType.JobTypeName = JobTypeName;
            jobType.Author = WebSecurity.CurrentUserId;
            jobType.Editor = WebSecurity.CurrentUserId;
            jobType.Deleted = false;
            jobType.Created = DateTime.Now;
            jobType.Modified = DateTime.Now;

            context.JobTypes.AddObject(jobType);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            return jobType.JobTypeId;
        }

        public void UpdateJobType(Guid JobTypeId, string JobTypeName)
        {
            // For an unknown id this is null, and the next line throws NullReferenceException.
            var jobType = context.JobTypes.FirstOrDefault(j => j.JobTypeId.Equals(JobTypeId));

            jobType.JobTypeName = JobTypeName;
            jobType.Editor = WebSecurity.CurrentUserId;
            jobType.Modified = DateTime.Now;

            context.SaveChanges();
        }

        public void DeleteJobType(Guid JobTypeId)
        {
            var jobType = context.JobTypes.FirstOrDefault(j => j.JobTypeId.Equals(JobTypeId));

            // The row stays: after this, GetDropDownItems excludes it, but GetAllItems still
            // returns it.
            jobType.Deleted = true;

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
            // Marked as disposed whether or not the context was released, so repeated calls are
            // harmless.
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }
}
