/*
 * Manages records and their attached documents over an injected CAT_DBEntities context, stamping
 * inserts and edits with the current WebSecurity user id and the local time. AddRecord numbers
 * records per creation year as number, slash, year. The document methods split that code to build
 * the folder baseFolder/expedientes/year/number, where uploads are stored under their DocId.
 * Search drops records flagged Deleted, narrows the rest through FilterColumn and sorts them with
 * OrderColumn, all in memory. Each change is saved at once, and disposing the repository disposes
 * the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model.Utilities;
using WebMatrix.WebData;
using System.Web;
using System.IO;
using System.Configuration;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RecordsRepository : IRecords, IDisposable
    {
        private CAT_DBEntities context;

        public RecordsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<Records> GetAllItems()
        {
            return context.Records;
        }

         /// <summary>
         /// Only RefRequestId is taken from the argument; the id, code, audit fields and timestamps
         /// are generated here, and the code is computed from the existing codes before the insert
         /// is saved.
         /// </summary>
         public Guid AddRecord(Records record)
        {
            Records rec = new Records();
            rec.RecordId = Guid.NewGuid();
            rec.RefRequestId = record.RefRequestId;
            rec.Author = WebSecurity.CurrentUserId;
            rec.Editor = WebSecurity.CurrentUserId;

            rec.Created = DateTime.Now;
            rec.Modified = DateTime.Now;


            //Condicion para continuar la numeracion del primero al segundo año
            int numRecord;
            // Numbering restarts each year. If no record was created in the new record's year,
            // numRecord stays 0 and the first code is 1/Y. Otherwise the highest number among that
            // year's codes is used: codes 3/Y and 12/Y give a maximum of 12, so the new code is
            // 13/Y.
            if (context.Records.Where(r => r.Created.Year == rec.Created.Year).Count() > 0)
            {
                var actualRecordCode = context.Records.Where(r => r.Created.Year == rec.Created.Year).AsEnumerable().Select(r => r.RecordCode);
                int maxRecordCode = 0;
                
                // Every code of the year is loaded and parsed in memory. A code whose part before
                // "/<year>" is not numeric makes Convert.ToInt32 throw.
                foreach (string RecordCode in actualRecordCode)
                {
                    // Length - 5 removes the slash plus a four-digit year, which leaves only the
                    // number part of the code.
                    if (Convert.ToInt32(RecordCode.Substring(0, RecordCode.Length - 5)) > maxRecordCode)
                    {
                        maxRecordCode = Convert.ToInt32(RecordCode.Substring(0, RecordCode.Length - 5));
                    }
                }         
                
                numRecord = maxRecordCode;
            }
            else
            {
                numRecord = 0;
            }
            
            numRecord = numRecord + 1;
            

            // AddUpload and GetFilePath split this code on its slash, and later AddRecord calls
            // parse the number back out of it.
            rec.RecordCode = numRecord.ToString() + "/" + rec.Created.Year;


            context.Records.AddObject(rec);
            context.SaveChanges();

            return rec.RecordId;
        }

         public Records GetRecord(Guid RecordId)
         {
            Records record = context.Records.FirstOrDefault(r => r.RecordId.Equals(RecordId));
            return record;
         }

        public void UpdateRecord(Guid recordId, Guid refRecordTechnician, Guid refRecordJob, int recordState )
        {
            // GetRecord returns null for an unknown id, so recordId must exist or the first
            // assignment throws NullReferenceException.
            Records record = GetRecord(recordId);
            record.RecordState = recordState;
            record.RefRecordTechnician = refRecordTechnician; //lo pasamos siempre porque si viene vacío hará que se pierda el técnico
            record.RefRecordJob = refRecordJob; //lo pasamos siempre porque si viene vacío hará que se pierda el trabajo
            record.Editor = WebSecurity.CurrentUserId;
            record.Modified = DateTime.Now;
            context.SaveChanges();

        }


        public List<Records> ListRecords(String RecordCode)
        {

            // AsEnumerable loads every record into memory so RemoveDiacritics can run. The match
            // is a substring test on the code that ignores case and accents.
            IEnumerable<Records> listRec = context.Records.AsEnumerable().Where(r => !r.RecordCode.RemoveDiacritics().ToLowerInvariant().IndexOf(RecordCode.RemoveDiacritics().ToLowerInvariant()).Equals(-1));

             // An empty result comes back as null, not as an empty list, so callers must check for
             // null.
             if (listRec.Count() <= 0)
                return null;

            return listRec.ToList();
        }

        public IEnumerable<Records> Search(string sortOrder, bool ascOrder, int? page)
        {
            // State 0 is passed and FilterColumn always filters on state, so this overload lists
            // only records whose RecordState is 0, with no other filter applied.
            return Search(sortOrder, ascOrder, page, 0, null, null, null, null, null, null, null);
        }

        public IEnumerable<Records> Search(string sortOrder, bool ascOrder, int? page, int state, Guid? jobType,
                                               string recordCode,
                                               string requestCode,
                                               string applicant,
                                               string recipient,
                                               Guid? technician,
                                               string city)
        {

            // GetAllItems is typed IEnumerable, so this Where and every later filter run in memory
            // over all loaded records, not in the database.
            IEnumerable<Records> listRec = GetAllItems().Where(r => r.Deleted == false).OrderBy(r => r.RecordCode);

            listRec = FilterColumn(listRec, state, jobType, recordCode, requestCode, applicant, recipient, technician, city);

            listRec = OrderColumn(listRec, sortOrder, ascOrder);

            return listRec;
        }


        private IEnumerable<Records> FilterColumn(IEnumerable<Records> listRec, int state, Guid? jobType,
                                                              string recordCode,
                                                              string requestCode,
                                                              string Applicant,
                                                              string Recipient,
                                                              Guid? Technician,
                                                              string City)
        {
            // The state filter always applies. A null or empty string, or a null or Guid.Empty id,
            // turns the matching optional filter off.
            listRec = listRec.Where(r => r.RecordState == state);

            if (!string.IsNullOrEmpty(recordCode))
            {
                listRec = listRec.Where(r => r.RecordCode.Contains(recordCode));
            }

            if (!string.IsNullOrEmpty(requestCode))
            {
                // Each request-based filter loads the related request through
                // RequestsReference.Value for every record it tests.
                listRec = listRec.Where(r => r.RequestsReference.Value.RequestCode.Contains(requestCode));
            }


          if (!Technician.Equals(Guid.Empty) && Technician != null)
            { 
                listRec = listRec.Where(r => r.RefRecordTechnician == Technician);
            }

            if (!jobType.Equals(Guid.Empty) && jobType != null)
            {
                listRec = listRec.Where(r => r.RefRecordJob == jobType);
            }

            if (!string.IsNullOrEmpty(Applicant))
            {
                listRec = listRec.Where(r => r.RequestsReference.Value.ApplicantFullName.Contains(Applicant));
            }

            if (!string.IsNullOrEmpty(Recipient))
            {
                listRec = listRec.Where(r => r.RequestsReference.Value.RecipientFullName.Contains(Recipient));
            }

            if (!string.IsNullOrEmpty(City))
            {
                // Records whose request has no city are dropped instead of reaching Contains on
                // null.
                listRec = listRec.Where(r => r.RequestsReference.Value.ApplicantCity != null && r.RequestsReference.Value.ApplicantCity.Contains(City));
            }

            return listRec;
        }

        private IEnumerable<Records> OrderColumn(IEnumerable<Records> listRec, string sortOrder, bool ascOrder)
        {
            // An unknown or null sortOrder falls back to RecordCode. "RecordState" and "State"
            // sort the same way.
            switch (sortOrder)
            {
                case "RequestCode":
                    listRec = listRec.OrderBy(r => r.RequestsReference.Value.RequestCode);
                    break;
                case "Recipient":
                    listRec = listRec.OrderBy(r => r.RequestsReference.Value.RecipientFullName);
                    break;
                case "Applicant":
                    listRec = listRec.OrderBy(r => r.RequestsReference.Value.ApplicantFullName);
                    break;
                case "Techinician":
                    // A missing navigation sorts as null, which puts records without a technician
                    // or job type first in ascending order.
                    listRec = listRec.OrderBy(r => r.Technicians != null ? r.Technicians.TechnicianFullName : null);
                    break;
                case "RecordState":
                    listRec = listRec.OrderBy(r => r.RecordState);
                    break;
                case "JobType":
                    listRec = listRec.OrderBy(r => r.JobTypes != null ? r.JobTypes.JobTypeName : null);
                    break;
                case "State":
                    listRec = listRec.OrderBy(r => r.RecordState);
                    break;
                default:
                    listRec = listRec.OrderBy(r => r.RecordCode);
                    break;
            }
            
            // Descending order comes from reversing the ascending sequence, so records with equal
            // keys also appear in reverse of their ascending order.
            if (!ascOrder)
                listRec = listRec.Reverse();

            return listRec;
        }

        #region Document methods
        /// <summary>
        /// AddUpload and GetFilePath both build paths from baseFolder, this subfolder, the record's
        /// year and its number.
        /// </summary>
        private string recordsFolder = "expedientes";
        /// <summary>
        /// Read from the RecordDocuments app setting when the repository is constructed.
        /// </summary>
        private string baseFolder = ConfigurationManager.AppSettings["RecordDocuments"];

        /// <summary>
        /// Gets the documents for the given record
        /// </summary>
        /// <param name="recordId">Record id</param>
        /// <returns>List of documents order by creation (newest first)</returns>
        public IEnumerable<RecordDocuments> GetDocumentsForRecord(Guid recordId)
        {
            // Soft-deleted documents are excluded.
            return context.RecordDocuments.Where(a => a.RefRecordId == recordId && !a.Deleted).OrderByDescending(a => a.Created);
        }

        /// <summary>
        /// Saves an upload into storage
        /// <para>Generates a GUID for the file and saves the respective register into the DB.</para>
        /// </summary>
        /// <param name="file">The uploaded file</param>
        /// <param name="recordId">The id of the record</param>
        /// <param name="interventionId">The id of the intervention, if any</param>
        /// <returns>success</returns>
        public bool AddUpload(HttpPostedFileBase file, Guid recordId, Guid? interventionId)
        {
            Records record = GetRecord(recordId);
            if (record == null)
            {
                return false;
            }

            // DocName keeps the client file name without any backslash path. The extension is kept
            // separately because the file on disk is named by its GUID alone.
            RecordDocuments doc = new RecordDocuments()
            {
                DocId = Guid.NewGuid(),
                Author = WebSecurity.CurrentUserId,
                Editor = WebSecurity.CurrentUserId,
                RefRecordId = recordId,
                RefInterventionId = interventionId,
                DocName = GetFileName(file.FileName),
                DocExtension = Path.GetExtension(file.FileName),
                Created = DateTime.Now,
                Modified = DateTime.Now
            };

            context.RecordDocuments.AddObject(doc);
            // The row is saved before the file is written, so a failure while creating folders or
            // saving leaves a document row with no file behind it.
            context.SaveChanges();

            string fileName = doc.DocId.ToString();
            // Split('/') relies on the code format AddRecord produces, where index 1 is the year
            // and index 0 the number.
            string yearRecord = record.RecordCode.Split('/')[1];
            string numberRecord = record.RecordCode.Split('/')[0];

            //Obtenemos la carpeta que va a guardar los archivos en funcion de si esta partido de directorio o no
            string[] pathFolders = { baseFolder, recordsFolder, yearRecord, numberRecord};
            string folder = string.Empty;
            //Recorremos los nombres de carpeta que pueden que se estén partido de directorio y creamos la ruta completa con los nombres de carpeta
            foreach (string f in pathFolders)
            {
                // Each level is combined and created in turn. For code 13/Y the folders are
                // baseFolder, expedientes, Y and then 13, and the file is saved under the DocId
                // text.
                folder = Path.Combine(folder, f);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }          
            
            file.SaveAs(Path.Combine(folder, fileName));
           
            return true;
        }

        private string GetFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }
            // Returns the part after the last backslash, so "C:\docs\a.pdf" becomes "a.pdf";
            // forward slashes are not treated as separators.
            if (fileName.LastIndexOf('\\') < 0)
            {
                return fileName;
            }
            return fileName.Substring(fileName.LastIndexOf('\\') + 1);
        }

        /// <summary>
        /// Gets the relative path for the document.
        /// </summary>
        /// <param name="fileId">The GUID of the file.</param>
        /// <returns>Relative path</returns>
        public string GetFilePath(Guid fileId)
        {
            // The path is rebuilt the same way AddUpload saved the file. Deleted is not checked,
            // so soft-deleted documents still resolve. Null means the document or its record is
            // unknown.
            RecordDocuments doc = GetRecordDocument(fileId);
            if (doc == null)
            {
                return null;
            }
            Records record = GetRecord(doc.RefRecordId);
            if (record == null)
            {
                return null;
            }
            string yearRecord = record.RecordCode.Split('/')[1];
            string numberRecord = record.RecordCode.Split('/')[0];
            return Path.Combine(baseFolder, recordsFolder, yearRecord, numberRecord, fileId.ToString());
        }

        public RecordDocuments GetRecordDocument(Guid id)
        {
            return context.RecordDocuments.Where(x => x.DocId == id).FirstOrDefault();
        }

        public bool DeleteRecordDocument(Guid id)
        {
            RecordDocuments doc = GetRecordDocument(id);
            if (doc == null)
            {
                return false;
            }
            // Only the row is flagged. The stored file stays on disk, and GetDocumentsForRecord
            // stops listing it.
            doc.Deleted = true;
            doc.Modified = DateTime.Now;
            doc.Editor = WebSecurity.CurrentUserId;
            context.SaveChanges();

            return true;
        }
        #endregion

       
        #region IDisposable Members
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Disposes the context given to the constructor. A second Dispose call does
                    // nothing because of the disposed flag.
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
