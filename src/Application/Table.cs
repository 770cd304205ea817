using Autodesk.AutoCAD.DatabaseServices;
using System.Collections.Generic;
using System.Drawing;

namespace NorreLia.Application
{
    public class Cell
    {
        public int i;
        public int j;
        public IEnumerable<Entity> Value;
        /// <summary>
        /// New cells start as movable; callers clear this to pin a cell.
        /// </summary>
        public bool Move = true;
        /// <summary>
        /// Only code in this assembly can create a cell; i and j are stored exactly as passed, with
        /// no range check.
        /// </summary>
        internal Cell(int i, int j)
        {
            this.i = i;
            this.j = j;
        }
    }
    public class TableDefault
    {
        private readonly Table Refrence;
        public readonly TableColors Colors;
        public double Width;
        public double Height;
        public double TitleHeight;
        public double HeaderHeight;
        public string TextStyle { get; set; }
        public TableDefault(Table refrence)
        {
            Refrence = refrence;
            // Colors is built after Refrence is set so it can hold this defaults object as its
            // owner.
            Colors = new TableColors(this);
            // Title is tallest (0.75), then header (0.6), then body rows (0.5).
            TitleHeight = 0.75;
            HeaderHeight = 0.6;
            Height = 0.5;
            Width = 1.5;
        }
    }

    public class TableColors
    {
        private readonly TableDefault Refrence;
        public Color Border;
        public Color Columns;
        public Color Rows;
        public Color Title;
        public Color Header;
        public Color Text;
        internal TableColors(TableDefault refrence)
        {
            Refrence = refrence;
            Border = Color.Magenta;
            Columns = Color.Yellow;
            Rows = Color.Cyan;
            Title = Color.Green;
            Header = Color.Green;
            Text = Color.Green;
        }
    }
}
