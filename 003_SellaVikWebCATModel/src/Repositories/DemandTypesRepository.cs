using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Web.Mvc;


namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repository for the demand type catalogue, which forms a tree: a row with a null
    /// RefDemandTypeId is a root, others point to their parent. It owns the context it is given and
    /// disposes it.
    /// </summary>
    public class DemandTypesRepository : IDemandTypes
    {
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
            // Returns every root, deleted or not, sorted by name; the query is not run until it is
            // enumerated.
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
        /// Creates a root demand type, since RefDemandTypeId is left unset. The id is made here, so
        /// it is known before the save.
        /// </summary>
        public Guid AddDemandType(string DemandType)
        {
            var demara = new DemandTypes();
            demara.DemandTypeName = DemandType;
            // The current user id is stamped as both author and editor.
            demara.Author = WebSecurity.CurrentUserId;
            demara.Editor = WebSecurity.CurrentUserId;
            demara.Deleted = false;
            demara.Created = DateTime.Now;
            demara.Modified = DateTime.Now;
            demara.DemandTypeId = Guid.NewGuid();

            context.DemandTypes.AddObject(demara);
            context.SaveChanges();

            return demara.DemandTypeId;
        }

        /// <summary>
        /// A null parent creates a root, the same as the one-argument overload.
        /// </summary>
        public Guid AddDemandType(string DemandTypeName, Guid? FatherDemandId)
        {
            var demara = new DemandTypes();
            demara.DemandTypeName = DemandTypeName;
            demara.Author = WebSecurity.CurrentUserId;
            demara.Editor = WebSecurity.CurrentUserId;
            demara.Deleted = false;
            demara.Created = DateTime.Now;
            demara.Modified = DateTime.Now;
            demara.DemandTypeId = Guid.NewGuid();
            demara.RefDemandTypeId = FatherDemandId;
            context.DemandTypes.AddObject(demara);
            context.SaveChanges();

            return demara.DemandTypeId;
        }

        public void UpdateDemandType(Guid TypeId, string TypeName)
        {
            // An unknown id leaves this null and the next line throws.
            var demand_type = context.DemandTypes.FirstOrDefault(d =>
                d.DemandTypeId == TypeId);
            demand_type.DemandTypeName = TypeName;
            demand_type.Editor = WebSecurity.CurrentUserId;
            demand_type.Modified = DateTime.Now;

            context.SaveChanges();
        }

        /// <summary>
        /// Soft delete: the row stays and only Deleted is set. Editor and Modified are left
        /// unchanged.
        /// </summary>
        public void DeleteDemandType(Guid TypeId)
        {
            var demand_type = context.DemandTypes.FirstOrDefault(d =>
                d.DemandTypeId == TypeId);
            demand_type.Deleted = true;

            context.SaveChanges();
        }

        /// <summary>
        /// The context is disposed only on an explicit Dispose call, and at most once.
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
