using System;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    /// <summary>
    /// Extends IDisposable so the context held by an implementation is released when the caller
    /// disposes the repository.
    /// </summary>
    public interface IDocuments : IDisposable
    {
        /// <summary>
        /// Gets a list of all documents
        /// </summary>
        /// <returns></returns>
        IEnumerable<Documents> GetAllItems();
        /// <summary>
        /// Gets Document for DocId
        /// </summary>
        /// <param name="DocId"></param>
        /// <returns></returns>
        Documents GetDocument(Guid DocId);
        /// <summary>
        /// Adds a new Document
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        Guid AddDocument(Documents document);
        /// <summary>
        /// Gets list of documents for intervention
        /// </summary>
        /// <param name="InterventionId"></param>
        /// <returns></returns>
        List<Documents> ListDocuments(Guid InterventionId);
    }
}
