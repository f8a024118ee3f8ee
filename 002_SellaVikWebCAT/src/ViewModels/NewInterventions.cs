/*
 * Groups request, intervention, record and technician entities with a demand checkbox list, so one
 * form can bind them together.
 */
using SellaVik.Web.CAT.Model;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.ViewModels
{
    public class NewInterventions
    {
        public Requests Request { get; set; }
        public Interventions Intervention { get; set; }
        public Records Record { get; set; }
        public Technicians Technicians { get; set; }
        public List<MultipleDemand> MultDemand { get; set; }
    }
}
