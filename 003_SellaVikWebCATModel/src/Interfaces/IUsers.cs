/*
 * Declares a disposable contract to list user profiles, also as a DataTable, add a user from name
 * and password, and get or delete one by int id.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IUsers: IDisposable
    {
        IEnumerable<UserProfile> GetAllItems();
        DataTable GetAllItemsDT();
        int AddUser(string UserName, string password);
        void DeleteUser(int UserId);
        UserProfile GetUser(int UserId);
    }
}
