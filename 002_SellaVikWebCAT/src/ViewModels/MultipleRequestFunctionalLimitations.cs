/*
 * One checkbox row of a functional-limitation list: whether it is ticked, plus its id, FSName and
 * description.
 */
using System;

namespace SellaVik.Web.CAT.ViewModels
{
    public class MultipleRequestFunctionalLimitations
    {
        public bool check { get; set; }

        public Guid FunctionalId { get; set; }

        public string FSName { get; set; }

        public string Description { get; set; }
    }
}
