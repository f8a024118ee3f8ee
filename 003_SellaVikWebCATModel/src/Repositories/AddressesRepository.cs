using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio con las operaciones de base de datos de las Direcciones en los contactos
    /// </summary>
    public class AddressesRepository : IAddresses,IDisposable
    {
        /// <summary>
        /// The context comes from the caller, but Dispose disposes it, so the caller must not use
        /// it after this repository is disposed.
        /// </summary>
        private CAT_DBEntities context;
		private bool disposed = false;

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Entidad del modelo</param>
        public AddressesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene del monodelo de la entidad Direcciones los campos seleccionados de todos los registros
        /// </summary>
        /// <returns>Entidad Direcciones</returns>
        public IEnumerable<Addresses> GetAllItems()
        {
            return context.Addresses;
        }

        /// <summary>
        /// Inserta un nuevo registro en la base de datos a partir del modelo de la página enlazada
        /// </summary>
        /// <param name="address">Modelo de datos que forma el Objeto Direcciones</param>
        /// <returns>Id del registro recien insertado</returns>
        public Guid AddAddress(Addresses address)
        {
            Addresses newItem = new Addresses();
            newItem.AddressId = Guid.NewGuid();
            newItem.RefRecipientId = address.RefRecipientId;
            newItem.Address = address.Address;
            newItem.RecipientPhone = address.RecipientPhone;
            newItem.RecipientEmail = address.RecipientEmail;
            newItem.RecipientPostalCode = address.RecipientPostalCode;
            newItem.RecipientCity = address.RecipientCity;
            newItem.RecipientRegion = address.RecipientRegion;
            newItem.Author = WebSecurity.CurrentUserId;
            newItem.Editor = WebSecurity.CurrentUserId;
            newItem.Created = DateTime.Now;
            newItem.Modified = DateTime.Now;

            // A missing last name is stored as the literal "undefined" rather than null.
            if (address.RecipientLasName == null)
            {
                newItem.RecipientLasName = "undefined";
            }
            else
            {
                newItem.RecipientLasName = address.RecipientLasName;
            }

            // Author, Editor, Created and Modified are always set here from the current user and
            // clock, and any values the caller sent are ignored.
            context.Addresses.AddObject(newItem);
            context.SaveChanges();
            return newItem.AddressId;
        }
        
        /// <summary>
        /// Obtener registro de Direcciones a partir de su Id
        /// </summary>
        /// <param name="AddressId">GUID que almacena el Id del registro de dirección</param>
        /// <returns>Objeto Direcciones en si</returns>
        public Addresses GetAddress(Guid AddressId)
        {
            var oAddress = context.Addresses.FirstOrDefault(a => a.AddressId.Equals(AddressId));
            return oAddress;
        }
              
        /// <summary>
        /// Obtiene de la base de datos todos los registros de Direcciones de la entidad con los campos seleccionados para un contacto determinado
        /// </summary>
        /// <param name="RecipientId">GUID con el Id del contacto al que están ligadas las Direcciones</param>
        /// <returns>Lista de Direcciones pertenecientes al contacto seleccionado</returns>
        public List<Addresses> ListAddresses(Guid RecipientId)
        {
            // AsEnumerable loads every address row and filters in memory.
            var Addresses = (from a in context.Addresses.AsEnumerable() where a.RefRecipientId.Equals(RecipientId) select a);
            // Returns null, not an empty list, when the recipient has no addresses, so callers
            // must check for null.
            if (Addresses.Count() > 0) { return Addresses.ToList(); } else { return null; }
        }
        #endregion

        
        #region IDisposable Members

		/// <summary>
		/// This disposes the shared context only on an explicit Dispose. The finalizer path never
		/// touches it.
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
			// Set even on repeat calls, so a second Dispose does nothing.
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
