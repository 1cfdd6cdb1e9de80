// Stand-in for DevExpress XPO (not served by any registry): only the members GestioneMezziDX calls.
// Session (identity map, loading, commit), UnitOfWork and the persistent object base class.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Keeps persistent objects in a per-session identity map keyed by the text form of their key,
    /// loads them from the in-memory store, and writes them back on Save, Delete or CommitChanges.
    /// Unlike XPO, no commit runs in a database transaction, and every write goes to the one
    /// InMemoryDataStore.
    /// </summary>
    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);
    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(object obj, string propertyName) { Object = obj; PropertyName = propertyName; }
        public object Object { get; private set; }
        public string PropertyName { get; private set; }
    }

    /// <summary>Base of the persistent classes: change notification, save, delete, association collections.</summary>
    [TypeDescriptionProvider(typeof(XPTypeDescriptionProvider))]
    public abstract class XPLiteObject : IEditableObject
    {
        readonly Session session;
        internal bool loading, deleted;
        bool raisingChanged;
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();

        protected XPLiteObject(Session session)
        {
            this.session = session ?? Session.DefaultSession;
            if (this.session.creatingForLoad) return;
            this.session.Track(this);
            AfterConstruction();
        }
        [Browsable(false)] public Session Session { get { return session; } }
        [Browsable(false)] public bool IsDeleted { get { return deleted; } }
        public event ObjectChangeEventHandler Changed;
        public virtual void AfterConstruction() { }
        // Edits go straight to the object; being editable lets bound editors refresh when it changes (ListChanged ItemChanged).
        void IEditableObject.BeginEdit() { }
        void IEditableObject.EndEdit() { }
        void IEditableObject.CancelEdit() { }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T old = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!loading) { session.Track(this); OnChanged(propertyName, old, newValue); }
            return true;
        }
        /// <summary>Raises Changed, except while this object's own Changed handlers run (their edits don't re-raise it).</summary>
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (raisingChanged || Changed == null) return;
            raisingChanged = true;
            try { Changed(this, new ObjectChangeEventArgs(this, propertyName)); }
            finally { raisingChanged = false; }
        }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        internal void Saving() { OnSaving(); }
        internal void Saved() { OnSaved(); }
        public virtual void Save() { session.SaveObject(this); }
        public virtual void Delete() { session.DeleteObject(this); }

        /// <summary>The objects whose reference with the same Association name points at this object.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            XPBaseCollection c;
            if (!collections.TryGetValue(propertyName, out c))
            {
                var assoc = (AssociationAttribute)Attribute.GetCustomAttribute(GetType().GetProperty(propertyName), typeof(AssociationAttribute));
                var refMember = XPClass.Get(typeof(T)).Members.First(m => m.Ref != null && m.Type.IsInstanceOfType(this)
                    && ((AssociationAttribute)Attribute.GetCustomAttribute(m.Prop, typeof(AssociationAttribute)) ?? new AssociationAttribute("")).Name == assoc.Name);
                collections[propertyName] = c = new XPCollection<T>(session, this, refMember);
            }
            return (XPCollection<T>)c;
        }
        internal void Fill(DataRow row, XPClass c)
        {
            loading = true;
            try
            {
                foreach (var m in c.Members)
                {
                    object v = row.Table.Columns.Contains(m.Column) ? row[m.Column] : null;
                    string s = v == null || v == DBNull.Value ? null : (string)v;
                    if (m.Ref != null) m.Set(this, s == null ? null : session.GetObjectByKey(m.Ref.Type, s));
                    else m.Set(this, s == null ? (m.Type.IsValueType ? Activator.CreateInstance(m.Type) : null) : InMemoryDataStore.FromText(s, m.Type));
                }
            }
            finally { loading = false; }
        }
    }

    /// <summary>Objects of a session are unique per key (identity map). A plain Session writes on Save/Delete,
    /// a UnitOfWork collects new, changed and deleted objects and writes them on CommitChanges.</summary>
    public class Session : Component, ISupportInitialize
    {
        IDataLayer dataLayer;
        internal bool creatingForLoad;
        readonly Dictionary<Type, Dictionary<string, XPLiteObject>> map = new Dictionary<Type, Dictionary<string, XPLiteObject>>();
        internal readonly List<XPLiteObject> pending = new List<XPLiteObject>();
        readonly HashSet<XPLiteObject> pendingSet = new HashSet<XPLiteObject>();
        internal readonly List<XPBaseCollection> collections = new List<XPBaseCollection>();

        public Session() { }
        public Session(IContainer container) { if (container != null) container.Add(this); }
        public static Session DefaultSession { get { return XpoDefault.Session; } }
        public IDataLayer DataLayer { get { return dataLayer ?? (dataLayer = XpoDefault.DataLayer); } set { dataLayer = value; } }
        /// <summary>
        /// This stub stores the value but never acts on it, whereas XPO uses it to decide whether a
        /// database and its schema may be created.
        /// </summary>
        public AutoCreateOption AutoCreateOption { get; set; }
        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
        /// <summary>
        /// This stub does not act on this setting: pending objects are tracked the same way whether
        /// or not it is set.
        /// </summary>
        public bool? TrackPropertiesModifications { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal InMemoryDataStore Store
        {
            get
            {
                var l = DataLayer as SimpleDataLayer;
                // Only a SimpleDataLayer over an InMemoryDataStore works here, whereas XPO also
                // accepts other data layers such as ThreadSafeDataLayer.
                if (l == null) throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer (ConnectionHelper.Connect) first.");
                return l.Store;
            }
        }
        Dictionary<string, XPLiteObject> Map(Type t)
        {
            Dictionary<string, XPLiteObject> m;
            if (!map.TryGetValue(t, out m)) map[t] = m = new Dictionary<string, XPLiteObject>();
            return m;
        }
        internal void Track(XPLiteObject o) { if (pendingSet.Add(o)) pending.Add(o); }
        static bool IsNew(XPClass c, XPLiteObject o) { return Equals(c.Key.Get(o), Activator.CreateInstance(c.Key.Type)); }

        public XPQuery<T> Query<T>() { return new XPQuery<T>(this); }
        public T GetObjectByKey<T>(object id) { return (T)GetObjectByKey(typeof(T), id); }
        public object GetObjectByKey(Type classInfo, object id)
        {
            if (id == null) return null;
            var c = XPClass.Get(classInfo);
            string key = InMemoryDataStore.ToText(id is string ? InMemoryDataStore.FromText((string)id, c.Key.Type) : id);
            XPLiteObject o;
            if (Map(classInfo).TryGetValue(key, out o)) return o.IsDeleted ? null : o;
            var row = Store.Find(c, key);
            return row == null ? null : Load(c, row);
        }
        XPLiteObject Load(XPClass c, DataRow row)
        {
            var key = (string)row[c.Key.Column];
            XPLiteObject o;
            if (Map(c.Type).TryGetValue(key, out o)) return o;
            creatingForLoad = true;
            try { o = (XPLiteObject)Activator.CreateInstance(c.Type, this); }
            finally { creatingForLoad = false; }
            o.loading = true;
            c.Key.Set(o, InMemoryDataStore.FromText(key, c.Key.Type));
            Map(c.Type)[key] = o;
            o.Fill(row, c);
            return o;
        }
        /// <summary>Every stored object of the type, as this session's instances (pending edits kept), deleted ones left out.</summary>
        internal List<object> LoadAll(Type t)
        {
            var c = XPClass.Get(t);
            return Store.Table(c).Rows.Cast<DataRow>().ToList().Select(r => Load(c, r)).Where(o => !o.IsDeleted).Cast<object>().ToList();
        }
        internal IEnumerable<XPLiteObject> NewObjects(Type t)
        {
            return pending.Where(o => t.IsInstanceOfType(o) && !o.IsDeleted && IsNew(XPClass.Get(o.GetType()), o));
        }

        internal void SaveObject(XPLiteObject o) { Track(o); if (!(this is UnitOfWork)) Commit(new List<XPLiteObject> { o }); }
        internal void DeleteObject(XPLiteObject o)
        {
            o.deleted = true;
            Track(o);
            foreach (var c in collections.ToList()) c.Removed(o);
            if (!(this is UnitOfWork)) Commit(new List<XPLiteObject> { o });
        }
        public virtual void CommitChanges() { Commit(pending); }

        /// <summary>OnSaving for each object, keys for new ones, rows written, the store file written, then OnSaved.</summary>
        void Commit(List<XPLiteObject> list)
        {
            // Unlike an XPO commit, nothing here runs inside a transaction, so an exception
            // partway through leaves the rows written so far in the DataSet.
            var todo = new List<XPLiteObject>();
            for (int i = 0; i < list.Count; i++) { var o = list[i]; todo.Add(o); if (!o.IsDeleted) o.Saving(); }
            var store = Store;
            foreach (var o in todo)
            {
                var c = XPClass.Get(o.GetType());
                if (o.IsDeleted || !IsNew(c, o)) continue;
                if (c.AutoKey) { o.loading = true; c.Key.Set(o, store.NextKey(c)); o.loading = false; }
                store.Write(c, o);
            }
            foreach (var o in todo)
            {
                var c = XPClass.Get(o.GetType());
                if (!o.IsDeleted) { store.Write(c, o); Map(c.Type)[InMemoryDataStore.ToText(c.Key.Get(o))] = o; }
                else if (!IsNew(c, o)) { store.Delete(c, c.Key.Get(o)); Map(c.Type).Remove(InMemoryDataStore.ToText(c.Key.Get(o))); }
            }
            store.Flush();
            foreach (var o in todo) { pendingSet.Remove(o); }
            pending.RemoveAll(o => !pendingSet.Contains(o));
            foreach (var o in todo) if (!o.IsDeleted) o.Saved();
        }

        /// <summary>Drops the pending edits of stored objects: their values are read again from the store.</summary>
        public void ReloadChangedObjects()
        {
            foreach (var o in pending.ToList())
            {
                var c = XPClass.Get(o.GetType());
                var row = IsNew(c, o) ? null : Store.Find(c, c.Key.Get(o));
                if (row == null) continue;
                o.deleted = false;
                o.Fill(row, c);
                pendingSet.Remove(o);
                pending.Remove(o);
            }
            foreach (var c in collections.ToList()) c.Reset();
        }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork(IContainer container) : base(container) { }
    }
}
