using SellaVik.Web.CAT.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class DocumentsRepository : IDocuments
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public DocumentsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        /// Gets a list of all documents
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Documents> GetAllItems()
        {
            // Returns the ObjectSet itself, so no query runs until the caller enumerates it, and
            // the context must not be disposed before then.
            return context.Documents;
        }

        /// <summary>
        /// Adds a new Document
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public Guid AddDocument(Documents document)
        {
            // The record, intervention, name, extension and path come from the argument; authorship
            // and timestamps are set here from the signed-in user and the local clock.
            Documents newDoc = new Documents();

            newDoc.RefRecordId = document.RefRecordId;
            newDoc.RefInterventionId = document.RefInterventionId;
            newDoc.DocName = document.DocName;
            newDoc.DocExtension = document.DocExtension;
            newDoc.DocPath = document.DocPath;
            newDoc.Author = WebSecurity.CurrentUserId;
            newDoc.Editor = WebSecurity.CurrentUserId;
            newDoc.Created = DateTime.Now;
            newDoc.Modified = DateTime.Now;
            // Insert new document record.
            context.Documents.AddObject(newDoc);
            context.SaveChanges();

            // DocId is read only after SaveChanges, so any key value the store assigns on insert
            // is already on the entity.
            return newDoc.DocId;
        }

        /// <summary>
        /// Gets Document for DocId
        /// </summary>
        /// <param name="DocId"></param>
        /// <returns></returns>
        public Documents GetDocument(Guid DocId)
        {
            Documents document = context.Documents
                .Where(d => d.DocId.Equals(DocId))
                .FirstOrDefault();

            return document;
        }

        /// <summary>
        /// Gets list of documents for intervention
        /// </summary>
        /// <param name="InterventionId"></param>
        /// <returns></returns>
        public List<Documents> ListDocuments(Guid InterventionId)
        {
            // AsEnumerable loads every Documents row and filters in memory, and Count followed by
            // ToList runs the filter twice. Callers get null, not an empty list, when nothing
            // matches.
            var documentsList = context.Documents.AsEnumerable().Where(d => d.RefInterventionId.Equals(InterventionId));

            if (documentsList.Count() > 0)
                return documentsList.ToList();
            return null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // The repository disposes the context it was given, so the caller must not
                    // share that context past this object's lifetime.
                    context.Dispose();
                }
            }
            // Set outside the check so repeated Dispose calls do nothing further.
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
