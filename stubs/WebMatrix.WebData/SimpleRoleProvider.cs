// Stand-in for WebMatrix.WebData (not served by any package registry here): SimpleRoleProvider, a
// role provider over webpages_Roles and webpages_UsersInRoles, using the connection and user table
// given to WebSecurity.InitializeDatabaseConnection.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data.Common;
using System.Linq;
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
            // WebMatrix's SimpleRoleProvider inserts the role into webpages_Roles, but this stub
            // throws NotSupportedException. RoleExists, DeleteRole, FindUsersInRole and
            // GetUsersInRole also throw here, although the real provider implements them.
            throw new NotSupportedException();
        }

        public override bool RoleExists(string roleName)
        {
            throw new NotSupportedException();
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
            return GetRolesForUser(username).Contains(roleName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Links every user to every role; links that already exist are left as they are.</summary>
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            ForEachLink(usernames, roleNames,
                "INSERT INTO webpages_UsersInRoles (UserId, RoleId) SELECT @p0, @p1 " +
                "WHERE NOT EXISTS (SELECT 1 FROM webpages_UsersInRoles WHERE UserId = @p0 AND RoleId = @p1)");
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            ForEachLink(usernames, roleNames, "DELETE FROM webpages_UsersInRoles WHERE UserId = @p0 AND RoleId = @p1");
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

        /// <summary>Runs sql (@p0 user id, @p1 role id) for every user and role, in one transaction.</summary>
        static void ForEachLink(string[] usernames, string[] roleNames, string sql)
        {
            using (DbConnection conn = WebSecurity.OpenConnection())
            using (DbTransaction tx = conn.BeginTransaction())
            {
                List<int> userIds = Ids(usernames, "User", name => WebSecurity.GetUserId(conn, tx, name));
                List<int> roleIds = Ids(roleNames, "Role", name => Convert.ToInt32(WebSecurity.Scalar(conn, tx,
                    "SELECT coalesce((SELECT RoleId FROM webpages_Roles WHERE RoleName = @p0 COLLATE NOCASE), -1)", name)));
                foreach (int userId in userIds)
                    foreach (int roleId in roleIds)
                        WebSecurity.Execute(conn, tx, sql, userId, roleId);
                tx.Commit();
            }
        }

        static List<int> Ids(string[] names, string kind, Func<string, int> lookUp)
        {
            var ids = new List<int>();
            foreach (string name in names)
            {
                int id = lookUp(name);
                if (id == -1)
                    throw new ProviderException(kind + " '" + name + "' was not found.");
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
