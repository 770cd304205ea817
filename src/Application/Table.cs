using System.Collections.Generic;
using System.Drawing;

namespace NorreLia.Application
{
    /// <summary>
    /// A table laid out in rows and columns, each cell holding entities.
    /// </summary>
    public class Table
    {
        public readonly TableDefault Default;
        /// <summary>
        /// The widths of the columns, left to right.
        /// </summary>
        public readonly List<double> Columns = new List<double>();
        public readonly TableRows Rows = new TableRows();
        public readonly TableCells Cells = new TableCells();

        public Table()
        {
            Default = new TableDefault(this);
        }
    }

    /// <summary>
    /// The rows of a table, top to bottom.
    /// </summary>
    public class TableRows : List<TableRow>
    {
        /// <summary>
        /// Adds a row of the given height at the bottom.
        /// </summary>
        public TableRow Add(double height)
        {
            var row = new TableRow { Height = height };
            Add(row);
            return row;
        }
    }

    public class TableRow
    {
        public double Height;
        /// <summary>
        /// A merged row is one cell across all columns.
        /// </summary>
        public bool Merged;

        public void Merge()
        {
            Merged = true;
        }
    }

    /// <summary>
    /// The cells of a table by row and column; a cell is made the first time it is asked for.
    /// </summary>
    public class TableCells
    {
        private readonly Dictionary<System.Tuple<int, int>, Cell> cells = new Dictionary<System.Tuple<int, int>, Cell>();

        public Cell this[int i, int j]
        {
            get
            {
                var key = System.Tuple.Create(i, j);
                if (!cells.TryGetValue(key, out Cell cell))
                {
                    cells[key] = cell = new Cell(i, j);
                }
                return cell;
            }
        }
    }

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
