/*
 * Handles the screens for creating, listing, searching and viewing requests, each of which links
 * one applicant and one recipient. The controller holds injected repository and type-catalogue
 * interfaces and reads or writes through them only. The GET Create builds a blank RequestModel,
 * fills dropdown lists and unticked checkbox lists from catalogue entries not marked Deleted, and
 * optionally preloads an applicant or recipient. The POST Create saves the recipient, then the
 * applicant, then the request that points at both new ids, and finally one recipient-level and one
 * request-level row for each ticked limitation or disability. The search and JSON actions feed
 * partial views and form autofill on the creation page.
 */
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.ViewModels;
using SellaVik.Web.CAT.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using SellaVik.Web.CAT.Model.Utilities;

namespace SellaVik.Web.CAT.Controllers
{
    /// <summary>
    /// Every action carries [Authorize], so an unauthenticated caller is sent to the login flow
    /// before any repository is touched.
    /// </summary>
    public class SolicitudesController : ICASSBaseController
    {

        /// <summary>
        /// The first four fields reach the main entities, the Request* ones hold per-request links,
        /// the *Types ones are lookup catalogues, and the Recipient* link fields hold per-recipient
        /// copies of the same selections.
        /// </summary>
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


        /// <summary>
        /// Keeps each injected interface in its matching field; the controller creates none of its
        /// own dependencies.
        /// </summary>
        public SolicitudesController(IApplicants Applicants, IRecipients Recipients, 
            IRecords Records, IRequests Requests, 
            IRequestDemand RequestDemand, IRequestDisabilities RequestDisability, IRequestFunctionalLimitations RequestFunctionalLimitation, 
             IRecipientFunctionalLimitations RecipientFunctionalLimitation, IDemandTypes DemandType, IDependenceGradeTypes DependenceGradeType,
            IDisabilityTypes DisabilityType, IFunctionalLimitationsTypes FunctionalLimitationType, ISourceType SourceType,
            ISexTypes SexType, IApplicantTypes ApplicantTypes, IRecipientDisabilities RecipientDisabilities, 
            IRecipientTypes RecipientTypes)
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
        }

        /// <summary>
        /// The filter parameters and model are accepted but not used for the query; filtered
        /// results come from SearchRequest, which renders the same Index view as a partial.
        /// </summary>
        [Authorize]
        public ViewResult Index(string sortOrder, string City, string Applicant, string Recipient, DateTime? DateSince = null, DateTime? DateUntil = null, RequestIndexModel model = null)
        {
            // Toggles the sort key the view can send back: with City null or empty the key becomes
            // "CityDesc", with any City value it becomes the empty string.
            ViewBag.paramsortcity = String.IsNullOrEmpty(City) ? "CityDesc" : "";
            ViewBag.paramsortrecipient = String.IsNullOrEmpty(Recipient) ? "RecipientDesc" : "";

            IEnumerable<Requests> requests;

            // Fetches every request with no filtering or ordering applied here.
            requests = _Requests.GetAllItems();

            return View(requests.ToList());
        }
                                        
