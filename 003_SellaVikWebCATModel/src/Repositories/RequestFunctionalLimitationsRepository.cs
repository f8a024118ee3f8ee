/*
 * Links requests to functional limitation types, each with a description, through the
 * CAT_DBEntities context passed to the constructor. Adds save at once.
 * DeleteRequestFunctionalLimitation only flags the tracked row, so a caller must follow it with
 * Save for the change to reach the database. The repository owns the context and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RequestFunctionalLimitationsRepository : IRequestFunctionalLimitations, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public RequestFunctionalLimitationsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        ///    RequestFunctionalLimitationsRepository.GetAllItems()
        /// </summary>
        public IEnumerable<RequestFunctionalLimitations> GetAllItems()
        {
            // Deferred query over every row, including flagged ones. Enumerate it before disposal.
            return context.RequestFunctionalLimitations;
        }

        /// <summary>
        ///    RequestFunctionalLimitationsRepository.AddRequestFunctionalLimitation()
        /// </summary>
        public void AddRequestFunctionalLimitation(Guid RefRequestId, Guid FunctionalLimitationTypeId,string RFSDescription)
        {
            // Always inserts a new row. The same request and limitation type pair can therefore
            // appear more than once.
            RequestFunctionalLimitations req_des = new RequestFunctionalLimitations();
            req_des.RefRequestId = RefRequestId;
            req_des.RefFunctionalLimitationTypeId = FunctionalLimitationTypeId;
            req_des.RFSDescription = RFSDescription;
            req_des.Author = WebSecurity.CurrentUserId;
            req_des.Editor = WebSecurity.CurrentUserId;
            req_des.Created = DateTime.Now;
            req_des.Modified = DateTime.Now;

            context.RequestFunctionalLimitations.AddObject(req_des);
            context.SaveChanges();
        }

        /// <summary>
        ///    RequestFunctionalLimitationsRepository.GetRequestFunctionalLimitation()
        /// </summary>
        public List<RequestFunctionalLimitations> GetRequestFunctionalLimitation(Guid RefRequestId)
        {
            // Loads the request's rows immediately. The list is empty when the request has none.
            var req_dep = context.RequestFunctionalLimitations.Where(f => f.RefRequestId == RefRequestId).ToList();
            if (req_dep != null)
            {
                return req_dep;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///    RequestFunctionalLimitationsRepository.DeleteRequestFunctionalLimitation()
        /// </summary>
        public void DeleteRequestFunctionalLimitation(Guid FunctionalLimitationTypeId,Guid RequestId)
        {
            // Matches on both limitation type and request id. If several rows match,
            // FirstOrDefault takes the first one.
            var req_dep = context.RequestFunctionalLimitations.FirstOrDefault(e => e.RefFunctionalLimitationTypeId == FunctionalLimitationTypeId && e.RefRequestId == RequestId);
            // Only the tracked entity changes here. Nothing is written until Save runs, so several
            // deletes can share one SaveChanges.
            req_dep.Deleted = true;                 
        }

        public void Save()
        {
            // Commits every pending change tracked by the context, including changes made through
            // any other repository that holds the same instance.
            context.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the injected context. Call Save first, or pending deletes are never
                    // written.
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
