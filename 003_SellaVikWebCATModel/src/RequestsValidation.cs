/*
 * Declares required-field messages and a display name for request properties; the property names
 * must match those of the annotated entity for the rules to apply.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.Model
{
    public class RequestsValidation
    {
        [Required(ErrorMessage = "Introduce la fecha de solicitud")]
        public System.DateTime RequestDate { get; set; }

        [Required(ErrorMessage = "Selecciona el modo de entrada para la solicitud")]
        public System.Guid RefSourceTypeId { get; set; }

        [DisplayName("Tipo de beneficiario")]
        [Required(ErrorMessage = "Selecciona el tipo de beneficiario")]
        public System.Guid RefRecipientType { get; set; }          

    }
}
