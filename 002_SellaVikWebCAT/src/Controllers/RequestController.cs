/*
 * Serves the pages and AJAX lookups for requests, each tying an applicant to a recipient together
 * with chosen demands, disabilities and functional limitations. Index and SearchRequest list
 * requests. Create, Edit and Detail build one form model whose dropdowns and checkbox lists come
 * from the type catalogs, mostly skipping entries flagged Deleted. The Create POST finds or adds
 * the recipient, an address and the applicant, stores the request with its links, and attaches it
 * to a Record shared by requests with the same recipient identifier. It also writes a report file
 * that PrintRequest later serves. Edit and Delete stage their changes and then call Save on each
 * repository they touched, while the JSON actions answer prefix autocomplete and property lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data;
using System.Configuration;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model.Utilities;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.ViewModels;


namespace SellaVik.Web.CAT.Controllers
{
    /// <summary>
    /// Holds no state beyond the repositories set in the constructor; each action reads or writes
    /// through them and returns a view, a partial view, a redirect, a file, a 404 or JSON.
    /// </summary>
    public class RequestController : ICASSBaseController
    {

        /// <summary>
        /// Each service is assigned once by the constructor. The catalogs (demand, dependence
        /// grade, disability, functional limitation, source, sex, applicant and recipient types,
        /// and recipient relations) feed the dropdowns and checklists; the rest read and write
        /// request data.
        /// </summary>
        private readonly IAddresses _Addresses;
        private readonly IApplicants _Applicants;
        private readonly IRecipients _Recipients;
        private readonly IRecords _Records;
        private readonly IRequests _Requests;
        private readonly IRequestDemand _RequestDemand;
        private readonly IRequestDisabilities _RequestDisability;
        private readonly IRequestFunctionalLimitations _RequestFunctionalLimitation;
        private readonly IDemandTypes _DemandType;
        private readonly IDependenceGradeTypes _DependenceGradeType;
        private readonly IDisabilityTypes _DisabilityType;
        private readonly IFunctionalLimitationsTypes _FunctionalLimitationType;
        private readonly ISourceType _SourceType;
        private readonly ISexTypes _SexTypes;
        private readonly IApplicantTypes _ApplicantTypes;
        private readonly IRecipientFunctionalLimitations _RecipientFunctionalLimitations;
        private readonly IRecipientDisabilities _RecipientDisabilities;
        private readonly IRecipientTypes _RecipientTypes;
        private readonly IRecipientRelations _RecipientRelations;
        private readonly IInterventions _Interventions;
        private readonly IInterventionDemand _InterventionDemands;

        /// <summary>
        /// Only copies references and does no lookups, so a repository is first used when an action
        /// runs. Arguments are matched to fields by name, since the parameter order differs from
        /// the field order.
        /// </summary>
        public RequestController(IApplicants Applicants, IRecipients Recipients, IRecords Records, IRequests Requests, 
            IRequestDemand RequestDemand, IRequestDisabilities RequestDisability, IRequestFunctionalLimitations RequestFunctionalLimitation, IRecipientFunctionalLimitations RecipientFunctionalLimitation,
            IDemandTypes DemandType, IDependenceGradeTypes DependenceGradeType, IDisabilityTypes DisabilityType, IFunctionalLimitationsTypes FunctionalLimitationType,
            ISourceType SourceType, ISexTypes SexType, IApplicantTypes ApplicantTypes, IRecipientDisabilities RecipientDisabilities,
            IRecipientTypes RecipientTypes, IRecipientRelations RecipientRelations, IInterventions Interventions, IInterventionDemand InterventionDemands, IAddresses Addresses)
        {
            this._Applicants = Applicants;
            this._Recipients = Recipients;
            this._Records = Records;
            this._Requests = Requests;
            this._RequestDemand = RequestDemand;
            this._RequestDisability = RequestDisability;
            this._RequestFunctionalLimitation = RequestFunctionalLimitation;
            this._DemandType = DemandType;
            this._DependenceGradeType = DependenceGradeType;
            this._DisabilityType = DisabilityType;
            this._FunctionalLimitationType = FunctionalLimitationType;
            this._SourceType = SourceType;
            this._ApplicantTypes = ApplicantTypes;
            this._SexTypes = SexType;
            this._RecipientFunctionalLimitations = RecipientFunctionalLimitation;
            this._RecipientDisabilities = RecipientDisabilities;
            this._RecipientTypes = RecipientTypes;
            this._RecipientRelations = RecipientRelations;
            this._Interventions = Interventions;
            this._InterventionDemands = InterventionDemands;
            this._Addresses = Addresses;
        }

        [HttpGet]
        [Authorize]
        public ViewResult Index()
        {
            // A first visit uses no sort column, ascending order and page 1. Count comes from a
            // second, identical Search call rather than from m.requests.
            RequestSearchModel m = new RequestSearchModel();
            m.requests = _Requests.Search(null, true, 1);
            m.Count = _Requests.Search(null, true, 1).Count();
            m.Page = 1;
            m.AscOrder = true;
            return View(m);
        }

        [HttpPost]
        [Authorize]
        public ViewResult Index(RequestSearchModel m)
        {
            // Runs Search with every filter that was posted back. Count is the number of items
            // Search returned for these arguments.
            m.requests = _Requests.Search(m.SortOrder, m.AscOrder, m.Page, m.DateSince, m.DateUntil, m.Applicant, m.Recipient, m.City);
            m.Count = m.requests.Count();
            return View(m);
        }

        /// <summary>
        /// Builds an empty request form. AppId or RecId, when given, preselect a stored applicant
        /// or recipient; otherwise blank entities are used.
        /// </summary>
        [Authorize]
        public ActionResult Create(Guid? AppId = null, Guid? RecId = null)
        {
            RequestModel model = new RequestModel();
            // DemandsList is sorted by name, but MultDemand below follows the order that
            // GetAllItemsRoot returns, so the two lists can differ in order. Demand types are not
            // filtered on Deleted.
            model.DemandsList = _DemandType.GetAllItemsRoot().OrderBy(d => d.DemandTypeName).ToList();
            model.MultDemand = new List<MultipleDemand>();
            foreach (DemandTypes item in _DemandType.GetAllItemsRoot())
            {
                MultipleDemand MD = new MultipleDemand();
                MD.check = false;
                MD.DemandType = item;
                model.MultDemand.Add(MD);
            }
            // Each dropdown keeps only entries not flagged Deleted and sorts them by display name.
            // The value field is the id that the POST binds.
            ViewBag.ListDependenceGrade = new SelectList(_DependenceGradeType.GetAllItems().Where(d => d.Deleted == false).OrderBy(dg => dg.DependenceGradeTypeName), "DependenceGradeId", "DependenceGradeTypeName");
            ViewBag.ListSex = new SelectList(_SexTypes.GetAllItems().Where(s => s.Deleted == false).OrderBy(s => s.SexName), "SexId", "SexName");
            ViewBag.ListApplicant = new SelectList(_ApplicantTypes.GetAllItems().Where(s => s.Deleted == false).OrderBy(at => at.ApplicantTypeName), "ApplicantTypeId", "ApplicantTypeName");
            ViewBag.ListRecipient = new SelectList(_RecipientTypes.GetAllItems().Where(r => r.Deleted == false).OrderBy(rt => rt.RecipientTypeName), "RecipientTypeId", "RecipientTypeName");
            ViewBag.ListSource = new SelectList(_SourceType.GetAllItems().Where(s => s.Deleted == false).OrderBy(st => st.SourceTypeName), "SourceTypeId", "SourceTypeName");
            ViewBag.RecipientRelations = new SelectList(_RecipientRelations.GetAllItems().Where(s => s.Deleted == false).OrderBy(rr => rr.RecipientRelationName), "RecipientRelationId", "RecipientRelationName");
            List<MultipleRequestFunctionalLimitations> mrfs = new List<MultipleRequestFunctionalLimitations>();
            // Makes one unchecked row per live functional limitation type, sorted by name. The
            // Create POST turns the checked rows into RequestFunctionalLimitations.
            List<FunctionalLimitationsTypes> functionalList = _FunctionalLimitationType.GetAllItems().Where(f => f.Deleted == false).OrderBy(f => f.FunctionalLimitationTypeName).ToList();
            if (functionalList != null)
            {
                foreach (var rd in functionalList)
                {
                    MultipleRequestFunctionalLimitations multipleRequest = new MultipleRequestFunctionalLimitations();
                    multipleRequest.FSName = rd.FunctionalLimitationTypeName;
                    multipleRequest.FunctionalId = rd.FunctionalLimitationTypeId;
                    multipleRequest.check = false;
                    mrfs.Add(multipleRequest);
                }
            }
            model.ListRFS = mrfs;
            if (AppId.HasValue)
            {
                // GetApplicant is passed the nullable AppId as is. ViewBag.AppId holds the
                // selected id, or Guid.Empty when none was given.
                model.Applicant = _Applicants.GetApplicant(AppId);
                ViewBag.AppId = AppId;
            }
            else
            {
                model.Applicant = new Applicants();
                ViewBag.AppId = Guid.Empty;
            }
            if (RecId.HasValue)
            {
                model.Recipient = _Recipients.GetRecipient(RecId);
                ViewBag.RecId = RecId;
            }
            else
            {
                model.Recipient = new Recipients();
                // Without RecId the view receives the integer 0 here, not Guid.Empty as it does
                // for the applicant.
                ViewBag.RecId = 0;
            }
            // Disability checkboxes are not sorted, unlike the functional limitations above, and
            // all of them start unchecked.
            List<DisabilityTypes> disabilityList = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();
            model.Disabilities = new List<MultipleDisability>();
            foreach (var d in disabilityList)
            {
                MultipleDisability multipleD = new MultipleDisability();
                multipleD.DisabilityName = d.DisabilityTypeName;
                multipleD.DisabilityId = d.DisabilityTypeId;
                multipleD.check = false;
                model.Disabilities.Add(multipleD);
            }
            return View(model);
        }

        /// <summary>
        /// Saves a new request and its links, opens or reuses a record, writes the report, and then
        /// redirects. On invalid input it shows the form again.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ActionResult Create(RequestModel newRequest)
        {
            // The dropdown lists are filled before the validity check, so the form can be shown
            // again if validation fails.
            ViewBag.ListDependenceGrade = new SelectList(_DependenceGradeType.GetAllItems().Where(d => d.Deleted == false).OrderBy(dg => dg.DependenceGradeTypeName), "DependenceGradeId", "DependenceGradeTypeName");
            ViewBag.ListSex = new SelectList(_SexTypes.GetAllItems().Where(s => s.Deleted == false).OrderBy(st => st.SexName), "SexId", "SexName");
            ViewBag.ListApplicant = new SelectList(_ApplicantTypes.GetAllItems().Where(s => s.Deleted == false).OrderBy(at => at.ApplicantTypeName), "ApplicantTypeId", "ApplicantTypeName");
            ViewBag.ListSource = new SelectList(_SourceType.GetAllItems().Where(s => s.Deleted == false).OrderBy(st => st.SourceTypeName), "SourceTypeId", "SourceTypeName");
            ViewBag.ListRecipient = new SelectList(_RecipientTypes.GetAllItems().Where(r => r.Deleted == false).OrderBy(rt => rt.RecipientTypeName), "RecipientTypeId", "RecipientTypeName");
            ViewBag.RecipientRelations = new SelectList(_RecipientRelations.GetAllItems().Where(s => s.Deleted == false).OrderBy(rr => rr.RecipientRelationName), "RecipientRelationId", "RecipientRelationName");
            if (ModelState.IsValid)
            {
                // IsNewRecipient decides further down whether a new Record is opened or the
                // request joins the existing record for this recipient identifier.
                bool IsNewRecipient = true;
                Recipients r = newRequest.Recipient;
                // Looks up the posted RecipientId. If nothing is stored under it, the recipient is
                // inserted and the id returned by AddRecipient is used; otherwise the posted id is
                // used. recipientEnd == null means the recipient was created by this post, and the
                // steps below rely on that.
                Recipients recipientEnd = _Recipients.GetRecipient(r.RecipientId);
                Guid refrecipient;
                if (recipientEnd == null)
                    refrecipient = _Recipients.AddRecipient(r);
                else
                    refrecipient = r.RecipientId;
                // An address row is written when isNewAddress is set or the recipient was just
                // created. A null street address is stored as an empty string; the other fields
                // are stored as posted, even when null.
                if (newRequest.isNewAddress || recipientEnd == null)
                {
                    Addresses address = new Addresses();
                    address.RefRecipientId = refrecipient;
                    address.Address = newRequest.Recipient.RecipientAddress ?? String.Empty;
                    address.RecipientCity = newRequest.Recipient.RecipientCity;
                    address.RecipientEmail = newRequest.Recipient.RecipientEmail;
                    address.RecipientPostalCode = newRequest.Recipient.RecipientPostalCode;
                    address.RecipientRegion = newRequest.Recipient.RecipientRegion;
                    address.RecipientPhone = newRequest.Recipient.RecipientPhone;
                    _Addresses.AddAddress(address);
                }
                Applicants a = newRequest.Applicant;
                // Uses the same find-or-add as the recipient, keyed by the posted ApplicantId. The
                // applicant type is copied onto the request first.
                Applicants applicant = _Applicants.GetApplicant(a.ApplicantId);
                newRequest.Request.RefApplicantType = a.RefApplicantType;
                Guid refApplicant = applicant == null ? _Applicants.AddApplicant(a) : a.ApplicantId;
                // This runs before AddRequest, so only earlier requests with this
                // RecipientIdentifier count. For example, the first request for an identifier
                // leaves IsNewRecipient true.
                if (_Requests.ExistsRequestRecipient(newRequest.Recipient.RecipientIdentifier))
                    IsNewRecipient = false;
                Requests r1 = newRequest.Request;
                r1.RefRecipientId = refrecipient;
                r1.RefApplicantId = refApplicant;
                r1.RequestPercentageDisability = newRequest.Request.RequestPercentageDisability;
                List<RequestFunctionalLimitations> lrf = new List<RequestFunctionalLimitations>();
                RequestFunctionalLimitations rf = null;
                // Only ticked rows become RequestFunctionalLimitations, carrying the type id and
                // the free-text description. Unticked rows are dropped along with any text typed
                // in them.
                foreach (var item in newRequest.ListRFS)
                {
                    if (item.check)
                    {
                        rf = new RequestFunctionalLimitations();
                        rf.RefFunctionalLimitationTypeId = item.FunctionalId;
                        rf.RFSDescription = item.Description;
                        lrf.Add(rf);
                    }
                }
                List<DemandTypes> ldt = new List<DemandTypes>();
                DemandTypes dt = null;
                foreach (var item in newRequest.MultDemand)
                {
                    if (item.check)
                    {
                        dt = new DemandTypes();
                        // A non-empty Demand string is parsed as the Guid to store in place of the
                        // root DemandType's id, and a string that is not a Guid makes Guid.Parse
                        // throw FormatException. An empty Demand stores the row's root type id.
                        dt.DemandTypeId = String.IsNullOrEmpty(item.Demand) ? item.DemandType.DemandTypeId : Guid.Parse(item.Demand);
                        ldt.Add(dt);
                    }
                }
                r1.RefSexType = newRequest.Request.RefSexType;
                r1.RecipientRegion = newRequest.Request.RecipientRegion;
                r1.RefRecipientType = newRequest.Request.RefRecipientType;
                // AddRequest receives the request with both references set, plus the posted
                // recipient and applicant objects and the two link lists, and returns the new
                // request id.
                Guid idRequest = _Requests.AddRequest(r1, r, a, lrf, ldt);
                Guid Rec;
                if (IsNewRecipient)
                {
                    // For a new recipient identifier, a fresh Record pointing at this request is
                    // created and its id is kept in Rec.
                    Records record = new Records();
                    record.RefRequestId = idRequest;
                    Requests request = _Requests.GetRequest(idRequest);
                    Rec = _Records.AddRecord(record);
                }
                else
                {
                    // For an existing identifier, joins all records to all requests that share
                    // this RecipientIdentifier and takes the first record id. If nothing matches,
                    // Rec is Guid.Empty, the default value of Guid.
                    var list = _Records.GetAllItems();
                    var listRequest = _Requests.GetAllItems().Where(req =>
                    {
                        return req.RecipientIdentifier == r.RecipientIdentifier;
                    });
                    var query = from rc in list
                                join rq in listRequest on rc.RefRequestId equals rq.RequestId
                                select rc.RecordId;
                    Rec = query.FirstOrDefault();
                }
                // Links the request to the chosen record. This must come after AddRequest because
                // it needs idRequest.
                _Requests.UpdateRecordRequest(Rec, idRequest);
                // Each ticked disability is linked to the request. It is also linked to the
                // recipient only when the recipient was created in this post, so an existing
                // recipient's disabilities are not added to here.
                if (newRequest.Disabilities != null)
                {
                    foreach (var item in newRequest.Disabilities)
                    {
                        if (item.check)
                        {
                            if (recipientEnd == null)
                                _RecipientDisabilities.AddRecipientDisability(item.DisabilityId, refrecipient);
                            _RequestDisability.AddRequestDisability(item.DisabilityId, idRequest);
                        }
                    }
                }
                // Writes the report into the folder named by the PathDocuments app setting, mapped
                // to a server path. PrintRequest reads from the same folder.
                string PathDocuments = ConfigurationManager.AppSettings["PathDocuments"];
                string serverPath = Server.MapPath(PathDocuments);
                Reports reports = new Reports();
                reports.RequestReport(ApplicantId: refApplicant,
                     ReccipientId: refrecipient,
                     RequestId: idRequest, absoluteReportPath: serverPath);

                // A successful save ends on the record's detail page, which belongs to the Record
                // controller.
                return RedirectToAction("Detail", "Record", new { RecordId = Rec });
            }
            else
            {
                // On an invalid post, the disability and functional-limitation checklists are
                // rebuilt from the catalogs with every box unchecked. The user's ticks and
                // descriptions on those two lists are not kept.
                List<DisabilityTypes> disabilityList = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();
                newRequest.Disabilities = new List<MultipleDisability>();
                foreach (var d in disabilityList)
                {
                    MultipleDisability multipleD = new MultipleDisability();
                    multipleD.DisabilityName = d.DisabilityTypeName;
                    multipleD.DisabilityId = d.DisabilityTypeId;
                    multipleD.check = false;
                    newRequest.Disabilities.Add(multipleD);
                }
                List<MultipleRequestFunctionalLimitations> mrfs = new List<MultipleRequestFunctionalLimitations>();
                List<FunctionalLimitationsTypes> functionalList = _FunctionalLimitationType.GetAllItems().Where(f => f.Deleted == false).OrderBy(f => f.FunctionalLimitationTypeName).ToList();
                if (functionalList != null)
                {
                    foreach (var rd in functionalList)
                    {
                        MultipleRequestFunctionalLimitations multipleRequest = new MultipleRequestFunctionalLimitations();
                        multipleRequest.FSName = rd.FunctionalLimitationTypeName;
                        multipleRequest.FunctionalId = rd.FunctionalLimitationTypeId;
                        multipleRequest.check = false;
                        mrfs.Add(multipleRequest);
                    }
                }
                newRequest.ListRFS = mrfs;
                // MultDemand keeps its posted check flags, but each DemandType is replaced by the
                // stored type with the posted id, or by null if none matches. item.DemandType must
                // be non-null here, or reading its id throws.
                foreach (var item in newRequest.MultDemand)
                {
                    item.DemandType = _DemandType.GetAllItems().Where(t => t.DemandTypeId == item.DemandType.DemandTypeId).FirstOrDefault();
                }
                return View(newRequest);
            }
        }

        /// <summary>
        /// Unlike Index, returns the DataTable from GetAllItemsDT, rendered through the Index
        /// partial inside a RequestIndexModel.
        /// </summary>
        [Authorize]
        public ActionResult SearchRequest(string City, string Applicant, string Recipient, DateTime? DateSince, DateTime? DateUntil)
        {
            DataTable requests = _Requests.GetAllItemsDT(City, Applicant, Recipient, DateSince, DateUntil);
            RequestIndexModel r = new RequestIndexModel();
            r.Requests = requests;
            return PartialView("Index", r);
        }

        /// <summary>
        /// Sends the Word report that Create wrote for the request as a download.
        /// </summary>
        [Authorize]
        public ActionResult PrintRequest(string RequestCode)
        {
            // The name comes from the request code through Reports.ReportFileName and is appended
            // directly to the mapped folder. A missing file yields 404, and the content type
            // follows the name's extension.
            string fileName = Reports.ReportFileName(RequestCode);
            string filePath = Server.MapPath(ConfigurationManager.AppSettings["PathDocuments"]) + fileName;
            if (!System.IO.File.Exists(filePath))
                return HttpNotFound();
            return File(filePath, MimeMapping.GetMimeMapping(fileName), fileName);
        }

        /// <summary>
        /// Finds applicants by AName through ListApplicant. Rid is passed to the partial as
        /// ViewBag.RecId unchanged, just as SearchRecipient passes Aid through.
        /// </summary>
        [Authorize]
        public ActionResult SearchApplicant(string AName, string Rid)
        {
            List<Applicants> list = new List<Applicants>();
            list = _Applicants.ListApplicant(AName);
            ViewBag.RecId = Rid;
            return PartialView(list);
        }

        [Authorize]
        public ActionResult SearchRecipient(string RName, string Aid)
        {
            List<Recipients> list = new List<Recipients>();
            list = _Recipients.ListRecipients(RName);
            ViewBag.AppId = Aid;
            return PartialView(list);
        }

        /// <summary>
        /// Returns the applicant's fields as JSON, or a message object when the id is unknown. With
        /// JsonRequestBehavior.DenyGet, MVC refuses to return this JSON to a GET request, so
        /// callers must POST.
        /// </summary>
        [Authorize]
        public JsonResult GetApplicantProperties(Guid id)
        {
            var a = _Applicants.GetApplicant(id);
            if (a == null)
            {
                return Json(new { message = "Not found" }, JsonRequestBehavior.DenyGet);
            }
            return Json(new
            {
                ApplicantId = a.ApplicantId,
                ApplicantName = a.ApplicantName,
                ApplicantLastName = a.ApplicantLastName,
                ApplicantPhone = a.ApplicantPhone,
                ApplicantEMail = a.ApplicantEMail,
                ApplicantAddress = a.ApplicantAddress,
                ApplicantCity = a.ApplicantCity,
                ApplicantRegion = a.ApplicantRegion,
                ApplicantPostalCode = a.ApplicantPostalCode,
                RefApplicantType = a.RefApplicantType
            }, JsonRequestBehavior.DenyGet);
        }

        /// <summary>
        /// Has the same shape as GetApplicantProperties but allows GET. The birth date is sent as
        /// the text produced by its ToString().
        /// </summary>
        [Authorize]
        public JsonResult GetRecipientProperties(Guid id)
        {
            var a = _Recipients.GetRecipient(id);
            if (a == null)
            {
                return Json(new { message = "Not found" }, JsonRequestBehavior.AllowGet);
            }
            return Json(new
            {
                RecipientId = a.RecipientId,
                RecipientName = a.RecipientName,
                RecipientLastName = a.RecipientLastName,
                RecipientIdentifier = a.RecipientIdentifier,
                RecipientBirthDate = a.RecipientBirthDate.ToString(),
                RefSexType = a.RefSexType,
                RecipientDiagnostic = a.RecipientDiagnostic,
                RecipientDisabilityDescription = a.RecipientDisabilityDescription,
                RecipientActualSituation = a.RecipientActualSituation,
                RecipientPhone = a.RecipientPhone,
                RecipientEmail = a.RecipientEmail,
                RecipientAddress = a.RecipientAddress,
                RecipientCity = a.RecipientCity,
                RecipientRegion = a.RecipientRegion,
                RecipientPostalCode = a.RecipientPostalCode,
                RefRecipientType = a.RefRecipientType,
                RefDependenceGradeId = a.RefDependenceGradeId
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Picks the request by id from GetAllItems. With no match the view gets a null model,
        /// whereas Detail and Edit redirect to Index instead.
        /// </summary>
        [Authorize]
        public ActionResult DetailRequest(Guid RequestId)
        {
            var r = _Requests.GetAllItems().Where(rr => rr.RequestId.Equals(RequestId)).FirstOrDefault();
            return View(r);
        }

        /// <summary>
        /// Rebuilds the Create form from a stored request, ticking the demands, functional
        /// limitations and disabilities that the request links to. An unknown id redirects to
        /// Index.
        /// </summary>
        [Authorize]
        public ActionResult Edit(Guid RequestId)
        {
            Requests r = _Requests.GetRequest(RequestId);
            if (r == null)
                return RedirectToAction("Index");
            RequestModel model = new RequestModel();
            model.DemandsList = _DemandType.GetAllItemsRoot().ToList();
            model.MultDemand = new List<MultipleDemand>();
            // Holds the demand link rows for this request. A root demand type is shown ticked when
            // at least one link row names it.
            IEnumerable<RequestDemands> rd1 = _RequestDemand.GetAllItems().Where(rd => rd.RefRequestId == RequestId);
            foreach (var item in _DemandType.GetAllItemsRoot())
            {
                MultipleDemand md = new MultipleDemand();
                md.check = (rd1.Where(d => d.RefDemandTypeId == item.DemandTypeId).Count() > 0);
                md.DemandType = item;
                model.MultDemand.Add(md);
            }
            IEnumerable<DependenceGradeTypes> list = _DependenceGradeType.GetAllItems().Where(d => !d.Deleted);
            ViewBag.ListDependenceGrade = new SelectList(list, "DependenceGradeId", "DependenceGradeTypeName");
            IEnumerable<SexTypes> sList = _SexTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSex = new SelectList(sList, "SexId", "SexName");
            IEnumerable<ApplicantTypes> atList = _ApplicantTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListApplicant = new SelectList(atList, "ApplicantTypeId", "ApplicantTypeName");
            IEnumerable<RecipientType> rList = _RecipientTypes.GetAllItems().Where(r1 => !r1.Deleted);
            ViewBag.ListRecipient = new SelectList(rList, "RecipientTypeId", "RecipientTypeName");
            IEnumerable<SourceTypes> stList = _SourceType.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSource = new SelectList(stList, "SourceTypeId", "SourceTypeName");
            List<MultipleRequestFunctionalLimitations> mrfs = new List<MultipleRequestFunctionalLimitations>();
            List<FunctionalLimitationsTypes> functionalList = _FunctionalLimitationType.GetAllItems().Where(f => f.Deleted == false).ToList();
            // Each type's tick and description come from the first link row of that type. With no
            // link row, the box is unticked and the description is empty.
            IEnumerable<RequestFunctionalLimitations> functionalOfRequest = _RequestFunctionalLimitation.GetAllItems().Where(rd => rd.RefRequestId == RequestId);
            if (functionalList != null)
            {
                foreach (var item in functionalList)
                {
                    MultipleRequestFunctionalLimitations request = new MultipleRequestFunctionalLimitations();
                    request.FSName = item.FunctionalLimitationTypeName;
                    request.FunctionalId = item.FunctionalLimitationTypeId;
                    request.check = functionalOfRequest.Where(rfl => rfl.RefFunctionalLimitationTypeId == item.FunctionalLimitationTypeId).Count() > 0;
                    request.Description = functionalOfRequest.Where(rfl => rfl.RefFunctionalLimitationTypeId == item.FunctionalLimitationTypeId).Count() > 0 ? functionalOfRequest.Where(rfl => rfl.RefFunctionalLimitationTypeId == item.FunctionalLimitationTypeId).FirstOrDefault().RFSDescription : String.Empty;
                    mrfs.Add(request);
                }
            }
            model.ListRFS = mrfs;
            // A referenced applicant is loaded from the repository. Otherwise, the applicant
            // columns kept on the request row fill a new Applicants, and AppId is Guid.Empty.
            if (r.RefApplicantId != null)
            {
                model.Applicant = _Applicants.GetApplicant(r.RefApplicantId);
                ViewBag.AppId = r.RefApplicantId;
            }
            else
            {
                model.Applicant = new Applicants();
                model.Applicant.ApplicantAddress = r.ApplicantAddress;
                model.Applicant.ApplicantCity = r.ApplicantCity;
                model.Applicant.ApplicantEMail = r.ApplicantEMail;
                model.Applicant.ApplicantFullName = r.ApplicantFullName;
                model.Applicant.ApplicantLastName = r.ApplicantLastName;
                model.Applicant.ApplicantName = r.ApplicantName;
                model.Applicant.ApplicantPhone = r.ApplicantPhone;
                model.Applicant.ApplicantPostalCode = r.ApplicantPostalCode;
                model.Applicant.ApplicantRegion = r.ApplicantRegion;
                ViewBag.AppId = Guid.Empty;
            }
            if (r.RefRecipientId != null)
            {
                model.Recipient = _Recipients.GetRecipient(r.RefRecipientId);
                ViewBag.RecId = r.RefRecipientId;
            }
            else
            {
                // Uses the same fallback for the recipient, copying the request's own recipient
                // columns into a new Recipients. RecId is then 0.
                model.Recipient = new Recipients();
                model.Recipient.RecipientActualSituation = r.RecipientActualSituation;
                model.Recipient.RecipientAddress = r.RecipientAddress;
                model.Recipient.RecipientBirthDate = r.RecipientBirthDate;
                model.Recipient.RecipientCity = r.RecipientCity;
                model.Recipient.RecipientDiagnostic = r.RecipientDiagnostic;
                model.Recipient.RecipientDisabilityDescription = r.RecipientDisabilityDescription;
                model.Recipient.RecipientEmail = r.RecipientEmail;
                model.Recipient.RecipientIdentifier = r.RecipientIdentifier;
                model.Recipient.RecipientLastName = r.RecipientLastName;
                model.Recipient.RecipientName = r.RecipientName;
                model.Recipient.RecipientPhone = r.RecipientPhone;
                model.Recipient.RecipientPostalCode = r.RecipientPostalCode;
                model.Recipient.RecipientRegion = r.RecipientRegion;
                model.Recipient.RefDependenceGradeId = r.RefDependenceGradeId;
                model.Recipient.RefRecipientType = r.RefRecipientType;
                model.Recipient.RefSexType = r.RefSexType;
                ViewBag.RecId = 0;
            }
            List<DisabilityTypes> disabilityList = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();
            // A disability is ticked when a link row joins it to this request.
            IEnumerable<RequestDisabilities> disabilityOfRequest = _RequestDisability.GetAllItems().Where(rd => rd.RefRequestId == RequestId);
            model.Disabilities = new List<MultipleDisability>();
            foreach (var d in disabilityList)
            {
                MultipleDisability multipleD = new MultipleDisability();
                multipleD.DisabilityName = d.DisabilityTypeName;
                multipleD.DisabilityId = d.DisabilityTypeId;
                multipleD.check = disabilityOfRequest.Where(rd => rd.RefDisabilityTypeId == d.DisabilityTypeId).Count() > 0;
                model.Disabilities.Add(multipleD);
            }
            model.Request = r;
            return View(model);
        }

        /// <summary>
        /// Writes the edited request, applicant and recipient, then returns to Index. Invalid input
        /// shows the form again.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ActionResult Edit(RequestModel model)
        {
            if (ModelState.IsValid)
            {
                // The request's sex is taken from the recipient's, so the two agree after the
                // update.
                model.Request.RefSexType = model.Recipient.RefSexType;
                // An empty applicant or recipient id means that entity has no stored row yet, so
                // it is added instead of updated.
                _Requests.UpdateRequest(model.Request, model.Applicant, model.Recipient);
                if (model.Applicant.ApplicantId != Guid.Empty)
                    _Applicants.UpdateApplicant(model.Applicant);
                else
                    _Applicants.AddApplicant(model.Applicant);
                if (model.Recipient.RecipientId != Guid.Empty)
                    _Recipients.UpdateRecipient(model.Recipient);
                else
                    _Recipients.AddRecipient(model.Recipient);
                // Each repository persists its own staged changes, in the order request,
                // applicant, recipient.
                _Requests.Save();
                _Applicants.Save();
                _Recipients.Save();
                return RedirectToAction("Index");
            }
            // On failure only the five dropdowns are rebuilt, and the checklists stay as they were
            // posted.
            IEnumerable<DependenceGradeTypes> list = _DependenceGradeType.GetAllItems().Where(d => !d.Deleted);
            ViewBag.ListDependenceGrade = new SelectList(list, "DependenceGradeId", "DependenceGradeTypeName");
            IEnumerable<SexTypes> sList = _SexTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSex = new SelectList(sList, "SexId", "SexName");
            IEnumerable<ApplicantTypes> atList = _ApplicantTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListApplicant = new SelectList(atList, "ApplicantTypeId", "ApplicantTypeName");
            IEnumerable<RecipientType> rList = _RecipientTypes.GetAllItems().Where(r => !r.Deleted);
            ViewBag.ListRecipient = new SelectList(rList, "RecipientTypeId", "RecipientTypeName");
            IEnumerable<SourceTypes> stList = _SourceType.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSource = new SelectList(stList, "SourceTypeId", "SourceTypeName");
            return View(model);
        }
        /// <summary>
        /// Removes the request's demand, disability and functional-limitation links, then the
        /// request itself, and saves all four repositories at the end. An unknown id just redirects
        /// to Index.
        /// </summary>
        public ActionResult Delete(Guid RequestId)
        {
            Requests r = _Requests.GetRequest(RequestId);
            if (r == null)
                return RedirectToAction("Index");
            //borrar todo lo del request: demandas funciones limitacion etc.
            IEnumerable<RequestDemands> rd = _RequestDemand.GetAllItems().Where(rd1 => rd1.RefRequestId == RequestId);
            foreach (var item in rd)
                _RequestDemand.DeleteRequestDemand(item.RefDemandTypeId, item.RefRequestId);
            IEnumerable<RequestDisabilities> rdis = _RequestDisability.GetAllItems().Where(rd1 => rd1.RefRequestId == RequestId);
            foreach (var item in rdis)
                _RequestDisability.DeleteRequestDisability(item.RefDisabilityTypeId, item.RefRequestId);
            IEnumerable<RequestFunctionalLimitations> rfl = _RequestFunctionalLimitation.GetAllItems().Where(rd1 => rd1.RefRequestId == RequestId);
            foreach (var item in rfl)
                _RequestFunctionalLimitation.DeleteRequestFunctionalLimitation(item.RefFunctionalLimitationTypeId, item.RefRequestId);
            // The request is removed after its links, so no link row is left pointing at it. Save
            // runs for the link repositories first, then for the requests.
            _Requests.DeleteRequest(RequestId);
            _RequestDemand.Save();
            _RequestDisability.Save();
            _RequestFunctionalLimitation.Save();
            _Requests.Save();
            return RedirectToAction("Index");
        }

        /// <summary>
        /// Loads the request with its referenced applicant and recipient. Unlike Edit, every
        /// demand, functional limitation and disability starts unticked, and no request columns are
        /// copied when a reference is null.
        /// </summary>
        [Authorize]
        public ActionResult Detail(Guid RequestId)
        {
            Requests r = _Requests.GetRequest(RequestId);
            if (r == null)
                return RedirectToAction("Index");
            RequestModel model = new RequestModel();
            model.DemandsList = _DemandType.GetAllItemsRoot().ToList();
            model.MultDemand = new List<MultipleDemand>();
            foreach (DemandTypes item in _DemandType.GetAllItemsRoot())
            {
                MultipleDemand MD = new MultipleDemand();
                MD.check = false;
                MD.DemandType = item;
                model.MultDemand.Add(MD);
            }
            IEnumerable<DependenceGradeTypes> list = _DependenceGradeType.GetAllItems().Where(d => !d.Deleted);
            ViewBag.ListDependenceGrade = new SelectList(list, "DependenceGradeId", "DependenceGradeTypeName");
            IEnumerable<SexTypes> sList = _SexTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSex = new SelectList(sList, "SexId", "SexName");
            IEnumerable<ApplicantTypes> atList = _ApplicantTypes.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListApplicant = new SelectList(atList, "ApplicantTypeId", "ApplicantTypeName");
            IEnumerable<RecipientType> rList = _RecipientTypes.GetAllItems().Where(r1 => !r1.Deleted);
            ViewBag.ListRecipient = new SelectList(rList, "RecipientTypeId", "RecipientTypeName");
            IEnumerable<SourceTypes> stList = _SourceType.GetAllItems().Where(s => !s.Deleted);
            ViewBag.ListSource = new SelectList(stList, "SourceTypeId", "SourceTypeName");
            List<MultipleRequestFunctionalLimitations> mrfs = new List<MultipleRequestFunctionalLimitations>();
            List<FunctionalLimitationsTypes> functionalList = _FunctionalLimitationType.GetAllItems().Where(f => f.Deleted == false).ToList();
            if (functionalList != null)
            {
                foreach (var rd in functionalList)
                {
                    MultipleRequestFunctionalLimitations multipleRequest = new MultipleRequestFunctionalLimitations();
                    multipleRequest.FSName = rd.FunctionalLimitationTypeName;
                    multipleRequest.FunctionalId = rd.FunctionalLimitationTypeId;
                    multipleRequest.check = false;
                    mrfs.Add(multipleRequest);
                }
            }
            model.ListRFS = mrfs;
            if (r.RefApplicantId != null)
            {
                model.Applicant = _Applicants.GetApplicant(r.RefApplicantId);
                ViewBag.AppId = r.RefApplicantId;
            }
            else
            {
                model.Applicant = new Applicants();
                ViewBag.AppId = Guid.Empty;
            }
            if (r.RefRecipientId != null)
            {
                model.Recipient = _Recipients.GetRecipient(r.RefRecipientId);
                ViewBag.RecId = r.RefRecipientId;
            }
            else
            {
                model.Recipient = new Recipients();
                ViewBag.RecId = 0;
            }
            List<DisabilityTypes> disabilityList = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();
            model.Disabilities = new List<MultipleDisability>();
            foreach (var d in disabilityList)
            {
                MultipleDisability multipleD = new MultipleDisability();
                multipleD.DisabilityName = d.DisabilityTypeName;
                multipleD.DisabilityId = d.DisabilityTypeId;
                multipleD.check = false;
                model.Disabilities.Add(multipleD);
            }
            model.Request = r;
            return View(model);
        }

        /// <summary>
        /// Autocompletes recipient identifiers that start with term. The label joins the identifier
        /// and the full name, so identifier "ID1" with full name "N" gives "ID1 (N)".
        /// </summary>
        public JsonResult GetIdentifiers(string term)
        {
            var identifiers = _Recipients.GetAllItems().Cast<Recipients>()
                          .Where(r => r.RecipientIdentifier.StartsWith(term))
                          .Select(p => new
                          {
                              RecipientId = p.RecipientId,
                              RecipientIdentifier = p.RecipientIdentifier,
                              name = (p.RecipientIdentifier + " (" + p.RecipientFullName + ")"),
                              Surname = p.RecipientLastName,
                              BirthDate = p.RecipientBirthDate,
                              Address = p.RecipientAddress,
                              City = p.RecipientCity,
                              PostalCode = p.RecipientPostalCode
                          });
            return this.Json(identifiers, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetApplicantCity(string term)
        {
            // Suggests cities from stored requests rather than from applicants. Each matching
            // request yields one entry, so a city appears once per request, and null cities are
            // skipped before StartsWith is called.
            var citys = _Requests.GetAllItems().Cast<Requests>()
                .Where(r => r.ApplicantCity != null && r.ApplicantCity.StartsWith(term))
                .Select(p => new
                {
                    City = p.ApplicantCity,
                });
            return this.Json(citys, JsonRequestBehavior.AllowGet);
        }
        public JsonResult GetApplicantRegion(string term)
        {
            // Works like GetApplicantCity, but over the applicant region stored on each request.
            var region = _Requests.GetAllItems().Cast<Requests>()
                .Where(r => r.ApplicantRegion != null && r.ApplicantRegion.StartsWith(term))
                .Select(p => new
                {
                    Region = p.ApplicantRegion,
                });
            return this.Json(region, JsonRequestBehavior.AllowGet);
        }
        public JsonResult GetApplicantName(string term)
        {
            // Sorts by first name and matches its prefix. For example, name "A", last name "B",
            // phone "1" and city "C" give the label "A, B (1 - C)".
            var nameApplicant = _Applicants.GetAllItems().OrderBy(a => a.ApplicantName).Cast<Applicants>()
                .Where(a => a.ApplicantName.StartsWith(term))
                .Select(p => new
                {
                    Name = p.ApplicantName + ", " + p.ApplicantLastName + " (" + p.ApplicantPhone + " - " + p.ApplicantCity + ")",
                    ApplicantId = p.ApplicantId
                });
            return this.Json(nameApplicant, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetApplicantLastName(string term)
        {
            // This last-name variant sorts and matches on the last name, so the same applicant is
            // labelled "B, A (1 - C)".
            var nameApplicant = _Applicants.GetAllItems().OrderBy(a => a.ApplicantLastName).Cast<Applicants>()
                .Where(a => a.ApplicantLastName.StartsWith(term))
                .Select(p => new
                {
                    Name = p.ApplicantLastName + ", " + p.ApplicantName + " (" + p.ApplicantPhone + " - " + p.ApplicantCity + ")",
                    ApplicantId = p.ApplicantId
                });
            return this.Json(nameApplicant, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetRecipientName(string term)
        {
            // Does the same for recipients, sorted and matched on the first name, with the label
            // built in the same pattern.
            var nameRecipient = _Recipients.GetAllItems().OrderBy(r => r.RecipientName).Cast<Recipients>()
                .Where(r => r.RecipientName.StartsWith(term))
                .Select(p => new
                {
                    Name = p.RecipientName + ", " + p.RecipientLastName + " (" + p.RecipientPhone + " - " + p.RecipientCity + ")",
                    RecipientId = p.RecipientId
                });
            return this.Json(nameRecipient, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetRecipientLastName(string term)
        {
            // Unlike the three lookups above, results are not sorted and follow the order in which
            // GetAllItems returns recipients.
            var nameRecipient = _Recipients.GetAllItems().Cast<Recipients>()
                .Where(r => r.RecipientLastName.StartsWith(term))
                .Select(p => new
                {
                    Name = p.RecipientLastName + ", " + p.RecipientName + " (" + p.RecipientPhone + " - " + p.RecipientCity + ")",
                    RecipientId = p.RecipientId
                });
            return this.Json(nameRecipient, JsonRequestBehavior.AllowGet);
        }



    }
}
