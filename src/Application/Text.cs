using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Geometry;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD single-line text; a table cell takes it as its one entity.
    /// </summary>
    public class Text : Entity, IEnumerable<Entity>
    {
        public Text(string text) : base(new ACAD.DBText { TextString = text })
        {
        }

        public new ACAD.DBText Refrence { get { return base.Refrence as ACAD.DBText; } set { base.Refrence = value; } }

        public double Height
        {
            get { return Refrence.Height; }
            set { Refrence.Height = value; }
        }

        public System.Drawing.Color Color
        {
            get { return Refrence.Color.ColorValue; }
            set { Refrence.Color = Autodesk.AutoCAD.Colors.Color.FromRgb(value.R, value.G, value.B); }
        }

        /// <summary>
        /// Moves the text along X by the distance.
        /// </summary>
        public void Move(double distance)
        {
            Refrence.TransformBy(Matrix3d.Displacement(new Vector3d(distance, 0, 0)));
        }

        public IEnumerator<Entity> GetEnumerator()
        {
            yield return this;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
