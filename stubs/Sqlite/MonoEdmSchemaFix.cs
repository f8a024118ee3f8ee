// Stand-in: lets Entity Framework 4 on Mono run on SQLite instead of SQL Server. Mono's
// System.Data.Entity.dll lacks the EDM schema resources that SQL Server setups on .NET take for
// granted; this supplies them from EntityFramework 6.4.4 and registers the SQLite functions.
using System;
using System.IO;
using System.Reflection;

namespace SellaVik.Web.CAT.Model
{
    /// <summary>
    /// Mono's System.Data.Entity.dll is built without its embedded XSD resources
    /// (System.Data.Resources.CSDLSchema_2.xsd etc.), so EF4 metadata loading fails with a
    /// NullReferenceException in XmlReader.CalcBufferSize. Mono raises AppDomain.ResourceResolve
    /// for the missing resources; they are answered with EntityFramework.dll (6.4.4, Apache-2.0),
    /// which embeds the same XSDs under the same names and is copied next to this assembly.
    /// </summary>
    public static class MonoEdmSchemaFix
    {
        static bool registered;
        static readonly object gate = new object();
        static Assembly ef6;

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                registered = true;
                if (Type.GetType("Mono.Runtime") == null) return; // real .NET has the resources
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            }
        }

        static Assembly OnResourceResolve(object sender, ResolveEventArgs e)
        {
            if (e.Name == null || !e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)) return null;
            var asm = LoadEntityFramework();
            return asm != null && asm.GetManifestResourceInfo(e.Name) != null ? asm : null;
        }

        static Assembly LoadEntityFramework()
        {
            if (ef6 != null) return ef6;
            try
            {
                // Found through the normal probing path (bin/ of a web app, the folder of an exe).
                ef6 = Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            }
            catch (Exception)
            {
                // A shadow-copied assembly's Location is not the bin folder; its CodeBase is.
                string dir = Path.GetDirectoryName(new Uri(typeof(MonoEdmSchemaFix).Assembly.CodeBase).LocalPath);
                string path = Path.Combine(dir, "EntityFramework.dll");
                if (File.Exists(path)) ef6 = Assembly.LoadFrom(path);
            }
            return ef6;
        }
    }

    public partial class CAT_DBEntities
    {
        static CAT_DBEntities()
        {
            MonoEdmSchemaFix.Register();      // before any metadata is loaded
            CharIndexFunction.Register();     // before any SQLite connection is opened
        }
    }
}
