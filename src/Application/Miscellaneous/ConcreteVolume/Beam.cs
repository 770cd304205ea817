/*
 * Builds a beam solid by drawing a rectangular section, turning it to face along the path line,
 * moving it to the path start and extruding it along the path.
 */
using System;

namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    /// <summary>
    /// 梁
    /// </summary>
    public class Beam : RectangleElement
    {
        #region 数据
        /// <summary>
        /// 梁的路径线
        /// </summary>
        private readonly Line Path;
        /// <summary>
        /// 宽
        /// </summary>
        private readonly double Width;
        /// <summary>
        /// 高
        /// </summary>
        private readonly double Height;
        #endregion

        public Beam(Line path, double width, double height)
        {
            Path = path;
            Width = width;
            Height = height;
        }

        #region 方法
        /// <summary>
        /// 将此梁转化为实体，截面按路径方向旋转
        /// </summary>
        public override Solid ToSolid()
        {
            Solid result = new Solid();

            // The section is centred in width and hangs below the path, so the path marks the top
            // face: width 300 and height 600 give corners from (-150,-600) to (150,0).
            Point bottomLeft = new Point(-Width / 2, -Height);
            Point topLeft = new Point(-Width / 2, 0);
            Point topRight = new Point(Width / 2, 0);
            Point bottomRight = new Point(Width / 2, -Height);

            Polyline tempPolyline = new Polyline(new[] { bottomLeft, topLeft, topRight, bottomRight });
            Region tempRegion = tempPolyline.ToRegion();

            Vector startPathVector = Path.GetVector();
            Plane plane = new Plane(Point.Origin, Vector.ZAxis);
            // The path's plan angle less a quarter turn puts the section's width across the path
            // in plan.
            double angle = startPathVector.AngleOnPlane(plane) - Math.PI / 2;
            tempRegion.Rotate(angle);
            Plane polylinePlane = tempPolyline.GetPlane();
            Vector regionVector = polylinePlane.Normal;
            Vector rotateVector = regionVector * startPathVector;
            double angle2 = regionVector.AngleTo(startPathVector);
            // This then tilts the section by the angle between the outline normal and the path,
            // about the product of both vectors.
            tempRegion.Rotate(angle2, rotateVector);

            tempRegion.Move(Path.StartPoint.GetVector());
            result.Extrude(tempRegion, Path);
            // Temporary geometry is released once the solid is extruded; Path itself is left to
            // the caller.
            polylinePlane.Dispose();
            plane.Dispose();
            tempPolyline.Dispose();
            tempRegion.Dispose();
            return result;
        }
        #endregion
    }
}
