/*
 * Stores, renames and soft-deletes functional limitation types through a CAT_DBEntities context
 * that the caller passes in. GetAllItems hands back the entity set itself, so rows with Deleted
 * set are included. Each write stamps the current WebSecurity user and DateTime.Now and saves at
 * once. Disposing the repository disposes that context, so nothing else should use the context
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;


namespace SellaVik.Web.CAT.Model.Repositories
{
    public class FunctionalLimitationsTypesRepository : IFunctionalLimitationsTypes, IDisposable
    {

        private CAT_DBEntities context;

        public FunctionalLimitationsTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<FunctionalLimitationsTypes> GetAllItems()
        {
            return context.FunctionalLimitationsTypes;
        }


        public Guid AddFunctionalLimitationType(string FunctionalLimitationTypeName)
        {
            FunctionalLimitationsTypes s = new FunctionalLimitationsTypes();

            s.FunctionalLimitationTypeName = FunctionalLimitationTypeName;
            s.Author = WebSecurity.CurrentUserId;
            s.Editor = WebSecurity.CurrentUserId;
            s.Deleted = false;
            s.Created = System.DateTime.Now;
            s.Modified = System.DateTime.Now;
            // The id is made here, before the insert, so it can be returned without reading the
            // row back.
            s.FunctionalLimitationTypeId = Guid.NewGuid();

            context.FunctionalLimitationsTypes.AddObject(s);
            context.SaveChanges();


            return s.FunctionalLimitationTypeId;
        }




        public void UpdateFunctionalLimitationType(Guid TypeId, string FunctionalLimitationTypeName)
        {

            // FirstOrDefault gives null for an unknown TypeId, and the next line then throws
            // NullReferenceException.
            FunctionalLimitationsTypes type = context.FunctionalLimitationsTypes.FirstOrDefault(f => f.FunctionalLimitationTypeId == TypeId);
            type.FunctionalLimitationTypeName = FunctionalLimitationTypeName;
            type.Editor = WebSecurity.CurrentUserId;
            type.Modified = System.DateTime.Now;
            context.SaveChanges();

        }



        public void DeleteFunctionalLimitationType(Guid TypeId)
        {
            // Deleting only sets the flag, so the row stays and GetAllItems still returns it.
            FunctionalLimitationsTypes type = context.FunctionalLimitationsTypes.FirstOrDefault(f => f.FunctionalLimitationTypeId == TypeId);

            type.Deleted = true;

            context.SaveChanges();
        }




        private bool disposed = false;

        /// <summary>
        /// The disposed flag makes a second call do nothing, and the context is closed only when
        /// disposing is true; a finalizer call passes false and leaves it alone.
        /// </summary>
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
