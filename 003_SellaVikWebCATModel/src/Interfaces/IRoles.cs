/*
 * Disposable contract for roles: list them, put a user, named by user name, into a role id, and
 * remove that user from roles.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRoles : IDisposable
    {
        IEnumerable<webpages_Roles> GetAllItems();
        void AddUserToRole(string UserName, int RoleId);
        void DeleteUserFromRoles(string UserName);
    }
}
