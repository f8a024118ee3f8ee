// Stand-in: lets Entity Framework 4 on Mono run on SQLite instead of SQL Server (build tool, replaces
// the SQL Server EF provider by a System.Data.SQLite.Linq that works with System.Data.SQLite 2.0.x).
//
// Rewrites System.Data.SQLite.Linq 1.0.115.5 so that it binds to System.Data.SQLite 2.0.x:
// the only member it uses that 2.0.x no longer has is the internal
//   SortedList<string,string> SQLiteConnection.ParseConnectionString(string, bool parseViaFramework, bool allowNameOnly)
// which 2.0.x replaced by ParseConnectionString(string, bool parseViaFramework, bool allowNameOnly, bool strict).
// Each call gets an extra "ldc.i4.0" (strict = false) and is pointed at the 4-argument overload.
// It also reads back store-generated values after INSERT/UPDATE with "WHERE last_rows_affected() > 0",
// a function only the SQLite.Interop build has; SQLite's own changes() returns the same count.
// Usage: LinqPatcher <in Linq.dll> <System.Data.SQLite 2.x dll> <out Linq.dll>
using Mono.Cecil;
using Mono.Cecil.Cil;

if (args.Length != 3) { Console.Error.WriteLine("usage: LinqPatcher in.dll sds2.dll out.dll"); return 2; }
var sdsPath = Path.GetFullPath(args[1]);
var resolver = new DefaultAssemblyResolver();
resolver.AddSearchDirectory(Path.GetDirectoryName(sdsPath));
var sds = AssemblyDefinition.ReadAssembly(sdsPath);
var conn = sds.MainModule.GetType("System.Data.SQLite.SQLiteConnection");
var target = conn.Methods.Single(m => m.Name == "ParseConnectionString" && m.IsStatic && m.Parameters.Count == 4
    && m.Parameters[0].ParameterType.FullName == "System.String");

var linq = AssemblyDefinition.ReadAssembly(Path.GetFullPath(args[0]), new ReaderParameters { AssemblyResolver = resolver, ReadingMode = ReadingMode.Immediate });
var module = linq.MainModule;
int patched = 0;
foreach (var type in module.GetTypes())
foreach (var method in type.Methods.Where(m => m.HasBody))
{
    var il = method.Body.GetILProcessor();
    foreach (var ins in method.Body.Instructions.ToList())
    {
        if (ins.OpCode != OpCodes.Call || ins.Operand is not MethodReference mr) continue;
        if (mr.DeclaringType.FullName != "System.Data.SQLite.SQLiteConnection" || mr.Name != "ParseConnectionString" || mr.Parameters.Count != 3) continue;
        if (mr.Parameters[0].ParameterType.FullName != "System.String") continue;
        // build a reference to the 4-arg overload in the (same-named) System.Data.SQLite assembly
        var newRef = new MethodReference(mr.Name, mr.ReturnType, mr.DeclaringType) { HasThis = false };
        foreach (var p in mr.Parameters) newRef.Parameters.Add(new ParameterDefinition(p.ParameterType));
        newRef.Parameters.Add(new ParameterDefinition(module.TypeSystem.Boolean));
        il.InsertBefore(ins, il.Create(OpCodes.Ldc_I4_0));
        ins.Operand = module.ImportReference(newRef);
        patched++;
        Console.WriteLine($"patched call in {type.FullName}::{method.Name}");
    }
}
if (patched == 0) { Console.Error.WriteLine("nothing patched"); return 1; }
int strings = 0;
foreach (var type in module.GetTypes())
foreach (var method in type.Methods.Where(m => m.HasBody))
foreach (var ins in method.Body.Instructions)
{
    if (ins.OpCode != OpCodes.Ldstr || !((string)ins.Operand).Contains("last_rows_affected()")) continue;
    ins.Operand = ((string)ins.Operand).Replace("last_rows_affected()", "changes()");
    strings++;
    Console.WriteLine($"patched last_rows_affected() in {type.FullName}::{method.Name}");
}
if (strings == 0) { Console.Error.WriteLine("last_rows_affected() not found"); return 1; }
// point the reference at the 2.x assembly version, so no bindingRedirect is needed for it
foreach (var r in module.AssemblyReferences.Where(r => r.Name == "System.Data.SQLite"))
    r.Version = sds.Name.Version;
linq.Write(Path.GetFullPath(args[2]));
Console.WriteLine($"wrote {args[2]} ({patched} call(s) patched, System.Data.SQLite ref -> {sds.Name.Version})");
return 0;
