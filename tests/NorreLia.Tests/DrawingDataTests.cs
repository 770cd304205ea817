/*
 * Tests the program's drawing data wrappers over the database. It covers parameters in the named
 * objects dictionary, lookup in symbol tables, XData groups, selection filters and a few small
 * data helpers. Each test opens a fresh drawing in its constructor before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorreLia.Application;
using NorreLia.Data;
using NorreLia.Data.XML;
using Xunit;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Tests
{
    public class DrawingDataTests
    {
        public DrawingDataTests()
        {
            Drawing.Open();
        }

        [Fact]
        public void ParametersLandInTheDrawingsNamedObjectsDictionary()
        {
            // The parameter is written through one wrapper and read back through a second, new
            // one. This shows it is kept in the drawing and not in the wrapper.
            AutoCAD.Document.Database.NamedObjectsDictionary.Parameters["Code"] = "BS 8110";

            NamedObjectsDictionary second = AutoCAD.Document.Database.NamedObjectsDictionary;
            Assert.Equal("BS 8110", second.Parameters["Code"]);
            // A parameter that was never set reads as null.
            Assert.Null(second.Parameters["Unset"]);
            // Two separate reads of the named objects dictionary reach the same AutoCAD object for
            // the program's entry.
            Assert.Same(second[Saze90.NorreLia].Refrence, AutoCAD.Document.Database.NamedObjectsDictionary[Saze90.NorreLia].Refrence);
        }

        [Fact]
        public void SymbolTablesReadBackTheirRecordsByName()
        {
            new Layers()["Beams"] = new Layer();
            new LineTypes()["Dashed"] = new LineType();
            new TextStyles()["Notes"] = new TextStyle();
            new RegApps()["APP"] = new RegApp();

            // Each record is read back through a new collection, so the lookup goes to the
            // drawing's tables.
            Assert.IsType<Layer>(new Layers()["Beams"]);
            Assert.Equal("Dashed", new LineTypes()["Dashed"].Name);
            Assert.IsType<TextStyle>(new TextStyles()["Notes"]);
            Assert.IsType<RegApp>(AutoCAD.Document.Database.RegApps["APP"]);
            // A name held in the line type table is not found among the layers, because each table
            // is separate.
            Assert.Null(new Layers()["Dashed"]);
        }

        [Fact]
        public void XDataKeepsOneGroupPerApplication()
        {
            ACAD.DBObject nod = AutoCAD.Document.Database.NamedObjectsDictionary.Refrence;
            var text = new Text("T");

            // One group can hold a string, an int, a double, a point and a handle. The handle is
            // parsed from the hex text of the dictionary's handle.
            text.XData["APP"] = new object[] { "s", 7, 2.5, new Point(1, 2, 3), Handle.From(nod.Handle.ToString(), AutoCAD.Document.Database) };
            text.XData["ONE"] = "only";

            var values = (object[])text.XData["APP"];
            Assert.Equal(new object[] { "s", 7, 2.5 }, values.Take(3));
            var point = (Point)values[3];
            Assert.Equal(new[] { 1.0, 2, 3 }, new[] { point.X, point.Y, point.Z });
            Assert.Equal(nod.Handle, ((Handle)values[4]).Refrence);
            Assert.Equal("only", text.XData["ONE"]);
            // Writing XData under "APP" registers that application in the drawing.
            Assert.NotNull(new RegApps()["APP"]);

            // Writing "APP" again replaces only its own group, so "ONE" keeps its value.
            text.XData["APP"] = 9;
            Dictionary<string, object[]> groups = text.XData.ToDictionary();
            Assert.Equal(new object[] { 9 }, groups["APP"]);
            Assert.Equal(new object[] { "only" }, groups["ONE"]);
            // An application with no group reads as null.
            Assert.Null(text.XData["NONE"]);
        }

        [Fact]
        public void SelectionFiltersByLayerAndApplication()
        {
            ACAD.Database db = AutoCAD.Document.Database.Refrence;
            var p = new Autodesk.AutoCAD.Geometry.Point3d(0, 0, 0);
            db.AddDBObject(new ACAD.Line(p, p) { Layer = "Beams" });
            var tagged = new ACAD.Line(p, p) { Layer = "Slabs" };
            db.AddDBObject(tagged);
            var mesh = new ACAD.PolygonMesh { Layer = "Mesh" };
            db.AddDBObject(mesh);
            // Only the "Slabs" line gets XData, under "APP".
            AutoCAD.Document.Database.ObjectIdsToDBObjects(new[] { tagged.ObjectId })[0].XData["APP"] = 1;

            Assert.Single(SelectionSet.SelectAll(SelectionFilter.ByLayer("Beams")).ToArray());
            Assert.Same(tagged, Assert.Single(SelectionSet.SelectAll(SelectionFilter.ByXData("APP")).ToArray()).Refrence);
            Assert.Single(SelectionSet.SelectAll(SelectionFilter.ByXData(new[] { "APP" })).ToArray());
            // Asking for "OTHER" as well as "APP" selects nothing, because no object carries both.
            Assert.Empty(SelectionSet.SelectAll(SelectionFilter.ByXData(new[] { "APP", "OTHER" })).ToArray());
            Assert.Empty(SelectionSet.SelectAll(SelectionFilter.ByLayer("Walls")).ToArray());
            // A polygon mesh comes back wrapped as the program's PolygonMesh, around the same
            // AutoCAD object.
            Assert.Same(mesh, Assert.IsType<PolygonMesh>(SelectionSet.SelectAll(SelectionFilter.ByLayer("Mesh")).ToArray()[0]).Refrence);
        }

        [Fact]
        public void UtilitiesRefuseWithoutLicenceData()
        {
            // In a fresh drawing, Get(1) is expected to throw NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new Utilities().Get(1));
        }

        public enum Part
        {
            [StringValue("Beam")] Beam,
            /// <summary>
            /// Slab has no StringValue attribute, so GetString returns null for it.
            /// </summary>
            Slab
        }

        public class Sample
        {
            public string Name = "Beam";
        }

        [Fact]
        public void DataHelpers()
        {
            // The initializer runs after the constructor, so Two is 3 and One stays 1; the swap
            // then gives 3 and 1.
            var pair = new Pair<int>(1, 2) { Two = 3 };
            int a = pair.One, b = pair.Two;
            Swap.Change(ref a, ref b);

            Assert.Equal(new[] { 3, 1 }, new[] { a, b });
            Assert.Equal("Beam", StringEnum.GetString(Part.Beam));
            Assert.Null(StringEnum.GetString(Part.Slab));
            // Serialize writes the object as XML, starting with the XML declaration.
            string xml = new Sample().Serialize();
            Assert.StartsWith("<?xml", xml);
            Assert.Contains("<Name>Beam</Name>", xml);
        }
    }
}