        /// <summary>
        /// AppId and RecId are optional so the form can open empty, or already holding a person
        /// chosen through SearchApplicant or SearchRecipient.
        /// </summary>
        [Authorize]
        public ActionResult Create(Guid? AppId = null, Guid? RecId = null)
        {
            
            RequestModel newRequest = new RequestModel();

            // Each catalogue below drops entries flagged Deleted, so retired options can't be
            // picked on a new request.
            IEnumerable<DependenceGradeTypes> dependence = _DependenceGradeType.GetAllItems().Where(d => !d.Deleted);

            // The SelectList arguments name the value property and then the display property of
            // each item; renaming those model properties breaks the dropdown.
            ViewBag.ListDependenceGrade = new SelectList(dependence, "DependenceGradeId", "DependenceGradeTypeName");

            IEnumerable<SexTypes> sex = _SexTypes.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListSex = new SelectList(sex, "SexId", "SexName");

            IEnumerable<ApplicantTypes> applicants = _ApplicantTypes.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListApplicant = new SelectList(applicants, "ApplicantTypeId", "ApplicantTypeName");


            IEnumerable<RecipientType> recipients = _RecipientTypes.GetAllItems().Where(r => !r.Deleted);

            ViewBag.ListRecipient = new SelectList(recipients, "RecipientTypeId", "RecipientTypeName");


            IEnumerable<SourceTypes> sources = _SourceType.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListSource = new SelectList(sources, "SourceTypeId", "SourceTypeName");



            #region ListFSMultiple

            // Builds one checkbox entry per active functional limitation type; the POST keys its
            // inserts on FunctionalId, so that id has to round-trip through the form.
            List<MultipleRequestFunctionalLimitations> FSlist = new List<MultipleRequestFunctionalLimitations>();
            List<FunctionalLimitationsTypes> fs = _FunctionalLimitationType.GetAllItems().Where(f => !f.Deleted).ToList();
            if (fs != null)
            {
                foreach (FunctionalLimitationsTypes f in fs)
                {
                    MultipleRequestFunctionalLimitations newFS = new MultipleRequestFunctionalLimitations();
                    newFS.FSName = f.FunctionalLimitationTypeName;
                    newFS.FunctionalId = f.FunctionalLimitationTypeId;
                    // Every box starts unticked, and the POST saves only entries whose check is
                    // true.
                    newFS.check = false;
                    FSlist.Add(newFS);
                }
            }

            newRequest.ListRFS = FSlist;



            #endregion

            #region ListaApplicant

            // When an id is given, the applicant is loaded and the id goes back to the view;
            // otherwise an empty Applicants object is bound and ViewBag.AppId is Guid.Empty.
            if (AppId != null)            
            {
                newRequest.Applicant = _Applicants.GetApplicant(AppId);
                ViewBag.AppId = AppId;
            }

            else
            {
                newRequest.Applicant = new Applicants();
                ViewBag.AppId = Guid.Empty;
            }

            #endregion

            #region ListaRecipient

            // Same pattern for the recipient; with no RecId the view gets a blank Recipients
            // object.
            if (RecId != null)
            {
                newRequest.Recipient = _Recipients.GetRecipient(RecId);
                ViewBag.RecId = RecId;
            }

            else
            {
                newRequest.Recipient = new Recipients();
                ViewBag.RecId = 0;
            }

            #endregion

            #region ListaDisabilities

            // Builds the disability checklist the same way as the functional limitation list: one
            // unticked entry per active type, identified by DisabilityId.
            List<DisabilityTypes> disabilities = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();
            newRequest.Disabilities = new List<MultipleDisability>();
            foreach (DisabilityTypes d in disabilities)
            {
                MultipleDisability disability = new MultipleDisability();
                disability.DisabilityName = d.DisabilityTypeName;
                disability.DisabilityId = d.DisabilityTypeId;
                disability.check = false;
                newRequest.Disabilities.Add(disability);
            }

            #endregion

            return View(newRequest);
        }

