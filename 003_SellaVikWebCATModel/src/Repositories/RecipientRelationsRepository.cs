/*
 * Maintains RecipientRelations rows through a caller-supplied CAT_DBEntities context, stamping
 * audit fields with the logged-in WebSecurity user id. Add and update save at once, delete only
 * sets the Deleted flag, and Dispose disposes the context that was passed in.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RecipientRelationsRepository : IRecipientRelations, IDisposable 
    {
        private CAT_DBEntities context;
        
        //Constructor
        public RecipientRelationsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<RecipientRelations> GetAllItems()
        {
            return context.RecipientRelations;
        }

        #region Métodos rellenado tablas

        /// <summary>
        /// The key is made client side with Guid.NewGuid and returned after SaveChanges, so the
        /// caller can refer to the new row straight away.
        /// </summary>
        public Guid AddRecipientRelation(string RecipientRelationName)
        {

            RecipientRelations item = new RecipientRelations();
            item.RecipientRelationName = RecipientRelationName;
            item.Author = WebSecurity.CurrentUserId;
            item.Editor = WebSecurity.CurrentUserId;
            item.Deleted = false;
            item.RecipientRelationId = Guid.NewGuid();
            item.Created = System.DateTime.Now;
            item.Modified = System.DateTime.Now;

            context.RecipientRelations.AddObject(item);
            context.SaveChanges();

            return item.RecipientRelationId;
        }
        #endregion

        /// <summary>
        /// Looks the row up by id; an unknown id gives null from FirstOrDefault, and the next line
        /// then throws NullReferenceException. Author is left as it was, and only Editor and
        /// Modified are refreshed.
        /// </summary>
        public  void UpdateRecipientRelation(Guid TypeId, string RecipientRelationName)
        {
            RecipientRelations item = context.RecipientRelations.FirstOrDefault(j => j.RecipientRelationId == TypeId);
            item.RecipientRelationName = RecipientRelationName;
            item.Editor = WebSecurity.CurrentUserId;
            item.Modified = System.DateTime.Now;
            context.SaveChanges();

        }

        /// <summary>
        /// The row stays in the table and only Deleted becomes true, so GetAllItems still returns
        /// it; Editor and Modified are not touched here, unlike in UpdateRecipientRelation.
        /// </summary>
        public void DeleteRecipientRelation(Guid TypeId)
        {
            RecipientRelations item = context.RecipientRelations.FirstOrDefault(j => j.RecipientRelationId == TypeId);
            item.Deleted = true;
            context.SaveChanges();

        }

        #region IDisposable Members
        //propiedades IDisposable

        protected virtual void Dispose(bool disposing)
        {

            // The disposed flag makes a second Dispose call skip disposing the context.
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
