// Stand-in for DevExpress XtraGrid (not served by any registry): only the members GestioneMezziDX calls.
// GridControl shows its MainView's visible columns over DataSource (optionally DataSource's current item's
// DataMember list) in a virtual-mode DataGridView: rows are the list's items, filtered and sorted by the view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using UT = DevExpress.Data.UnboundColumnType;

namespace DevExpress.XtraGrid {
    public partial class GridControl : UserControl, ISupportInitialize {
        internal const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        readonly DataGridView dgv;
        object dataSource; string dataMember = ""; BaseView mainView;
        IList list; IBindingList watched, watchedParent; CurrencyManager parentCm;
        PropertyDescriptorCollection props; Type itemType;
        readonly List<object> rows = new List<object>();
        List<GridColumn> shown = new List<GridColumn>();
        readonly Dictionary<byte[], Image> images = new Dictionary<byte[], Image>();
        bool dirty = true, pending, syncing, newTop, hasNew, resync; int busy;
        int focused = InvalidRowHandle;

        public GridControl() {
            dgv = new Table {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AutoGenerateColumns = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window
            };
            Controls.Add(dgv);
            dgv.CellValueNeeded += (s, e) => e.Value = DisplayValue(e.RowIndex, e.ColumnIndex);
            dgv.CellValuePushed += (s, e) => PushFromGrid(e.RowIndex, e.ColumnIndex, e.Value);
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellBeginEdit += (s, e) => { if (Combo(e.ColumnIndex) != null) { e.Cancel = true; ShowCombo(e.RowIndex, e.ColumnIndex); } };
            dgv.CellClick += (s, e) => { if (e.RowIndex >= 0 && Combo(e.ColumnIndex) != null && !dgv.ReadOnly && !dgv.Columns[e.ColumnIndex].ReadOnly) ShowCombo(e.RowIndex, e.ColumnIndex); };
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn && !dgv.ReadOnly && !dgv.Columns[e.ColumnIndex].ReadOnly) PickImage(e.RowIndex, e.ColumnIndex); };
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            // while the table waits to be rebuilt after an edit its row indexes are stale: the edited row stays focused
            dgv.CurrentCellChanged += (s, e) => { if (!syncing && !resync && dgv.CurrentCell != null) focused = ToHandle(dgv.CurrentCell.RowIndex); };
            dgv.ColumnHeaderMouseClick += (s, e) => SortBy(e.ColumnIndex);
            // on showing, the table makes its first row current: keep the first data row focused instead
            dgv.VisibleChanged += (s, e) => { if (dgv.Visible && IsHandleCreated) BeginInvoke((Action)(() => { if (focused == NewItemRowHandle && rows.Count > 0) focused = 0; ShowFocus(); })); };
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.Click += (s, e) => { mainView?.RaiseClick(e); OnClick(e); };
            dgv.DoubleClick += (s, e) => { mainView?.RaiseDoubleClick(e); OnDoubleClick(e); };
            dgv.MouseUp += (s, e) => { mainView?.RaiseMouseUp(e); OnMouseUp(e); };
        }

        /// <summary>The table: a right click leaves the selection and the focused row as they are.</summary>
        sealed class Table : DataGridView { protected override void OnMouseDown(MouseEventArgs e) { if (e.Button != MouseButtons.Right) base.OnMouseDown(e); } }

        public object DataSource { get => dataSource; set { dataSource = value; MarkDirty(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; MarkDirty(); } }
        /// <summary>The view shown; setting it (before or after DataSource) rebinds.</summary>
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null && value.GridControl == null) value.GridControl = this; MarkDirty(); } }
        /// <summary>
        /// The MenuManager is only stored in this stub and is never read. In DevExpress it controls
        /// the look of the context menus the grid shows.
        /// </summary>
        public object MenuManager { get; set; }
        /// <summary>
        /// This stub never reads the flag, and it never shows detail views at all. In DevExpress
        /// the flag limits master-detail views to the levels defined in LevelTree.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>
        /// The stub never reads LevelTree, so no detail level is ever shown. In DevExpress its
        /// nodes bind detail views to relations of the rows.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// BeginInit does nothing in this stub, and EndInit only schedules a rebuild. In
        /// DevExpress, BeginInit holds off updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => MarkDirty();

        ColumnView View => mainView as ColumnView;
        /// <summary>The list the rows come from (DataSource, or its current item's DataMember list).</summary>
        internal IList SourceList { get { EnsureBuilt(); return list; } }
        internal object GetRowObject(int h) { EnsureBuilt(); return h >= 0 && h < rows.Count ? rows[h] : null; }
        internal int FocusedHandle {
            get { EnsureBuilt(); return focused; }
            set { EnsureBuilt(); if ((value >= 0 && value < rows.Count) || (value == NewItemRowHandle && hasNew)) { focused = value; ShowFocus(); } }
        }
        internal int[] SelectedHandles() {
            EnsureBuilt();
            var sel = dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect
                ? dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index) : dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex);
            var hs = sel.Select(ToHandle).Where(h => h >= 0 && h < rows.Count).Distinct().OrderBy(h => h).ToArray();
            return hs.Length > 0 ? hs : focused >= 0 && focused < rows.Count ? new[] { focused } : new int[0];
        }
        internal void ViewChanged(BaseView v) { if (v == mainView) MarkDirty(); }
        internal void ViewFilterChanged(BaseView v) { if (v == mainView && !dirty) Reload(); }

        void MarkDirty() {
            dirty = true;
            if (IsHandleCreated && !pending) { pending = true; BeginInvoke((Action)(() => { pending = false; if (!IsDisposed) EnsureBuilt(); })); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); EnsureBuilt(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) EnsureBuilt(); }

        void EnsureBuilt() {
            if (!dirty) return;
            dirty = false;
            Resolve();
            BuildColumns();
            Reload();
        }

        // ---- the list --------------------------------------------------------------------------------------
        void Unwatch() {
            if (watched != null) watched.ListChanged -= OnListChanged;
            if (watchedParent != null) watchedParent.ListChanged -= OnParentChanged;
            if (parentCm != null) parentCm.CurrentChanged -= OnParentChanged;
            watched = watchedParent = null; parentCm = null;
        }
        protected override void Dispose(bool disposing) { if (disposing) Unwatch(); base.Dispose(disposing); }
        void Resolve() {
            Unwatch();
            object src = dataSource is IListSource ls ? ls.GetList() : dataSource;
            if (dataMember.Length > 0 && src is IList pl) {
                watchedParent = pl as IBindingList;
                if (watchedParent != null) watchedParent.ListChanged += OnParentChanged;
                try { if (Parent != null && BindingContext != null) parentCm = BindingContext[dataSource] as CurrencyManager; } catch { parentCm = null; }
                if (parentCm != null) parentCm.CurrentChanged += OnParentChanged;
                object cur = parentCm != null && parentCm.Position >= 0 && parentCm.Position < pl.Count ? pl[parentCm.Position] : pl.Count > 0 ? pl[0] : null;
                src = FieldPath.Get(cur, dataMember, null);
                if (src is IListSource ls2) src = ls2.GetList();
            }
            list = src as IList;
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            props = (list as ITypedList)?.GetItemProperties(null);
            itemType = list == null ? typeof(object) : ItemType(list);
            unbound.Clear();
        }
        static Type ItemType(IList l) {
            foreach (var i in l.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            if (l.GetType().GetProperty("ObjectType")?.GetValue(l, null) is Type t) return t;
            return l.Count > 0 && l[0] != null ? l[0].GetType() : typeof(object);
        }
        void OnParentChanged(object sender, EventArgs e) => MarkDirty();
        void OnListChanged(object sender, ListChangedEventArgs e) {
            if (dirty) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { dgv.Invalidate(); return; }
            if (e.ListChangedType.ToString().StartsWith("PropertyDescriptor")) { props = (list as ITypedList)?.GetItemProperties(null); unbound.Clear(); }
            Reload();
        }

        /// <summary>The type of a field path over the row type (null when the path names nothing).</summary>
        Type PathType(string path) {
            var pd = props?.Find(path, false);
            if (pd != null) return pd.PropertyType;
            if (path.EndsWith("!")) path = path.TrimEnd('!'); else if (path.Contains("!")) return typeof(object);
            Type t = itemType;
            foreach (var seg in path.Split('.')) {
                var p = (t == itemType ? props?.Find(seg, false) : null) ?? TypeDescriptor.GetProperties(t)[seg];
                if (p == null) return null;
                t = p.PropertyType;
            }
            return t;
        }
        readonly Dictionary<GridColumn, bool> unbound = new Dictionary<GridColumn, bool>();
        bool IsUnbound(GridColumn c) {
            if (!unbound.TryGetValue(c, out var u)) unbound[c] = u = c.UnboundType != UT.Bound && PathType(c.FieldName) == null;
            return u;
        }
        Type ColumnType(GridColumn c) {
            if (!IsUnbound(c)) return PathType(c.FieldName) ?? typeof(object);
            return c.UnboundType == UT.DateTime ? typeof(DateTime?) : c.UnboundType == UT.Decimal ? typeof(decimal?) : typeof(object);
        }

        // ---- columns and rows --------------------------------------------------------------------------------
        void BuildColumns() {
            syncing = true;
            dgv.Rows.Clear(); dgv.Columns.Clear();
            var gv = View as GridView;
            shown = View?.VisibleColumns ?? new List<GridColumn>();
            bool editable = gv == null || (gv.OptionsBehavior.Editable && !gv.OptionsBehavior.ReadOnly);
            dgv.ReadOnly = !editable;
            dgv.MultiSelect = gv != null && gv.OptionsSelection.MultiSelect;
            dgv.SelectionMode = !editable || dgv.MultiSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            dgv.AutoSizeColumnsMode = gv == null || gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in shown) {
                var t = ColumnType(c); var u = Nullable.GetUnderlyingType(t) ?? t;
                DataGridViewColumn dc = c.ColumnEdit is RepositoryItemPictureEdit || u == typeof(byte[]) || typeof(Image).IsAssignableFrom(u)
                    ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : c.ColumnEdit is RepositoryItemCheckEdit || u == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.Name = c.Name ?? c.FieldName; dc.HeaderText = c.GetCaption(); dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.Width = Math.Max(20, c.Width); dc.FillWeight = Math.Max(1, Math.Min(c.Width, 1000));
                dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.FieldName.Contains("!") && !(c.ColumnEdit is RepositoryItemComboBox));
                dgv.Columns.Add(dc);
            }
            hasNew = editable && gv != null && gv.OptionsView.NewItemRowPosition != NewItemRowPosition.None
                && gv.OptionsBehavior.AllowAddRows != Utils.DefaultBoolean.False && list is IBindingList bl && bl.AllowNew;
            newTop = hasNew && gv.OptionsView.NewItemRowPosition == NewItemRowPosition.Top;
            syncing = false;
        }

        void Reload() {
            rows.Clear(); images.Clear();
            var v = View;
            if (list != null && v != null) {
                IEnumerable<object> q = list.Cast<object>().Where(o => o != null && Fits(v, o));
                var keys = v.SortInfo.Where(s => s.Column != null && s.SortOrder != Data.ColumnSortOrder.None).ToList();
                if (keys.Count > 0) q = q.OrderBy(o => o, Comparer<object>.Create((a, b) => {
                    foreach (var k in keys) {
                        int r = Compare(GetCellValue(v, a, k.Column), GetCellValue(v, b, k.Column));
                        if (r != 0) return k.SortOrder == Data.ColumnSortOrder.Descending ? -r : r;
                    }
                    return 0;
                }));
                rows.AddRange(q);
            }
            if (busy > 0 && IsHandleCreated) { resync = true; BeginInvoke((Action)(() => { if (!IsDisposed) SyncGrid(); })); } else SyncGrid();
        }
        void SyncGrid() {
            syncing = true; resync = false;
            int col = dgv.CurrentCell?.ColumnIndex ?? 0;  // the column the user is in, kept when the rows are rebuilt
            int n = dgv.ColumnCount == 0 ? 0 : rows.Count + (hasNew ? 1 : 0);
            if (dgv.RowCount != n) { if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit(); dgv.Rows.Clear(); if (n > 0) dgv.RowCount = n; }
            for (int i = 0; i < dgv.ColumnCount; i++) {
                var k = View?.SortInfo.FirstOrDefault(s => s.Column == shown[i]);
                dgv.Columns[i].HeaderCell.SortGlyphDirection = k == null ? SortOrder.None : k.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
            }
            syncing = false;
            if (!(focused >= 0 && focused < rows.Count)) focused = rows.Count > 0 ? 0 : InvalidRowHandle;
            ShowFocus(col);
            dgv.Invalidate();
        }
        void ShowFocus(int col = -1) {
            if (focused == InvalidRowHandle || dgv.ColumnCount == 0) return;
            int r = ToRowIndex(focused); if (col < 0) col = dgv.CurrentCell?.ColumnIndex ?? 0;
            if (r < 0 || r >= dgv.RowCount || (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == r && dgv.CurrentCell.ColumnIndex == col)) return;
            try { syncing = true; dgv.CurrentCell = dgv.Rows[r].Cells[col]; } catch (Exception) { } finally { syncing = false; }
        }
        int ToHandle(int r) => newTop ? (r == 0 ? NewItemRowHandle : r - 1) : (hasNew && r == rows.Count ? NewItemRowHandle : r);
        int ToRowIndex(int h) => h == NewItemRowHandle ? (newTop ? 0 : rows.Count) : newTop ? h + 1 : h;

        bool Fits(ColumnView v, object o) {
            if (v.ActiveFilterString.Length > 0 && !CriteriaFit(v.ActiveFilterString, o)) return false;
            var text = v.FindFilterText.Trim();
            if (text.Length == 0) return true;
            var cols = v.OptionsFind.FindFilterColumns == "*" || string.IsNullOrEmpty(v.OptionsFind.FindFilterColumns) ? v.VisibleColumns
                : v.Columns.Where(c => v.OptionsFind.FindFilterColumns.Split(';').Contains(c.FieldName)).ToList();
            return cols.Any(c => Format(c, GetCellValue(v, o, c)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
        /// <summary>ActiveFilterString test; only "[field] = value", "[field] Like 'x%'" and "Contains([field], 'x')" joined by And are understood.</summary>
        bool CriteriaFit(string filter, object o) {
            // A part that fits none of the understood forms is skipped, so it passes every row.
            // DevExpress evaluates the whole criteria language, so a filter using other operators
            // can show rows here that DevExpress would hide.
            foreach (var part in Regex.Split(filter, @"\s+And\s+", RegexOptions.IgnoreCase)) {
                var m = Regex.Match(part.Trim(' ', '(', ')'), @"^(?:Contains\(\[(?<f>[^\]]+)\],\s*'(?<c>[^']*)'|\[(?<f>[^\]]+)\]\s*(?<op>=|<>|Like)\s*'?(?<v>[^']*)'?)$", RegexOptions.IgnoreCase);
                if (!m.Success) continue;
                var val = FieldPath.Get(o, m.Groups["f"].Value, props); var s = val == null ? "" : val is DateTime d ? d.ToShortDateString() : val.ToString();
                if (m.Groups["c"].Success && s.IndexOf(m.Groups["c"].Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
                if (!m.Groups["op"].Success) continue;
                string op = m.Groups["op"].Value, pat = m.Groups["v"].Value;
                bool eq = op.Equals("Like", StringComparison.OrdinalIgnoreCase)
                    ? Regex.IsMatch(s, "^" + Regex.Escape(pat).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase)
                    : string.Equals(s, pat, StringComparison.CurrentCultureIgnoreCase);
                if (eq == (op == "<>")) return false;
            }
            return true;
        }
        static int Compare(object a, object b) {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
        /// <summary>
        /// A header click here always replaces every sort key with this one column, switching
        /// between ascending and descending. In DevExpress, Shift+click adds the column to the
        /// existing sort and Ctrl+click clears its sort.
        /// </summary>
        void SortBy(int colIndex) {
            var v = View; if (v == null || colIndex < 0 || colIndex >= shown.Count) return;
            var old = v.SortInfo.FirstOrDefault(s => s.Column == shown[colIndex]);
            v.SortInfo.Clear();
            v.SortInfo.Add(new GridColumnSortInfo(shown[colIndex], old != null && old.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending));
            Reload();
        }

        // ---- cell values ------------------------------------------------------------------------------------
        object GetCellValue(ColumnView v, object row, GridColumn c) {
            if (!IsUnbound(c)) return FieldPath.Get(row, c.FieldName, props);
            return v.UnboundData(c, row, null, true);
        }
        void PushCellValue(ColumnView v, object row, GridColumn c, object value) {
            if (IsUnbound(c)) v.UnboundData(c, row, value, false);
            else FieldPath.Set(row, c.FieldName, value, props);
            v.RaiseCellValueChanged(new CellValueChangedEventArgs(c, value));
            dgv.Invalidate();
        }
        static string Format(GridColumn c, object raw) {
            if (raw == null || (raw is DateTime unset && unset == DateTime.MinValue)) return "";  // an unset date, whatever the format
            if (c.DisplayFormat.FormatType != Utils.FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) return c.DisplayFormat.Format(raw);
            if (raw is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return raw is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : raw.ToString();
        }
        object DisplayValue(int r, int ci) {
            int h = ToHandle(r); var v = View;
            if (h < 0 || h >= rows.Count || ci < 0 || ci >= shown.Count || v == null) return ci >= 0 && ci < dgv.ColumnCount && dgv.Columns[ci] is DataGridViewImageColumn ? Blank : null;
            object raw = GetCellValue(v, rows[h], shown[ci]);
            var dc = dgv.Columns[ci];
            if (dc is DataGridViewImageColumn) return ToImage(raw) ?? Blank;
            if (dc is DataGridViewCheckBoxColumn) return raw is bool b && b;
            return Format(shown[ci], raw);
        }
        static readonly Image Blank = new Bitmap(1, 1);
        Image ToImage(object raw) {
            if (raw is Image im) return im;
            if (!(raw is byte[] bytes) || bytes.Length == 0) return null;
            if (!images.TryGetValue(bytes, out var img)) {
                try { img = Image.FromStream(new MemoryStream(bytes)); } catch (Exception) { img = null; }
                images[bytes] = img;
            }
            return img;
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            var v = View; int h = ToHandle(e.RowIndex);
            if (v == null || h < 0 || h >= rows.Count || e.ColumnIndex >= shown.Count) return;
            // Only BackColor and Font of a matching condition are applied here. DevExpress also
            // applies the condition's fore color and its other appearance settings.
            foreach (var fc in v.FormatConditions) {
                if (!(fc.ApplyToRow || fc.Column == null || fc.Column == shown[e.ColumnIndex]) || !ConditionMet(v, fc, rows[h])) continue;
                if (fc.Appearance.Options.UseBackColor) e.CellStyle.BackColor = fc.Appearance.BackColor;
                if (fc.Appearance.Options.UseFont && fc.Appearance.Font != null) e.CellStyle.Font = fc.Appearance.Font;
            }
        }
        /// <summary>Equal compares Column's value (a persistent object by its key, as XPO criteria do) with Value1; an Expression of the form "[field]" (true) or "IsNullOrEmpty([field])" is tested.</summary>
        bool ConditionMet(ColumnView v, StyleFormatCondition fc, object row) {
            if (fc.Condition == FormatConditionEnum.Equal && fc.Column != null) {
                var x = GetCellValue(v, row, fc.Column);
                if (x is DevExpress.Xpo.XPLiteObject) x = FieldPath.KeyOf(x);
                return x != null && fc.Value1 != null && x.ToString() == fc.Value1.ToString(); }
            // Conditions other than Equal and Expression, such as Greater or Between, never match
            // in this stub. DevExpress evaluates them.
            if (fc.Condition != FormatConditionEnum.Expression) return false;
            var m = Regex.Match(fc.Expression.Trim(), @"^(?<n>IsNullOrEmpty\()?\[(?<f>[^\]]+)\]\)?$");
            if (!m.Success) return false;
            var val = FieldPath.Get(row, m.Groups["f"].Value, props);
            return m.Groups["n"].Success ? val == null || (val is string s && s.Length == 0) || (val is DateTime d && d == DateTime.MinValue) : val is bool b && b;
        }

        // ---- edits ------------------------------------------------------------------------------------------
        void PushFromGrid(int r, int ci, object value) {
            var v = View; if (v == null || ci < 0 || ci >= shown.Count) return;
            busy++;
            try {
                int h = ToHandle(r); object row;
                if (h == NewItemRowHandle) {
                    if (!(list is IBindingList bl) || !bl.AllowNew) return;
                    row = bl.AddNew();
                    (bl as ICancelAddNew)?.EndNew(list.IndexOf(row));
                    if (!rows.Contains(row)) Reload();
                    h = rows.IndexOf(row); focused = h;
                } else if (h >= 0 && h < rows.Count) row = rows[h]; else return;
                if (dgv.Columns[ci] is DataGridViewTextBoxColumn && value is string s) value = FieldPath.Convert(s, ColumnType(shown[ci]));
                PushCellValue(v, row, shown[ci], value);
                if (r < dgv.RowCount) dgv.Rows[r].ErrorText = "";
            } catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException || ex is NotSupportedException || ex.InnerException is FormatException) {
                if (r < dgv.RowCount) dgv.Rows[r].ErrorText = ex.Message;
            } finally { busy--; }
        }
        RepositoryItemComboBox Combo(int ci) => ci >= 0 && ci < shown.Count ? shown[ci].ColumnEdit as RepositoryItemComboBox : null;
        /// <summary>The combo cell editor: a drop-down of the repository item's Items over the cell; picking one assigns that object.</summary>
        void ShowCombo(int r, int ci) {
            var items = Combo(ci); int h = ToHandle(r);
            if (items == null || (h != NewItemRowHandle && (h < 0 || h >= rows.Count))) return;
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = dgv.GetCellDisplayRectangle(ci, r, false) };
            foreach (var it in items.Items) cb.Items.Add(it);
            if (h >= 0) cb.SelectedItem = GetCellValue(View, rows[h], shown[ci]);
            bool closed = false;
            void Close() { if (closed) return; closed = true; BeginInvoke((Action)(() => { dgv.Controls.Remove(cb); cb.Dispose(); dgv.Focus(); })); }
            cb.SelectionChangeCommitted += (s, e) => { PushFromGrid(r, ci, cb.SelectedItem); Close(); };
            cb.Leave += (s, e) => Close();
            cb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            dgv.Controls.Add(cb); cb.Focus(); cb.DroppedDown = true;
        }
        /// <summary>The picture cell editor: an image file chosen in a dialog becomes the cell value (its bytes).</summary>
        void PickImage(int r, int ci) {
            using (var d = new OpenFileDialog { Filter = "Immagini|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Tutti i file|*.*" }) {
                if (d.ShowDialog(this) != DialogResult.OK) return;
                var t = ColumnType(shown[ci]);
                object value = File.ReadAllBytes(d.FileName);
                if (typeof(Image).IsAssignableFrom(t)) value = Image.FromFile(d.FileName);
                PushFromGrid(r, ci, value);
            }
        }
    }

    /// <summary>Reads and writes a column's FieldName on a row object: "a.b", "ref!" (the object) and "ref!Key".</summary>
    internal static class FieldPath {
        public static object Get(object obj, string path, PropertyDescriptorCollection props) {
            if (obj == null || string.IsNullOrEmpty(path)) return null;
            var pd = props?.Find(path, false);
            if (pd != null) return pd.GetValue(obj);
            int bang = path.IndexOf('!');
            if (bang >= 0) {
                var r = Get(obj, path.Substring(0, bang), props); var rest = path.Substring(bang + 1);
                return rest.Length == 0 ? r : rest == "Key" ? KeyOf(r) : Get(r, rest, null);
            }
            foreach (var seg in path.Split('.')) {
                if (obj == null) return null;
                var p = TypeDescriptor.GetProperties(obj)[seg];
                if (p == null) return null;
                obj = p.GetValue(obj);
            }
            return obj;
        }
        public static object KeyOf(object o) {
            if (o == null) return null;
            var ps = TypeDescriptor.GetProperties(o);
            foreach (PropertyDescriptor p in ps) foreach (Attribute a in p.Attributes) if (a.GetType().Name == "KeyAttribute") return p.GetValue(o);
            return (ps["Oid"] ?? ps["id"] ?? ps["ID"])?.GetValue(o);
        }
        public static void Set(object obj, string path, object value, PropertyDescriptorCollection props) {
            path = path.TrimEnd('!');
            if (obj == null || path.Contains("!")) return;
            int dot = path.LastIndexOf('.');
            object target = dot < 0 ? obj : Get(obj, path.Substring(0, dot), props);
            string name = path.Substring(dot + 1);
            if (target == null) return;
            var pd = (dot < 0 ? props?.Find(name, false) : null) ?? TypeDescriptor.GetProperties(target)[name];
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(target, Convert(value, pd.PropertyType));
        }
        public static object Convert(object v, Type t) {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            bool nullable = !t.IsValueType || u != t;
            if (v == null || v is DBNull || (v is string e && e.Trim().Length == 0 && u != typeof(string)))
                return nullable ? null : Activator.CreateInstance(t);
            if (t.IsInstanceOfType(v) || u == typeof(object)) return v;
            if (v is string s) return TypeDescriptor.GetConverter(u).ConvertFromString(null, CultureInfo.CurrentCulture, s.Trim());
            if (u == typeof(byte[]) && v is Image img) { var ms = new MemoryStream(); img.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
            if (v is IConvertible && typeof(IConvertible).IsAssignableFrom(u)) return System.Convert.ChangeType(v, u, CultureInfo.CurrentCulture);
            return v;
        }
    }
}
