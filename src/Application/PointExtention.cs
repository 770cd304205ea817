using Autodesk.AutoCAD.Geometry;

namespace NorreLia.Application
{
    /// <summary>
    /// Turns AutoCAD points into the add-in's points.
    /// </summary>
    public static class PointExtention
    {
        public static Point ToPoint(this Point3d point)
        {
            return new Point(point);
        }
    }
}
