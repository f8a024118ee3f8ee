// Stand-in for WebMatrix.WebData (not served by any package registry here): WebSecurity with the
// members this app uses, over the user table and webpages_Membership, through ADO.NET.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Helpers;
using System.Web.Security;

namespace WebMatrix.WebData
{
    public static class WebSecurity
    {
        static DbProviderFactory factory;
        static string connectionString;
        static string userTable, userIdColumn, userNameColumn;

        /// <summary>
        /// Remembers the connection and the user table. autoCreateTables is ignored: the schema
        /// script creates the tables.
        /// </summary>
        public static void InitializeDatabaseConnection(string connectionStringName, string userTableName,
            string userIdColumn, string userNameColumn, bool autoCreateTables)
        {
            var settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (settings == null)
                throw new InvalidOperationException("Connection string '" + connectionStringName + "' was not found.");

            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connectionString = settings.ConnectionString;
            userTable = Quote(userTableName);
            WebSecurity.userIdColumn = Quote(userIdColumn);
            WebSecurity.userNameColumn = Quote(userNameColumn);
        }

        /// <summary>
        /// Id of the signed-in user; -1 when nobody is signed in, there is no HttpContext or the
        /// connection has not been initialized.
        /// </summary>
        public static int CurrentUserId
        {
            get
            {
                HttpContext http = HttpContext.Current;
                if (http == null || factory == null || http.User == null || http.User.Identity == null
                    || !http.User.Identity.IsAuthenticated || string.IsNullOrEmpty(http.User.Identity.Name))
                    return -1;

                // Looked up once per request and user name.
                string name = http.User.Identity.Name;
                string key = "WebSecurity.CurrentUserId:" + name;
                object cached = http.Items[key];
                if (cached != null)
                    return (int)cached;

                int id;
                using (DbConnection conn = OpenConnection())
                    id = GetUserId(conn, null, name);
                http.Items[key] = id;
                return id;
            }
        }

        /// <summary>
        /// Adds the user row and its confirmed membership row with the hashed password.
        /// </summary>
        public static void CreateUserAndAccount(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName))
                throw new MembershipCreateUserException(MembershipCreateStatus.InvalidUserName);
            if (string.IsNullOrEmpty(password))
                throw new MembershipCreateUserException(MembershipCreateStatus.InvalidPassword);

            using (DbConnection conn = OpenConnection())
            using (DbTransaction tx = conn.BeginTransaction())
            {
                if (GetUserId(conn, tx, userName) != -1)
                    throw new MembershipCreateUserException(MembershipCreateStatus.DuplicateUserName);
                Execute(conn, tx, "INSERT INTO " + userTable + " (" + userNameColumn + ") VALUES (@p0)", userName);
                int userId = GetUserId(conn, tx, userName);
                Execute(conn, tx,
                    "INSERT INTO webpages_Membership (UserId, CreateDate, IsConfirmed, " +
                    "PasswordFailuresSinceLastSuccess, Password, PasswordChangedDate, PasswordSalt) " +
                    "VALUES (@p0, @p1, 1, 0, @p2, @p1, '')",
                    userId, Now(), Crypto.HashPassword(password));
                tx.Commit();
            }
        }

        /// <summary>Checks the password and, when it matches, sets the forms authentication cookie.</summary>
        public static bool Login(string userName, string password, bool persistCookie = false)
        {
            bool valid = CheckPassword(userName, password);
            if (valid)
                FormsAuthentication.SetAuthCookie(userName, persistCookie);
            return valid;
        }

        public static void Logout()
        {
            FormsAuthentication.SignOut();
        }

        /// <summary>
        /// Verifies the password of a confirmed account and records the attempt on its membership
        /// row (failure count and date, or a reset of the count).
        /// </summary>
        static bool CheckPassword(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || password == null)
                return false;

            using (DbConnection conn = OpenConnection())
            {
                int userId = GetUserId(conn, null, userName);
                if (userId == -1)
                    return false;

                string hash = null;
                bool confirmed = false;
                using (DbCommand cmd = Command(conn, null,
                    "SELECT Password, IsConfirmed FROM webpages_Membership WHERE UserId = @p0", userId))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                        return false;
                    hash = reader.IsDBNull(0) ? null : reader.GetString(0);
                    confirmed = reader.IsDBNull(1) || Convert.ToBoolean(reader.GetValue(1));
                }

                bool valid = confirmed && !string.IsNullOrEmpty(hash) && Crypto.VerifyHashedPassword(hash, password);
                if (valid)
                    Execute(conn, null,
                        "UPDATE webpages_Membership SET PasswordFailuresSinceLastSuccess = 0 WHERE UserId = @p0", userId);
                else
                    Execute(conn, null,
                        "UPDATE webpages_Membership SET PasswordFailuresSinceLastSuccess = PasswordFailuresSinceLastSuccess + 1, " +
                        "LastPasswordFailureDate = @p1 WHERE UserId = @p0", userId, Now());
                return valid;
            }
        }

        // ---- shared with SimpleRoleProvider ----

        internal static DbConnection OpenConnection()
        {
            if (factory == null)
                throw new InvalidOperationException("WebSecurity.InitializeDatabaseConnection has not been called.");
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        /// <summary>User id for a user name (compared without case), or -1.</summary>
        internal static int GetUserId(DbConnection conn, DbTransaction tx, string userName)
        {
            object id = Scalar(conn, tx,
                "SELECT " + userIdColumn + " FROM " + userTable + " WHERE " + userNameColumn + " = @p0 COLLATE NOCASE",
                userName);
            return id == null || id is DBNull ? -1 : Convert.ToInt32(id);
        }

        internal static string UserTable { get { return userTable; } }
        internal static string UserIdColumn { get { return userIdColumn; } }
        internal static string UserNameColumn { get { return userNameColumn; } }

        /// <summary>A command whose parameters @p0, @p1, ... take the given values.</summary>
        internal static DbCommand Command(DbConnection conn, DbTransaction tx, string sql, params object[] args)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tx;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = args[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        internal static int Execute(DbConnection conn, DbTransaction tx, string sql, params object[] args)
        {
            using (DbCommand cmd = Command(conn, tx, sql, args))
                return cmd.ExecuteNonQuery();
        }

        internal static object Scalar(DbConnection conn, DbTransaction tx, string sql, params object[] args)
        {
            using (DbCommand cmd = Command(conn, tx, sql, args))
                return cmd.ExecuteScalar();
        }

        static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        // UTC time without a kind, so it is stored as plain "yyyy-MM-dd HH:mm:ss.FFFFFFF".
        static DateTime Now()
        {
            return DateTime.SpecifyKind(DateTime.UtcNow, DateTimeKind.Unspecified);
        }
    }
}
