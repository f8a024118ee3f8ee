/*
 * Reads and writes dependence grade type rows through the CAT_DBEntities context passed to the
 * constructor, which this repository owns and disposes. New rows record the current WebSecurity
 * user as author and editor. Updates change the name, editor and Modified time. Deletes only set
 * the Deleted flag. Each write is saved immediately, so no separate save call is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class DependenceGradeTypesRepository : IDependenceGradeTypes, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public DependenceGradeTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        ///    DependenceGradeTypesRepository.GetAllItems()
        /// </summary>
        public IEnumerable<DependenceGradeTypes> GetAllItems()
        {
            // Deferred query over the whole set, including rows flagged Deleted. The caller must
            // enumerate it while the context is still open.
            return context.DependenceGradeTypes;
        }

        /// <summary>
        ///    DependenceGradeTypesRepository.AddDependenceGradeType()
        /// </summary>
        public Guid AddDependenceGradeType(string DependenceGradeTypeName)
        {
            // Unlike the applicant type add, this method sets no DependenceGradeId before
            // AddObject.
            DependenceGradeTypes dp_type = new DependenceGradeTypes();
            dp_type.DependenceGradeTypeName = DependenceGradeTypeName;
            dp_type.Author = WebSecurity.CurrentUserId;
            dp_type.Editor = WebSecurity.CurrentUserId;
            dp_type.Deleted = false;
            dp_type.Created = DateTime.Now;
            dp_type.Modified = DateTime.Now;
            context.DependenceGradeTypes.AddObject(dp_type);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            Guid dp_typeID = dp_type.DependenceGradeId;
            return dp_typeID;
        }

        /// <summary>
        ///    DependenceGradeTypesRepository.UpdateDependenceGradeType()
        /// </summary>
        public void UpdateDependenceGradeType(Guid TypeId, string DependenceGradeTypeName)
        {
            // Finds the row by id and leaves Author and Created untouched. Only the name, Editor
            // and Modified are rewritten.
            var updatedependencetype = context.DependenceGradeTypes.FirstOrDefault(d => d.DependenceGradeId == TypeId);
            updatedependencetype.DependenceGradeTypeName = DependenceGradeTypeName;
            updatedependencetype.Editor = WebSecurity.CurrentUserId;
            updatedependencetype.Modified = DateTime.Now; 
            context.SaveChanges();
        }

        /// <summary>
        ///    DependenceGradeTypesRepository.DeleteDependenceGradeType()
        /// </summary>
        public void DeleteDependenceGradeType(Guid TypeId)
        {
            var deletedependencetype = context.DependenceGradeTypes.FirstOrDefault(d => d.DependenceGradeId == TypeId);
            // Soft delete: the row remains in the table and still appears in GetAllItems.
            deletedependencetype.Deleted = true;                
            context.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the context that was injected. Any other repository built on the
                    // same context instance cannot use it after this.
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
