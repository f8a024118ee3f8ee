/*
 * Repository for demand types, which form a tree through RefDemandTypeId pointing at a parent.
 * Reads return deferred queries over the shared CAT_DBEntities context, so they run when
 * enumerated and need the context still open. Each write stamps the current WebMatrix user and
 * time and saves at once. Deletion only sets the Deleted flag, which no read here filters on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Web.Mvc;


namespace SellaVik.Web.CAT.Model.Repositories
{
    public class DemandTypesRepository : IDemandTypes
    {
        /// <summary>
        /// Received from the caller but disposed by this repository, so no other code may keep
        /// using it after Dispose.
        /// </summary>
        private CAT_DBEntities context;
        private bool disposed = false;

        public DemandTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<DemandTypes> GetAllItems()
        {
            return context.DemandTypes;
        }
        public IEnumerable<DemandTypes> GetAllItemsRoot()
        {
            return context.DemandTypes.Where(d => d.RefDemandTypeId == null).OrderBy(d=>d.DemandTypeName);
        }

        public IEnumerable<DemandTypes> GetAllItemsChild(Guid parentDemandId)
        {
            // An empty id yields null rather than an empty sequence, so callers must check before
            // enumerating.
            if(parentDemandId == Guid.Empty)
                return null;
            return context.DemandTypes.Where(d =>d.RefDemandTypeId == parentDemandId).OrderBy(d=>d.DemandTypeName);
        }

        /// <summary>
        /// Unlike the overload below, this one never sets RefDemandTypeId.
        /// </summary>
        public Guid AddDemandType(string DemandType)
        {
            var demandType = new DemandTypes();
            demandType.DemandTypeName = DemandType;
            demandType.Author = WebSecurity.CurrentUserId;
            demandType.Editor = WebSecurity.CurrentUserId;
            demandType.Deleted = false;
            demandType.Created = DateTime.Now;
            demandType.Modified = DateTime.Now;
            // The key is generated in code, so it is known before SaveChanges.
            demandType.DemandTypeId = Guid.NewGuid();

            context.DemandTypes.AddObject(demandType);
            context.SaveChanges();

            return demandType.DemandTypeId;
        }

        public Guid AddDemandType(string DemandTypeName, Guid? FatherDemandId)
        {
            var demandType = new DemandTypes();
            demandType.DemandTypeName = DemandTypeName;
            demandType.Author = WebSecurity.CurrentUserId;
            demandType.Editor = WebSecurity.CurrentUserId;
            demandType.Deleted = false;
            demandType.Created = DateTime.Now;
            demandType.Modified = DateTime.Now;
            demandType.DemandTypeId = Guid.NewGuid();
            // A null FatherDemandId makes a root; any other value makes a child that
            // GetAllItemsChild returns for that parent.
            demandType.RefDemandTypeId = FatherDemandId;
            context.DemandTypes.AddObject(demandType);
            context.SaveChanges();

            return demandType.DemandTypeId;
        }

        public void UpdateDemandType(Guid TypeId, string TypeName)
        {
            // For an unknown id FirstOrDefault returns null, and the assignment below throws
            // NullReferenceException.
            var demand_type = context.DemandTypes.FirstOrDefault(d =>
                d.DemandTypeId == TypeId);
            demand_type.DemandTypeName = TypeName;
            demand_type.Editor = WebSecurity.CurrentUserId;
            demand_type.Modified = DateTime.Now;

            context.SaveChanges();
        }

        public void DeleteDemandType(Guid TypeId)
        {
            var demand_type = context.DemandTypes.FirstOrDefault(d =>
                d.DemandTypeId == TypeId);
            // The row stays and is still returned by every read in this class.
            demand_type.Deleted = true;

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
            // This is set even when disposing is false, so a repeated Dispose does nothing.
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