        /// <summary>
        /// Handles the posted creation form; a valid post saves and redirects, an invalid one
        /// redisplays the form.
        /// </summary>
        [HttpPost]
        [Authorize]
        public ActionResult Create(RequestModel newRequest)
        {

            #region Genera Listas

            // ViewBag lasts for one request only, so every dropdown has to be rebuilt here in case
            // validation fails and the view is shown again.
            IEnumerable<DependenceGradeTypes> dependence = _DependenceGradeType.GetAllItems().Where(d => !d.Deleted);

            ViewBag.ListDependenceGrade = new SelectList(dependence, "DependenceGradeId", "DependenceGradeTypeName");


            IEnumerable<SexTypes> sex = _SexTypes.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListSex = new SelectList(sex, "SexId", "SexName");

            IEnumerable<ApplicantTypes> applicants = _ApplicantTypes.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListApplicant = new SelectList(applicants, "ApplicantTypeId", "ApplicantTypeName");

            IEnumerable<SourceTypes> sources = _SourceType.GetAllItems().Where(s => !s.Deleted);

            ViewBag.ListSource = new SelectList(sources, "SourceTypeId", "SourceTypeName");

            IEnumerable<RecipientType> recipients = _RecipientTypes.GetAllItems().Where(r => !r.Deleted);

            ViewBag.ListRecipient = new SelectList(recipients, "RecipientTypeId", "RecipientTypeName");
#endregion


            #region Valida

            // IsValid reflects model binding and the data-annotation checks on RequestModel;
            // nothing is written unless it is true.
            if (ModelState.IsValid)
            {
                Records newRecord = newRequest.Record;

                Recipients newRecipient = newRequest.Recipient;
                // The recipient is inserted first because its returned Guid is needed as the
                // request's RefRecipientId and as the owner of the recipient-level link rows.
                Guid newRecipientId = _Recipients.AddRecipient(newRecipient);

                Applicants newApplicant = newRequest.Applicant;
                // Each post inserts a new applicant and recipient from the form data, even when
                // they were preloaded from an existing id.
                Guid newApplicantId = _Applicants.AddApplicant(newApplicant);
                Requests newRequestdata = newRequest.Request;
                // The foreign keys are set before AddRequest so the stored request points at the
                // two rows just created.
                newRequestdata.RefRecipientId = newRecipientId;
                newRequestdata.RefApplicantId = newApplicantId;


                // The Guid returned here keys every request-level link row written below.
                Guid requestId = _Requests.AddRequest(newRequestdata, newRecipient, newApplicant);

                #region Agrega FS

                // The binder leaves the list null when the form posts no entries for it, so the
                // null check skips the loop.
                if (newRequest.ListRFS != null)
                {
                    foreach (MultipleRequestFunctionalLimitations f in newRequest.ListRFS)
                    {
                        // Each ticked limitation is stored twice with the same FunctionalId and
                        // Description: once against the recipient and once against the request.
                        // Both calls take the owner id first and the type id second.
                        if (f.check == true)
                        {
                            _RecipientFunctionalLimitations.AddRecipientFunctionalLimitation(newRecipientId, f.FunctionalId, f.Description);
                            _RequestFunctionalLimitation.AddRequestFunctionalLimitation(requestId, f.FunctionalId, f.Description);

                        }
                    }
                }

                #endregion

                #region Agrega Disabilidad

                if (newRequest.Disabilities != null)
                {
                    foreach (MultipleDisability d in newRequest.Disabilities)
                    {
                        if (d.check == true)
                        {
                            // The disability calls reverse the argument order of the limitation
                            // calls: type id first, then the recipient or request id.
                            _RecipientDisabilities.AddRecipientDisability(d.DisabilityId, newRecipientId);
                            _RequestDisability.AddRequestDisability(d.DisabilityId, requestId);
                        }
                    }
                }

                #endregion

                Reports r = new Reports();

                // Redirecting after the insert means a browser refresh reloads Home instead of
                // posting the form again.
                return RedirectToAction("Index", "Home");
            }

            #endregion


            #region Recargue demanda si no es correcta la Validación

            // On a failed validation, both checklists are rebuilt from the current catalogues with
            // check set to false, so any boxes the user ticked appear unticked when the form is
            // shown again.
            List<DisabilityTypes> disabilities = _DisabilityType.GetAllItems().Where(d => !d.Deleted).ToList();

            newRequest.Disabilities = new List<MultipleDisability>();
            foreach (DisabilityTypes d in disabilities)
            {
                MultipleDisability disability = new MultipleDisability();
                disability.DisabilityName = d.DisabilityTypeName;
                disability.DisabilityId = d.DisabilityTypeId;
                disability.check = false;
                newRequest.Disabilities.Add(disability);
            }

            #endregion

            #region Recargue listas si no es correcta la Validación

            List<MultipleRequestFunctionalLimitations> FSlist = new List<MultipleRequestFunctionalLimitations>();
            List<FunctionalLimitationsTypes> fs = _FunctionalLimitationType.GetAllItems().Where(f => !f.Deleted).ToList();
            if (fs != null)
            {
                foreach (FunctionalLimitationsTypes f in fs)
                {
                    MultipleRequestFunctionalLimitations newFS = new MultipleRequestFunctionalLimitations();
                    newFS.FSName = f.FunctionalLimitationTypeName;
                    newFS.FunctionalId = f.FunctionalLimitationTypeId;
                    newFS.check = false;
                    FSlist.Add(newFS);
                }
            }

            newRequest.ListRFS = FSlist;

            #endregion

           


            // Returns the posted model with its typed field values and the freshly rebuilt lists,
            // together with the dropdowns set in ViewBag above.
            return View(newRequest);
        }

