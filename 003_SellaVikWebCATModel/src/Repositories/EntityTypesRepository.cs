/*
 * Gives create, read, rename and soft-delete access to entity types through an injected
 * CAT_DBEntities context. Each insert or update is stamped with the current WebSecurity user id
 * and the local time, and is saved at once. Deleting only sets the Deleted flag, so GetAllItems
 * still returns removed rows while GetDropDownItems hides them and sorts by name. Disposing the
 * repository also disposes the context it was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;


namespace SellaVik.Web.CAT.Model.Repositories
{
    public class EntityTypesRepository : IEntityTypes, IDisposable
    {
        private CAT_DBEntities context;

        public EntityTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<EntityTypes> GetAllItems()
        {
            return context.EntityTypes;
        }

         public IEnumerable<EntityTypes> GetDropDownItems()
        {
            // Rows flagged Deleted are left out, so soft-deleted types drop out of pick lists but
            // can still be reached by id.
            return context.EntityTypes.Where(r => r.Deleted == false).OrderBy(r => r.EntityTypeName);
        }

        /// <summary>
        /// Saves a new entity type that is not deleted. The id returned is the one the database
        /// assigned on insert.
        /// </summary>
        public Guid AddEntityType(String EntityTypeName)
        {

            EntityTypes Type = new EntityTypes();
            Type.EntityTypeName = EntityTypeName;
            Type.Author = WebSecurity.CurrentUserId;
            Type.Editor = WebSecurity.CurrentUserId;
            Type.Deleted = false;

            Type.Created = DateTime.Now;
            Type.Modified = DateTime.Now;

            context.EntityTypes.AddObject(Type);
            context.SaveChanges();

            return Type.EntityTypeId;
        }


        public void UpdateEntityType(Guid TypeId, String EntityTypeName)
        {
            // TypeId must match an existing row; otherwise entity is null and the next assignment
            // throws NullReferenceException.
            EntityTypes entity = context.EntityTypes.FirstOrDefault(e => e.EntityTypeId.Equals(TypeId));
            entity.EntityTypeName = EntityTypeName;
            entity.Editor = WebSecurity.CurrentUserId;
            entity.Modified = DateTime.Now;

            context.SaveChanges();


        }

        public void DeleteEntityType(Guid TypeId)
        {
            EntityTypes entity = context.EntityTypes.FirstOrDefault(e => e.EntityTypeId.Equals(TypeId));
            // Only the flag changes here; unlike UpdateEntityType, Editor and Modified keep their
            // old values.
            entity.Deleted = true;

            context.SaveChanges();
        }

        #region IDisposable Members
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // The context passed to the constructor is disposed here, so it must not be
                    // shared with code that outlives this repository.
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

        #endregion


    }
}
