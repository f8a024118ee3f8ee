using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio de la entidad Tipos de fuente
    /// </summary>
    public class SourceTypeRepository : ISourceType, IDisposable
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
        public SourceTypeRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene todos lso registros de la entidad Tipos de Fuente
        /// </summary>
        /// <returns>Objetos pertenecientes a la entidad</returns>
        public IEnumerable<SourceTypes> GetAllItems()
        {
            // Includes soft-deleted types. Use GetDropDownItems for selectable ones.
            return context.SourceTypes;
        }

        /// <summary>
        /// Obtiene todos los Tipo de Fuente limitados a los que no tienen el flag de borrado
        /// </summary>
        /// <returns>Lista de Tipos de Fuente</returns>
        public IEnumerable<SourceTypes> GetDropDownItems()
        {
            return context.SourceTypes.Where(r => r.Deleted == false).OrderBy(r => r.SourceTypeName);
        }

        /// <summary>
        /// Insere um novo tipo de fonte a partir da tela de cadastro
        /// </summary>
        /// <param name="SourceType">Tipo de Fonte utilizada na Entrada da Solicitação</param>
        /// <returns>ID do tipo de fonte inserido</returns>
        public Guid AddSourceType(string SourceType)
        {
            SourceTypes Stype= new SourceTypes();
            // No Id is set here, so SourceTypeId is left as the entity's default when saved.
            Stype.SourceTypeName = SourceType;
            Stype.Author = WebSecurity.CurrentUserId;
            Stype.Editor = WebSecurity.CurrentUserId;
            Stype.Deleted = false;
            Stype.Created = DateTime.Now;
            Stype.Modified = DateTime.Now;
            context.SourceTypes.AddObject(Stype);
            context.SaveChanges();

            return Stype.SourceTypeId;
        }

        /// <summary>
        /// Atualiza o nome do tipo de fonte inserido no cadastro
        /// </summary>
        /// <param name="TypeId">GUID do tipo de fonte que se quer atualizar</param>
        /// <param name="TypeName">Nome que foi digitado</param>
        public void UpdateSourceType(Guid TypeId, string TypeName)
        {
            // This throws if the Id is not found.
            SourceTypes Stype = context.SourceTypes.FirstOrDefault(s => s.SourceTypeId == TypeId);
            Stype.SourceTypeName = TypeName;
            Stype.Editor = WebSecurity.CurrentUserId;
            Stype.Modified = DateTime.Now;
            context.SaveChanges();
        }

        /// <summary>
        /// Atualizar o campo Deleted do Tipo de Fonte para excluí-lo
        /// </summary>
        /// <param name="TypeId">GUID do tipo de fonte</param>
        public void DeleteSourceType(Guid TypeId)
        {
            // The type stays in the table, so existing references to it remain valid, but it drops
            // out of GetDropDownItems.
            SourceTypes Stype = context.SourceTypes.FirstOrDefault(s => s.SourceTypeId == TypeId);
            Stype.Deleted = true;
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
