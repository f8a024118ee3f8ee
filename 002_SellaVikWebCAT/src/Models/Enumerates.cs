using System.Web;
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT.Models
{
	/// <summary>
	/// Enumerado con los sexos de los afectados.
	/// </summary>
    public enum EnumSexTypes
    {
        /// <summary>
        /// These numbers differ from Constants.Gender, where male is 1 and female 2, so the two
        /// enums do not convert by casting.
        /// </summary>
        [Display(Name = "No definido")]
        UNKNOWN = 0,
        [Display(Name = "Mujer")]
        FEMALE = 1,
        [Display(Name = "Hombre")]
        MALE = 2
    };

	/// <summary>
	/// Enumerado con los tipos de afectados.
	/// </summary>
    public enum EnumRecipientTypes
    {
        /// <summary>
        /// Tipo indefinido.
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// Persona física.
        /// </summary>
        INDIVIDUAL = 1,
        /// <summary>
        /// Persona jurídica.
        /// </summary>
        LEGAL_ENTITY = 2
    };
}
