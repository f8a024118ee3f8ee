using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio de la entidad InterventionDemand
    /// </summary>
    public class InterventionDemandRepository :IInterventionDemand, IDisposable
    {
        /// <summary>
        /// This is the same context the caller passed in, and Dispose closes it.
        /// </summary>
        private CAT_DBEntities context;
		private bool disposed = false;

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Entidadn a la que pertenece el objeto</param>
        public InterventionDemandRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene todos lso registros de la entidad InterventionDemand
        /// </summary>
        /// <returns>Objetos pertenecientes a la entidad</returns>
        public IEnumerable<InterventionDemands> GetAllItems()
        {
            return context.InterventionDemands;
        }

        /// <summary>
        /// A plicar cambios en la base de datos
        /// </summary>
        public void AddInterventionDemands(Guid DemandId, Guid InterventionId)
        {
              // Each call saves right away, so adding several demands gives one SaveChanges per
              // row.
              InterventionDemands d = new InterventionDemands();
              d.RefInterventionId = InterventionId;
              d.RefDemandTypeId = DemandId;
              d.Author = WebSecurity.CurrentUserId;
              d.Editor = WebSecurity.CurrentUserId;
              d.Created = DateTime.Now;
              d.Modified = DateTime.Now;
              context.InterventionDemands.AddObject(d);
              context.SaveChanges();
        }
        /// <summary>
        /// Guarda los cambios en la base de datos
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// The match ignores the Deleted flag, so a soft-deleted link still counts as existing.
        /// </summary>
        public bool ExistsDemand(Guid DemandTypeId, Guid InterventionId)
        {
            return context.InterventionDemands.Where(id => (id.RefInterventionId.Equals(InterventionId) && id.RefDemandTypeId == DemandTypeId)).Count() > 0;
        }


        /// <summary>
        /// Añade las Demandas de tipo de intervernción a la base de datos
        /// </summary>
        /// <param name="request">Objeto del Request a parti de los datos seleccionadso en las demandas de tipo petición</param>
        /// <param name="InterventionId">ID de la intervencion</param>
        private void AddInterventionDemands(Requests request, Guid InterventionId)
        {
        }

        /// <summary>
        /// Actualiza un objeto InterventionDemand poniendo deleted en true
        /// </summary>
        /// <param name="DemandId">GUID del tipo de demanda</param>
        /// <param name="InterventionId">GUID de la Intervention</param>
        public void DeleteInterventionDemand(Guid DemandId, Guid InterventionId)
        {
            // This throws a NullReferenceException when no link matches the pair.
            InterventionDemands d = context.InterventionDemands.FirstOrDefault(e => (e.RefDemandTypeId == DemandId && e.RefInterventionId == InterventionId));
            // This only marks the tracked entity, and nothing is written until Save is called.
            d.Deleted = true;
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
