/*
 * Bundles everything one request screen needs into a single view model. That includes the request,
 * its recipient, applicant, record and demand entities, and the attached functional limitations,
 * disabilities and multiple demands. It also holds the demand types catalogue, the selected gender
 * and recipient type, and an address flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using SellaVik.Web.CAT.Model;

namespace SellaVik.Web.CAT.ViewModels {
    public class RequestModel {
        public Recipients Recipient {
            get;
            set;
        }

        public Requests Request {
            get;
            set;
        }

        public Applicants Applicant {
            get;
            set;
        }

        public Records Record {
            get;
            set;
        }

        public RequestDemands Demand {
            get;
            set;
        }

        /// <summary>
        /// No constructor fills the list properties, so each starts as null until the caller
        /// assigns it.
        /// </summary>
        public List<MultipleRequestFunctionalLimitations> ListRFS {
            get;
            set;
        }

        public List<MultipleDisability> Disabilities {
            get;
            set;
        }

        public List<MultipleDemand> MultDemand {
            get;
            set;
        }

        public List<DemandTypes> DemandsList {
            get;
            set;
        }

        public Constants.Gender SexType {
            get;
            set;
        }

        public Constants.RecipientType RecipientType {
            get;
            set;
        }

        public bool isNewAddress {
            get;
            set;
        }
    }
}
