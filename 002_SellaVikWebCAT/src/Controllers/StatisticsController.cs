/*
 * Serves the authorized statistics pages. Each report has a GET action that shows a default
 * window, from the first day of the current month to now, and a POST action that rebuilds the view
 * model from the posted dates and filters and asks _Statistics for the matching data. The injected
 * lookup services only fill checkbox lists and dropdowns. The by-intervention and by-record
 * reports then narrow the fetched rows by the ticked demand types and chosen ids, where an empty
 * selection or Guid.Empty means no filter. Stats turns five dictionaries into inline chart markup
 * through DrawChart, whose cvsCounter keeps canvas ids distinct within one controller instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Transactions;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Helpers;
using SellaVik.Web.CAT.Models;
using SellaVik.Web.CAT.ViewModels;
using System;


namespace SellaVik.Web.CAT.Controllers
{
    public class StatisticsController : ICASSBaseController
    {

        #region Private fields
        private readonly IStatistics _Statistics;
        private readonly IDemandTypes _DemandTypes;
        private readonly ISourceType _SourceTypes;
        private readonly IEntityTypes _EntityTypes;
        private readonly IJobTypes _JobTypes;
        private readonly ITechnicians _Technicians;
        /// <summary>
        /// Numbers the canvases DrawChart emits; it is only ever incremented, so successive charts
        /// from one controller instance get the suffixes 1, 2 and so on.
        /// </summary>
        private int cvsCounter = 0;

        #endregion
        #region Class Constructor
        //Constructor para la inyección (IoC) Inversion Control
        public StatisticsController(IStatistics Statistics, IDemandTypes DemandTypes, ISourceType SourceTypes, IEntityTypes EntityTypes, IJobTypes JobTypes, ITechnicians Technicians)
        {
            _Statistics = Statistics;
            _DemandTypes = DemandTypes;
            _SourceTypes = SourceTypes;
            _EntityTypes = EntityTypes;
            _JobTypes = JobTypes;
            _Technicians = Technicians;
        }
        #endregion

        #region Public functions

        [Authorize]
        public ActionResult Index()
        {
            // Index shows an empty StatisticsIndexModel; the counts and charts are filled only by
            // Stats.
            StatisticsIndexModel m = new StatisticsIndexModel();
            return View(m);
        }

        [Authorize]
        public ActionResult ByRecipient()
        {
            // Default report window runs from midnight on the first day of the current month to
            // the current moment, e.g. on the 17th at 10:00 it spans the 1st at 00:00 to the 17th
            // at 10:00.
            DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime EndDate = DateTime.Now;
            // Three separate queries count recipients of unknown, female and male sex over the
            // same window, with the bounds passed through GetStartOfDay and GetEndOfDay.
            StatisticsByRecipientModel m = new StatisticsByRecipientModel()
            {
                StartDate = StartDate,
                EndDate = EndDate,
                UndefinedSex = _Statistics.GetRecipientsBySex((int)EnumSexTypes.UNKNOWN, StartDate.GetStartOfDay(), EndDate.GetEndOfDay()),
                Mujeres = _Statistics.GetRecipientsBySex((int)EnumSexTypes.FEMALE, StartDate.GetStartOfDay(), EndDate.GetEndOfDay()),
                Varones = _Statistics.GetRecipientsBySex((int)EnumSexTypes.MALE, StartDate.GetStartOfDay(), EndDate.GetEndOfDay()),
            };

            return View(m);
        }
        //Mediante el Post envía los datos que se mostrarán en esta vista
        [HttpPost, Authorize]
        public ActionResult ByRecipient(StatisticsByRecipientModel m)
        {
            // The model is rebuilt so that only the posted dates carry over, and the three counts
            // are recomputed for them.
            m = new StatisticsByRecipientModel()
            {
                StartDate = m.StartDate,
                EndDate = m.EndDate,
                UndefinedSex = _Statistics.GetRecipientsBySex((int)EnumSexTypes.UNKNOWN, m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay()),
                Mujeres = _Statistics.GetRecipientsBySex((int)EnumSexTypes.FEMALE, m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay()),
                Varones = _Statistics.GetRecipientsBySex((int)EnumSexTypes.MALE, m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay()),
            };

            return View(m);
        }

        [Authorize]
        public ActionResult ByInterventions()
        {
            DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime EndDate = DateTime.Now;
            StatisticsByInterventionsModel m = new StatisticsByInterventionsModel()
            {
                StartDate = StartDate,
                EndDate = EndDate,
                Result = _Statistics.GetInterventions(null, null, StartDate, EndDate)
            };
            // DemandsList is sorted by name, while the checkbox lists keep the order in which
            // GetAllItemsRoot returns the root demand types; each list comes from its own call.
            m.DemandsList = _DemandTypes.GetAllItemsRoot().OrderBy(d => d.DemandTypeName).ToList();
            m.MultDemand = new List<MultipleDemand>();
            foreach(DemandTypes item in _DemandTypes.GetAllItemsRoot())
            {
                MultipleDemand multipleDem = new MultipleDemand();
                // Every box starts unticked, and a list with nothing ticked applies no filter when
                // posted back.
                multipleDem.check = false;
                multipleDem.DemandType = item;
                m.MultDemand.Add(multipleDem);
            }
            //Multiple select con department
            m.MultActuacion = new List<MultipleDemand>();
            // A second, independent checkbox list over the same root demand types; the POST action
            // requires an intervention to satisfy this list and MultDemand together.
            foreach (DemandTypes item in _DemandTypes.GetAllItemsRoot())
            {
                MultipleDemand multipleActuacion = new MultipleDemand();
                multipleActuacion.check = false;
                multipleActuacion.DemandType = item;
                m.MultActuacion.Add(multipleActuacion);
            }

            return View(m);
        }
        [Authorize, HttpPost]
        public ActionResult ByInterventions(StatisticsByInterventionsModel m)
        {
            // Collects the ticked demand ids. An item that posts a non-empty Demand string uses
            // that parsed GUID instead of its DemandType id, and a string that is not a GUID makes
            // Guid.Parse throw FormatException.
            List<DemandTypes> MultiDemand = new List<DemandTypes>();
            DemandTypes multipleDemand = null;
            var checks = m.MultDemand.Select(mm => mm.check);
            foreach (MultipleDemand item in m.MultDemand)
            {
                if (item.check)
                {
                    multipleDemand = new DemandTypes();
                    multipleDemand.DemandTypeId = string.IsNullOrEmpty(item.Demand) ? item.DemandType.DemandTypeId : Guid.Parse(item.Demand);
                    MultiDemand.Add(multipleDemand);
                }
            }
            //multiselect con department
            List<DemandTypes> MultiActuacion = new List<DemandTypes>();
            // Same collection for the second list, reusing the scratch variable.
            multipleDemand = null;
            foreach (MultipleDemand item in m.MultActuacion)
            {
                if (item.check)
                {
                    multipleDemand = new DemandTypes();
                    multipleDemand.DemandTypeId = string.IsNullOrEmpty(item.Demand) ? item.DemandType.DemandTypeId : Guid.Parse(item.Demand);
                    MultiActuacion.Add(multipleDemand);
                }
            }
            // Each list that has a demand ticked keeps the interventions that carry one of its demands.
            Func<List<DemandTypes>, Interventions, bool> carries = (ticked, i) =>
                ticked.Count == 0 || i.InterventionDemands.Any(d => !d.Deleted && ticked.Any(t => t.DemandTypeId == d.RefDemandTypeId));
            // Both lists must pass. For example, with MultiDemand holding type A and
            // MultiActuacion empty, an intervention whose only A demand is marked Deleted is
            // dropped, while one with a live A demand is kept.
            m.Result = _Statistics.GetInterventions(null, null, m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay())
                .Where(i => carries(MultiDemand, i) && carries(MultiActuacion, i)).ToList();
            return View(m);
        }

        [Authorize]
        public ActionResult ByRecord()
        {
            DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime EndDate = DateTime.Now;
            StatisticsByRecordModel m = new StatisticsByRecordModel
            {
                StartDate = StartDate,
                EndDate = EndDate,
                Result = new List<Records>()
            };
            m.DemandsList = _DemandTypes.GetAllItemsRoot().OrderBy(d => d.DemandTypeName).ToList();
            m.MultDemand = new List<MultipleDemand>();
            foreach (DemandTypes item in _DemandTypes.GetAllItemsRoot())
            {
                MultipleDemand multipleDem = new MultipleDemand();
                multipleDem.check = false;
                multipleDem.DemandType = item;
                m.MultDemand.Add(multipleDem);
            }
            SetRecordFilterLists();
            return View(m);
        }

        [HttpPost, Authorize]
        public ActionResult ByRecord(StatisticsByRecordModel m)
        {
            // The records of the dates that match the chosen state, job type, technician, source
            // and ticked demands; the form keeps what was posted.
            var demands = (m.MultDemand ?? new List<MultipleDemand>()).Where(d => d.check).Select(d => d.DemandType.DemandTypeId).ToList();
            // The initializer reads the posted m before the assignment replaces it. State is
            // always compared, while a Guid.Empty job type, technician or source lets every record
            // through on that criterion.
            m = new StatisticsByRecordModel
            {
                StartDate = m.StartDate,
                EndDate = m.EndDate,
                SourceType = m.SourceType,
                Entity = m.Entity,
                JobType = m.JobType,
                Technician = m.Technician,
                State = m.State,
                MultDemand = m.MultDemand,
                Result = _Statistics.GetRecordsBetweenDates(m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay())
                    .Where(r => r.RecordState == (int)m.State && (m.JobType == Guid.Empty || r.RefRecordJob == m.JobType)
                        && (m.Technician == Guid.Empty || r.RefRecordTechnician == m.Technician)
                        && (m.SourceType == Guid.Empty || r.Requests.RefSourceTypeId == m.SourceType)
                        && (demands.Count == 0 || r.Requests.RequestDemands.Any(d => !d.Deleted && demands.Contains(d.RefDemandTypeId)))).ToList()
            };
            // ViewBag lasts for one request only, so the dropdowns are filled again before the
            // form is redisplayed.
            SetRecordFilterLists();
            return View(m);
        }

        [Authorize]
        public ActionResult RecordsBetweenDates()
        {
            DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime EndDate = DateTime.Now;
            // Result starts empty, so no rows appear until dates are posted.
            StatisticsRecordsBetweenDatesModel m = new StatisticsRecordsBetweenDatesModel
            {
                StartDate = StartDate,
                EndDate = EndDate,
                Result = new List<Records>()
            };
            return View(m);
        }

        [Authorize, HttpPost]
        public ActionResult RecordsBetweenDates(StatisticsRecordsBetweenDatesModel m)
        {
            // No filtering here: every record GetRecordsBetweenDates returns for the posted window
            // is shown.
            m = new StatisticsRecordsBetweenDatesModel
            {
                StartDate = m.StartDate,
                EndDate = m.EndDate,
                Result = _Statistics.GetRecordsBetweenDates(m.StartDate.GetStartOfDay(), m.EndDate.GetEndOfDay())
            };

            return View(m);
        }

        [Authorize]
        public ActionResult Stats()
        {
            // The five counts come straight from _Statistics. Initializers run in textual order,
            // so on a fresh controller RequestStats draws into cvs1 and InterventionStats into
            // cvs5.
            StatisticsIndexModel m = new StatisticsIndexModel
            {
                NumApplicants = _Statistics.GetApplicantCount(),
                NumRecipients = _Statistics.GetRecipientCount(),
                NumInterventions = _Statistics.GetInterventionCount(),
                NumRecords = _Statistics.GetRecordCount(),
                NumRequests = _Statistics.GetRequestCount(),

                RequestStats = DrawChart(_Statistics.GetRequestStatistics()),
                RecipientStats = DrawChart(_Statistics.GetRecipientStatistics()),
                ApplicantStats = DrawChart(_Statistics.GetApplicantStatistics()),
                RecordStats = DrawChart(_Statistics.GetRecordStatistics()),
                InterventionStats = DrawChart(_Statistics.GetInterventionStatistics())
            };

            return View(m);
        }

        #endregion
        #region Private functions

        /// <summary>
        /// Dropdown sources for the by-record filter form, keyed by id and shown by name.
        /// </summary>
        private void SetRecordFilterLists()
        {
            // Each SelectList uses the item's id property as the option value and its name
            // property as the option text.
            ViewBag.ListSource = new SelectList(_SourceTypes.GetDropDownItems(), "SourceTypeId", "SourceTypeName");
            ViewBag.ListEntities = new SelectList(_EntityTypes.GetDropDownItems(), "EntityTypeId", "EntityTypeName");
            ViewBag.ListJobTypes = new SelectList(_JobTypes.GetDropDownItems(), "JobTypeId", "JobTypeName");
            ViewBag.ListTechnicians = new SelectList(_Technicians.GetDropDownItems(), "TechnicianId", "TechnicianFullName");
        }

        /// <summary>
        /// Returns a canvas element plus a script that, once the document is ready, pushes each
        /// dictionary entry into per-chart value and label arrays and draws an RGraph 3D bar chart;
        /// the page must already load jQuery and RGraph.
        /// </summary>
        private string DrawChart(Dictionary<string, int> data)
        {
            // The pre-increment gives this call its own suffix for the canvas id and all script
            // variables, so several charts on one page don't clash.
            int num = ++cvsCounter;

            // Doubled braces in these format strings produce literal braces in the JavaScript.
            string result = string.Format(@"
                <canvas id=""cvs{0}"" width=""600"" height=""250"">[No canvas support]</canvas>
                <script>
                   $(document).ready(function() {{
                        var vals{0} = [];
                        var lbls{0} = [];
            ", num);


            foreach (KeyValuePair<string, int> item in data)
            {
                // Labels go through JavaScriptStringEncode because they sit inside single-quoted
                // literals; values are ints and print as plain numbers, e.g. a key Open with value
                // 3 yields vals1.push(3) and lbls1.push('Open').
                result += string.Format(@"
                    vals{2}.push({0}); 
                    lbls{2}.push('{1}'); 
                ", item.Value, HttpUtility.JavaScriptStringEncode(item.Key), num);
            }

            // Charts with fewer than five entries are padded up to five bars with null values and
            // empty labels, e.g. two entries gain three blanks; larger dictionaries are left as
            // they are.
            result += string.Format(@"
                for (var i = vals{0}.length; i < 5; i++) {{
                    vals{0}.push(null); 
                    lbls{0}.push(''); 
                }}

                var bar{0} = new RGraph.Bar('cvs{0}', vals{0})
                    .Set('colors', ['#2A17B1', '#ff0000'])
                    .Set('labels', lbls{0})
                    .Set('numyticks', 5)
                    .Set('ylabels.count', 5)
                    .Set('gutter.left', 35)
                    .Set('variant', '3d')
                    .Set('strokestyle', 'transparent')
                    .Set('hmargin.grouped', 0)
                    .Set('scale.round', true)
                    .Draw();
               }});
            </script>  
            ", num);

            return result;
        }

        #endregion
    }



}
