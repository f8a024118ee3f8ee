/*
 * Defines the authorization role names and three enums whose Display attributes carry the Spanish
 * label shown for each member.
 */
using System.ComponentModel.DataAnnotations;

namespace SellaVik.Web.CAT
{
    public static class Constants
    {
        public const string _ROLE_USER_ = "Usuarios Básicos";
        public const string _ROLE_USER_ADMIN_ = "Usuarios Administradores";
        public const string _ROLE_SUPER_USER = "Superusuarios";
        /// <summary>
        /// Comma-separated pair with the superuser role first and no space after the comma:
        /// "Superusuarios,Usuarios Administradores".
        /// </summary>
        public const string _ACCESS_USERS_ADMIN_ = _ROLE_SUPER_USER + ","+_ROLE_USER_ADMIN_;
    
        /// <summary>
        /// Members keep implicit values, so Open is 0 and Closed is 1; the two enums below follow
        /// the same order-based numbering.
        /// </summary>
        public enum RecordState
        {
            [Display(Name = "Abierto")]
            Open,
            [Display(Name = "Cerrado")]
            Closed,
        }
        
        public enum RecipientType
        {
            [Display(Name = "Persona Física")]
            individual,
            [Display(Name = "Persona Jurídica")]
            entity,
        }

        public enum Gender
        {
           [Display(Name = "No definido")]
            notapplicable,
           [Display(Name = "Masculino")]
            male,
           [Display(Name = "Femenino")]
            female,
        }
       
      
    }
}
