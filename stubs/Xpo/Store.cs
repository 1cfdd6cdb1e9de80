// Stand-in for DevExpress XPO (not served by any registry): only the members GestioneMezziDX calls.
// Attributes, defaults, data layer and the in-memory store persisted as a DataSet XML file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    /// <summary>
    /// Gives XPO's data-store side a single provider: a DataSet whose tables hold every value as
    /// invariant text, read from an XML file when connecting and written back to it on each commit.
    /// XPO's database providers and its schema handling through AutoCreateOption are absent.
    /// </summary>
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }
    public enum SortingDirection { Ascending, Descending }
    public interface IDataStore { }

    /// <summary>"XpoProvider=InMemoryDataSet;Data Source=file": tables kept in a DataSet, read from the file at connect
    /// and written to it on every commit. Tables are named after classes, columns after persistent members.</summary>
    public class InMemoryDataStore : IDataStore
    {
        internal readonly DataSet Data = new DataSet("GestioneMezzi");
        readonly string file;
        public InMemoryDataStore(string connectionString)
        {
            var parts = connectionString.Split(';').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim().ToLowerInvariant(), p => p[1].Trim());
            string provider;
            // Any other XpoProvider throws here, whereas XPO supports many database providers
            // under this connection-string key.
            if (!parts.TryGetValue("xpoprovider", out provider) || provider != "InMemoryDataSet")
                throw new NotSupportedException("Only XpoProvider=InMemoryDataSet is available: " + connectionString);
            if (parts.TryGetValue("data source", out file) && file.Length > 0)
            {
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                if (File.Exists(file)) Data.ReadXml(file);
            }
            else file = null;
        }
        internal DataTable Table(XPClass c)
        {
            var t = Data.Tables[c.Table] ?? Data.Tables.Add(c.Table);
            if (!t.Columns.Contains(c.Key.Column)) t.Columns.Add(c.Key.Column);
            if (t.PrimaryKey.Length == 0) t.PrimaryKey = new[] { t.Columns[c.Key.Column] };
            return t;
        }
        internal DataRow Find(XPClass c, object key) { return Table(c).Rows.Find(ToText(key)); }
        internal object NextKey(XPClass c)
        {
            // Integer keys are the largest stored key plus one, worked out at commit time rather
            // than taken from a database identity column. For stored keys 1, 2 and 5, the next key
            // is 6.
            if (c.Key.Type == typeof(Guid)) return Guid.NewGuid();
            long max = 0;
            foreach (DataRow r in Table(c).Rows) max = Math.Max(max, Convert.ToInt64(r[c.Key.Column], CultureInfo.InvariantCulture));
            return Convert.ChangeType(max + 1, c.Key.Type, CultureInfo.InvariantCulture);
        }
        internal void Write(XPClass c, XPLiteObject o)
        {
            var t = Table(c);
            var row = Find(c, c.Key.Get(o));
            if (row == null) { row = t.NewRow(); row[c.Key.Column] = ToText(c.Key.Get(o)); t.Rows.Add(row); }
            foreach (var m in c.Members)
            {
                if (!t.Columns.Contains(m.Column)) t.Columns.Add(m.Column);
                object v = m.Get(o);
                if (m.Ref != null) v = v == null ? null : m.Ref.Key.Get((XPLiteObject)v);
                row[m.Column] = (object)ToText(v) ?? DBNull.Value;
            }
        }
        internal void Delete(XPClass c, object key) { var r = Find(c, key); if (r != null) Data.Tables[c.Table].Rows.Remove(r); }
        internal void Flush() { if (file != null) { Data.AcceptChanges(); Data.WriteXml(file); } }

        /// <summary>Invariant text of a value; unset DateTime (MinValue) and zero keys of references are stored as no value.</summary>
        internal static string ToText(object v)
        {
            if (v == null) return null;
            if (v is DateTime) return (DateTime)v == DateTime.MinValue ? null : ((DateTime)v).ToString("o", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "true" : "false";
            if (v is byte[]) return Convert.ToBase64String((byte[])v);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
        internal static object FromText(string s, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return s;
            if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(byte[])) return Convert.FromBase64String(s);
            if (t == typeof(Guid)) return Guid.Parse(s);
            if (t.IsEnum) return Enum.Parse(t, s);
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.Metadata { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; private set; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; private set; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class NonPersistentAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; private set; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; private set; }
        public Type ElementType { get; private set; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute
    {
        public IndexedAttribute() { }
        /// <summary>
        /// The additionalFields argument is ignored, whereas XPO uses it to build an index over
        /// several columns.
        /// </summary>
        public IndexedAttribute(string additionalFields) { }
        public string Name { get; set; }
    }

    public interface IDataLayer { }
    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider) { Store = (InMemoryDataStore)provider; }
        internal InMemoryDataStore Store { get; private set; }
    }

    public static class XpoDefault
    {
        static Session session;
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get { return session ?? (session = new Session()); } set { session = value; } }
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        { return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption)); }
        /// <summary>
        /// autoCreateOption is ignored here: tables, the key column and member columns are always
        /// added when first needed, by Table and Write.
        /// </summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        { return new InMemoryDataStore(connectionString); }
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        { objectsToDisposeOnDisconnect = new IDisposable[0]; return new InMemoryDataStore(connectionString); }
    }

    /// <summary>Persistent member of a class: property, column, and the referenced class for references.</summary>
    internal sealed class XPMember
    {
        public PropertyInfo Prop; public string Column; public XPClass Ref;
        public Type Type { get { return Prop.PropertyType; } }
        public object Get(XPLiteObject o) { return Prop.GetValue(o, null); }
        public void Set(XPLiteObject o, object v) { Prop.SetValue(o, v, null); }
    }

    /// <summary>Mapping of a persistent class: table = class name, columns = [Persistent] name or property name.</summary>
    internal sealed class XPClass
    {
        static readonly Dictionary<Type, XPClass> cache = new Dictionary<Type, XPClass>();
        public Type Type; public string Table; public XPMember Key; public bool AutoKey;
        public List<XPMember> Members = new List<XPMember>();
        public static bool IsPersistentType(Type t) { return typeof(XPLiteObject).IsAssignableFrom(t); }
        public static XPClass Get(Type t)
        {
            XPClass c;
            lock (cache)
            {
                if (cache.TryGetValue(t, out c)) return c;
                cache[t] = c = new XPClass { Type = t, Table = t.Name };
            }
            foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.DeclaringType.IsSubclassOf(typeof(XPLiteObject)) || !p.CanRead || p.GetSetMethod() == null
                    || p.GetIndexParameters().Length > 0 || p.IsDefined(typeof(NonPersistentAttribute), true)
                    || typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType)) continue;
                var pa = (PersistentAttribute)Attribute.GetCustomAttribute(p, typeof(PersistentAttribute));
                var m = new XPMember { Prop = p, Column = pa != null && pa.MapTo != null ? pa.MapTo : p.Name };
                var ka = (KeyAttribute)Attribute.GetCustomAttribute(p, typeof(KeyAttribute));
                if (ka != null) { c.Key = m; c.AutoKey = ka.AutoGenerate; } else c.Members.Add(m);
            }
            foreach (var m in c.Members) if (IsPersistentType(m.Type)) m.Ref = Get(m.Type);
            if (c.Key == null) throw new InvalidOperationException(t.Name + " has no [Key] member");
            return c;
        }
    }
}
