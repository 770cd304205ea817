namespace NorreLia.Application
{
    public sealed partial class ParametersDictionary
    {
        /// <summary>
        /// Wraps an existing dictionary of a drawing.
        /// </summary>
        public ParametersDictionary(Autodesk.AutoCAD.DatabaseServices.DBDictionary refrence) : base(refrence)
        {
        }
    }
}
