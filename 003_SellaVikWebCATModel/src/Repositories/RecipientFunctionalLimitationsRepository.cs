/*
 * Links recipients to functional limitation types, each with a description, through the
 * CAT_DBEntities context passed to the constructor. Rows are inserted one at a time and saved
 * immediately. They can be read back as a whole set or filtered to one recipient. The repository
 * owns the context and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RecipientFunctionalLimitationsRepository : IRecipientFunctionalLimitations, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public RecipientFunctionalLimitationsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        ///    RecipientFunctionalLimitationsRepository.GetAllItems()
        /// </summary>
        public IEnumerable<RecipientFunctionalLimitations> GetAllItems()
        {
            // Deferred query over every row. It must be enumerated before the repository is
            // disposed.
            return context.RecipientFunctionalLimitations;
        }

        /// <summary>
        ///    RecipientFunctionalLimitationsRepository.AddRecipientFunctionalLimitation()
        /// </summary>
        public void AddRecipientFunctionalLimitation(Guid RefRecipientId, Guid FunctionalLimitationTypeId, string RFSDescription)
        {
            // Each call inserts a new row and sets no key here. Calling twice with the same
            // recipient and limitation type ids adds two rows.
            RecipientFunctionalLimitations req_des = new RecipientFunctionalLimitations();
            req_des.RefRecipientId = RefRecipientId;
            req_des.RefFunctionalLimitationTypeId = FunctionalLimitationTypeId;
            req_des.RFSDescription = RFSDescription;
            req_des.Author = WebSecurity.CurrentUserId;
            req_des.Editor = WebSecurity.CurrentUserId;
            req_des.Created = DateTime.Now;
            req_des.Modified = DateTime.Now;

            context.RecipientFunctionalLimitations.AddObject(req_des);
            context.SaveChanges();
        }

        /// <summary>
        ///    RecipientFunctionalLimitationsRepository.GetRecipientFunctionalLimitation()
        /// </summary>
        public List<RecipientFunctionalLimitations> GetRecipientFunctionalLimitation(Guid RefRecipientId)
        {
            // ToList runs the query now rather than deferring it like GetAllItems. A recipient
            // with no rows gets an empty list.
            var req_dep = context.RecipientFunctionalLimitations.Where(f => f.RefRecipientId == RefRecipientId).ToList();
            if (req_dep != null)
            {
                return req_dep;
            }
            else
            {
                return null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the injected context, which ends its use for every holder.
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
