/*
 * Serves the list, search, create, edit, detail and delete pages for recipients, all behind
 * [Authorize], using four injected repositories. Recipient data is read and written through the
 * recipients interface. The recipient-type, dependence-grade and sex-type interfaces only feed the
 * dropdown lists placed in ViewBag. Fields are copied by hand between the Recipients entity and
 * RecipientModel, and each successful write redirects back to Index. ViewBag is rebuilt on every
 * request, so any action that can render a form fills the lists before returning a view.
 */
using System;
using System.Web.Mvc;
using System.Linq;

namespace SellaVik.Web.CAT.Controllers 
{
    public class RecipientController : ICASSBaseController
    {
        /// <summary>
        /// Repository for recipient records; the three lookups below are only read, to list their
        /// non-deleted values.
        /// </summary>
        private readonly SellaVik.Web.CAT.Model.Interfaces.IRecipients _Recipients;
        private readonly SellaVik.Web.CAT.Model.Interfaces.IRecipientTypes _RecipientTypes;
        private readonly SellaVik.Web.CAT.Model.Interfaces.IDependenceGradeTypes _DependenceGradeTypes;
        private readonly SellaVik.Web.CAT.Model.Interfaces.ISexTypes _SexTypes;

        /// <summary>
        /// All four dependencies arrive through the constructor, so the dependency resolver must be
        /// able to supply each interface.
        /// </summary>
        public RecipientController(SellaVik.Web.CAT.Model.Interfaces.IRecipients Recipients, 
            SellaVik.Web.CAT.Model.Interfaces.IRecipientTypes RecipientType,
            SellaVik.Web.CAT.Model.Interfaces.IDependenceGradeTypes DependenceGradeType,
            SellaVik.Web.CAT.Model.Interfaces.ISexTypes SexTypes)
        {
            _Recipients = Recipients;
            _RecipientTypes = RecipientType;
            _DependenceGradeTypes = DependenceGradeType;
            _SexTypes = SexTypes;
        }
        //
        // GET: /Recipient/
        [HttpGet]
        [Authorize]
        public ViewResult Index()
        {
            // The first load shows page 1 in ascending order with no sort column and no filters;
            // Count comes from all stored recipients, not from the page Search returns.
            ViewModels.RecipientSearchModel model = new ViewModels.RecipientSearchModel
            {
                Recipients = _Recipients.Search(null, true, 1),
                Count = _Recipients.GetAllItems().Count(),
                Page = 1,
                AscOrder = true
            };
            return View(model);
        }

        [HttpPost]
        [Authorize]
        public ViewResult Index(ViewModels.RecipientSearchModel m)
        {
            // Sort column, direction and page come back from the posted form together with the
            // last name, name, id and city filters.
            m.Recipients = _Recipients.Search(m.SortOrder, m.AscOrder, m.Page, m.LastName, m.Name, m.RecipientId, m.City);
            // Unlike the GET action, Count here is the number of items Search returned rather than
            // the total of all recipients.
            m.Count = m.Recipients.Count();
            return View(m);
        }

        [Authorize]
        public ActionResult Delete(Guid RecipientId)
        {
            // Removes the recipient with this id, then returns to the list, which opens again at
            // its default first page.
            _Recipients.DeleteRecipient(RecipientId);
            return RedirectToAction("Index", "Recipient");
        }
        
        //
        // GET: /Recipient/Create
        [Authorize]
        public ActionResult Create()
        {
            // Only types not flagged Deleted are offered; First() throws InvalidOperationException
            // when none remain, so at least one active recipient type and one active sex type must
            // exist for this page to render.
            var RecipientTypes = _RecipientTypes.GetAllItems().Where(r => r.Deleted == false);
            ViewBag.ListRecipient = new SelectList(RecipientTypes, "RecipientTypeId", "RecipientTypeName", RecipientTypes.First());

            // Active dependence grades are listed in the reverse of the order GetAllItems returns,
            // with nothing preselected.
            var DependenceGradeTypes = _DependenceGradeTypes.GetAllItems().Where(d => d.Deleted == false).Reverse();
            ViewBag.ListDependenceGrade = new SelectList(DependenceGradeTypes, "DependenceGradeId", "DependenceGradeTypeName");

            var SexTypes = _SexTypes.GetAllItems().Where(s => s.Deleted == false);
            ViewBag.ListSex = new SelectList(SexTypes, "SexId", "SexName", SexTypes.First());

            ViewModels.RecipientModel model = new ViewModels.RecipientModel();
            return View(model);
        }

