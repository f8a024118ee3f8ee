/*
 * Handles creating, viewing, editing and deleting interventions that belong to a request and its
 * record, along with the demand types linked to each intervention. The Create and Edit GET actions
 * build a view model whose MultDemand list holds one checkbox entry per demand type. The POST
 * actions read back the checked entries, turn each into a demand type id, and store the links
 * through the intervention-demand repository. Create and Edit, both GET and POST, refill
 * ViewBag.ListTechnicians so the form's technician dropdown can render. Successful writes redirect
 * to the owning record's Detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.ViewModels;

namespace SellaVik.Web.CAT.Controllers
{
    public class InterventionController : ICASSBaseController
    {
        private readonly IRecipients _Recipients;
        private readonly IRecords _Records;
        private readonly IRequests _Requests;
        private readonly IRequestDemand _RequestDemand;
        private readonly IDemandTypes _DemandType;
        private readonly ITechnicians _Technicians;
        private readonly IInterventions _Interventions;
        private readonly IInterventionDemand _InterventionDemands;

        public InterventionController(IRecipients Recipients, IRecords Records, IRequests Requests, IDemandTypes DemandType, ITechnicians Technicians, IInterventions Interventions, IInterventionDemand InterventionDemands, IRequestDemand RequestDemand)
        {
            _Recipients = Recipients;
            _Records = Records;
            _Requests = Requests;
            _DemandType = DemandType;
            _Technicians = Technicians;
            _Interventions = Interventions;
            _InterventionDemands = InterventionDemands;
            _RequestDemand = RequestDemand;
        }

        // GET: /Intervention/
        public ActionResult Index(int? recipientId, int? requestId)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(NewInterventions newInter, HttpPostedFileBase fichero)
        {
            return View(newInter);
        }
        [Authorize]
        public ActionResult Create(Guid RequestId)
        {
            // Soft-deleted technicians are left out of the dropdown, which posts TechnicianId and
            // shows TechnicianFullName.
            var technicians = _Technicians.GetAllItems().Where(t => !t.Deleted);
            ViewBag.ListTechnicians = new SelectList(technicians, "TechnicianId", "TechnicianFullName");

            var NewInt = new NewInterventions();
            Requests req = _Requests.GetRequest(RequestId);
            // The record is found through the request's RefRecordId; FirstOrDefault leaves Record
            // null when no record matches.
            var record = _Records.GetAllItems().Where(r => r.RecordId.Equals(req.RefRecordId)).FirstOrDefault();
            NewInt.Record = record;
            NewInt.Request = req;

            NewInt.MultDemand = new List<MultipleDemand>();

            // Only root demand types the request already has are offered, and each starts
            // unchecked. For example, if the request carries 2 of 5 root types, the form shows 2
            // checkboxes.
            foreach (var item in _DemandType.GetAllItemsRoot())
            {

                if (_RequestDemand.ExistsDemand(item.DemandTypeId, RequestId))
                {
                    var d = new MultipleDemand();
                    d.check = false;
                    d.DemandType = item;
                    NewInt.MultDemand.Add(d);
                }
            }

            return View(NewInt);
        }

        [HttpPost]
        public ActionResult Create(NewInterventions model)
        {
            var technicians = _Technicians.GetAllItems().Where(t => !t.Deleted);
            ViewBag.ListTechnicians = new SelectList(technicians, "TechnicianId", "TechnicianFullName");

            var demands = new List<DemandTypes>();
            DemandTypes demandType = null;

            // With no checkbox rows posted, binding can leave MultDemand null; an empty list lets
            // the intervention still be saved, with no demand links.
            if (model.MultDemand == null)
            {
                model.MultDemand = new List<MultipleDemand>();
            }

            foreach (var item in model.MultDemand)
            {
                if (item.check)
                {
                    demandType = new DemandTypes();
                    // Demand carries a chosen sub-type id as text. When it is empty the root
                    // type's own id is used; otherwise it is parsed, and Guid.Parse throws
                    // FormatException on text that is not a Guid.
                    demandType.DemandTypeId = (string.IsNullOrEmpty(item.Demand)) ? item.DemandType.DemandTypeId : Guid.Parse(item.Demand);
                    demands.Add(demandType);
                }
            }

            var intervention = model.Intervention;
            intervention.RefRecordId = model.Record.RecordId;
            intervention.RefRequestId = model.Request.RequestId;
            intervention.RefInterventionDemand = new Guid("eaa40452-833b-4bca-8891-07e46aa0fba5");
            // The intervention must be added before its demand links, because AddIntervention's
            // return value is what each AddInterventionDemands call below links to.
            var newIntervention = _Interventions.AddIntervention(intervention);

            foreach (var itemDemand in demands)
            {
                _InterventionDemands.AddInterventionDemands(itemDemand.DemandTypeId, newIntervention);
            }

            return RedirectToAction("Detail", "Record", new { RecordId = model.Record.RecordId });

        }

        public ActionResult SelectRecipient(string RName)
        {
            List<NewInterventions> list = new List<NewInterventions>();
            return PartialView(list);
        }

        [Authorize]
        public ActionResult Detail(Guid InterventionId)
        {
            var inter = _Interventions.GetIntervention(InterventionId);

            // An unknown id renders the Index view instead of returning an error status.
            if (inter == null)
                return View("Index");

            var NewInter = new InterventionModel();
            NewInter.Intervention = inter;

            NewInter.MultDemand = new List<MultipleDemand>();

            return View(NewInter);
        }

        public ActionResult Edit(Guid InterventionId)
        {
            var inter = _Interventions.GetIntervention(InterventionId);
            var NewInter = new NewInterventions();
            NewInter.Intervention = inter;

            var technicians = _Technicians.GetAllItems().Where(t => !t.Deleted);
            ViewBag.ListTechnicians = new SelectList(technicians, "TechnicianId", "TechnicianFullName");

            NewInter.MultDemand = new List<MultipleDemand>();

            // Only links not marked deleted are rebuilt, and each one is shown as checked.
            var query = _InterventionDemands.GetAllItems().Where(rd => rd.RefInterventionId == InterventionId && !rd.Deleted);

            foreach (var item in query)
            {
                MultipleDemand multipleDemand = new MultipleDemand();

                // A link to a root type shows that type directly. A link to a sub-type is shown
                // under its parent (DemandTypes2), with Demand set to the sub-type id. On repost,
                // the ternary in the POST action then resolves it back to that same sub-type id.
                if (!item.DemandTypes.RefDemandTypeId.HasValue)
                {
                    multipleDemand.DemandType = item.DemandTypes;
                }
                else
                {
                    multipleDemand.DemandType = item.DemandTypes.DemandTypes2;
                    multipleDemand.Demand = item.RefDemandTypeId.ToString();
                }
                multipleDemand.check = true;
                NewInter.MultDemand.Add(multipleDemand);
            }

            return View(NewInter);
        }

        [HttpPost]
        public ActionResult Edit(NewInterventions model)
        {
            var technicians = _Technicians.GetAllItems().Where(t => !t.Deleted);
            ViewBag.ListTechnicians = new SelectList(technicians, "TechnicianId", "TechnicianFullName");
            _Interventions.UpdateIntervention(model.Intervention);

            // Unlike the GET filter, this query also matches links already marked deleted, so a
            // link removed in an earlier edit can be found and revived below.
            var query = _InterventionDemands.GetAllItems().Where(rd => rd.RefInterventionId == model.Intervention.InterventionId);
            foreach (var item in query)
            {
                // Every existing link is removed and saved first; the posted selection then
                // decides which links are restored or added.
                _InterventionDemands.DeleteInterventionDemand(item.RefDemandTypeId, item.RefInterventionId);
            }
            _InterventionDemands.Save();

            var demands = new List<DemandTypes>();
            DemandTypes demandType = null;

            if (model.MultDemand == null)
            {
                model.MultDemand = new List<MultipleDemand>();
            }

            foreach (var item in model.MultDemand)
            {
                if (item.check)
                {
                    demandType = new DemandTypes();
                    demandType.DemandTypeId = (string.IsNullOrEmpty(item.Demand)) ? item.DemandType.DemandTypeId : Guid.Parse(item.Demand);
                    demands.Add(demandType);
                }
            }

            foreach (var itemDemand in demands)
            {
                // A demand kept from before is still stored (marked deleted above): restore it instead of adding it again.
                var kept = query.FirstOrDefault(rd => rd.RefDemandTypeId == itemDemand.DemandTypeId);
                if (kept != null)
                    kept.Deleted = false;
                else
                    _InterventionDemands.AddInterventionDemands(itemDemand.DemandTypeId, model.Intervention.InterventionId);
            }
            // This second save stores both the restored links and the newly added ones.
            _InterventionDemands.Save();

            return RedirectToAction("Detail", "Record", new { RecordId = model.Record.RecordId });
        }

        public ActionResult Delete(Guid InterventionId)
        {
            var intervention = _Interventions.GetIntervention(InterventionId);
            // An unknown id sends the user back to Index instead of the record page.
            if(intervention == null)
            {
                return RedirectToAction("Index");
            }
            var query = _InterventionDemands.GetAllItems().Where(rd => rd.RefInterventionId == InterventionId);
            foreach (var item in query)
            {
                // The intervention was loaded before being deleted, so
                // intervention.Records.RecordId is still available for the redirect after both
                // saves.
                _InterventionDemands.DeleteInterventionDemand(item.RefDemandTypeId, item.RefInterventionId);
            }
            _Interventions.DeleteIntervention(InterventionId);
            _InterventionDemands.Save();
            _Interventions.Save();

            return RedirectToAction("Detail", "Record", new { RecordId = intervention.Records.RecordId });
        }
    }
}
