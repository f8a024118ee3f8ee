/*
 * Holds the filters and the result of a statistics query over records: a date range, Guid
 * selectors for entity, job type, technician and source type, a record state, demand lists, a
 * birthday range and the matched Records.
 */
using SellaVik.Web.CAT.Model;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.ViewModels
{
    public class StatisticsByRecordModel
    {
        /// <summary>
        /// Applies in edit mode too, so inputs show the day before the month.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public System.DateTime StartDate { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public System.DateTime EndDate { get; set; }
        public List<DemandTypes> DemandsList { get; set; }
        public Guid Entity { get; set; }
        public Guid JobType { get; set; }
        public Constants.RecordState State { get; set; }
        public Guid Technician { get; set; }
        public Guid SourceType { get; set; }
        public List<MultipleDemand> MultDemand { get; set; }
        public DateTime BirthdayMin { get; set; }
        public DateTime BirthdayMax { get; set; }
        public IEnumerable<Records> Result { get; set; }
    }
}