        [HttpPost]
        [Authorize]
        public ActionResult Create(ViewModels.RecipientModel model)
        {
            // The lists are rebuilt before validation because ViewBag does not survive between
            // requests and the form needs them if it is shown again; here types and grades are
            // sorted by name and sexes by SexId, with no preselected item.
            var RecipientTypes = _RecipientTypes.GetAllItems().Where(r => r.Deleted == false).OrderBy(r => r.RecipientTypeName);
            ViewBag.ListRecipient = new SelectList(RecipientTypes, "RecipientTypeId", "RecipientTypeName");

            var DependenceGradeTypes = _DependenceGradeTypes.GetAllItems().Where(d => d.Deleted == false).OrderBy(d => d.DependenceGradeTypeName);
            ViewBag.ListDependenceGrade = new SelectList(DependenceGradeTypes, "DependenceGradeId", "DependenceGradeTypeName");

            var SexTypes = _SexTypes.GetAllItems().Where(s => s.Deleted == false).OrderBy(s => s.SexId);
            ViewBag.ListSex = new SelectList(SexTypes, "SexId", "SexName");

            // On failure the posted model goes back to the same view, so the user's input and the
            // validation errors are shown.
            if (!ModelState.IsValid)
                return View(model);
            // Each form field is copied onto a new entity; Phone, PostalCode, City, Email, Region
            // and Address map to the Recipient-prefixed properties, and RefSexTypeID maps to
            // RefSexType.
            SellaVik.Web.CAT.Model.Recipients recipient = new SellaVik.Web.CAT.Model.Recipients();
            recipient.RecipientIdentifier = model.RecipientIdentifier;
            recipient.RecipientLastName = model.RecipientLastName;
            recipient.RecipientName = model.RecipientName;
            recipient.RecipientBirthDate = model.RecipientBirthDate;
            recipient.RecipientPhone = model.Phone;
            recipient.RecipientPostalCode = model.PostalCode;
            recipient.RecipientCity = model.City;
            recipient.RecipientEmail = model.Email;
            recipient.RecipientRegion = model.Region;
            recipient.RecipientDiagnostic = model.RecipientDiagnostic;
            recipient.RecipientDisabilityDescription = model.RecipientDisabilityDescription;
            recipient.RecipientActualSituation = model.RecipientActualSituation;
            recipient.RefSexType = model.RefSexTypeID;
            recipient.RefRecipientType = model.RefRecipientType;
            recipient.RecipientAddress = model.Address;
            recipient.RefDependenceGradeId = model.RefDependenceGradeId;

            if (ModelState.IsValid)
                _Recipients.AddRecipient(recipient);
            // Redirecting after the save sends the browser to the list with a GET, so a refresh
            // does not resubmit the form.
            return RedirectToAction("Index", "Recipient");
        }

        //
        // GET: /Recipient/Edit/RecipientId 
         [Authorize]
        public ActionResult Edit(System.Guid RecipientId)
        {
            // The stored recipient is loaded first so each dropdown can be preselected with its
            // current reference id.
            SellaVik.Web.CAT.Model.Recipients recipient = _Recipients.GetRecipient(RecipientId);
            var RecipientTypes = _RecipientTypes.GetAllItems().Where(r => r.Deleted == false);
            ViewBag.ListRecipient = new SelectList(RecipientTypes, "RecipientTypeId", "RecipientTypeName", recipient.RefRecipientType);

            var DependenceGradeTypes = _DependenceGradeTypes.GetAllItems().Where(d => d.Deleted == false);
            ViewBag.ListDependenceGrade = new SelectList(DependenceGradeTypes, "DependenceGradeId", "DependenceGradeTypeName", recipient.RefDependenceGradeId);

            var SexTypes = _SexTypes.GetAllItems().Where(s => s.Deleted == false);
            ViewBag.ListSex = new SelectList(SexTypes, "SexId", "SexName", recipient.RefSexType);

            ViewModels.RecipientModel RecipientModel = new ViewModels.RecipientModel();
            RecipientModel.RecipientId = recipient.RecipientId;
            RecipientModel.RefRecipientType = recipient.RefRecipientType;
            RecipientModel.RecipientIdentifier = recipient.RecipientIdentifier;
            RecipientModel.RecipientName = recipient.RecipientName;
            RecipientModel.RecipientLastName = recipient.RecipientLastName;
            RecipientModel.PostalCode = recipient.RecipientPostalCode;
            RecipientModel.Email = recipient.RecipientEmail;
            RecipientModel.RecipientActualSituation = recipient.RecipientActualSituation;
            RecipientModel.RecipientBirthDate = recipient.RecipientBirthDate;
            RecipientModel.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            RecipientModel.RecipientDiagnostic = recipient.RecipientDiagnostic;
            RecipientModel.City = recipient.RecipientCity;
            RecipientModel.PostalCode = recipient.RecipientPostalCode;            
            RecipientModel.RefSexTypeID = recipient.RefSexType;
            RecipientModel.Address = recipient.RecipientAddress;
            RecipientModel.Phone = recipient.RecipientPhone;
            RecipientModel.Region = recipient.RecipientRegion;
            RecipientModel.RefDependenceGradeId = recipient.RefDependenceGradeId;
            return View(RecipientModel);
        }

