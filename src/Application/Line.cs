using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD line.
    /// </summary>
    public class Line : Entity
    {
        public Line(Point start, Point end) : base(new ACAD.Line(start.Refrence, end.Refrence))
        {
        }

        public new ACAD.Line Refrence { get { return base.Refrence as ACAD.Line; } set { base.Refrence = value; } }

        public Point StartPoint
        {
            get { return new Point(Refrence.StartPoint); }
        }

        /// <summary>
        /// The vector from the start point to the end point.
        /// </summary>
        public Vector GetVector()
        {
            return new Vector(Refrence.EndPoint - Refrence.StartPoint);
        }
    }
}
