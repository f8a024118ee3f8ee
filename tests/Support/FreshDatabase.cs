using System;
using System.Data.SQLite;
using System.IO;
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
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