        //
        // POST: /Recipient/Edit/RecipientId
        [Authorize]
        [HttpPost]
        public ActionResult Edit(ViewModels.RecipientModel model)
        {
            // An invalid post runs the GET Edit for the same id, which reloads the stored record
            // and rebuilds the dropdowns; ModelState keeps the posted values and errors for this
            // request, so the form helpers show those values instead of the reloaded ones.
            if (!ModelState.IsValid)
                return Edit(model.RecipientId);
            // A fresh entity is built from the posted fields, including RecipientId, so
            // UpdateRecipient receives what the form sent rather than a loaded copy.
            SellaVik.Web.CAT.Model.Recipients recipient = new SellaVik.Web.CAT.Model.Recipients();
            recipient.RecipientId = model.RecipientId;
            recipient.RecipientName = model.RecipientName;
            recipient.RecipientLastName = model.RecipientLastName;
            recipient.RecipientIdentifier = model.RecipientIdentifier;
            recipient.RecipientBirthDate = model.RecipientBirthDate;
            recipient.RecipientCity = model.City;
            recipient.RecipientPostalCode = model.PostalCode;
            recipient.RecipientAddress = model.Address;
            recipient.RecipientRegion = model.Region;
            recipient.RecipientPhone = model.Phone;
            recipient.RecipientEmail = model.Email;
            recipient.RecipientDiagnostic = model.RecipientDiagnostic;
            recipient.RecipientDisabilityDescription = model.RecipientDisabilityDescription;
            recipient.RecipientActualSituation = model.RecipientActualSituation;            
            recipient.RefSexType = model.RefSexTypeID;
            recipient.RefRecipientType = model.RefRecipientType;
            recipient.RefDependenceGradeId = model.RefDependenceGradeId;

            if (ModelState.IsValid)
                _Recipients.UpdateRecipient(recipient);
            return RedirectToAction("Index", "Recipient");
        }

        [Authorize]
        public ActionResult Detail(Guid RecipientId)
        {
            // Detail is read-only, so no dropdown lists are built; the display values come from
            // the entity itself.
            var recipient = _Recipients.GetRecipient(RecipientId);
            ViewModels.RecipientModel RecipientModel = new ViewModels.RecipientModel();
            RecipientModel.RecipientId = recipient.RecipientId;
            RecipientModel.RefRecipientType = recipient.RefRecipientType;
            // The stored RecipientType value is cast to the Constants.RecipientType enum; a number
            // with no matching member still casts and gives an unnamed enum value.
            RecipientModel.RecipientType = (Constants.RecipientType)recipient.RecipientType;
            RecipientModel.RecipientIdentifier = recipient.RecipientIdentifier;
            RecipientModel.RecipientName = recipient.RecipientName;
            RecipientModel.RecipientLastName = recipient.RecipientLastName;
            RecipientModel.PostalCode = recipient.RecipientPostalCode;
            RecipientModel.Email = recipient.RecipientEmail;
            RecipientModel.RecipientActualSituation = recipient.RecipientActualSituation;
            RecipientModel.RecipientBirthDate = recipient.RecipientBirthDate;
            RecipientModel.RecipientDisabilityDescription = recipient.RecipientDisabilityDescription;
            RecipientModel.City = recipient.RecipientCity;
            RecipientModel.PostalCode = recipient.RecipientPostalCode;          
            RecipientModel.RefSexTypeID = recipient.RefSexType;
            RecipientModel.Address = recipient.RecipientAddress;
            RecipientModel.Phone = recipient.RecipientPhone;
            RecipientModel.Region = recipient.RecipientRegion;
            RecipientModel.RefDependenceGradeId = recipient.RefDependenceGradeId;
            RecipientModel.RecipientSexType = recipient.SexType;
            return View(RecipientModel);
        }
    }
}
