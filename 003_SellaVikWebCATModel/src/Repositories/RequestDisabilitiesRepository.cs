/*
 * Repository for links between requests and disability types. Adding a link saves at once, but a
 * delete only sets Deleted on the tracked entity, so the caller must call Save afterward for the
 * change to reach the database. Unlike the lookup repositories, it records no author or editor.
 * Disposing the repository also disposes the CAT_DBEntities context it was given.
 */
using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Linq;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RequestDisabilitiesRepository : IRequestDisabilities
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public RequestDisabilitiesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<RequestDisabilities> GetAllItems()
        {
            return context.RequestDisabilities;
        }

        public void AddRequestDisability(Guid DisabilityTypeId, Guid RefRequestId)
        {
            var requestDisability = new RequestDisabilities();
            requestDisability.RefRequestId = RefRequestId;
            requestDisability.RefDisabilityTypeId = DisabilityTypeId;
            requestDisability.Created = DateTime.Now;
            requestDisability.Modified = DateTime.Now;

            context.RequestDisabilities.AddObject(requestDisability);
            context.SaveChanges();
        }

        public RequestDisabilities GetRequestDisability(Guid RefRequestId)
        {
            // Returns a single link for the request, with no ordering applied, even when several
            // disability types are attached; it returns null when there is none.
            var req_disa = context.RequestDisabilities.FirstOrDefault(d => d.RefRequestId == RefRequestId);
            return req_disa;
        }

        public void DeleteRequestDisability(Guid RequestDisabilityId, Guid RequestId)
        {
            // The first argument is matched against RefDisabilityTypeId, not a link id. If nothing
            // matches, the result is null and the next line throws.
            var requestDisability = context.RequestDisabilities.FirstOrDefault(e => e.RefDisabilityTypeId == RequestDisabilityId && e.RefRequestId == RequestId);

            requestDisability.Deleted = true;

        }

        public void Save()
        {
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
