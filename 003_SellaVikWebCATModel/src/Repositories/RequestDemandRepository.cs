using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio de la entidad Request Demand
    /// </summary>
    public class RequestDemandRepository :IRequestDemand, IDisposable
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
        public RequestDemandRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene todos los registros de la entidad RequestDemand
        /// </summary>
        /// <returns>Objetos pertenecientes a la entidad</returns>
        public IEnumerable<RequestDemands> GetAllItems()
        {
            return context.RequestDemands;
        }

        /// <summary>
        /// Añade una nueva demanda a la entidad RequestDemand
        /// </summary>
        /// <param name="RefDemandId">ID de la demanda</param>
        /// <param name="RefRequestId">ID de la petición </param>
        public void AddRequestDemand(Guid RefDemandId, Guid RefRequestId)
        {
            // Saved at once. Use ExistsDemand first to avoid linking the same type twice.
            RequestDemands d = new RequestDemands();
            d.RefRequestId = RefRequestId;
            d.RefDemandTypeId = RefDemandId;
            d.Author = WebSecurity.CurrentUserId;
            d.Editor = WebSecurity.CurrentUserId;
            d.Created = DateTime.Now;
            d.Modified = DateTime.Now;

            context.RequestDemands.AddObject(d);
            context.SaveChanges();
        }

        /// <summary>
        /// Obtiene los datos seleccionados de la entidad RequestDemand en el registro de demanda concreto
        /// </summary>
        /// <param name="RefRequestId">GUID con el Id del registro de la solicitud RequestDemand</param>
        /// <returns>Objeto RequestDemand con los datos seleccionados del registro concreto de la entidad RequestDemand</returns>
        public RequestDemands GetRequestDemand(Guid RefRequestId)
        {
            // Returns only the first demand of the request even when several exist, or null when
            // there are none.
            var RequestDemand = context.RequestDemands.FirstOrDefault(d => d.RefRequestId == RefRequestId);
            return RequestDemand;
        }

        /// <summary>
        /// Marca como eliminada la demanda de la petición poniendo deleted en true
        /// </summary>
        public void DeleteRequestDemand(Guid RequestDemandId, Guid RequestId)
        {
            // This throws when no link matches. The flag is written only by a later Save.
            RequestDemands d = context.RequestDemands.FirstOrDefault(e => (e.RefDemandTypeId == RequestDemandId && e.RefRequestId == RequestId));
            d.Deleted = true;
        }

        ///<summary>
        ///Aplica los cambios en la base de datos
        ///
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// Verificar se um tipo de dimenda já existe/foi selecionada na base de dados
        /// </summary>
        /// <param name="DemandType">Id do tipo de Demanda a ser verificada</param>
        /// <param name="RequestId">Id da solicitação a que se refere</param>
        /// <returns>Existe ou não uma demanda deste tipo ligada a esta solisitaçãp</returns>
        public bool ExistsDemand(Guid DemandType, Guid RequestId)
        {
            // Soft-deleted links still count here.
            return context.RequestDemands.Where(rd => (rd.RefRequestId == RequestId && rd.RefDemandTypeId == DemandType)).Count() > 0;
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
