using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Linq;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repository for sex types. It owns the context it is given and disposes it.
    /// </summary>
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
            return context.SexTypes;
        }

        /// <summary>
        /// No id is assigned here; the value is read back after the save.
        /// </summary>
        public Guid AddSexType(string SexType)
        {
            var sexagra = new SexTypes();
            sexagra.SexName = SexType;
            sexagra.Author = WebSecurity.CurrentUserId;
            sexagra.Editor = WebSecurity.CurrentUserId;
            sexagra.Deleted = false;
            sexagra.Created = DateTime.Now;
            sexagra.Modified = DateTime.Now;
            context.SexTypes.AddObject(sexagra);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            return sexagra.SexId;
        }

        public void UpdateSexType(Guid TypeId, string TypeName)
        {
            // An unknown id leaves this null and the next line throws.
            var sexagra = context.SexTypes.FirstOrDefault(j => j.SexId == TypeId);

            sexagra.SexName = TypeName;
            sexagra.Editor = WebSecurity.CurrentUserId;
            sexagra.Modified = DateTime.Now;

            context.SaveChanges();
        }

        /// <summary>
        /// Soft delete: only Deleted is set, and the audit fields are left unchanged.
        /// </summary>
        public void DeleteSexType(Guid TypeId)
        {
            var sexagra = context.SexTypes.FirstOrDefault(j => j.SexId == TypeId);

            sexagra.Deleted = true;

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
