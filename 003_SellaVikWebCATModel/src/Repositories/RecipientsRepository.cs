using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repo réference des Recipiens de base de données
    /// </summary>
    public class RecipientsRepository : IRecipients, IDisposable
    {
        #region variables
        /// <summary>
        /// Shared with whoever supplied it; Dispose on this repository disposes this context too.
        /// </summary>
        CAT_DBEntities context;
        #endregion

        #region constructor
        public RecipientsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }
        #endregion

        #region methods
        /// <summary>
        /// Lista todos los recipientes ordenados por apellido
        /// </summary>
        /// <returns>Los recipientes</returns>
        public IEnumerable<Recipients> GetAllItems()
        {
            // Soft-deleted rows are included here; only Search filters on Deleted.
            return context.Recipients.OrderBy(r => r.RecipientLastName);
        }

        /// <summary>
        /// Metodo para la insercion de nuevos recipientes
        /// </summary>
        /// <param name="recipient">Entidad de nuevo recipiente a ingresar</param>
        /// <returns>El ID del recipiente insertado</returns>
        public Guid AddRecipient(Recipients recipient)
        {
            // A fresh entity is built rather than attaching the caller's object, so only the
            // fields copied below reach the database.
            Recipients Rec = new Recipients();

            Rec.RecipientName = recipient.RecipientName;
            Rec.RecipientLastName = recipient.RecipientLastName;
            Rec.RecipientType = recipient.RecipientType;
            Rec.RecipientIdentifier = recipient.RecipientIdentifier;
            Rec.RecipientBirthDate = recipient.RecipientBirthDate;
            Rec.RecipientPhone = recipient.RecipientPhone;
            Rec.RecipientAddress = recipient.RecipientAddress;
            Rec.RecipientCity = recipient.RecipientCity;
            Rec.RecipientRegion = recipient.RecipientRegion;
            Rec.RecipientActualSituation = recipient.RecipientActualSituation;
            Rec.RecipientDiagnostic = recipient.RecipientDiagnostic;
            Rec.RecipientEmail = recipient.RecipientEmail;
            Rec.RefSexType = recipient.RefSexType;
            Rec.RefRecipientType = recipient.RefRecipientType;
            Rec.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            Rec.RecipientPostalCode = recipient.RecipientPostalCode;
            Rec.RefDependenceGradeId = recipient.RefDependenceGradeId;
            // The key is generated on the client, so the row has its identifier before SaveChanges
            // runs.
            Rec.RecipientId = Guid.NewGuid();
            // Created and Modified are read from the clock separately, so they can differ by a few
            // ticks.
            Rec.Created = DateTime.Now;
            Rec.Modified = DateTime.Now;
            context.Recipients.AddObject(Rec);
            context.SaveChanges();
            return Rec.RecipientId;
        }

        /// <summary>
        /// Metodo para la actualizacion de recipientes
        /// </summary>
        /// <param name="recipient">Entidad de recipiente a actualizar</param>
        public void UpdateRecipient(Recipients recipient)
        {
            // FirstOrDefault returns null for an unknown id, and the next line then throws
            // NullReferenceException.
            Recipients Rec = context.Recipients.FirstOrDefault(r => r.RecipientId == recipient.RecipientId);
            // The fields are copied one by one; any field not listed here keeps its stored value.
            Rec.RecipientName = recipient.RecipientName;
            Rec.RecipientLastName = recipient.RecipientLastName;
            Rec.RecipientType = recipient.RecipientType;
            Rec.RecipientIdentifier = recipient.RecipientIdentifier;
            Rec.RecipientBirthDate = recipient.RecipientBirthDate;
            Rec.RecipientPhone = recipient.RecipientPhone;
            Rec.RecipientAddress = recipient.RecipientAddress;
            Rec.RecipientCity = recipient.RecipientCity;
            Rec.RecipientRegion = recipient.RecipientRegion;
            Rec.RecipientActualSituation = recipient.RecipientActualSituation;
            Rec.RecipientDiagnostic = recipient.RecipientDiagnostic;
            Rec.RecipientEmail = recipient.RecipientEmail;
            Rec.RefSexType = recipient.RefSexType;
            Rec.RefRecipientType = recipient.RefRecipientType;
            Rec.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            Rec.RecipientPostalCode = recipient.RecipientPostalCode;
            Rec.RefDependenceGradeId = recipient.RefDependenceGradeId;
            // Created is left unchanged; only Modified moves forward on update.
            Rec.Modified = DateTime.Now;
            context.SaveChanges();
        }
        /// <summary>
        /// Metodo para eliminacion logica de un recipiente
        /// </summary>
        /// <param name="RecipientId">ID del recipiente a eliminar</param>
        public void DeleteRecipient(Guid RecipientId)
        {
            // This is a soft delete: the row stays in the table, and a missing id throws on the
            // next line.
            Recipients rec = context.Recipients.FirstOrDefault(r => r.RecipientId == RecipientId);
            // Search excludes rows with this flag, but GetAllItems and ListRecipients still return
            // them.
            rec.Deleted = true;
            context.SaveChanges();
        }

        /// <summary>
        /// Aplica los cambios pendientes de el context
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// Obtiene el recipiente especificado
        /// </summary>
        /// <param name="RecipientId">ID del recipiente</param>
        /// <returns>La entidad del recipiente</returns>
        public Recipients GetRecipient(Guid? RecipientId)
        {
            // RecipientId is nullable; a null value matches no row, so the result is null rather
            // than an exception.
            Recipients rec = context.Recipients.FirstOrDefault(r => r.RecipientId == RecipientId);

            return rec;
        }

        /// <summary>
        /// Lista de recipientes que coincidan con la busqueda
        /// </summary>
        /// <param name="RecipientString">Cadena de busqueda</param>
        /// <returns>Lista de recipientes</returns>
        public List<Recipients> ListRecipients(string RecipientString)
        {
            // Null or empty text returns every row, including soft-deleted ones, in no guaranteed
            // order.
            if (String.IsNullOrEmpty(RecipientString))
            {
                return context.Recipients.ToList();
            }

            // AsEnumerable pulls the whole table into memory, because RemoveDiacritics cannot be
            // translated to SQL. The match is a substring test over "Name LastName" that ignores
            // accents and case, so a search for "jose" finds "José Pérez".
            var searchResult = from i in context.Recipients.AsEnumerable()
                               where (i.RecipientName + " " + i.RecipientLastName).RemoveDiacritics().ToLowerInvariant().IndexOf(RecipientString.RemoveDiacritics().ToLowerInvariant()) != -1
                               select i;

            // Count() runs the in-memory filter once, and ToList() runs it again.
            if (searchResult.Count() > 0)
            {
                return searchResult.ToList();
            }

            // When nothing matches, callers receive null rather than an empty list and must check
            // for it.
            return null;
        }

        /// <summary>
        /// Realiza la busqueda de recipientes, al no existir parametros trae todos los recipientes
        /// </summary>
        /// <param name="SortOrder">Columna por la que se ordena</param>
        /// <param name="Page">Numero de pagina a mostrar</param>
        /// <returns>Una lista de recipientes</returns>
        public IEnumerable<Recipients> Search(string SortOrder, bool AscOrder, int? Page)
        {
            // Passes null for every filter, so this overload returns all non-deleted recipients in
            // the given order.
            return Search(SortOrder, AscOrder, Page, null, null, null, null);
        }

        /// <summary>
        /// Realiza la busqueda de recipientes con los parametros pasados, incluido el orden, asc o desc, la pagina, y caracteristicas del propio recipiente.
        /// </summary>
        /// <param name="SortOrder">Columna de orden</param>
        /// <param name="AscOrder">Orden acendente o desendente</param>
        /// <param name="Page">Pagina actual</param>
        /// <param name="LastName">Filtro apellido</param>
        /// <param name="Name">Filtro nombre</param>
        /// <param name="RecipientIdentifier">Filtro RUT</param>
        /// <param name="City">Filtro ciudad</param>
        /// <returns>Lista de recipientes filtrada y ordenada</returns>
        public IEnumerable<Recipients> Search(string SortOrder, bool AscOrder, int? Page, string LastName, string Name, string RecipientIdentifier, string City)
        {
            // GetAllItems is already sorted by last name; OrderColumn replaces that order.
            var ListRec = GetAllItems().Where(r => r.Deleted == false);

            // Filters go before ordering, so only the rows that pass are sorted.
            ListRec = FilterColumn(ListRec, LastName, Name, RecipientIdentifier, City);


            ListRec = OrderColumn(ListRec, SortOrder, AscOrder);

            return ListRec;
        }

        /// <summary>
        /// Aplica los filtros de ser necesario a la lista
        /// </summary>
        /// <param name="ListRec">Lista de recipientes a filtrar</param>
        /// <param name="LastName">Apellido</param>
        /// <param name="Name">Nombre</param>
        /// <param name="RecipientIdentifier">RUT</param>
        /// <param name="City">Ciudad</param>
        /// <returns>Lista de recipientes filtrada</returns>
        private IEnumerable<Recipients> FilterColumn(IEnumerable<Recipients> ListRec, string LastName, string Name, string RecipientIdentifier, string City)
        {
            if (!String.IsNullOrEmpty(LastName))
            {
                // Contains runs in memory on the loaded rows (the list is an IEnumerable), so it
                // is case-sensitive.
                ListRec = ListRec.Where(r => r.RecipientLastName.Contains(LastName));
            }

            if (!String.IsNullOrEmpty(Name))
            {
                ListRec = ListRec.Where(r => r.RecipientName.Contains(Name));
            }

            if (!String.IsNullOrEmpty(RecipientIdentifier))
            {
                ListRec = ListRec.Where(r => r.RecipientIdentifier.Contains(RecipientIdentifier));
            }

            if (!String.IsNullOrEmpty(City))
            {
                ListRec = ListRec.Where(r => r.RecipientCity != null && r.RecipientCity.Contains(City));
            }

            return ListRec;
        }

        /// <summary>
        /// Ordena la lista de recipientes por la columna seleccionada
        /// </summary>
        /// <param name="ListRec">Lista de recipientes</param>
        /// <param name="SortOrder">Columna por la que se ordenara</param>
        /// <param name="AscOrder">Orden Ascendente o desendete</param>
        /// <returns>La lista ordenada por la columna seleccionada</returns>
        private IEnumerable<Recipients> OrderColumn(IEnumerable<Recipients> ListRec, string SortOrder, bool AscOrder)
        {
            // An unknown or null SortOrder falls back to last name. The "RecipientId" key sorts by
            // RecipientIdentifier, not by the Guid key.
            switch (SortOrder)
            {
                case "Name":
                    ListRec = ListRec.OrderBy(r => r.RecipientName);
                    break;
                case "City":
                    ListRec = ListRec.OrderBy(r => r.RecipientCity);
                    break;
                case "RecipientId":
                    ListRec = ListRec.OrderBy(r => r.RecipientIdentifier);
                    break;
                default:
                    ListRec = ListRec.OrderBy(r => r.RecipientLastName);
                    break;
            }

            // Si el orden es descendente la lista se da vuelta
            if (!AscOrder)
            {
                // Reverse turns the ascending sort into a descending one, so rows with equal keys
                // also appear in reverse order. Reverse runs in memory, so the query is
                // materialised at this point.
                ListRec = ListRec.Reverse();
            }
            
            return ListRec;
        }

        #endregion  

        #region IDisposable

        bool disposed; 

        /// <summary>
        /// Standard dispose pattern; a second call does nothing because of the disposed flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Disposes the shared context, so any other repository using the same instance
                    // can no longer use it.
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
