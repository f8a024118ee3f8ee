// Stand-in for WebMatrix.WebData (not served by any package registry here): SimpleRoleProvider, a
// role provider over webpages_Roles and webpages_UsersInRoles, using the connection and user table
// given to WebSecurity.InitializeDatabaseConnection.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data.Common;
using System.Web.Security;

namespace WebMatrix.WebData
{
    public class SimpleRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
                config = new NameValueCollection();
            base.Initialize(string.IsNullOrEmpty(name) ? "SimpleRoleProvider" : name, config);
            ApplicationName = config["applicationName"] ?? "/";
        }

        public override void CreateRole(string roleName)
        {
            if (string.IsNullOrEmpty(roleName))
                throw new ArgumentException("Role name is empty.", "roleName");
            using (DbConnection conn = WebSecurity.OpenConnection())
            {
                if (GetRoleId(conn, null, roleName) != -1)
                    throw new ProviderException("Role '" + roleName + "' already exists.");
                WebSecurity.Execute(conn, null, "INSERT INTO webpages_Roles (RoleName) VALUES (@p0)", roleName);
            }
        }

        public override bool RoleExists(string roleName)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
                return GetRoleId(conn, null, roleName) != -1;
        }

        public override string[] GetAllRoles()
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
                return ReadNames(conn, "SELECT RoleName FROM webpages_Roles ORDER BY RoleId");
        }

        public override string[] GetRolesForUser(string username)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
                return ReadNames(conn,
                    "SELECT r.RoleName FROM webpages_Roles r " +
                    "JOIN webpages_UsersInRoles ur ON ur.RoleId = r.RoleId " +
                    "JOIN " + WebSecurity.UserTable + " u ON u." + WebSecurity.UserIdColumn + " = ur.UserId " +
                    "WHERE u." + WebSecurity.UserNameColumn + " = @p0 COLLATE NOCASE ORDER BY r.RoleId",
                    username);
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
            {
                object count = WebSecurity.Scalar(conn, null,
                    "SELECT COUNT(*) FROM webpages_UsersInRoles ur " +
                    "JOIN webpages_Roles r ON r.RoleId = ur.RoleId " +
                    "JOIN " + WebSecurity.UserTable + " u ON u." + WebSecurity.UserIdColumn + " = ur.UserId " +
                    "WHERE u." + WebSecurity.UserNameColumn + " = @p0 COLLATE NOCASE AND r.RoleName = @p1 COLLATE NOCASE",
                    username, roleName);
                return Convert.ToInt32(count) > 0;
            }
        }

        /// <summary>Links every user to every role; links that already exist are left as they are.</summary>
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
            using (DbTransaction tx = conn.BeginTransaction())
            {
                foreach (int userId in UserIds(conn, tx, usernames))
                    foreach (int roleId in RoleIds(conn, tx, roleNames))
                        WebSecurity.Execute(conn, tx,
                            "INSERT INTO webpages_UsersInRoles (UserId, RoleId) SELECT @p0, @p1 " +
                            "WHERE NOT EXISTS (SELECT 1 FROM webpages_UsersInRoles WHERE UserId = @p0 AND RoleId = @p1)",
                            userId, roleId);
                tx.Commit();
            }
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
            using (DbTransaction tx = conn.BeginTransaction())
            {
                foreach (int userId in UserIds(conn, tx, usernames))
                    foreach (int roleId in RoleIds(conn, tx, roleNames))
                        WebSecurity.Execute(conn, tx,
                            "DELETE FROM webpages_UsersInRoles WHERE UserId = @p0 AND RoleId = @p1", userId, roleId);
                tx.Commit();
            }
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new NotSupportedException();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            throw new NotSupportedException();
        }

        public override string[] GetUsersInRole(string roleName)
        {
            throw new NotSupportedException();
        }

        static int GetRoleId(DbConnection conn, DbTransaction tx, string roleName)
        {
            object id = WebSecurity.Scalar(conn, tx,
                "SELECT RoleId FROM webpages_Roles WHERE RoleName = @p0 COLLATE NOCASE", roleName);
            return id == null || id is DBNull ? -1 : Convert.ToInt32(id);
        }

        static List<int> UserIds(DbConnection conn, DbTransaction tx, string[] usernames)
        {
            var ids = new List<int>();
            foreach (string name in usernames)
            {
                int id = WebSecurity.GetUserId(conn, tx, name);
                if (id == -1)
                    throw new ProviderException("User '" + name + "' was not found.");
                ids.Add(id);
            }
            return ids;
        }

        static List<int> RoleIds(DbConnection conn, DbTransaction tx, string[] roleNames)
        {
            var ids = new List<int>();
            foreach (string name in roleNames)
            {
                int id = GetRoleId(conn, tx, name);
                if (id == -1)
                    throw new ProviderException("Role '" + name + "' was not found.");
                ids.Add(id);
            }
            return ids;
        }

        static string[] ReadNames(DbConnection conn, string sql, params object[] args)
        {
            var names = new List<string>();
            using (DbCommand cmd = WebSecurity.Command(conn, null, sql, args))
            using (DbDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    names.Add(reader.GetString(0));
            return names.ToArray();
        }
    }
}