        /// <summary>
        /// Passes the filters to GetAllItemsDT and wraps the resulting DataTable in a
        /// RequestIndexModel, rendered as a partial so only the results area is replaced.
        /// </summary>
        [Authorize]
        public ActionResult SearchRequest(String City, String Applicant, String Recipient, DateTime? DateSince, DateTime? DateUntil)
        {

            DataTable requests = _Requests.GetAllItemsDT(City, Applicant, Recipient, DateSince, DateUntil);
            RequestIndexModel model = new RequestIndexModel();
            model.Requests = requests;
            return PartialView("Index", model);
        }

        /// <summary>
        /// Lists applicants matching AName and passes Rid on as ViewBag.RecId, so a pick made from
        /// these results can reach Create with the recipient already chosen.
        /// </summary>
        [Authorize]
        public ActionResult SearchApplicant(string AName, string Rid)
        {
            List<Applicants> applicants = new List<Applicants>();
            applicants = _Applicants.ListApplicant(AName);
            ViewBag.RecId = Rid;
            return PartialView(applicants);
        }

        /// <summary>
        /// Mirror of SearchApplicant: lists recipients matching RName and passes the applicant id
        /// on as ViewBag.AppId.
        /// </summary>
        [Authorize]
        public ActionResult SearchRecipient(string RName, string Aid)
        {
            List<Recipients> recipients = new List<Recipients>();
            recipients = _Recipients.ListRecipients(RName);
            ViewBag.AppId = Aid;
            return PartialView(recipients);
        }

        /// <summary>
        /// Returns the applicant's fields as JSON for filling the form on the client, or an object
        /// with only Error = "Not found" when no applicant has that id. AllowGet is required
        /// because MVC refuses JSON results for GET requests by default.
        /// </summary>
        [Authorize]
        public JsonResult GetApplicantProperties(Guid id)
        {
            var requester = _Applicants.GetApplicant(id);
            return (requester == null)
                ? Json(new { Error = "Not found" }, JsonRequestBehavior.AllowGet)
                : Json(new
                {
                    Name = requester.ApplicantName,
                    LastName = requester.ApplicantLastName,
                    Phone = requester.ApplicantPhone,
                    Email = requester.ApplicantEMail,
                    Address = requester.ApplicantAddress,
                    City = requester.ApplicantCity,
                    Region = requester.ApplicantRegion,
                    PostalCode = requester.ApplicantPostalCode,
                    RefApplicantType = requester.RefApplicantType,
                }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same contract as GetApplicantProperties for a recipient, including the birth date, the
        /// diagnostic and description texts, and the sex and recipient type references.
        /// </summary>
        [Authorize]
        public JsonResult GetRecipientProperties(Guid id)
        {
            var recipient = _Recipients.GetRecipient(id);
            return (recipient == null)
                ? Json(new { Error = "Not found" }, JsonRequestBehavior.AllowGet)
                : Json(new
                {
                    Name = recipient.RecipientName,
                    LastName = recipient.RecipientLastName,
                    Identifier = recipient.RecipientIdentifier,
                    BirthDate = recipient.RecipientBirthDate,
                    RefSexType = recipient.RefSexType,
                    Diagnostic = recipient.RecipientDiagnostic,
                    Description = recipient.RecipientDisabilityDescription,
                    Actual = recipient.RecipientActualSituation,
                    Phone = recipient.RecipientPhone,
                    Email = recipient.RecipientEmail,
                    Address = recipient.RecipientAddress,
                    City = recipient.RecipientCity,
                    Region = recipient.RecipientRegion,
                    PostalCode = recipient.RecipientPostalCode,
                    RefRecipientType = recipient.RefRecipientType,
                }, JsonRequestBehavior.AllowGet);               
        }

        /// <summary>
        /// Loads every request and takes the first one whose RequestId equals the argument; with no
        /// match the view receives null.
        /// </summary>
        [Authorize]
        public ActionResult DetailRequest(Guid RequestId)
        {
            Requests request = _Requests.GetAllItems().FirstOrDefault(r => r.RequestId.Equals(RequestId));
            return View(request);
        }
        
    }
}
