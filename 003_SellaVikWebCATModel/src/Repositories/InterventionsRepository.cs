using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Collections;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio de la entidad InterventionsRepository
    /// </summary>
    public class InterventionsRepository : IInterventions, IDisposable
    {
        /// <summary>
        /// This is the same context the caller passed in, and Dispose closes it.
        /// </summary>
        private CAT_DBEntities context;
		private bool disposed = false;

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Entidad a la que pertenece el objeto</param>
        public InterventionsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene todos lso registros de la entidad InterventionsRepository
        /// </summary>
        /// <returns>Objetos pertenecientes a la entidad</returns>
        public IEnumerable<Interventions> GetAllItems()
        {
            return context.Interventions;
        }

        /// <summary>
        /// Añade una nueva intervención a la entidad Intervención
        /// </summary>
        /// <param name="intervention">Objeto del tipo Intervention basado en el modelo de la página enlazada</param>
        /// <returns>Guid con el Id del registro insertado</returns>
        public Guid AddIntervention(Interventions intervention)
        {

            Interventions inter = new Interventions();
            inter.InterventionId = Guid.NewGuid();
            inter.RefRecordId = intervention.RefRecordId;
            inter.RefRequestId = intervention.RefRequestId;
            inter.RefInterventionTechnician = intervention.RefInterventionTechnician;
            inter.RefInterventionDemand = intervention.RefInterventionDemand;
            inter.InterventionDate = intervention.InterventionDate;
            inter.InterventionOpeningDate = DateTime.Now;
            inter.InterventionActions = intervention.InterventionActions;
            inter.InterventionComments = intervention.InterventionComments;
            inter.Author = WebSecurity.CurrentUserId;
            inter.Editor = WebSecurity.CurrentUserId;
            inter.Created = DateTime.Now;
            inter.Modified = DateTime.Now;
            context.Interventions.AddObject(inter);

            // The count reads the database, so the unsaved row added above is not included. Three
            // saved interventions created in the same year give num 4.
            int num;
            if (context.Interventions.Where(i => i.Created.Year == inter.Created.Year).Count() > 0)
            {
                int count = context.Interventions.Where(i => i.Created.Year == inter.Created.Year).Count();
                num = ++count;
            }
            else
            {
                num = 1;
            }
            // This gives a code such as "4/" followed by the four-digit year of Created. The
            // number restarts at 1 each year.
            inter.InterventionCode = num.ToString() + "/" + inter.Created.Year;
            context.SaveChanges();
            return inter.InterventionId;
        }

        /// <summary>
        /// Actualiza los datos de una intervención en la base de datos
        /// </summary>
        /// <param name="intervention">Objeto Intervention con los datos a actualizar</param>
        public void UpdateIntervention(Interventions intervention)
        {
            // This throws if the Id is not found. Only the technician, dates, status and comments
            // can change here.
            Interventions inter = context.Interventions.FirstOrDefault(i => i.InterventionId == intervention.InterventionId); 
            inter.RefInterventionTechnician = intervention.RefInterventionTechnician;
            inter.InterventionDateVisit = intervention.InterventionDateVisit;
            inter.InterventionDeadline = intervention.InterventionDeadline;
            inter.RefInterventionStatus = intervention.RefInterventionStatus;
            inter.InterventionComments = intervention.InterventionComments;
            inter.Editor = WebSecurity.CurrentUserId;
            inter.Modified = DateTime.Now;
            context.SaveChanges();
        }

        /// <summary>
        /// Obtiene de la base de datos los campos seleccionados de una intervención
        /// </summary>
        /// <param name="InterventionId">GUID de la intervención</param>
        /// <returns>Objeto Intervention encontrado</returns>
        public Interventions GetIntervention(Guid InterventionId)
        {
            var inter = context.Interventions.FirstOrDefault(i => i.InterventionId.Equals(InterventionId));
            return inter;
        }

        /// <summary>
        /// Obtiebe de la base de datos todos los registros de la entidad Interventions
        /// </summary>
        /// <param name="RecordId">GUID del periodo del que forman parte las intervenciones</param>
        /// <returns>Lista de intervenciones del periodo</returns>
        public List<Interventions> ListIntervention(Guid RecordId)
        {
            // AsEnumerable loads every intervention and filters in memory. Soft-deleted ones are
            // included.
            var intervention = (from i in context.Interventions.AsEnumerable() where i.RefRecordId.Equals(RecordId) select i);
            // Returns null instead of an empty list when the record has no interventions.
            if (intervention.Count() > 0) { return intervention.ToList(); } else { return null; }
        }

        /// <summary>
        /// Actualiza el objeto intervención en la base de datos poniendo el campo deleted en True
        /// </summary>
        /// <param name="InterventionId">GUID de la intervención a eliminar</param>
        public void DeleteIntervention(Guid InterventionId)
        {
            Interventions inter = context.Interventions.FirstOrDefault(e => e.InterventionId == InterventionId);
            inter.Deleted = true;
            context.SaveChanges();
        }

        /// <summary>
        /// Guarda los cambios en la base de datos
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }
       
        #endregion
        
        #region IDisposable Members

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

		#endregion
    }
}
