/*
 * Reads and adds RecipientDisabilities rows through a CAT_DBEntities context handed in by the
 * caller, which this repository then owns: Dispose disposes that context. Lookups return the first
 * matching row or null, and AddRecipientDisability saves immediately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RecipientDisabilitiesRepository : IRecipientDisabilities, IDisposable
    {

        private CAT_DBEntities context;
        
        //constructor
        public RecipientDisabilitiesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        /// Returns the object set itself, so the query runs only when enumerated, against this
        /// repository's context, and includes every row.
        /// </summary>
        public IEnumerable<RecipientDisabilities> GetAllItems()
        {
            return context.RecipientDisabilities;
        }

        /// <summary>
        /// Sets only the two references and the timestamps, then saves at once; other columns keep
        /// their defaults, and Created and Modified come from two separate DateTime.Now reads.
        /// </summary>
        public void AddRecipientDisability(Guid DisabilityTypeId, Guid RefRecipientId){

            RecipientDisabilities item = new RecipientDisabilities();
            item.RefRecipienttId = RefRecipientId;
            item.RefDisabilityTypeId = DisabilityTypeId;
            item.Created = System.DateTime.Now;
            item.Modified = System.DateTime.Now;
           
            context.RecipientDisabilities.AddObject(item);
            context.SaveChanges();

        }

        public RecipientDisabilities GetRecipientDisability(Guid RefRecipientId)
        {

            // When a recipient has several disabilities, this returns just one of them, in no
            // defined order, or null if there is none.
            var item = context.RecipientDisabilities.FirstOrDefault(d => d.RefRecipienttId == RefRecipientId);
            return item;
        
        }

        /// <summary>
        /// Returns the matching row rather than a bool: null means the recipient does not have that
        /// disability type.
        /// </summary>
        public RecipientDisabilities HasDisability(Guid refRecipientId, Guid DisabilityTypeId )
        {

            var item = context.RecipientDisabilities.FirstOrDefault(d => d.RefRecipienttId == refRecipientId && d.RefDisabilityTypeId == DisabilityTypeId);
            return item;
        
        }

        #region IDisposable Members
        //propiedades IDisposable

        protected virtual void Dispose(bool disposing)
        {

            // The disposed flag lets repeated Dispose calls dispose the context only once.
            if (!this.disposed)
                if (disposing)
                    context.Dispose();
            this.disposed = true;

        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private bool disposed;

        #endregion//IDisposable Members
    }
}
