using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    /// <summary>
    /// Repo réference des usuarios con rol de administracion almacenaos en base de datos
    /// </summary>
    public class UsersRepository : IUsers, IDisposable
    {
        #region variables
        /// <summary>
        /// Shared with the caller; Dispose here also disposes it.
        /// </summary>
        CAT_DBEntities context;
        #endregion

        #region constructor
        public UsersRepository(CAT_DBEntities context)
        {
            this.context = context;
        }
        #endregion

        #region methods

        /// <summary>
        /// Lista todos los usuarios
        /// </summary>
        /// <returns>Un conjunto de usuarios</returns>
        public IEnumerable<UserProfile> GetAllItems()
        {
            return context.UserProfile;
        }

        /// <summary>
        /// Metodo para la obtencion de la lista de usuarios en formato de tabla
        /// </summary>
        /// <returns>Una tabla con los usuarios y sus roles</returns>
        public DataTable GetAllItemsDT()
        {
            // The users are materialised first because the string building below cannot run in
            // SQL. Column names become the DataTable headers. A user with no role has an empty
            // role cell.
            return context.UserProfile.AsEnumerable().
                Select(fs => new
                { 
                    Usuario = fs.UserName,  
                    Rol = fs.webpages_Roles.Select(r => r.RoleName).FirstOrDefault(),
                    Eliminar = new HtmlString("<a href='/Administration/DeleteUser?UserId=" + fs.UserId + "' " +
                               "onclick='return confirm(\"¿Esta seguro de querer eliminar?\");'>Eliminar</a>")
                }
            ).ToDataTable();
        }

        /// <summary>
        /// Añade un nuevo usuario
        /// </summary>
        /// <param name="UserName">Nombre de usuario</param>
        /// <param name="password">Contraseña del usuario</param>
        /// <returns>El ID del nuevo usuario</returns>
        public int AddUser(string UserName, string password)
        {
            // WebSecurity writes the profile and membership rows through its own connection, not
            // through this context.
            WebSecurity.CreateUserAndAccount(UserName, password);  
            context.SaveChanges();
            // The new user is found by its name, which is unique.
            return context.UserProfile.First(d => d.UserName == UserName).UserId;
        }

        /// <summary>
        /// Elimina un usurio y sus membership
        /// </summary>
        /// <param name="UserId">ID del usuario</param>
        public void DeleteUser(int UserId)
        {
            // Both rows are removed in one SaveChanges. If either lookup returns null,
            // DeleteObject throws. Role links are not removed here;
            // RolesRepository.DeleteUserFromRoles handles them.
            UserProfile UserToDelete = GetUser(UserId);
            webpages_Membership MembershipToDelete = GetMembership(UserId);
            context.UserProfile.DeleteObject(UserToDelete);
            context.webpages_Membership.DeleteObject(MembershipToDelete);
            context.SaveChanges();
        }

        /// <summary>
        /// Obtiene el Usuario con el ID proporcionado
        /// </summary>
        /// <param name="UserId">ID del Usuario</param>
        /// <returns>Entidad que representa a el usuario</returns>
        public UserProfile GetUser(int UserId)
        {               
            // A missing user comes back as null; a query failure reaches the caller.
            return context.UserProfile.Where(u => u.UserId == UserId).FirstOrDefault();
        }

        /// <summary>
        /// Obtiene la entidad de membership del usuario proporcionado
        /// </summary>
        /// <param name="UserId">ID del usuario</param>
        /// <returns>La entidad del membership del usuario</returns>
        public webpages_Membership GetMembership(int UserId)
        {
            // A user created by WebSecurity has at most one membership row, so FirstOrDefault is
            // enough.
            var Res = context.webpages_Membership.Where(u => u.UserId == UserId);
            return Res.FirstOrDefault();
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
