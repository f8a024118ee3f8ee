using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.ViewModels;

namespace SellaVik.Web.CAT.Controllers
{
    public class RecordController : ICASSBaseController
    {
        #region Declaración de variables

        private readonly IRecords _Records;
        private readonly IRequests _Request;
        private readonly ITechnicians _Technicians;
        private readonly IRecipients _Recipients;
        private readonly IApplicants _Applicants;
        private readonly IJobTypes _JobTypes;
        private readonly IDemandTypes _DemandTypes;
        private readonly ISourceType _SourceTypes;
        private readonly IInterventions _Interventions;
        private readonly IInterventionDemand _InterventionDemands;
        private readonly IRequestDemand _RequestDemand;
        #endregion

        public RecordController(IRecords Records, IRequests Request, ITechnicians Technicians, IApplicants Applicants,
            IRecipients Recipients, IJobTypes JobTypes, IDemandTypes DemandTypes, ISourceType SourceTypes, IInterventions Interventions,
            IInterventionDemand InterventionDemands, IRequestDemand RequestDemand)
        {
            _Records = Records;
            _Request = Request;
            _Technicians = Technicians;
            _Applicants = Applicants;
            _Recipients = Recipients;
            _JobTypes = JobTypes;
            _DemandTypes = DemandTypes;
            _SourceTypes = SourceTypes;
            _Interventions = Interventions;
            _InterventionDemands = InterventionDemands;
            _RequestDemand = RequestDemand;
        }

        #region Expedientes
        /// <summary>
        /// Acción GET: Se encarga de cargar la página de Expedientes
        /// </summary>
        /// <returns>Vista Expedientes</returns>
        [HttpGet]
        [Authorize]
        public ViewResult Index()
        {
            ViewBag.Techs = new SelectList(_Technicians.GetAllItems().Where(t => !t.Deleted), "TechnicianId", "TechnicianFullName");
            // Only job types whose Deleted flag is explicitly false are listed. A null flag is
            // excluded just like true.
            ViewBag.Jobs = new SelectList(_JobTypes.GetAllItems().Where(j => !j.Deleted.GetValueOrDefault() && j.Deleted != null), "JobTypeId", "JobTypeName");

            var rsm = new RecordSearchModel();
            // No sort column, ascending, first page. These match the Page and AscOrder values set
            // below, so the view's paging starts in step with the data.
            rsm.Records = _Records.Search(null, true, 1);
            rsm.Count = _Records.GetAllItems().Count();
            rsm.Page = 1;
            rsm.AscOrder = true;

            return View(rsm);
        }

        /// <summary>
        /// Acción POST: Se encarga de realizar la búsqueda de Expedientes y retornar el listado resultante.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        [Authorize]
        [HttpPost]
        public ViewResult Index(RecordSearchModel m)
        {
            ViewBag.Techs = new SelectList(_Technicians.GetAllItems().Where(t => !t.Deleted), "TechnicianId", "TechnicianFullName");
            ViewBag.Jobs = new SelectList(_JobTypes.GetAllItems().Where(j => !j.Deleted.GetValueOrDefault() && j.Deleted != null), "JobTypeId", "JobTypeName");

            // The state enum is passed to Search as its integer value. The arguments are
            // positional, so their order must match the Search signature.
            m.Records = _Records.Search(m.SortOrder, m.AscOrder, m.Page, (int)m.state, m.JobType, m.RecordIdentifier, m.RequestIdentifier, m.Applicant, m.Recipient, m.Technician, m.City);
            // Count here is the number of rows Search returned, whereas the GET action counts
            // every record.
            m.Count = m.Records.Count();

            return View(m);
        }

        /// <summary>
        /// This public controller method is reachable as an action. The returned Guid is written to
        /// the response as plain text.
        /// </summary>
        [Authorize]
        public Guid addRecord(Records rec)
        {
            return _Records.AddRecord(rec);
        }

        /// <summary>
        /// Acción GET: Se encarga de cargar la página de Datos específicos de un Expediente.
        /// </summary>
        /// <param name="RecordId"></param>
        /// <returns>Vista Detalle</returns>
        [Authorize]
        public ActionResult Detail(Guid RecordId)
        {
            // Both a missing record and a missing linked request send the user back to the list
            // instead of rendering a partial page.
            var rec = _Records.GetRecord(RecordId);

            if (rec == null)
                return RedirectToAction("Index", "Record");

            // The requested id is written onto the record, so the request, intervention and
            // document lookups below all filter by the id from the route.
            rec.RecordId = RecordId;

            var req = _Request.GetRequest(rec.RefRequestId);

            if (req == null)
                return RedirectToAction("Index", "Record");

            var rcpt = _Recipients.GetRecipient(req.RefRecipientId);
            var appl = _Applicants.GetApplicant(req.RefApplicantId);
            var techs = _Technicians.GetAllItems().Where(t => t.Deleted == false);
            var jTypes = _JobTypes.GetAllItems().Where(j => j.Deleted == false);

            ViewBag.ListTechnicians = new SelectList(techs, "TechnicianId", "TechnicianFullName");
            ViewBag.ListJobTypes = new SelectList(jTypes, "JobTypeId", "JobTypeName");
            var demandsType = _DemandTypes.GetAllItemsRoot();
            ViewBag.ListDemandsType = new SelectList(demandsType, "DemandTypeId", "DemandTypeName");
            var sourceTypes = _SourceTypes.GetAllItems().Where(s => s.Deleted == false);
            // The source type of the record's request is preselected.
            ViewBag.ListSourceTypes = new SelectList(sourceTypes, "SourceTypeId", "SourceTypeName", req.RefSourceTypeId);

            var rModel = new RecordModel
            {
                Record = rec,
                Applicant = appl,
                Recipient = rcpt,
                Request = _Request.GetAllItems().Where(r => r.RefRecordId == rec.RecordId).FirstOrDefault(),
                RequestList = _Request.GetAllItems().Where(r => r.RefRecordId == rec.RecordId),
                Intervention = _Interventions.GetAllItems().Where(i => i.RefRecordId == rec.RecordId && i.Deleted == false),
                Docs = _Records.GetDocumentsForRecord(rec.RecordId) //Se agregan los documentos anexos asociados al Expediente
            };

            return View(rModel);
        }

