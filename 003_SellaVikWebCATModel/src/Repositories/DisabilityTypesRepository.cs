using System;
using System.Collections.Generic;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Linq;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repo réference de Tipo de discapacidades de base de datos
    /// </summary>
    public class DisabilityTypesRepository : IDisabilityTypes, IDisposable
    {
        #region variables
        /// <summary>
        /// Shared with the caller; Dispose here also disposes it.
        /// </summary>
        CAT_DBEntities context;
        #endregion

        #region constructor
        public DisabilityTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }
        #endregion

        #region methods
        /// <summary>
        /// Lista todos los tipos de discapacidad
        /// </summary>
        /// <returns>Retorna un coleccion con los tipos de discapacidad</returns>
        public IEnumerable<DisabilityTypes> GetAllItems()
        {
            // Soft-deleted types are included; callers must filter on Deleted themselves.
            return this.context.DisabilityTypes;
        }

        /// <summary>
        /// Añade el tipo de discapacidad y retorna el ID
        /// </summary>
        /// <param name="DisabilityType">Nombre que se le dara al tipo de discapacidad</param>
        /// <returns>El ID del nuevo tipo de discapacidad</returns>
        public Guid AddDisabilityType(string DisabilityType)
        {
            DisabilityTypes DT = new DisabilityTypes();
            DT.DisabilityTypeName = DisabilityType;
            // Reads the signed-in user from the current request; outside a request, or when nobody
            // is signed in, WebSecurity returns -1.
            DT.Author = WebSecurity.CurrentUserId;
            DT.Editor = WebSecurity.CurrentUserId;
            DT.Deleted = false;
            DT.Created = DateTime.Now;
            DT.Modified = DateTime.Now;
            // The key is set on the client before insert, so the entity has its id before
            // SaveChanges.
            DT.DisabilityTypeId = Guid.NewGuid();
            this.context.DisabilityTypes.AddObject(DT);
            this.context.SaveChanges();
            return DT.DisabilityTypeId;
        }

        /// <summary>
        /// Actualiza el tipo de discapacidad con el nuevo nombre
        /// </summary>
        /// <param name="TypeId">ID del tipo de discapacidad a actualizar</param>
        /// <param name="TypeName">Nuevo nombre del tipo de discapacidad</param>
        public void UpdateDisabilityType(Guid TypeId, string TypeName)
        {
            // An unknown TypeId gives null, and the next line then throws NullReferenceException.
            // The author is kept and only the editor changes.
            DisabilityTypes DT = this.context.DisabilityTypes.FirstOrDefault(d => d.DisabilityTypeId == TypeId);
            DT.DisabilityTypeName = TypeName;
            DT.Editor = WebSecurity.CurrentUserId;
            DT.Modified = DateTime.Now;
            this.context.SaveChanges();
        }

        /// <summary>
        /// Realiza la eliminacion logica del tipo de discapacidad
        /// </summary>
        /// <param name="TypeId">ID del tipo de discapacidad a eliminar</param>
        public void DeleteDisabilityType(Guid TypeId)
        {
            // This is a soft delete, and the editor is not updated. An unknown id throws on the
            // next line.
            DisabilityTypes DT = this.context.DisabilityTypes.FirstOrDefault(d => d.DisabilityTypeId == TypeId);
            DT.Deleted = true;
            this.context.SaveChanges();
        }
        #endregion

        #region IDisposable

        bool disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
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
