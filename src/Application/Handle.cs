using System;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD handle: an object's name in its drawing, written as a hexadecimal number.
    /// </summary>
    public class Handle
    {
        internal Handle(Autodesk.AutoCAD.DatabaseServices.Handle refrence)
        {
            Refrence = refrence;
        }

        internal Autodesk.AutoCAD.DatabaseServices.Handle Refrence { get; }

        public static Handle From(string value, object database)
        {
            return new Handle(new Autodesk.AutoCAD.DatabaseServices.Handle(Convert.ToInt64(value, 16)));
        }
    }
}