        /// <summary>
        /// Acción POST: Se encarga de verificar en cualquier botón del formulario se presionó
        /// </summary>
        /// <param name="rm"></param>
        /// <returns>Vista Detalle si el botón presionado fue Subir Documento y Vista Editar Expediente si el botón para editar expediente fue el presionado.</returns>
        [Authorize]
        [HttpPost]
        public ActionResult Detail(RecordModel rm)
        {
            // An attached file takes priority. Any other submit of the form, with no file, goes to
            // the edit page.
            if (rm.UploadDocument != null) //Verifica si un archivo adjuntado.
            {
                _Records.AddUpload(rm.UploadDocument, rm.Record.RecordId, rm.InterventionId); //Si es así se envía a subir el archivo
                return RedirectToAction("Detail", "Record", new { RecordId = rm.Record.RecordId });
            }

            return RedirectToAction("Edit", "Record", new { RecordId = rm.Record.RecordId }); //Si no, se redirecciona a editar Expediente
        }
       
        /// <summary>
        /// Acción GET: Se encarga de cargar la página de Edición de Expediente.
        /// </summary>
        /// <param name="RecordId"></param>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Edit(Guid RecordId)
        {
            var techs = _Technicians.GetAllItems().Where(t => t.Deleted == false);
            var jTypes = _JobTypes.GetAllItems().Where(j => j.Deleted == false);

            ViewBag.ListTechnicians = new SelectList(techs, "TechnicianId", "TechnicianFullName");
            ViewBag.ListJobTypes = new SelectList(jTypes, "JobTypeId", "JobTypeName");

            var rec = _Records.GetRecord(RecordId);

            if (rec == null)
                return RedirectToAction("Index", "Record");

            var rVModel = new RecordUpdateModel
            {
                Record = rec,
                RecordState = rec.RecordState,                
                RefRecordTechnician = rec.RefRecordTechnician ?? Guid.Empty,
                RefRecordJob = rec.RefRecordJob ?? Guid.Empty                
            }; 
            rVModel.RecordId = rec.RecordId;

            return View(rVModel);
        }

        /// <summary>
        /// Acción POST: Se encarga de actualizar el Expediente
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Edit(RecordUpdateModel m)
        {
            _Records.UpdateRecord(m.RecordId, m.RefRecordTechnician, m.RefRecordJob, m.RecordState);

            return RedirectToAction("Detail", "Record", new { RecordId = m.RecordId });
        }
        #endregion

        #region Métodos generales

        /// <summary>
        /// Acción GET: Se encarga de obtener la dirección fisica del archivo en el servidor y retornarlo en un Stream para iniciar la descarga
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns>Stream con archivo para descargar</returns>
        public ActionResult Download(Guid fileId)
        {
            var filePath = _Records.GetFilePath(fileId);

            // A missing file yields an empty response instead of an error page.
            if (!System.IO.File.Exists(filePath))
                return new EmptyResult();

            var document = _Records.GetRecordDocument(fileId);

            //Ajuste la cabecera del archivo(Fue necesario para el que el nombre y extensión sea conservada)
            var cd = new System.Net.Mime.ContentDisposition
            {
                FileName = document.DocName,
                Inline = false
            };
            // With Inline false, the header reads "attachment; filename=...". This makes the
            // browser download the file under its stored name and extension rather than the id in
            // the URL.
            Response.AppendHeader("Content-Disposition", cd.ToString());

            // The content type is taken from the extension of DocName. An unknown extension maps
            // to application/octet-stream.
            return File(filePath, MimeMapping.GetMimeMapping(document.DocName));
        }

        /// <summary>
        /// Acción POST: Se encarga de eliminar el archivo.
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult DeleteRecordDocument(Guid fileId)
        {
            // The outcome is reported only in the message text. The JSON response itself succeeds
            // either way.
            var status = _Records.DeleteRecordDocument(fileId) ? "Documento eliminado" : "Error al eliminar documento";
            return Json(status);
        }

        public JsonResult GetApplicantRecord(string term)
        {
            // Label is shown in the autocomplete list, for example "Name (phone - city)". Only the
            // full name is put in the field when an item is picked.
            var appList = from a in _Applicants.GetAllItems().Where(a => !a.Deleted).Cast<Applicants>()
                          where a.ApplicantFullName.Contains(term)
                          select new { label = a.ApplicantFullName + " (" + a.ApplicantPhone + " - " + a.ApplicantCity + ")",
                            value = a.ApplicantFullName 
                          };

            // AllowGet is required because MVC refuses to return JSON to a GET request by default.
            return Json(appList, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetRecipientRecord(string term)
        {
            var recList = from r in _Recipients.GetAllItems().Where(a => !a.Deleted).Cast<Recipients>()
                          where r.RecipientFullName.Contains(term)
                          select new { label = r.RecipientFullName + " (" + r.RecipientPhone + " - " + r.RecipientCity + ")", 
                            value = r.RecipientFullName 
                          };

            return Json(recList, JsonRequestBehavior.AllowGet);
        }
        #endregion
        
    }
}
