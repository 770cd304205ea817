/*
 * Tests how the program builds concrete solids from beams and slabs, how it merges solids with a
 * Boolean operation, and how it lays out a volume table. Each expected volume is length times
 * section, compared to 9 decimal places.
 */
using System.Collections.Generic;
using System.Linq;
using NorreLia.Application;
using NorreLia.Application.Miscellaneous.ConcreteVolume;
using Xunit;

namespace NorreLia.Tests
{
    public class ConcreteVolumeTests
    {
        public ConcreteVolumeTests()
        {
            // xUnit builds a new instance for every test, so each test starts after its own
            // Drawing.Open.
            Drawing.Open();
        }

        /// <summary>
        /// Sweeps a width by height section along the line from start to end and turns the result
        /// into a solid.
        /// </summary>
        private static Solid BeamSolid(Point start, Point end, double width, double height)
        {
            return new Beam(new Line(start, end), width, height).ToSolid();
        }

        [Fact]
        public void BeamAndSlabVolumes()
        {
            // A 5-unit beam with a 0.3 by 0.5 section gives 5 × 0.3 × 0.5 = 0.75.
            Assert.Equal(0.75, BeamSolid(new Point(0, 0, 3), new Point(5, 0, 3), 0.3, 0.5).MassProperties.Volume, 9);
            var outline = new Polyline(new[] { new Point(0, 0), new Point(4, 0), new Point(4, 5), new Point(0, 5) });
            // A 4 by 5 outline that is 0.2 thick gives 4 × 5 × 0.2 = 4.0.
            Assert.Equal(4.0, new Slab(outline, 0.2).ToSolid().MassProperties.Volume, 9);
        }

        [Fact]
        public void BeamSectionStandsSquareToItsPath()
        {
            // Each path is 5 long (√(3² + 4²) = 5), running diagonally in the xy plane, then in
            // the xz plane, then in a negative direction, and each gives 5 × 0.2 × 0.4 = 0.4. This
            // shows the section turns to stand square to its path.
            Assert.Equal(0.4, BeamSolid(Point.Origin, new Point(3, 4, 0), 0.2, 0.4).MassProperties.Volume, 9);
            Assert.Equal(0.4, BeamSolid(Point.Origin, new Point(3, 0, 4), 0.2, 0.4).MassProperties.Volume, 9);
            Assert.Equal(0.4, BeamSolid(new Point(1, 1, 1), new Point(-2, -3, 1), 0.2, 0.4).MassProperties.Volume, 9);
        }

        [Fact]
        public void BoolieanMergesIntoTheFirstSolid()
        {
            // The beams are 1, 2 and 3 long, each with a 1 by 1 section.
            Solid[] solids = new[] { 1, 2, 3 }.Select(x => BeamSolid(Point.Origin, new Point(x, 0, 0), 1, 1)).ToArray();
            var steps = new List<ProgressParameter>();

            Solid merged = solids.Booliean(BooleanAction.Union, p => steps.Add(p));

            Assert.Same(solids[0], merged);
            // 6 is the sum 1 + 2 + 3 of the three volumes.
            Assert.Equal(6, merged.MassProperties.Volume, 9);
            // Progress is reported once for each solid, with indexes 0, 1 and 2, a count of 3, and
            // that solid as the argument.
            Assert.Equal(new[] { 0, 1, 2 }, steps.Select(p => p.Current));
            Assert.All(steps, p => Assert.Equal(3, p.Count));
            Assert.Equal(solids, steps.Select(p => p.Argument));
            // The first solid takes in the others, and the others are disposed.
            Assert.False(solids[0].Refrence.IsDisposed);
            Assert.True(solids[1].Refrence.IsDisposed && solids[2].Refrence.IsDisposed);
            // An empty array gives null, and a single solid comes back as itself.
            Assert.Null(new Solid[0].Booliean(BooleanAction.Union));
            Assert.Same(solids[0], new[] { solids[0] }.Booliean(BooleanAction.Union));
        }

        [Fact]
        public void VolumeTableHasTitleAndOneRowPerResult()
        {
            var table = new ConcreteVolumeTable(new[]
            {
                new VolumeResult { Name = "Beams", Count = 2, Volume = 1.5 },
                new VolumeResult { Name = "Slabs", Count = 1, Volume = 4 }
            });

            // The title row plus one row for each of the two results makes 3 rows; the title row
            // is merged across the columns.
            Assert.Equal(new[] { 1.5, 1, 1 }, table.Columns);
            Assert.Equal(3, table.Rows.Count);
            Assert.True(table.Rows[0].Merged);
            var title = (Text)table.Cells[0, 0].Value.Single();
            Assert.Equal("TITLE_TEXT", title.Refrence.TextString);
            Assert.Equal(0.3, title.Height);
            Assert.Equal(System.Drawing.Color.Green.ToArgb(), title.Color.ToArgb());
            Assert.Equal(string.Empty, title.XData["TITLE_KEY"]);
            // Row 2 holds the second result, with its count 1 and volume 4 written as text.
            Assert.Equal(new[] { "Slabs", "1", "4" }, Enumerable.Range(0, 3).Select(j => ((Text)table.Cells[2, j].Value.Single()).Refrence.TextString));
        }
    }
}
