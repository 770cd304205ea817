/*
 * Exposes an AutoCAD polygon mesh through the shared entity wrapper, typing the stored reference
 * as a mesh.
 */
namespace NorreLia.Application
{
    public class PolygonMesh : Entity
    {
        /// <summary>
        /// The getter uses "as", so it yields null when the stored reference is not a polygon mesh.
        /// </summary>
        public new Autodesk.AutoCAD.DatabaseServices.PolygonMesh Refrence { get { return base.Refrence as Autodesk.AutoCAD.DatabaseServices.PolygonMesh; } set { base.Refrence = value; } }

    }
}
