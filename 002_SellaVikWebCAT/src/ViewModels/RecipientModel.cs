/*
 * Carries a recipient's form fields with MVC validation rules. Spanish messages appear when the
 * identifier, name or last name is missing or too long, or when Address is too long. The other
 * fields are not validated here and pass through as entered.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.ViewModels
{
    /// <summary>
    /// Create, edit and detail form of a recipient; the rules are those of RecipientsValidation.
    /// </summary>
    public class RecipientModel
    {
        public Guid RecipientId { get; set; }
        public Guid RefRecipientType { get; set; }
        public Constants.RecipientType RecipientType { get; set; }

        /// <summary>
        /// The pattern takes a letter then 7–8 digits, 7–8 digits then a capital, or a letter, 7–8
        /// digits and a letter of either case. For example, 12345678Z and X1234567L pass, but
        /// 1234567 fails.
        /// </summary>
        [Required(ErrorMessage = "Introduce el DNI del beneficiario")]
        [RegularExpression(@"^(([A-Z]\d{7,8})|(\d{7,8}[A-Z])|([A-Z]\d{7,8}[a-zA-Z]))$", ErrorMessage = "El formato del DNI es incorrecto")]
        [StringLength(11, ErrorMessage = "El número de carácteres del DNI del beneficiario es demasiado largo")]
        public string RecipientIdentifier { get; set; }

        [Required(ErrorMessage = "Introduce el nombre del beneficiario")]
        [StringLength(50, ErrorMessage = "El nombre del beneficiario es demasiado largo")]
        public string RecipientName { get; set; }

        [Required(ErrorMessage = "Introduce los apellidos del beneficiario")]
        [StringLength(50, ErrorMessage = "Los apellidos del beneficiario son demasiado largo")]
        public string RecipientLastName { get; set; }

        /// <summary>
        /// Nullable, so the birth date may be left empty; it is shown and edited as day/month/year,
        /// e.g. 05/03/1990.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? RecipientBirthDate { get; set; }
        public string RecipientDiagnostic { get; set; }
        public string RecipientDisabilityDescription { get; set; }
        public string RecipientActualSituation { get; set; }

        [StringLength(50, ErrorMessage = "La direccion del beneficiario es demasiado larga")]
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

        public Guid RefSexTypeID { get; set; }
        public int RecipientSexType { get; set; }
        public Guid? RefDependenceGradeId { get; set; }
    }
}
