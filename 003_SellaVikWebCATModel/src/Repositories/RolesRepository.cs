using SellaVik.Web.CAT.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;

namespace SellaVik.Web.CAT.Model.Repositories
{

    /// <summary>
    /// Repo réference de roles de usuarios de base de datos
    /// </summary>
    public class RolesRepository : IRoles, IDisposable
    {
        #region variables
        /// <summary>
        /// Shared with the caller; Dispose here also disposes it.
        /// </summary>
        CAT_DBEntities context;
        #endregion

        #region constructor
        public RolesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }
        #endregion

        #region methods
        /// <summary>
        /// Obtiene todos los roles de asp.net definidos
        /// </summary>
        /// <returns>Lista de roles</returns>
        public IEnumerable<webpages_Roles> GetAllItems()
        {
            return context.webpages_Roles;
        }

        /// <summary>
        /// Añade el rol al usuario especificado
        /// </summary>
        /// <param name="UserName">Nombre de usuario</param>
        /// <param name="RoleId">ID del rol</param>
        public void AddUserToRole(string UserName, int RoleId)
        {
            // An unknown RoleId or an empty user name makes this call do nothing, with no error.
            webpages_Roles Rol = GetRole(RoleId);
            if (!String.IsNullOrEmpty(UserName) && Rol != null)
            {
                // Roles goes through the configured provider, which writes through its own
                // connection rather than this context; SaveChanges then only saves changes this
                // context is tracking.
                Roles.AddUserToRole(UserName, Rol.RoleName);
                this.context.SaveChanges();
            }
        }

        /// <summary>
        /// Elimina el usuario de todos sus roles
        /// </summary>
        /// <param name="UserName">Nombre del usuario</param>
        public void DeleteUserFromRoles(string UserName)
        {
            if (!String.IsNullOrEmpty(UserName))
            {
                // Iterates every defined role and checks membership one by one; each removal is a
                // separate provider call.
                string[] UserRoles = Roles.GetAllRoles();
                foreach (var Role in UserRoles)
                {
                    if (Roles.IsUserInRole(UserName, Role))
                    {
                        Roles.RemoveUserFromRole(UserName, Role);
                        this.context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Obtiene el Rol con el ID proporcionado
        /// </summary>
        /// <param name="idRole">ID del Rol</param>
        /// <returns>Entidad que representa a el rol</returns>
        public webpages_Roles GetRole(int idRole)
        {
            try
            {
                // Exceptions are swallowed, so a query failure looks the same as an unknown role.
                return context.webpages_Roles.Where(t => t.RoleId == idRole).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }

        }

        #endregion

        #region IDisposable

        bool disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    context.Dispose();
                }
            }

            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion       
    }
}
