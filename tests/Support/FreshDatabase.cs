using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SellaVik.Web.CAT.Tests
{
    /// <summary>
    /// Class fixture: a new SQLite database made from the schema and seed scripts, in its own folder,
    /// which |DataDirectory| of the test connection strings points at.
    /// </summary>
    public class FreshDatabase : IDisposable
    {
        public string Folder { get; private set; }

        public FreshDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "cat-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string scripts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(Folder, "CAT_DB.sqlite")))
            {
                connection.Open();
                foreach (string script in new[] { "CAT_DB.sql", "CAT_DB.seed.sql" })
                    using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(scripts, script)), connection))
                        command.ExecuteNonQuery();
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            KeepTestConfiguration();
        }

        private static bool configured;

        /// <summary>
        /// On Mono the first use of System.Web (HttpRuntime, which Entity Framework touches when a
        /// context is made) swaps the process configuration for the web one; outside a web host that
        /// one lacks the test connection strings (the second context then fails) and roleManager.
        /// Keeps the test configuration and gives Roles its section.
        /// </summary>
        private static void KeepTestConfiguration()
        {
            if (configured) return;
            configured = true;
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", flags);
            object client = system.GetValue(null);
            RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
            system.SetValue(null, client);
            typeof(Roles).GetField("config", flags).SetValue(null, ConfigurationManager.GetSection("system.web/roleManager"));
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
