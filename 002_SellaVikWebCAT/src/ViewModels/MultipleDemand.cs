/*
 * Holds one demand-type checkbox row for the intervention forms; Demand optionally carries a
 * chosen sub-type id as text.
 */
using System.Web;
using SellaVik.Web.CAT.Model;

namespace SellaVik.Web.CAT.ViewModels
{
    public class MultipleDemand
    {
        public bool check { get; set; }

        public DemandTypes DemandType { get; set; }

        public string Demand { get; set; }
    }
}
