/*
 * Keeps requests in a CAT_DBEntities context that the caller passes in. Requests are created by
 * copying applicant and recipient fields into the request row, and each one gets a code of the
 * form number/year, counted per year of creation. Deletion only sets a flag. Reads go through
 * GetAllItems, ListRequests, Search (filter, then order) and GetAllItemsDT (grid rows with HTML
 * links). Because GetAllItems is typed IEnumerable and other reads call AsEnumerable, the
 * filtering and ordering run in memory after the rows are loaded. Disposing the repository also
 * disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using SellaVik.Web.CAT.Model.Interfaces;
using WebMatrix.WebData;
using System.Data.SqlClient;


namespace SellaVik.Web.CAT.Model.Repositories
{
    public class RequestsRepository : IRequests, IDisposable
    {
        private CAT_DBEntities context;


        public RequestsRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        public IEnumerable<Requests> GetAllItems()
        {
            return context.Requests;
        }

        public Guid AddRequest(Requests request, Recipients recipient, Applicants applicant)
        {
            // A new entity is built instead of adding the given one, so only the fields listed
            // here are stored. Unlike the longer overload, this one does not copy
            // RefApplicantType, RefRecipientRelation, RequestComments,
            // RequestPercentageDisability, RefRecipientType, RefSexType or RecipientIdentifier.
            Requests req = new Requests();
            req.RefApplicantId = request.RefApplicantId;
            req.RefRecipientId = request.RefRecipientId;
            req.RefRecordId = request.RefRecordId;
            req.RequestDate = request.RequestDate;
            req.RefSourceTypeId = request.RefSourceTypeId;
            req.RefDependenceGradeId = request.RefDependenceGradeId;

            req.Author = WebSecurity.CurrentUserId;
            req.Editor = WebSecurity.CurrentUserId;
            req.Created = DateTime.Now;
            req.Modified = DateTime.Now;


            // The applicant and recipient values are copied into the request row, so the request
            // keeps its own copy of them.
            req.ApplicantAddress = applicant.ApplicantAddress;
            req.ApplicantCity = applicant.ApplicantCity;
            req.ApplicantEMail = applicant.ApplicantEMail;
            req.ApplicantLastName = applicant.ApplicantLastName;
            req.ApplicantName = applicant.ApplicantName;
            req.ApplicantPhone = applicant.ApplicantPhone;
            req.ApplicantPostalCode = applicant.ApplicantPostalCode;
            req.ApplicantRegion = applicant.ApplicantRegion;

            req.RecipientActualSituation = recipient.RecipientActualSituation;
            req.RecipientAddress = recipient.RecipientAddress;
            req.RecipientBirthDate = recipient.RecipientBirthDate;
            req.RecipientCity = recipient.RecipientCity;
            req.RecipientDiagnostic = recipient.RecipientDiagnostic;
            req.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            req.RecipientEmail = recipient.RecipientEmail;
            req.RecipientLastName = recipient.RecipientLastName;
            req.RecipientName = recipient.RecipientName;
            req.RecipientPhone = recipient.RecipientPhone;
            req.RecipientPostalCode = recipient.RecipientPostalCode;
            req.RecipientRegion = recipient.RecipientRegion;

            string nroReq;
            // The year compared is that of Created, the insert time, not RequestDate. Deleted rows
            // are counted too, so their numbers are not handed out again.
            if (context.Requests.Where(r => r.Created.Year == req.Created.Year).Count() > 0)
            {
                // The latest code of the year is the longest one and, among those, the greatest as
                // text, so "10/2024" comes before "9/2024".
                nroReq = context.Requests.Where(r => r.Created.Year == req.Created.Year).OrderByDescending(r => r.RequestCode.Length).ThenByDescending(r => r.RequestCode).First().RequestCode;
            }
            else
            {
                // This seed parses to 0, so the first request of a year becomes 1/year.
                nroReq = "0/" + req.Created.Year;
            }

            // Dropping the last five characters removes "/yyyy" and leaves the number. For
            // example, "12/2024" has length 7, Substring(0, 2) gives "12", and the new code is
            // "13/2024". A code shorter than five characters, or one without a numeric prefix,
            // makes this throw.
            int num = Convert.ToInt32(nroReq.Substring(0, nroReq.Length - 5));
            num++;
            req.RequestCode = num + "/" + req.Created.Year;
            // The id is made here, so it is known and returned without reading the row back.
            req.RequestId = Guid.NewGuid();

            context.Requests.AddObject(req);
            context.SaveChanges();

            return req.RequestId;
        }


       

        /// <summary>
        /// Same numbering rule as the shorter overload, but it also copies the type, relation,
        /// comment and disability fields. It then adds one RequestFunctionalLimitations row for
        /// each given limitation and one RequestDemands row for each demand type, all linked to the
        /// new request id.
        /// </summary>
        public Guid AddRequest(Requests request, Recipients recipient, Applicants applicant, IEnumerable<RequestFunctionalLimitations> funtionalLimitations, IEnumerable<DemandTypes> demands)
        {
            Requests req = new Requests();
            req.RefApplicantId = request.RefApplicantId;
            req.RefRecipientId = request.RefRecipientId;
            req.RefRecordId = request.RefRecordId;
            req.RequestDate = request.RequestDate;
            req.RefSourceTypeId = request.RefSourceTypeId;
            req.RefDependenceGradeId = request.RefDependenceGradeId;
            req.RefApplicantType = request.RefApplicantType;
            req.RefRecipientRelation = request.RefRecipientRelation;
            req.RequestComments = request.RequestComments;
            req.RequestPercentageDisability = request.RequestPercentageDisability;

            req.Author = WebSecurity.CurrentUserId;
            req.Editor = WebSecurity.CurrentUserId;
            req.Created = DateTime.Now;
            req.Modified = DateTime.Now;

            req.ApplicantAddress = applicant.ApplicantAddress;
            req.ApplicantCity = applicant.ApplicantCity;
            req.ApplicantEMail = applicant.ApplicantEMail;
            req.ApplicantLastName = applicant.ApplicantLastName;
            req.ApplicantName = applicant.ApplicantName;
            req.ApplicantPhone = applicant.ApplicantPhone;
            req.ApplicantPostalCode = applicant.ApplicantPostalCode;
            req.ApplicantRegion = applicant.ApplicantRegion;

            req.RefRecipientType = recipient.RefRecipientType;
            req.RefSexType = recipient.RefSexType;
            req.RecipientIdentifier = recipient.RecipientIdentifier;

            req.RecipientActualSituation = recipient.RecipientActualSituation;
            req.RecipientAddress = recipient.RecipientAddress;
            req.RecipientBirthDate = recipient.RecipientBirthDate;
            req.RecipientCity = recipient.RecipientCity;
            req.RecipientDiagnostic = recipient.RecipientDiagnostic;
            req.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            req.RecipientEmail = recipient.RecipientEmail;
            req.RecipientLastName = recipient.RecipientLastName;
            req.RecipientName = recipient.RecipientName;
            req.RecipientPhone = recipient.RecipientPhone;
            req.RecipientPostalCode = recipient.RecipientPostalCode;
            req.RecipientRegion = recipient.RecipientRegion;

            int nroReq;
            // Deleted requests are counted here as well, so a number that was used once is never
            // reused within its year.
            if (context.Requests.Where(r => r.Created.Year == req.Created.Year).Count() > 0)
            {
                // Every code of the year is loaded and parsed, and the largest number wins. For
                // example, codes "9/2024" and "10/2024" give max 10 and then "11/2024". Parsing
                // each code avoids the text ordering problem that the shorter overload gets around
                // by sorting on length.
                var reqAux = context.Requests.Where(r => r.Created.Year == req.Created.Year).AsEnumerable().Select(r => r.RequestCode);
                int max = 0;
                foreach (var r in reqAux)
                {
                    // Substring(0, r.Length - 5) strips the "/yyyy" suffix. A code that is too
                    // short, or whose prefix is not a number, makes Convert.ToInt32 or Substring
                    // throw.
                    if (Convert.ToInt32(r.Substring(0, r.Length - 5)) > max)
                    {
                        max = Convert.ToInt32(r.Substring(0, r.Length - 5));
                    }                
                }
                nroReq = max;
            }
            else
            {
                nroReq = 0;
            }

            nroReq++;

            req.RequestCode = nroReq + "/" + req.Created.Year;
            req.RequestId = Guid.NewGuid();

            context.Requests.AddObject(req);
            // The request is saved before its child rows. Each child is then saved on its own, so
            // an exception partway through leaves the request and the children already saved in
            // the database.
            context.SaveChanges();

            foreach (var fl in funtionalLimitations)
            {
                RequestFunctionalLimitations requestFL = new RequestFunctionalLimitations(); 
                requestFL.RefRequestId = req.RequestId;
                // Only the type id and description are taken from each given limitation. Its own
                // request id and audit fields are replaced.
                requestFL.RefFunctionalLimitationTypeId = fl.RefFunctionalLimitationTypeId;
                requestFL.RFSDescription = fl.RFSDescription;
                requestFL.Author = WebSecurity.CurrentUserId;
                requestFL.Editor = WebSecurity.CurrentUserId;
                requestFL.Created = DateTime.Now;
                requestFL.Modified = DateTime.Now;

                context.RequestFunctionalLimitations.AddObject(requestFL);
                context.SaveChanges();
            }

            foreach (var demand in demands)
            {
                RequestDemands requestD = new RequestDemands();
                requestD.RefRequestId = req.RequestId;
                // Only the id of each DemandTypes entry is used. A request that lists the same
                // type twice gets two rows.
                requestD.RefDemandTypeId = demand.DemandTypeId;

                requestD.Author = WebSecurity.CurrentUserId;
                requestD.Editor = WebSecurity.CurrentUserId;
                requestD.Created = DateTime.Now;
                requestD.Modified = DateTime.Now;

                context.RequestDemands.AddObject(requestD);
                context.SaveChanges();
            
            }

            return req.RequestId;
             
        }
        public Requests GetRequest(Guid RequestId)
        {
            // Returns null when no request has this id.
            Requests request = context.Requests.FirstOrDefault(r => r.RequestId == RequestId);
            return request;
        }

        public List<Requests> ListRequests(Guid RecordId)
        {
            // AsEnumerable loads every request and filters in memory. Deleted requests are
            // included, and when nothing matches the method returns null rather than an empty
            // list.
            var requestList = from r in context.Requests.AsEnumerable()
                              where r.RefRecordId == RecordId
                              select r;
            if (requestList.Count() > 0)
                return requestList.ToList();
            else
                return null;


        }

        /// <summary>
        /// Builds the request grid. Deleted rows are left out, applicant, city and date filters go
        /// through FilterRequests, and the recipient is matched as a prefix of RecipientFullName
        /// rather than as a substring.
        /// </summary>
        public DataTable GetAllItemsDT(string city, string applicant, string recipient, DateTime? dateSince, DateTime? dateUntil)
        {
            // A null recipient becomes "", and StartsWith("") matches every row, so no recipient
            // filter then means all requests that are not deleted.
            if (recipient == null) recipient = "";

            // FilterRequests is passed null for the recipient so that its substring filter is
            // skipped and only the StartsWith test below applies.
            var filterSource = from r in FilterRequests(context.Requests.AsEnumerable(), null, applicant, city, dateSince, dateUntil)
                               where !r.Deleted && r.RecipientFullName.StartsWith(recipient)
                               select new
                               {
                                   r.RequestId,
                                   r.RequestCode,
                                   r.ApplicantFullName,
                                   r.RecipientFullName,
                                   r.RequestDate
                               };

            // Builds the grid rows for a DataTable. The Details, PrintWord and Delete columns hold
            // HTML as HtmlString, which the grid writes unencoded, and the Delete button writes the
            // request code into the element with id "id" before asking for confirmation.
            var filterFinished = from fs in filterSource.AsEnumerable()
                                 select new
                                 {
                                     RequestCode = fs.RequestCode,
                                     ApplicantFullName = fs.ApplicantFullName, 
                                     RecipientFullName = fs.RecipientFullName,
                                     RequestDate = fs.RequestDate,

                                     Details = new HtmlString(string.Format("<a href=\"/Request/DetailRequest?RequestId={0}\" >Detalle</a>",
                                        fs.RequestId)),                                
                                     PrintWord = new HtmlString(string.Format("<a href=\"/Request/PrintRequest?RequestCode={0}\" >Imprimir word</a>",
                                        fs.RequestCode)),
                                     Delete = new HtmlString(String.Format("<input type=\"submit\" name=\"{2}\" value=\"{0}\" onclick=\"var s = document.getElementById('id'); s.value = '{1}'; var b = document.getElementById('ButtonAction'); b.value = '{2}'; return confirm('{3}');\"/>"
                                                                        , "Eliminar", fs.RequestCode.ToString(), "Eliminación", "¿Seguro que desea eliminar?"))
                                 };

            return filterFinished.ToDataTable();
        }


        /// <summary>
        /// Each non-empty argument adds one Where, and the conditions combine with AND. Name
        /// matches are case-sensitive substring tests, and rows with a null ApplicantCity are
        /// dropped whenever a city is given. Both date bounds are inclusive. The filters are
        /// deferred and run only when the result is enumerated.
        /// </summary>
        public IEnumerable<Requests> FilterRequests(IEnumerable<Requests> listReq, string recipient, string applicant, string city, DateTime? dateSince = null, DateTime? dateUntil = null)
        {
            //filtrado opcional por columna    
            if (!String.IsNullOrEmpty(recipient))
            {
                listReq = listReq.Where(a => a.RecipientFullName.Contains(recipient));
            }

            if (!String.IsNullOrEmpty(applicant))
            {
                listReq = listReq.Where(a => a.ApplicantFullName.Contains(applicant));
            }

            if (!String.IsNullOrEmpty(city))
            {
                listReq = listReq.Where(c => c.ApplicantCity != null && c.ApplicantCity.Contains(city));
            }

            if (dateSince != null)
            {
                listReq = listReq.Where(d => d.RequestDate.CompareTo(dateSince) >= 0);
            }

            if (dateUntil != null)
            {
                listReq = listReq.Where(d => d.RequestDate.CompareTo(dateUntil) <= 0);
            }

            return listReq;
        }


        /// <summary>
        /// Chooses the sort key from the text value. An unknown or null value returns the sequence
        /// unchanged, unordered.
        /// </summary>
        public IEnumerable<Requests> OrderRequest(IEnumerable<Requests> listRequest, string stringOrder)
        {
            //Columnas a mostrar
            switch (stringOrder)
            {
                case "CityDesc":
                    listRequest = listRequest.OrderByDescending(s => s.ApplicantCity);
                    break;

                case "City":
                    listRequest = listRequest.OrderBy(s => s.ApplicantCity);
                    break;

                case "RecipientDesc":
                    listRequest = listRequest.OrderByDescending(s => s.RecipientFullName);
                    break;

                case "Recipient":
                    listRequest = listRequest.OrderBy(r => r.RecipientFullName);
                    break;

                case "ApplicantDesc":
                    listRequest = listRequest.OrderByDescending(s => s.ApplicantFullName);
                    break;

                case "Applicant":
                    listRequest = listRequest.OrderBy(a => a.ApplicantFullName);
                    break;

                case "Date":
                    listRequest = listRequest.OrderBy(d => d.RequestDate);
                    break;

                case "DateDesc":
                    listRequest = listRequest.OrderByDescending(d => d.RequestDate);
                    break;
            }
            return listRequest;
        }


        /// <summary>
        /// Search with no filters: all non-deleted requests, ordered by sortOrder.
        /// </summary>
        public IEnumerable<Requests> Search(string sortOrder, bool ascOrder, int? page)
        {
            return Search(sortOrder, ascOrder, page, null, null, null, null, null);
        }

     
        public IEnumerable<Requests> Search(string sortOrder, bool ascOrder, int? page, DateTime? dateSince, DateTime? dateUntil, string Applicant, string Recipient, string City)
        {

            // GetAllItems is typed IEnumerable, so this Where and the steps after it run in memory
            // on the full set of rows.
            var listReq = GetAllItems().Where(x => x.Deleted == false);
            listReq = FilterColumn(listReq, City, Applicant, Recipient, dateSince, dateUntil);
            listReq = OrderColumn(listReq, sortOrder, ascOrder);
            
            return listReq;
        }

        /// <summary>
        /// Does the same filtering as FilterRequests, but the order of its parameters is City,
        /// Applicant, Recipient, which Search follows.
        /// </summary>
        private IEnumerable<Requests> FilterColumn(IEnumerable<Requests> listReq, string City, string Applicant, string Recipient, DateTime? dateSince, DateTime? dateUntil)
        {
            //filtrado opcional por columna    
            if (!String.IsNullOrEmpty(Recipient))
            {
                listReq = listReq.Where(a => a.RecipientFullName.Contains(Recipient));
            }

            if (!String.IsNullOrEmpty(Applicant))
            {
                listReq = listReq.Where(a => a.ApplicantFullName.Contains(Applicant));
            }

            if (!String.IsNullOrEmpty(City))
            {
                listReq = listReq.Where(c => c.ApplicantCity != null && c.ApplicantCity.Contains(City));
            }

            if (dateSince != null)
            {
                listReq = listReq.Where(d => d.RequestDate.CompareTo(dateSince) >= 0);
            }

            if (dateUntil != null)
            {
                listReq = listReq.Where(d => d.RequestDate.CompareTo(dateUntil) <= 0);
            }

            return listReq;
        }

        /// <summary>
        /// An unknown or null sortOrder sorts by applicant name. Descending order comes from
        /// reversing the ascending one, so rows with equal keys also come out in reverse.
        /// </summary>
        private IEnumerable<Requests> OrderColumn(IEnumerable<Requests> listReq, string sortOrder, bool ascOrder)
        {
            //Columnas a mostrar
            switch (sortOrder)
            {
                case "City":
                    listReq = listReq.OrderBy(s => s.ApplicantCity);
                    break;

                case "Date":
                    listReq = listReq.OrderBy(s => s.RequestDate);
                    break;

                case "Recipient":
                    listReq = listReq.OrderBy(s => s.RecipientFullName);
                    break;

                default:
                    listReq = listReq.OrderBy(s => s.ApplicantFullName);
                    break;
            }
            if (false == ascOrder)
            {
                listReq = listReq.Reverse();
            }
            return listReq;
        }

        public void DeleteRequest(Guid RequestId)
        {
            // FirstOrDefault returns null for an unknown id, and setting the flag then throws
            // NullReferenceException. The row is kept and only marked as deleted.
            Requests request = context.Requests.FirstOrDefault(e => e.RequestId == RequestId);

            request.Deleted = true;

            context.SaveChanges();
        }



        /// <summary>
        /// Overwrites the stored fields from the three arguments, including RequestCode,
        /// RequestDate and the reference ids. A caller that leaves RequestCode empty replaces the
        /// existing code. Author and Created are left untouched.
        /// </summary>
        public void UpdateRequest(Requests request, Applicants applicant, Recipients recipient)
        {

            // If no request has this id, req is null and the first assignment throws.
            Requests req = context.Requests.FirstOrDefault(r => r.RequestId == request.RequestId);

            req.ApplicantAddress = applicant.ApplicantAddress;
            req.ApplicantCity = applicant.ApplicantCity;
            req.ApplicantEMail = applicant.ApplicantEMail;
            req.ApplicantLastName = applicant.ApplicantLastName;
            req.ApplicantName = applicant.ApplicantName;
            req.ApplicantPhone = applicant.ApplicantPhone;
            req.ApplicantPostalCode = applicant.ApplicantPostalCode;
            req.ApplicantRegion = applicant.ApplicantRegion;


            req.RecipientActualSituation = recipient.RecipientActualSituation;
            req.RecipientAddress = recipient.RecipientAddress;
            req.RecipientBirthDate = recipient.RecipientBirthDate;
            req.RecipientCity = recipient.RecipientCity;
            req.RecipientDiagnostic = recipient.RecipientDiagnostic;
            req.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            req.RecipientEmail = recipient.RecipientEmail;
            req.RecipientIdentifier = recipient.RecipientIdentifier;
            req.RecipientLastName = recipient.RecipientLastName;
            req.RecipientName = recipient.RecipientName;
            req.RecipientPhone = recipient.RecipientPhone;
            req.RecipientPostalCode = recipient.RecipientPostalCode;
            req.RecipientRegion = recipient.RecipientRegion;


            // The applicant and recipient ids come from the passed entities, not from request, so
            // the request is linked to whichever people are given.
            req.RefApplicantId = applicant.ApplicantId;
            req.RefApplicantType = applicant.RefApplicantType;
            req.RefDependenceGradeId = request.RefDependenceGradeId;
            req.RefRecipientId = recipient.RecipientId;
            req.RefRecipientRelation = request.RefRecipientRelation;
            req.RefRecipientType = recipient.RefRecipientType;
            req.RefRecordId = request.RefRecordId;
            req.RefSexType = request.RefSexType;
            req.RefSourceTypeId = request.RefSourceTypeId;

            req.RequestCode = request.RequestCode;
            req.RequestComments = request.RequestComments;
            req.RequestDate = request.RequestDate;
            req.RequestPercentageDisability = request.RequestPercentageDisability;

            req.Editor = WebSecurity.CurrentUserId;
            req.Modified = DateTime.Now;



            context.SaveChanges();

        }

        public void UpdateRecordRequest(Guid RecordId, Guid RequestId)
        {
            // Links an existing request to a record; an unknown RequestId throws on the next line.
            Requests request = context.Requests.FirstOrDefault(r => r.RequestId == RequestId);
            request.RefRecordId = RecordId;
            context.SaveChanges();
        }

        public bool ExistsRequestRecipient(string recipient)
        {
            // Compares against RecipientIdentifier exactly, and deleted requests count as
            // existing.
            if (context.Requests.Where(r => r.RecipientIdentifier == recipient).Count() != 0)
            {
                return true;
            }

            return false;
        }



        public void Save()
        {

            // Saves every pending change tracked by the context, including changes made through
            // any other object that shares it.
            context.SaveChanges();
        }

        private bool disposed = false;

        /// <summary>
        /// The disposed flag makes repeated calls harmless. The context is closed only when
        /// disposing is true, not when called with false.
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
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true); 
            GC.SuppressFinalize(this);
        }
    }
}
