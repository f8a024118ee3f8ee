/*
 * Binds a user form. Name, password and confirmation are required, the confirmation must equal
 * Password through the Compare attribute, and RoleId holds the role picked from RolesList.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace SellaVik.Web.CAT.ViewModels
{
    public class UserModel
    {
        [Required(ErrorMessage = "Nombre obligatorio")]
        public string UserName { get; set; }

        /// <summary>
        /// DataType.Password only marks the field for password rendering and adds no validation of
        /// its own.
        /// </summary>
        [Required(ErrorMessage = "Contraseña obligatoria")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Required(ErrorMessage = "Confirmación de contraseña obligatoria")]
        [DataType(DataType.Password)]
        [System.ComponentModel.DataAnnotations.Compare("Password", ErrorMessage = "La confirmación de contraseña debe coincidir con la contraseña")]
        public string PasswordConfirmation { get; set; }

        public IEnumerable<SelectListItem> RolesList { get; set; }
        public int RoleId { get; set; }
    }
}
