// Stand-in for AutoCAD's drawing database (Autodesk.AutoCAD.DatabaseServices): objects, ids and
// handles, XData, dictionaries, symbol tables and xrecords as in-memory maps keyed by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead = 0, ForWrite = 1, ForNotify = 2 }

    public enum DxfCode { Text = 1, LayerName = 8, ExtendedDataRegAppName = 1001 }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }
        public object Value { get; }
    }

    public sealed class ResultBuffer : DisposableWrapper
    {
        private readonly List<TypedValue> values;

        public ResultBuffer(params TypedValue[] values)
        {
            this.values = new List<TypedValue>(values);
        }

        public void Add(TypedValue value) => values.Add(value);

        public TypedValue[] AsArray() => values.ToArray();
    }

    public struct Handle
    {
        public Handle(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString("X");
    }

    /// <summary>Names an object of a database; here it holds the object itself.</summary>
    public struct ObjectId
    {
        private readonly DBObject target;

        internal ObjectId(DBObject target)
        {
            this.target = target;
        }

        public static ObjectId Null => default(ObjectId);

        public bool IsNull => target == null;

        public Handle Handle => target.Handle;

        /// <summary>
        /// The mode is ignored here and no transaction is needed; AutoCAD opens the object in the
        /// given mode through the database's top transaction.
        /// </summary>
        public DBObject GetObject(OpenMode mode) => target ?? throw new InvalidOperationException("Null object id");
    }

    public class DBObject : DisposableWrapper
    {
        // The XData groups in order, each the application's name and its values.
        private readonly List<KeyValuePair<string, TypedValue[]>> xdata = new List<KeyValuePair<string, TypedValue[]>>();

        public Database Database { get; internal set; }

        public Handle Handle { get; internal set; }

        public ObjectId ObjectId => Database == null ? ObjectId.Null : new ObjectId(this);

        /// <summary>
        /// All XData groups, each a 1001 name and its values. Setting it replaces the groups of the
        /// applications that the new buffer names; a name with no values removes its group.
        /// </summary>
        public ResultBuffer XData
        {
            get
            {
                if (xdata.Count == 0) return null;
                var buffer = new ResultBuffer();
                foreach (var group in xdata) AddGroup(buffer, group);
                return buffer;
            }
            // This stub accepts any application name; AutoCAD throws when a 1001 name is not
            // registered in the RegApp table.
            set
            {
                string app = null;
                var values = new List<TypedValue>();
                foreach (TypedValue item in value.AsArray().Concat(new[] { new TypedValue((int)DxfCode.ExtendedDataRegAppName, null) }))
                {
                    if (item.TypeCode != (short)DxfCode.ExtendedDataRegAppName)
                    {
                        values.Add(item);
                        continue;
                    }
                    if (app != null)
                    {
                        int at = xdata.FindIndex(g => g.Key == app);
                        var group = new KeyValuePair<string, TypedValue[]>(app, values.ToArray());
                        if (at >= 0) xdata.RemoveAt(at);
                        if (values.Count > 0) xdata.Insert(at >= 0 ? at : xdata.Count, group);
                    }
                    app = (string)item.Value;
                    values.Clear();
                }
            }
        }

        public ResultBuffer GetXDataForApplication(string application)
        {
            int at = xdata.FindIndex(g => g.Key == application);
            if (at < 0) return null;
            var buffer = new ResultBuffer();
            AddGroup(buffer, xdata[at]);
            return buffer;
        }

        private static void AddGroup(ResultBuffer buffer, KeyValuePair<string, TypedValue[]> group)
        {
            buffer.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, group.Key));
            foreach (TypedValue value in group.Value) buffer.Add(value);
        }
    }

    /// <summary>A drawing: every object it holds by handle, and its dictionary and tables.</summary>
    public sealed class Database : DisposableWrapper
    {
        private readonly List<DBObject> objects = new List<DBObject>();

        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            NamedObjectsDictionaryId = AddDBObject(new DBDictionary());
            LayerTableId = AddDBObject(new SymbolTable());
            LinetypeTableId = AddDBObject(new SymbolTable());
            TextStyleTableId = AddDBObject(new SymbolTable());
            RegAppTableId = AddDBObject(new SymbolTable());
            // Only these records are made here; AutoCAD's default drawing also has a block table
            // with model and paper space, among other things.
            if (!buildDefaultDrawing) return;
            Table(LayerTableId).Add(new LayerTableRecord { Name = "0" });
            foreach (string name in new[] { "ByBlock", "ByLayer", "Continuous" })
                Table(LinetypeTableId).Add(new LinetypeTableRecord { Name = name });
            Table(TextStyleTableId).Add(new TextStyleTableRecord { Name = "Standard" });
            Table(RegAppTableId).Add(new RegAppTableRecord { Name = "ACAD" });
        }

        public ObjectId NamedObjectsDictionaryId { get; }
        public ObjectId LayerTableId { get; }
        public ObjectId LinetypeTableId { get; }
        public ObjectId TextStyleTableId { get; }
        public ObjectId RegAppTableId { get; }

        /// <summary>Makes the object part of this drawing, with the next handle.</summary>
        public ObjectId AddDBObject(DBObject obj)
        {
            obj.Database = this;
            obj.Handle = new Handle(objects.Count + 1);
            objects.Add(obj);
            return obj.ObjectId;
        }

        internal IEnumerable<DBObject> Objects => objects;

        private static SymbolTable Table(ObjectId id) => (SymbolTable)id.GetObject(OpenMode.ForWrite);
    }

    public sealed class DBObjectCollection : IEnumerable<DBObject>
    {
        private readonly List<DBObject> items = new List<DBObject>();

        public int Count => items.Count;

        public DBObject this[int index] => items[index];

        public int Add(DBObject obj)
        {
            items.Add(obj);
            return items.Count - 1;
        }

        public IEnumerator<DBObject> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Objects by name; an entry put into a dictionary of a drawing joins that drawing.</summary>
    public class DBDictionary : DBObject
    {
        private readonly Dictionary<string, DBObject> entries = new Dictionary<string, DBObject>(StringComparer.OrdinalIgnoreCase);

        public bool Contains(string key) => entries.ContainsKey(key);

        public ObjectId GetAt(string key) => entries.TryGetValue(key, out DBObject obj) ? new ObjectId(obj) : throw new KeyNotFoundException(key);

        public ObjectId SetAt(string key, DBObject value)
        {
            if (Database != null && value.Database == null) Database.AddDBObject(value);
            entries[key] = value;
            return new ObjectId(value);
        }
    }

    public class Xrecord : DBObject
    {
        private TypedValue[] data;

        /// <summary>The record's values: each read gives a new buffer, and a write copies the values.</summary>
        public ResultBuffer Data
        {
            get => data == null ? null : new ResultBuffer(data);
            set => data = value?.AsArray();
        }
    }

    /// <summary>A symbol table: its records by name; a name may be held once.</summary>
    public class SymbolTable : DBObject, IEnumerable<ObjectId>
    {
        private readonly Dictionary<string, SymbolTableRecord> records = new Dictionary<string, SymbolTableRecord>(StringComparer.OrdinalIgnoreCase);

        public bool Has(string key) => records.ContainsKey(key);

        public ObjectId this[string key] => records.TryGetValue(key, out SymbolTableRecord record) ? new ObjectId(record) : throw new KeyNotFoundException(key);

        public ObjectId Add(SymbolTableRecord value)
        {
            if (Has(value.Name)) throw new ArgumentException("Duplicate record name: " + value.Name);
            if (value.Database == null) Database.AddDBObject(value);
            records.Add(value.Name, value);
            return value.ObjectId;
        }

        public IEnumerator<ObjectId> GetEnumerator() => records.Values.Select(r => r.ObjectId).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public sealed class LayerTableRecord : SymbolTableRecord { }

    public sealed class LinetypeTableRecord : SymbolTableRecord { }

    public sealed class TextStyleTableRecord : SymbolTableRecord { }

    public sealed class RegAppTableRecord : SymbolTableRecord { }
}
