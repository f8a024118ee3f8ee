using System.Web;

namespace SellaVik.Web.CAT.Models
{
	/// <summary>
	/// Enumerado con los sexos de los afectados.
	/// </summary>
    public enum EnumSexTypes
    {
        UNKNOWN = 0,
        FEMALE = 1,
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
