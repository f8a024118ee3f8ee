// Stand-in: lets Entity Framework 4 on Mono run on SQLite instead of SQL Server. The SQLite EF
// provider translates string functions to SQL Server's CHARINDEX and REVERSE, which SQLite lacks;
// they are supplied here as managed SQLite functions. Integer identity keys are read as Int32 here.
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.SQLite;
using System.Globalization;

namespace SellaVik.Web.CAT.Model
{
    /// <summary>
    /// System.Data.SQLite.Linq translates String.StartsWith/Contains/IndexOf to CHARINDEX(needle, haystack[, start]),
    /// which only exists in the SQLite.Interop build of SQLite (extension-functions.c). e_sqlite3 / Debian's
    /// libsqlite3 lack it ("no such function: CHARINDEX"), so it is supplied here as a managed SQLite function.
    /// Returns the 1-based position of needle in haystack (ordinal, case-sensitive), 0 if absent, NULL if an
    /// argument is NULL.
    /// </summary>
    [SQLiteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
    public sealed class CharIndexFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args == null || args.Length < 2 || args.Length > 3) return DBNull.Value;
            if (IsNull(args[0]) || IsNull(args[1])) return DBNull.Value;
            string needle = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            string haystack = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            int start = 1;
            if (args.Length == 3 && !IsNull(args[2])) start = Math.Max(1, Convert.ToInt32(args[2], CultureInfo.InvariantCulture));
            if (start - 1 > haystack.Length) return 0L;
            return (long)(haystack.IndexOf(needle, start - 1, StringComparison.Ordinal) + 1);
        }

        static bool IsNull(object o) { return o == null || o is DBNull; }

        static bool registered;
        /// <summary>Registers CHARINDEX and REVERSE for every SQLite connection opened afterwards.</summary>
        public static void Register()
        {
            if (registered) return;
            registered = true;
            SQLiteFunction.RegisterFunction(typeof(CharIndexFunction));
            SQLiteFunction.RegisterFunction(typeof(ReverseFunction));
        }
    }

    /// <summary>REVERSE(s): EF's canonical Reverse(), used by the default translation of String.EndsWith
    /// (CHARINDEX(REVERSE(arg), REVERSE(col)) = 1). Not built into SQLite either.</summary>
    [SQLiteFunction(Name = "REVERSE", Arguments = 1, FuncType = FunctionType.Scalar)]
    public sealed class ReverseFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args == null || args.Length != 1 || args[0] == null || args[0] is DBNull) return DBNull.Value;
            char[] c = Convert.ToString(args[0], CultureInfo.InvariantCulture).ToCharArray();
            Array.Reverse(c);
            return new string(c);
        }
    }

    public partial class CAT_DBEntities
    {
        /// <summary>
        /// SQLite makes a key an identity only when its column is declared INTEGER (INTEGER PRIMARY KEY),
        /// and System.Data.SQLite reads INTEGER columns as Int64. The model's identity keys (UserId,
        /// RoleId, diagram_id) are Int32, so this context's connection reads INTEGER as Int32. The
        /// schema script declares no other column INTEGER.
        /// </summary>
        partial void OnContextCreated()
        {
            var store = ((EntityConnection)this.Connection).StoreConnection as SQLiteConnection;
            if (store == null) return;
            store.AddTypeMapping("INTEGER", DbType.Int32, false);
            // Open() takes the flags from the connection string again, so they are added after each open.
            store.StateChange += (sender, e) =>
            {
                if (e.CurrentState == ConnectionState.Open)
                    store.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
            };
        }
    }
}
