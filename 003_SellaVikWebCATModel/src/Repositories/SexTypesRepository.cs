/*
 * Repository for sex type lookups over the CAT_DBEntities context it receives and later disposes.
 * Updates and deletes find the row by SexId, change it and save at once, and a delete only sets
 * the Deleted flag. Author and editor both come from the current WebMatrix user.
 */
using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Linq;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class SexTypesRepository : ISexTypes
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public SexTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<SexTypes> GetAllItems()
        {
            // Unfiltered, so rows flagged Deleted are included.
            return context.SexTypes;
        }

        public Guid AddSexType(string SexType)
        {
            var sexType = new SexTypes();
            sexType.SexName = SexType;
            sexType.Author = WebSecurity.CurrentUserId;
            sexType.Editor = WebSecurity.CurrentUserId;
            sexType.Deleted = false;
            // Created and Modified each read DateTime.Now separately, so they can differ by a few
            // ticks.
            sexType.Created = DateTime.Now;
            sexType.Modified = DateTime.Now;
            context.SexTypes.AddObject(sexType);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            return sexType.SexId;
        }

        public void UpdateSexType(Guid TypeId, string TypeName)
        {
            // For an unknown id this is null, and the next assignment throws
            // NullReferenceException.
            var sexType = context.SexTypes.FirstOrDefault(j => j.SexId == TypeId);

            sexType.SexName = TypeName;
            sexType.Editor = WebSecurity.CurrentUserId;
            sexType.Modified = DateTime.Now;

            context.SaveChanges();
        }

        public void DeleteSexType(Guid TypeId)
        {
            var sexType = context.SexTypes.FirstOrDefault(j => j.SexId == TypeId);

            sexType.Deleted = true;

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
            // Recorded even when disposing is false, so cleanup runs at most once.
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
