/*
 * Manages technician rows through the CAT_DBEntities context passed to the constructor, which this
 * repository owns and disposes. Technicians are added with audit fields taken from the current
 * WebSecurity user and are removed by setting Deleted. Soft-deleted technicians stay in
 * GetAllItems but drop out of GetDropDownItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class TechnicianRepository : ITechnicians, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public TechnicianRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        ///    TechnicianRepository.GetAllItems()
        /// </summary>
        public IEnumerable<Technicians> GetAllItems()
        {
            // Deferred query over all technicians, deleted ones included. Enumerate it before
            // disposal.
            return context.Technicians;
        }

        /// <summary>
        ///    TechnicianRepository.GetDropDownItems()
        /// </summary>
        public IEnumerable<Technicians> GetDropDownItems()
        {
            // Still a deferred query. It keeps only rows whose Deleted is false and sorts them by
            // full name when enumerated.
            return context.Technicians.Where(r => r.Deleted == false).OrderBy(r => r.TechnicianFullName);
        }

        /// <summary>
        ///    TechnicianRepository.AddTechnician()
        /// </summary>
        public Guid AddTechnician(string TechnicianName, string TechnicianLastName)
        {
            // No TechnicianId is assigned before AddObject, unlike the applicant type add.
            Technicians tec = new Technicians();
            tec.TechnicianName = TechnicianName;
            tec.TechnicianLastName = TechnicianLastName;
            tec.Author = WebSecurity.CurrentUserId;
            tec.Editor = WebSecurity.CurrentUserId;
            tec.Deleted = false;
            tec.Created = DateTime.Now;
            tec.Modified = DateTime.Now;

            context.Technicians.AddObject(tec);
            context.SaveChanges();

            // SaveChanges has read the id the database assigned back into the entity.
            var technicianID = tec.TechnicianId;

            return technicianID;
        }

        /// <summary>
        ///    TechnicianRepository.DeleteTechnician()
        /// </summary>
        public void DeleteTechnician(Guid TechnicianId)
        {
            var Technician = context.Technicians.FirstOrDefault(t => t.TechnicianId.Equals(TechnicianId));
            // Sets the flag and saves at once. The row remains in the table.
            Technician.Deleted = true;
            context.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the injected context for every holder.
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
