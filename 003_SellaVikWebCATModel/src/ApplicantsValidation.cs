using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.Model
{
    /// <summary>
    /// Clase que agrega validaciones a la entidad Applicants
    /// </summary>
    public class ApplicantsValidation
    {
        /// <summary>
        /// Validaciones a la propiedad Applicant del objeto
        /// </summary>
        [StringLength(50, ErrorMessage = "El nombre es demasiado largo")]
        [System.ComponentModel.DisplayName("Nombre")]
        [Required(ErrorMessage = "Introduce el nombre del solicitante")]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string ApplicantName { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantLastName del objeto
        /// </summary>       
        [Required(ErrorMessage = "Introduce los apellidos del solicitante")]
        [StringLength(50, ErrorMessage = "Los apellidos son demasiado largo")]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [System.ComponentModel.DisplayName("Apellidos")]
        public string ApplicantLastName { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantAddress del objeto
        /// </summary>       
        [StringLength(255, ErrorMessage = "La direccion es demasiado larga")]
        [System.ComponentModel.DisplayName("Dirección")]
        public string ApplicantAddress { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantPhone del objeto
        /// </summary>        
        [System.ComponentModel.DisplayName("Teléfono")]
        [StringLength(15, ErrorMessage = "El teléfono es demasiado largo")]
        public string ApplicantPhone { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantEMail del objeto
        /// </summary>        
        [System.ComponentModel.DisplayName("Email")]
        [StringLength(255, ErrorMessage = "El email es demasiado largo")]
        public string ApplicantEMail { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantPostalCode del objeto
        /// </summary>
        [StringLength(5, ErrorMessage = "El CP es demasiado largo")]
        [System.ComponentModel.DisplayName("Código Postal")]
        public string ApplicantPostalCode { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantCity del objeto
        /// </summary>
        [System.ComponentModel.DisplayName("Localidad")]
        [StringLength(255, ErrorMessage = "La localidad es demasiado larga")]
        public string ApplicantCity { get; set; }

        /// <summary>
        /// Validaciones a la propiedad ApplicantRegion del objeto
        /// </summary>
        [StringLength(255, ErrorMessage = "La provincia es demasiado larga")]
        [System.ComponentModel.DisplayName("Provincia")]
        public string ApplicantRegion { get; set; }
    }
}
