using System.Windows.Forms;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

namespace NorreLia.UserInterface
{
   /// <summary>
   /// Adds no members; all behaviour comes from LabelFixdOrNone.
   /// </summary>
   public class LabelFixed : LabelFixdOrNone
    {
    }
    /// <summary>
    /// Also empty; differs from LabelFixed only by type.
    /// </summary>
    public class LabelNone : LabelFixdOrNone
    {

    }
}
