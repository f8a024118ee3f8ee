using SellaVik.Web.CAT.Model;
using System;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.ViewModels
{
    public class StatisticsRecordsBetweenDatesModel
    {

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public IEnumerable<Records> Result { get; set; }
    }
}
