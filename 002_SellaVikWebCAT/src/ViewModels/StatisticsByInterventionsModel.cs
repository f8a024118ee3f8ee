/*
 * Holds the filter for a statistics query on interventions: a date range and an optional demand
 * and action id. It also holds the demand lists behind those choices and the interventions that
 * were found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SellaVik.Web.CAT.Model;
namespace SellaVik.Web.CAT.ViewModels {
    public class StatisticsByInterventionsModel {
        /// <summary>
        /// Dates render and edit as day/month/year, so day 5 of month 3 shows as 05/03 plus the
        /// four-digit year.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime StartDate {
            get;
            set;
        }

        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime EndDate {
            get;
            set;
        }

        public List<DemandTypes> DemandsList {
            get;
            set;
        }

        public List<MultipleDemand> MultDemand {
            get;
            set;
        }

        public List<MultipleDemand> MultActuacion {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset filter stays null instead of Guid.Empty.
        /// </summary>
        public Guid? Demanda {
            set;
            get;
        }


        public Guid? Actuacion {
            set;
            get;
        }

        public IEnumerable<Interventions> Result {
            get;
            set;
        }
    }
}
