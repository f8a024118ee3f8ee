/*
 * Walks one user through UsersRepository and RolesRepository: create, list without a role, give a
 * role, remove it, delete. Roles are checked both through the repository's table and through the
 * ASP.NET Roles API.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Security;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using WebMatrix.WebData;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class UsersTests : IClassFixture<FreshDatabase>
    {

        /// <summary>
        /// Finds the user's row by its "Usuario" column and returns its "Rol" value. Single fails
        /// the test if the user is missing or listed twice.
        /// </summary>
        private static object RoleInList(string userName)
        {
            using (var users = new UsersRepository(new CAT_DBEntities()))
                return users.GetAllItemsDT().Rows.Cast<DataRow>().Single(r => (string)r["Usuario"] == userName)["Rol"];
        }

        [Fact]
        public void UsersAreAddedListedWithTheirRoleAndDeleted()
        {
            // Points WebSecurity at the UserProfile table of the DefaultConnection database
            // without creating tables, before the Roles checks below.
            WebSecurity.InitializeDatabaseConnection("DefaultConnection", "UserProfile", "UserId", "UserName", false);
            string name = ModelData.Unique("u"), role = "Usuarios Básicos";
            int id, roleId;
            using (var users = new UsersRepository(new CAT_DBEntities()))
                id = users.AddUser(name, "Clave2026");
            // Listed before any role is given.
            Assert.Equal(DBNull.Value, RoleInList(name));

            using (var roles = new RolesRepository(new CAT_DBEntities()))
            {
                // Looks the role up by name, so exactly one role with that name must exist.
                roleId = roles.GetAllItems().Single(r => r.RoleName == role).RoleId;
                roles.AddUserToRole(name, roleId);
            }
            Assert.Equal(role, RoleInList(name));
            Assert.True(Roles.IsUserInRole(name, role));

            using (var roles = new RolesRepository(new CAT_DBEntities()))
                roles.DeleteUserFromRoles(name);
            Assert.Empty(Roles.GetRolesForUser(name));

            using (var users = new UsersRepository(new CAT_DBEntities()))
            {
                Assert.Equal(name, users.GetUser(id).UserName);
                users.DeleteUser(id);
            }
            using (var users = new UsersRepository(new CAT_DBEntities()))
                Assert.Equal(new object[] { null, null }, new object[] { users.GetUser(id), users.GetMembership(id) });
        }
    }
}
