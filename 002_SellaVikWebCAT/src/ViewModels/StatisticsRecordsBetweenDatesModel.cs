/*
 * Holds a date range, formatted day/month/year even in edit mode, together with the records found
 * for it in Result.
 */
using SellaVik.Web.CAT.Model;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.ViewModels
{
    public class StatisticsRecordsBetweenDatesModel
    {

        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime StartDate { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime EndDate { get; set; }

        public IEnumerable<Records> Result { get; set; }
    }
}
