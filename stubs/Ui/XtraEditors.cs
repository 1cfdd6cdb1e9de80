// Stand-in for DevExpress XtraEditors (not served by any registry): only the members GestioneMezziDX calls.
// Each editor derives from the matching WinForms control and adds an object EditValue with EditValueChanged,
// so Binding("EditValue", list, "field", true) reads and writes through it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls {
    /// <summary>
    /// Every editor keeps its value in an EditCore. Setting EditValue goes through Set, which
    /// redraws the control with Syncing on so the control's own change events are ignored. User
    /// edits come back through FromUi, and while the editor is read-only they are undone. Either
    /// path raises EditValueChanged, and the repository item's event, only when the value really
    /// changes. Repository items hold the settings and create the matching editor.
    /// </summary>
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    /// <summary>
    /// The kind is dropped, and no editor draws buttons from EditorButton or Buttons, unlike
    /// DevExpress, which shows a button of the given kind.
    /// </summary>
    public class EditorButton { public EditorButton() { } public EditorButton(ButtonPredefines kind) { } }
    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton> {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
    /// <summary>The items of a combo; editors showing them refill when it changes.</summary>
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object> {
        internal event EventHandler CollectionChanged;
        public void AddRange(IEnumerable items) { foreach (var o in items) Items.Add(o); Changed(); }
        void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int i, object o) { base.InsertItem(i, o); Changed(); }
        protected override void SetItem(int i, object o) { base.SetItem(i, o); Changed(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }
}

namespace DevExpress.XtraEditors.Mask {
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Simple }
    public class MaskProperties { public string EditMask { get; set; } public MaskType MaskType { get; set; } }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemTextEdit : RepositoryItem {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        /// <summary>
        /// This setting is stored only, and the event fires at once on every change, unlike
        /// DevExpress, where Buffered delays it until typing pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public override Control CreateEditor() => new TextEdit(this);
    }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override Control CreateEditor() => new ComboBoxEdit(this);
    }
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override Control CreateEditor() => new DateEdit(this);
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemCheckEdit : RepositoryItem {
        public string Caption { get; set; } = "";
        public bool AllowGrayed { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public override Control CreateEditor() => new CheckEdit(this);
    }
    public class RepositoryItemPictureEdit : RepositoryItem { }
    /// <summary>A drop-down of DataSource rows showing DisplayMember; the edit value is the row's ValueMember.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemButtonEdit {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public override Control CreateEditor() => new SearchLookUpEdit(this);
    }
}

