using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using SellaVik.Web.CAT.Model.Utilities;


namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repositorio de la entidad Aplicantes itemtípico
    /// </summary>
    public class ApplicantsRepository :IApplicants, IDisposable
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
        public ApplicantsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }


		#region IRepository Members

        /// <summary>
        /// Obtiene todos lso registros de la entidad Aplicantes itemtípico
        /// </summary>
        /// <returns>Objetos pertenecientes a la entidad</returns>
        public IEnumerable<Applicants> GetAllItems()
        {
            // Only rows not marked deleted are returned, sorted by last name.
            return context.Applicants.Where(a => a.Deleted == false).OrderBy(a => a.ApplicantLastName);
        }

        /// <summary>
        /// Añade un nuevo objeto Applicants a la entidad
        /// </summary>
        /// <param name="applicant">Objeto Applicants basado en el modelo de la página enlazada</param>
        /// <returns>Guid con el Id del registro insertado</returns>
        public Guid AddApplicant(Applicants applicant)
        {
            Applicants newItem = new Applicants();
            newItem.ApplicantId = Guid.NewGuid();
            newItem.ApplicantName = applicant.ApplicantName;
            newItem.ApplicantLastName = applicant.ApplicantLastName;
            newItem.ApplicantPhone = applicant.ApplicantPhone;
            newItem.ApplicantEMail = applicant.ApplicantEMail;
            newItem.ApplicantAddress = applicant.ApplicantAddress;
            newItem.RefApplicantType = applicant.RefApplicantType;
            newItem.ApplicantRegion = applicant.ApplicantRegion;
            newItem.ApplicantCity = applicant.ApplicantCity;
            newItem.ApplicantPostalCode = applicant.ApplicantPostalCode;
            newItem.Author = WebSecurity.CurrentUserId;
            newItem.Editor = WebSecurity.CurrentUserId;
            newItem.Created = DateTime.Now;
            newItem.Modified = DateTime.Now;
            context.Applicants.AddObject(newItem);
            context.SaveChanges();
            return newItem.ApplicantId;
        }
        /// <summary>
        /// Aplica a actualización del objeto Applicants en la base de datos
        /// </summary>
        /// <param name="applicant">Objeto Applicants basado en el modelo de la página enlazada</param>
        public void UpdateApplicant(Applicants applicant)
        {
            // This throws if the Id is not found. Author, Created and RefApplicantType are kept as
            // they are, while the other editable fields are overwritten, including with null.
            Applicants newItem = context.Applicants.FirstOrDefault(a => a.ApplicantId == applicant.ApplicantId);
            newItem.ApplicantName = applicant.ApplicantName;
            newItem.ApplicantLastName = applicant.ApplicantLastName;
            newItem.ApplicantPhone = applicant.ApplicantPhone;
            newItem.ApplicantEMail = applicant.ApplicantEMail;
            newItem.ApplicantPostalCode = applicant.ApplicantPostalCode;
            newItem.ApplicantCity = applicant.ApplicantCity;
            newItem.ApplicantRegion = applicant.ApplicantRegion;
            newItem.ApplicantAddress = applicant.ApplicantAddress;
            newItem.Editor = WebSecurity.CurrentUserId;
            newItem.Modified = DateTime.Now;
            context.SaveChanges();
        }

        /// <summary>
        /// Atualiza o objeto Applicants e coloca a propriedade Deleted para True
        /// </summary>
        /// <param name="ApplicantId">Guid que identifica o objeto a se eliminar</param>
        public void DeleteApplicant(Guid ApplicantId)
        {
            // This throws if the Id is not found. The row is kept and only flagged.
            Applicants newItem = context.Applicants.FirstOrDefault(a => a.ApplicantId == ApplicantId);
            newItem.Deleted = true;
            context.SaveChanges();

        }
        /// <summary>
        /// Aplica as atualizações na base de dados
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// Obtem um registro da entidade Applicants a partir de seu ID
        /// <param name="ApplicantId">Identificador do objeto a ser encontrado</param>
        /// <returns>Objeto Applicant completo</returns>
        /// </summary>
        public Applicants GetApplicant(Guid? ApplicantId)
        {
            // A null Id matches no row here, so the result is null.
            var item = context.Applicants.FirstOrDefault(a => a.ApplicantId == ApplicantId);
            return item;
        }

        /// <summary>
        /// Obtém uma lista de solicitantes cujo Nome / Apeliido contenham a string informada 
        /// </summary>
        /// <param name="ApplicantString">Encontrar nome ou apelido sem parecido</param>
        /// <returns>Lista de solicitantes (Applicants)</returns>
        public List<Applicants> ListApplicant(string ApplicantString)
        {
            // An empty or null filter returns every applicant, including soft-deleted ones.
            if (String.IsNullOrEmpty(ApplicantString))
            {
                return context.Applicants.ToList();
            }
            else
            {
                // Both sides have diacritics removed and are lowercased, so "jose" matches "José
                // Pérez". The full name is "Name LastName", so a search for "a b" can span the
                // space between them. All rows are loaded to do this.
                var applicants = (from i in context.Applicants.AsEnumerable() where (i.ApplicantName + " " + i.ApplicantLastName).RemoveDiacritics().ToLowerInvariant().IndexOf(ApplicantString.RemoveDiacritics().ToLowerInvariant()) != -1 select i);

                // Returns null, not an empty list, when nothing matches.
                if (applicants.Count() > 0) { return applicants.ToList(); } else { return null; }
            }
        }

        public IEnumerable<Applicants> Search(string SortOrder, bool AscOrder, int? page)
        {
            return Search(SortOrder, AscOrder, page, null, null, null);
        }

        public IEnumerable<Applicants> Search(string SortOrder, bool AscOrder, int? page, string LastName, string Name, string City)
        {
            // GetAllItems is typed as IEnumerable, so the filters and sorting below run in memory
            // on the loaded rows.
            IEnumerable<Applicants> applicants = from r in GetAllItems()where r.Deleted == false select r;
            // Filtering by the Fields requested
            applicants = this.FilterColumn(applicants, LastName, Name, City);
            applicants = this.OrderColumn(applicants, SortOrder, AscOrder);

            return applicants;

        }

        /// <summary>
        /// Filtra los resultados basándose en las columnas seleccionadas
        /// </summary>
        /// <param name="ListApp">Lista de solicitantes</param>
        /// <param name="LastName">Patrón de los apellidos</param>
        /// <param name="Name">Patrón del nombre</param>
        /// <param name="City">Patrón de la ciudad</param>
        /// <returns>Lista filtrada</returns>
        private IEnumerable<Applicants> FilterColumn(IEnumerable<Applicants> ListApp, string LastName, string Name, string City)
        {
            // In-memory Contains is ordinal and case-sensitive, unlike ListApplicant. The filters
            // combine with AND.
            if (!String.IsNullOrEmpty(LastName))
                ListApp = from a in ListApp where a.ApplicantLastName.Contains(LastName) select a;

            if (!String.IsNullOrEmpty(Name))
                ListApp = from a in ListApp where a.ApplicantName.Contains(Name) select a;

            if (!String.IsNullOrEmpty(City))
                ListApp = from c in ListApp where c.ApplicantCity != null && c.ApplicantCity.Contains(City) select c;

            return ListApp;
        }

        /// <summary>
        /// Realiza la ordenación en la lista en la columna seleccionada
        /// </summary>
        /// <param name="ListApp">Lista de solicitantes</param>
        /// <param name="SortOrder">Columna a ordenar</param>
        /// <param name="AscOrder">Flag que marca la orden en ascendente / descendente</param>
        /// <returns>Lista ordenada</returns>
        private IEnumerable<Applicants> OrderColumn(IEnumerable<Applicants> ListApp, string SortOrder, bool AscOrder)
        {
            // Any unknown or null SortOrder falls back to sorting by last name.
            switch (SortOrder)
            {
                case "City":
                    ListApp = ListApp.OrderBy(a => a.ApplicantCity);
                    break;
                case "Name":
                    ListApp = ListApp.OrderBy(a => a.ApplicantName);
                    break;
                default:
                    ListApp = ListApp.OrderBy(a => a.ApplicantLastName);
                    break;
            }

            if (AscOrder == false)
            {
                // Descending order is made by reversing the ascending sort, so rows with equal
                // keys also come out in reverse order.
                ListApp = ListApp.Reverse();
            }

            return ListApp;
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
