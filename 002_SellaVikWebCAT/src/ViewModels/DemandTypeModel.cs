/*
 * Carries one DemandTypes entity with two sequences of demand types, a selection and a full list,
 * for a view.
 */
using SellaVik.Web.CAT.Model;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.ViewModels
{
    public class DemandTypeModel
    {
        public DemandTypes DemandType { get; set; }
        public IEnumerable<DemandTypes> SelectedDemandType { get; set; }
        public IEnumerable<DemandTypes> DemandTypesList { get; set; }
    }
}
