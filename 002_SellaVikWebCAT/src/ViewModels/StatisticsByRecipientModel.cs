/*
 * Holds a date range shown as day/month/year, with record counts split into undefined sex, Mujeres
 * and Varones.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.ViewModels
{
    public class StatisticsByRecipientModel
    {
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime StartDate { get; set; }

        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime EndDate { get; set; }

        public int UndefinedSex { get; set; }

        public int Mujeres { get; set; }

        public int Varones { get; set; }

        /// <summary>
        /// The total is derived from the three counts and is never stored; for example, 2 + 5 + 3
        /// gives 10.
        /// </summary>
        public int NumRecords
        {
            get
            {
                return (UndefinedSex + Mujeres + Varones);
            }
        }
    }
}
