/*
 * One checkbox row for a disability: whether it is ticked, plus its name and id.
 */
using System;
using System.Web;

namespace SellaVik.Web.CAT.ViewModels
{
    public class MultipleDisability
    {
        public Boolean check { get; set; }
        public string DisabilityName { get; set; }
        public Guid DisabilityId { get; set; }
    }
}
