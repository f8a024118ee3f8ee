/*
 * Pairs one intervention with its MultipleDemand entries for a single view.
 */
using System.Collections.Generic;
using SellaVik.Web.CAT.Model;

namespace SellaVik.Web.CAT.ViewModels
{
    public class InterventionModel
    {
        public Interventions Intervention { get; set; }
        public List<MultipleDemand> MultDemand { get; set; }
    }
}
