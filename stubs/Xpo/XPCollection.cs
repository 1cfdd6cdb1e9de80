// Stand-in for DevExpress XPO (not served by any registry): only the members GestioneMezziDX calls.
// XPCollection: a binding list of the session's objects (Criteria from the store, Filter in memory, Sorting),
// with property descriptors for members, "ref!" (the referenced object), "ref!Key" and paths "a.b".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Gives XPO's bindable collections over the objects of a Session: every stored object of the
    /// type is loaded first, Criteria and Filter are then both applied in memory, and Sorting is
    /// done with LINQ. XPO, by contrast, sends Criteria to the data store as part of the query.
    /// </summary>
    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public SortingDirection Direction { get; set; }
    }
    public class SortingCollection : Collection<SortProperty>
    {
        internal Action Changed;
        protected override void InsertItem(int index, SortProperty item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
    }

    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ICancelAddNew, ISupportInitialize
    {
        List<object> items = new List<object>();
        bool loaded, loadingEnabled = true;
        Session session;
        CriteriaOperator criteria, filter;
        readonly XPLiteObject owner;
        readonly XPMember ownerRef;

        protected XPBaseCollection() { Sorting.Changed = SortItems; }
        internal XPBaseCollection(Session session, XPLiteObject owner, XPMember ownerRef) : this() { Session = session; this.owner = owner; this.ownerRef = ownerRef; }
        public event ListChangedEventHandler ListChanged;
        public virtual Type ObjectType { get; set; }
        public string DisplayableProperties { get; set; }
        public SortingCollection Sorting { get; } = new SortingCollection();
        /// <summary>The session objects are loaded from; without one, Session.DefaultSession.</summary>
        public Session Session
        {
            get { return session; }
            set { session = value; if (value != null && !value.collections.Contains(this)) value.collections.Add(this); Reset(); }
        }
        public bool LoadingEnabled { get { return loadingEnabled; } set { loadingEnabled = value; if (value && !loaded) Raise(ListChangedType.Reset, -1); } }
        /// <summary>Which stored objects are loaded; setting it makes the collection load again.</summary>
        public CriteriaOperator Criteria { get { return criteria; } set { criteria = value; Reset(); } }
        /// <summary>Applied in memory to the loaded objects.</summary>
        public CriteriaOperator Filter { get { return filter; } set { filter = value; Reset(); } }
        public void Reload() { loaded = false; Load(); Raise(ListChangedType.Reset, -1); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        List<object> Items { get { if (!loaded && loadingEnabled && ObjectType != null) Load(); return items; } }
        void Load()
        {
            foreach (XPLiteObject o in items) o.Changed -= ItemChanged;
            items = new List<object>();
            if (loadingEnabled && ObjectType != null)
            {
                var s = session ?? Session.DefaultSession;
                IEnumerable<object> all = s.LoadAll(ObjectType);
                if (ownerRef != null) all = all.Concat(s.NewObjects(ObjectType)).Where(o => ownerRef.Get((XPLiteObject)o) == owner);
                // Criteria is evaluated in memory against every loaded object, whereas XPO turns
                // it into a data store query.
                if (criteria != null) all = all.Where(criteria.Fit);
                if (filter != null) all = all.Where(filter.Fit);
                items = Sort(all.Distinct());
                foreach (XPLiteObject o in items) o.Changed += ItemChanged;
            }
            loaded = true;
        }
        List<object> Sort(IEnumerable<object> all)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (var sp in Sorting)
            {
                var d = PathDescriptor.Create(ObjectType, sp.PropertyName);
                Func<object, object> key = o => d.GetValue(o);
                bool desc = sp.Direction == SortingDirection.Descending;
                sorted = sorted == null ? (desc ? all.OrderByDescending(key) : all.OrderBy(key)) : (desc ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }
            return (sorted ?? all).ToList();
        }
        void SortItems() { items = Sort(items); Raise(ListChangedType.Reset, -1); }
        internal void Reset() { loaded = false; Raise(ListChangedType.Reset, -1); }
        internal void Removed(XPLiteObject o)
        {
            int i = items.IndexOf(o);
            if (i < 0) return;
            items.RemoveAt(i);
            o.Changed -= ItemChanged;
            Raise(ListChangedType.ItemDeleted, i);
        }
        void ItemChanged(object sender, ObjectChangeEventArgs e)
        {
            int i = items.IndexOf(sender);
            if (i >= 0) Raise(ListChangedType.ItemChanged, i);
        }
        void Raise(ListChangedType t, int index) { if (ListChanged != null) ListChanged(this, new ListChangedEventArgs(t, index)); }

        public int Add(object newObject)
        {
            var list = Items;
            if (ownerRef != null) ownerRef.Set((XPLiteObject)newObject, owner);
            if (list.Contains(newObject)) return list.IndexOf(newObject);
            list.Add(newObject);
            ((XPLiteObject)newObject).Changed += ItemChanged;
            Raise(ListChangedType.ItemAdded, list.Count - 1);
            return list.Count - 1;
        }
        public void Remove(object o)
        {
            int i = Items.IndexOf(o);
            if (i < 0) return;
            if (ownerRef != null) ownerRef.Set((XPLiteObject)o, null);
            Removed((XPLiteObject)o);
        }
        public int Count { get { return Items.Count; } }
        public object this[int index] { get { return Items[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return Items.ToList().GetEnumerator(); }
        public bool Contains(object value) { return Items.Contains(value); }
        public int IndexOf(object value) { return Items.IndexOf(value); }
        public void RemoveAt(int index) { Remove(Items[index]); }
        public void Clear() { foreach (var o in Items.ToList()) Remove(o); }
        public void Insert(int index, object value) { Add(value); }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        object addedNew;
        public object AddNew() { var o = Activator.CreateInstance(ObjectType, session ?? Session.DefaultSession); Add(o); return addedNew = o; }
        /// <summary>A row added by AddNew and then abandoned is dropped (deleted before it is ever saved).</summary>
        public void CancelNew(int itemIndex)
        {
            var o = addedNew as XPLiteObject;
            addedNew = null;
            if (o != null && itemIndex >= 0 && itemIndex < Count && Items[itemIndex] == o) o.Delete();
        }
        public void EndNew(int itemIndex) { addedNew = null; }
        public bool AllowNew { get { return true; } }
        public bool AllowEdit { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        public void AddIndex(PropertyDescriptor property) { }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void RemoveSort() { }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ObjectType == null ? "" : ObjectType.Name; }
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            Type t = ObjectType;
            if (listAccessors != null && listAccessors.Length > 0)
            {
                var lt = listAccessors[listAccessors.Length - 1].PropertyType;
                t = lt.IsGenericType ? lt.GetGenericArguments()[0] : typeof(object);
            }
            return t == null ? new PropertyDescriptorCollection(null) : XPPropertyDescriptors.For(t);
        }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(IContainer container) { if (container != null) container.Add(this); }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T> where T : class
    {
        public XPCollection(Session session) : this(session, true) { }
        public XPCollection(Session session, bool loadingEnabled) { LoadingEnabled = loadingEnabled; Session = session; }
        internal XPCollection(Session session, XPLiteObject owner, XPMember ownerRef) : base(session, owner, ownerRef) { }
        public override Type ObjectType { get { return typeof(T); } set { } }
        public new T this[int index] { get { return (T)base[index]; } }
        public int Add(T newObject) { return base.Add(newObject); }
        public new IEnumerator<T> GetEnumerator() { var e = base.GetEnumerator(); while (e.MoveNext()) yield return (T)e.Current; }
    }

    /// <summary>Members of the type, "ref!" and "ref!Key" for references; paths ("a.b", "a.b!") made on request.</summary>
    internal sealed class XPPropertyDescriptors : PropertyDescriptorCollection
    {
        static readonly Dictionary<Type, XPPropertyDescriptors> cache = new Dictionary<Type, XPPropertyDescriptors>();
        public static XPPropertyDescriptors For(Type t)
        {
            XPPropertyDescriptors d;
            lock (cache) if (!cache.TryGetValue(t, out d)) cache[t] = d = new XPPropertyDescriptors(t);
            return d;
        }
        readonly Type type;
        XPPropertyDescriptors(Type type) : base(null)
        {
            this.type = type;
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || !(p.DeclaringType.IsSubclassOf(typeof(XPLiteObject)) || !typeof(XPLiteObject).IsAssignableFrom(type))) continue;
                Add(PathDescriptor.Create(type, p.Name));
                if (XPClass.IsPersistentType(p.PropertyType)) { Add(PathDescriptor.Create(type, p.Name + "!")); Add(PathDescriptor.Create(type, p.Name + "!Key")); }
            }
        }
        public override PropertyDescriptor Find(string name, bool ignoreCase)
        {
            var d = base.Find(name, ignoreCase);
            if (d == null && !string.IsNullOrEmpty(name) && (name.Contains(".") || name.Contains("!")))
            {
                try { d = PathDescriptor.Create(type, name); } catch (ArgumentException) { return null; }
                Add(d);
            }
            return d;
        }
        public override PropertyDescriptor this[string name] { get { return Find(name, false); } }
    }

    /// <summary>Gives persistent objects the collection's descriptors ("ref!", paths) also through TypeDescriptor.</summary>
    internal sealed class XPTypeDescriptionProvider : TypeDescriptionProvider
    {
        public XPTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object))) { }
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) { return new Descriptor(base.GetTypeDescriptor(objectType, instance), objectType); }
        sealed class Descriptor : CustomTypeDescriptor
        {
            readonly Type type;
            public Descriptor(ICustomTypeDescriptor parent, Type type) : base(parent) { this.type = type; }
            public override PropertyDescriptorCollection GetProperties() { return XPPropertyDescriptors.For(type); }
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return GetProperties(); }
        }
    }

    /// <summary>Reads (and writes) a member path; a null reference on the way reads as null.</summary>
    internal sealed class PathDescriptor : PropertyDescriptor
    {
        readonly Type component;
        readonly PropertyInfo[] path;
        readonly bool key;
        PathDescriptor(string name, Type component, PropertyInfo[] path, bool key) : base(name, null)
        { this.component = component; this.path = path; this.key = key; }
        public static PathDescriptor Create(Type t, string name)
        {
            string p = name;
            bool key = p.EndsWith("!Key");
            if (key) p = p.Substring(0, p.Length - 4);
            p = p.TrimEnd('!');
            var props = new List<PropertyInfo>();
            Type cur = t;
            foreach (var part in p.Split('.'))
            {
                var pi = cur.GetProperty(part.TrimEnd('!'), BindingFlags.Public | BindingFlags.Instance);
                if (pi == null) throw new ArgumentException("No property " + name + " in " + t.Name);
                props.Add(pi);
                cur = pi.PropertyType;
            }
            return new PathDescriptor(name, t, props.ToArray(), key && XPClass.IsPersistentType(cur));
        }
        PropertyInfo Last { get { return path[path.Length - 1]; } }
        object Owner(object o)
        {
            for (int i = 0; i < path.Length - 1 && o != null; i++) o = path[i].GetValue(o, null);
            return o;
        }
        public override object GetValue(object component)
        {
            var o = Owner(component);
            o = o == null ? null : Last.GetValue(o, null);
            return key && o != null ? XPClass.Get(Last.PropertyType).Key.Get((XPLiteObject)o) : o;
        }
        public override void SetValue(object component, object value)
        {
            var o = Owner(component);
            if (o == null) return;
            if (value == DBNull.Value) value = null;
            if (key) value = value == null ? null : ((XPLiteObject)o).Session.GetObjectByKey(Last.PropertyType, value);
            else if (value == null && Last.PropertyType.IsValueType && Nullable.GetUnderlyingType(Last.PropertyType) == null) value = Activator.CreateInstance(Last.PropertyType);
            else if (value != null && !Last.PropertyType.IsInstanceOfType(value)) value = Convert.ChangeType(value, Nullable.GetUnderlyingType(Last.PropertyType) ?? Last.PropertyType);
            Last.SetValue(o, value, null);
            OnValueChanged(component, EventArgs.Empty);
        }
        public override Type ComponentType { get { return component; } }
        public override bool IsReadOnly { get { return !Last.CanWrite || Last.GetSetMethod() == null; } }
        public override Type PropertyType { get { return key ? XPClass.Get(Last.PropertyType).Key.Type : Last.PropertyType; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }
}