namespace DevExpress.XtraEditors {
    /// <summary>Shared bookkeeping of an editor: the value, the change events, the read-only switch.</summary>
    internal sealed class EditCore {
        readonly Control owner; readonly RepositoryItem item; readonly Action show; readonly Action<bool> setReadOnly;
        bool layoutReadOnly;
        public object Value; public bool Syncing;
        public EditCore(Control owner, RepositoryItem item, Action show, Action<bool> setReadOnly) {
            this.owner = owner; this.item = item; this.show = show; this.setReadOnly = setReadOnly;
            item.PropertiesChanged += (s, e) => setReadOnly(ReadOnly);
            setReadOnly(ReadOnly);
            // An empty editor writes null (not DBNull) back, so nullable and reference fields accept it under Mono too.
            owner.DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b && b.DataSourceNullValue == DBNull.Value) b.DataSourceNullValue = null; };
        }
        /// <summary>Read-only by its own settings or by the layout holding it (OptionsView.IsReadOnly).</summary>
        public bool ReadOnly => item.ReadOnly || layoutReadOnly;
        public bool LayoutReadOnly { set { layoutReadOnly = value; setReadOnly(ReadOnly); } }
        public event EventHandler Changed;
        public void Set(object v) {
            if (v is DBNull) v = null;
            bool same = Equals(Value, v); Value = v;
            Show();
            if (!same) Raise();
        }
        void Show() { Syncing = true; try { show(); } finally { Syncing = false; } }
        /// <summary>A change made by the user; undone while read-only.</summary>
        public void FromUi(object v) {
            if (Syncing || Equals(Value, v)) return;
            if (ReadOnly) { Show(); return; }
            Value = v; Raise();
        }
        void Raise() { Changed?.Invoke(owner, EventArgs.Empty); item.RaiseEditValueChanged(owner); }
    }
    /// <summary>Every editor here, so bar items and layouts reach their values and read-only state alike.</summary>
    internal interface IEditCore { EditCore Core { get; } }

    public class TextEdit : TextBox, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        public TextEdit() : this(null) { }
        internal TextEdit(RepositoryItemTextEdit p) {
            Properties = p ?? new RepositoryItemTextEdit();
            core = new EditCore(this, Properties, () => Text = (Focused ? Properties.EditFormat : Properties.DisplayFormat).Format(core.Value), ro => ReadOnly = ro);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
        }
        public RepositoryItemTextEdit Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// StyleController is ignored here, unlike DevExpress, where it supplies the editor's
        /// appearance.
        /// </summary>
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        /// <summary>While focused the text follows EditFormat, otherwise DisplayFormat.</summary>
        void ShowAs(FormatInfo f) { core.Syncing = true; try { Text = f.Format(core.Value); } finally { core.Syncing = false; } }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (!ReadOnly) ShowAs(Properties.EditFormat); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowAs(Properties.DisplayFormat); }
        /// <summary>
        /// Only a Numeric mask affects the value, and no mask limits what can be typed, unlike
        /// DevExpress masks, which reject input that does not fit.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            if (core == null || core.Syncing) return;
            object v = Text;
            if (Text.Length == 0) v = core.Value is string ? "" : null;
            else if (Properties.Mask.MaskType == Mask.MaskType.Numeric && decimal.TryParse(Text, out var d)) v = d;
            core.FromUi(v);
        }
    }

    public class MemoEdit : TextEdit {
        public MemoEdit() : this(null) { }
        internal MemoEdit(RepositoryItemMemoEdit p) : base(p ?? new RepositoryItemMemoEdit()) { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A date picker whose check box stands for a set date; unchecked means EditValue null.</summary>
    public class DateEdit : DateTimePicker, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        public DateEdit() : this(null) { }
        internal DateEdit(RepositoryItemDateEdit p) {
            Properties = p ?? new RepositoryItemDateEdit();
            Format = DateTimePickerFormat.Short; ShowCheckBox = true; Checked = false;
            core = new EditCore(this, Properties, ShowValue, ro => BackColor = ro ? SystemColors.Control : SystemColors.Window);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
        }
        void ShowValue() {
            if (core.Value is DateTime d && d >= MinDate && d <= MaxDate) { Value = d; Checked = true; } else Checked = false;
        }
        public RepositoryItemDateEdit Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); core?.FromUi(Checked ? (object)Value : null); }
        /// <summary>A click focuses the editor, also where its form lacks the focus (a ribbon's editor after another window closed), before picking the clicked part.</summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (!Focused) Focus(); base.OnMouseDown(e); }
    }

    public class SpinEdit : NumericUpDown, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        public SpinEdit() : this(null) { }
        internal SpinEdit(RepositoryItemSpinEdit p) {
            Properties = p ?? new RepositoryItemSpinEdit();
            // These fixed bounds replace DevExpress's default of no limit (MinValue and MaxValue
            // both zero), and setting Value outside them throws, as NumericUpDown does.
            Minimum = -1000000000000m; Maximum = 1000000000000m;
            core = new EditCore(this, Properties, ShowValue, ro => ReadOnly = ro);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
        }
        void ShowValue() {
            if (core.Value is IConvertible c && !(core.Value is string)) {
                decimal d = Convert.ToDecimal(c);
                DecimalPlaces = d == decimal.Truncate(d) ? 0 : 2;
                Value = d;
            } else Text = core.Value?.ToString() ?? "";
        }
        public RepositoryItemSpinEdit Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); core?.FromUi(Value); }
    }

    public class CheckEdit : CheckBox, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        public CheckEdit() : this(null) { }
        internal CheckEdit(RepositoryItemCheckEdit p) {
            Properties = p ?? new RepositoryItemCheckEdit();
            core = new EditCore(this, Properties, ShowValue, ro => AutoCheck = !ro);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
            if (p != null) Text = p.Caption;
        }
        void ShowValue() {
            ThreeState = Properties.AllowGrayed;
            CheckState = core.Value is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        protected override void OnCreateControl() { base.OnCreateControl(); if (Text.Length == 0) Text = Properties.Caption; ThreeState = Properties.AllowGrayed; }
        public RepositoryItemCheckEdit Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); FromUi(); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); FromUi(); }
        void FromUi() => core?.FromUi(CheckState == CheckState.Indeterminate ? null : (object)Checked);
    }

    /// <summary>A combo over Properties.Items; EditValue is the picked object (or the typed text).</summary>
    public class ComboBoxEdit : ComboBox, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        public ComboBoxEdit() : this(null) { }
        internal ComboBoxEdit(RepositoryItemComboBox p) {
            Properties = p ?? new RepositoryItemComboBox();
            core = new EditCore(this, Properties, ShowValue, ro => BackColor = ro ? SystemColors.Control : SystemColors.Window);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
            Properties.Items.CollectionChanged += (s, e) => Fill();
            Fill();
        }
        void Fill() {
            core.Syncing = true;
            try { Items.Clear(); Items.AddRange(Properties.Items.ToArray()); ShowValue(); } finally { core.Syncing = false; }
        }
        void ShowValue() {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            int i = core.Value == null ? -1 : Items.IndexOf(core.Value);
            SelectedIndex = i;
            if (i < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = core.Value?.ToString() ?? "";
        }
        public RepositoryItemComboBox Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0) core?.FromUi(SelectedItem);
        }
        protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); if (SelectedIndex < 0) core?.FromUi(Text.Length == 0 ? null : Text); }
    }

    /// <summary>A drop-down list of Properties.DataSource rows; EditValue is the ValueMember of the picked row.</summary>
    public class SearchLookUpEdit : ComboBox, IEditCore {
        readonly EditCore core;
        EditCore IEditCore.Core => core;
        /// <summary>
        /// A plain drop-down list shows the rows, without the search box and grid popup of
        /// DevExpress's SearchLookUpEdit.
        /// </summary>
        internal SearchLookUpEdit(RepositoryItemSearchLookUpEdit p) {
            Properties = p;
            DropDownStyle = ComboBoxStyle.DropDownList;
            core = new EditCore(this, Properties, ShowValue, ro => BackColor = ro ? SystemColors.Control : SystemColors.Window);
            core.Changed += (s, e) => EditValueChanged?.Invoke(this, e);
        }
        object KeyOf(object row) => string.IsNullOrEmpty(Properties.ValueMember) ? row : TypeDescriptor.GetProperties(row)[Properties.ValueMember]?.GetValue(row);
        void Fill() {
            DisplayMember = Properties.DisplayMember;
            Items.Clear();
            if (Properties.DataSource is IEnumerable rows) foreach (var r in rows) Items.Add(r);
        }
        void ShowValue() {
            Fill();
            int i = -1;
            for (int k = 0; k < Items.Count && core.Value != null; k++) if (Equals(KeyOf(Items[k]), core.Value)) { i = k; break; }
            SelectedIndex = i;
        }
        protected override void OnDropDown(EventArgs e) {
            var sel = SelectedItem; core.Syncing = true;
            try { Fill(); if (sel != null) SelectedIndex = Items.IndexOf(sel); } finally { core.Syncing = false; }
            base.OnDropDown(e);
        }
        public RepositoryItemSearchLookUpEdit Properties { get; }
        [Bindable(true)] public object EditValue { get => core.Value; set => core.Set(value); }
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0) core?.FromUi(KeyOf(SelectedItem));
        }
        /// <summary>Ctrl+Del empties the editor, as DevExpress's lookup editors allow.</summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.KeyData == (Keys.Control | Keys.Delete)) { SelectedIndex = -1; core.FromUi(null); }
        }
    }

    public class PanelControl : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class SimpleButton : Button { }

    public static class XtraMessageBox {
        /// <summary>
        /// Shows the plain WinForms message box, unlike DevExpress, which draws its own skinned
        /// dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>
    /// Edits a filter over SourceControl (a grid) as criteria text; ApplyFilter hands it to the grid's
    /// main view as its ActiveFilterString.
    /// </summary>
    public class FilterControl : UserControl {
        /// <summary>
        /// The filter is edited as raw criteria text in this box, unlike DevExpress, which shows a
        /// tree of conditions to build with the mouse.
        /// </summary>
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        public FilterControl() { Controls.Add(box); }
        public object SourceControl { get; set; }
        XtraGrid.Views.Base.ColumnView View => (SourceControl as XtraGrid.GridControl)?.MainView as XtraGrid.Views.Base.ColumnView;
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible && View != null) box.Text = View.ActiveFilterString;
        }
        public void ApplyFilter() { if (View != null) View.ActiveFilterString = box.Text; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
