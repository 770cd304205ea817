// Stand-in for the AutoCAD program itself: it opens a new drawing as the active document, loads an
// add-in assembly and runs the add-in's commands, found by their [CommandMethod] attribute.
// Usage: acad.exe ADDIN.dll COMMAND [COMMAND ...]
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD
{
    public static class Host
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: acad.exe ADDIN.dll COMMAND [COMMAND ...]");
                return 2;
            }
            Application.DocumentManager.MdiActiveDocument = Application.DocumentManager.Add(null);
            Assembly addIn = Assembly.LoadFrom(args[0]);
            foreach (string name in args.Skip(1))
            {
                MethodInfo command = addIn.GetTypes().SelectMany(t => t.GetMethods())
                    .FirstOrDefault(m => string.Equals(m.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName, name, StringComparison.OrdinalIgnoreCase));
                if (command == null)
                {
                    Console.Error.WriteLine("Unknown command: " + name);
                    return 1;
                }
                command.Invoke(command.IsStatic ? null : Activator.CreateInstance(command.DeclaringType), null);
            }
            return 0;
        }
    }
}
