/*
 * Holds DataAnnotations rules that the MetadataType attribute on Recipients attaches to entity
 * properties of the same name; only the property names and their attributes matter here.
 */
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.Model
{
    public class RecipientsValidation{

        /// <summary>
        /// ConvertEmptyStringToNull=false keeps a blank entry as an empty string rather than null;
        /// Required still rejects it, and StringLength allows up to 50 characters, so a
        /// 51-character name fails.
        /// </summary>
        [Required(ErrorMessage = "Introduce el nombre del beneficiario")]
        [StringLength(50, ErrorMessage = "El nombre del beneficiario es demasiado largo")]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string RecipientName { get; set; }

        [Required(ErrorMessage = "Introduce los apellidos del beneficiario")]
        [StringLength(50, ErrorMessage = "Los apellidos del beneficiario son demasiado largo")]
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string RecipientLastName { get; set; }

        [StringLength(50, ErrorMessage = "La direccion del beneficiario es demasiado larga")]
        public string RecipientAddress { get; set; }

        //Validación del formato de un DNI / NIE
        [Required(ErrorMessage = "Introduce el DNI del beneficiario")]
        [RegularExpression(@"^(([A-Z]\d{7,8})|(\d{7,8}[A-Z])|([A-Z]\d{7,8}[a-zA-Z]))$", ErrorMessage = "El formato del DNI es incorrecto")]
        [StringLength(11, ErrorMessage = "El número de carácteres del DNI del beneficiario es demasiado largo")]
        public int RecipientIdentifier { get; set; }

        [Required(ErrorMessage = "Selecciona el sexo del beneficiario")]
        public System.Guid RefSexType { get; set; }

    }
}
