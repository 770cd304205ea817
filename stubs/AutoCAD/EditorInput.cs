// Stand-in for AutoCAD's editor input (Autodesk.AutoCAD.EditorInput): selecting all of a drawing's
// entities that a filter of layer names and registered applications matches.
using System;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { Error = -5001, OK = 5100 }

    public sealed class SelectionFilter
    {
        private readonly TypedValue[] filter;

        public SelectionFilter(TypedValue[] value)
        {
            filter = value;
        }

        public TypedValue[] GetFilter() => filter;

        /// <summary>Each condition must hold: a layer name, or XData of a registered application.</summary>
        internal bool Matches(Entity entity)
        {
            return filter.All(c =>
                c.TypeCode == (short)DxfCode.LayerName ? string.Equals(entity.Layer, (string)c.Value, StringComparison.OrdinalIgnoreCase) :
                c.TypeCode == (short)DxfCode.ExtendedDataRegAppName ? entity.GetXDataForApplication((string)c.Value) != null :
                throw new NotSupportedException("Filter code " + c.TypeCode));
        }
    }

    public sealed class SelectionSet
    {
        private readonly ObjectId[] ids;

        internal SelectionSet(ObjectId[] ids)
        {
            this.ids = ids;
        }

        public int Count => ids.Length;

        public ObjectId[] GetObjectIds() => (ObjectId[])ids.Clone();
    }

    public sealed class PromptSelectionResult
    {
        internal PromptSelectionResult(Editor editor, SelectionSet value)
        {
            Editor = editor;
            Status = value == null ? PromptStatus.Error : PromptStatus.OK;
            Value = value;
        }

        /// <summary>The editor that selected; the add-in reads the drawing from it.</summary>
        public Editor Editor { get; }
        public PromptStatus Status { get; }
        public SelectionSet Value { get; }
    }

    public sealed class Editor
    {
        internal Editor(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        /// <summary>Selects every entity of the drawing that the filter matches; none is an error.</summary>
        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            ObjectId[] ids = Document.Database.Objects.OfType<Entity>().Where(filter.Matches).Select(e => e.ObjectId).ToArray();
            return new PromptSelectionResult(this, ids.Length == 0 ? null : new SelectionSet(ids));
        }
    }
}
