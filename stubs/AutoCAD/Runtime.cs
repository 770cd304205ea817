// Stand-in for AutoCAD's managed runtime (Autodesk.AutoCAD.Runtime): the command attribute that the
// host looks for, and the disposable base of AutoCAD's objects.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Marks a method as an AutoCAD command with its global name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    /// <summary>Base of the objects that AutoCAD hands out; Dispose marks them disposed.</summary>
    public abstract class DisposableWrapper : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
