/*
 * Repository for recipient types, reading and writing through the CAT_DBEntities context it
 * receives and disposing that context when disposed. Adds generate the Guid key in code and stamp
 * the current WebMatrix user as author and editor, while updates restamp the editor and modified
 * time. Each write saves immediately. Delete sets the Deleted flag without removing the row, and
 * because GetAllItems applies no filter, flagged rows still appear there.
 */
using System;
using System.Collections.Generic;

using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Linq;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RecipientTypesRepository : IRecipientTypes
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public RecipientTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<RecipientType> GetAllItems()
        {
            // A deferred query that runs on enumeration, so the context must not be disposed yet.
            return context.RecipientType;
        }

        public Guid AddRecipientType(string RecipientType)
        {
            var recipientType = new RecipientType();
            recipientType.RecipientTypeName = RecipientType;
            recipientType.Author = WebSecurity.CurrentUserId;
            recipientType.Editor = WebSecurity.CurrentUserId;
            recipientType.Deleted = false;
            recipientType.Created = DateTime.Now;
            recipientType.Modified = DateTime.Now;
            recipientType.RecipientTypeId = Guid.NewGuid();

            context.RecipientType.AddObject(recipientType);
            context.SaveChanges();

            return recipientType.RecipientTypeId;
        }

        public void UpdateRecipientType(Guid TypeId, string TypeName)
        {
            // If no row matches, recipient_type is null and the assignment below throws.
            var recipient_type = context.RecipientType.FirstOrDefault(j => j.RecipientTypeId == TypeId);


            recipient_type.RecipientTypeName = TypeName;
            recipient_type.Editor = WebSecurity.CurrentUserId;
            recipient_type.Modified = DateTime.Now;

            context.SaveChanges();
        }

        public void DeleteRecipientType(Guid TypeId)
        {
            var recipient_type = context.RecipientType.FirstOrDefault(j => j.RecipientTypeId == TypeId);


            recipient_type.Deleted = true;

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
            // Set after the check, so later calls skip disposing the context again.
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
