// Stand-in for DevExpress XtraLayout, XtraDataLayout and XtraTab (not served by any registry): only the members
// GestioneMezziDX calls. The layout control keeps its controls where the designer put them and adds each item's
// caption beside its control, a frame for each captioned group and tab headers for tabbed groups.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils {
    /// <summary>
    /// The item classes only hold the designer's settings. LayoutControl reads them once to add its
    /// captions, frames and tab headers. Through OptionsView.IsReadOnly it walks its child controls
    /// and switches every IEditCore editor's layout read-only flag.
    /// </summary>
    public class LayoutGroupItemCollection : List<BaseLayoutItem> { }
    public class TabbedGroupsCollection : List<BaseLayoutItem> { }
}

namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }

namespace DevExpress.XtraLayout {
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public abstract class BaseLayoutItem : Component, ISupportInitialize {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public int TextToControlDistance { get; set; } = 5;
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The controls this item shows, itself or through its sub items.</summary>
        internal virtual IEnumerable<LayoutControlItem> ControlItems => Enumerable.Empty<LayoutControlItem>();
    }
    public class LayoutControlItem : BaseLayoutItem {
        public Control Control { get; set; }
        internal override IEnumerable<LayoutControlItem> ControlItems { get { if (Control != null) yield return this; } }
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class OptionsItemText { public int TextToControlDistance { get; set; } }
    public class LayoutControlGroup : BaseLayoutItem {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        internal override IEnumerable<LayoutControlItem> ControlItems => Items.SelectMany(i => i.ControlItems);
    }
    public class TabbedControlGroup : BaseLayoutItem {
        public TabbedGroupsCollection TabPages { get; } = new TabbedGroupsCollection();
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }
        internal override IEnumerable<LayoutControlItem> ControlItems => TabPages.SelectMany(i => i.ControlItems);
    }

    public class OptionsView {
        readonly LayoutControl owner; DefaultBoolean isReadOnly = DefaultBoolean.Default;
        internal OptionsView(LayoutControl owner) { this.owner = owner; }
        /// <summary>True makes every editor in the layout read-only; False gives each back its own setting.</summary>
        public DefaultBoolean IsReadOnly { get => isReadOnly; set { isReadOnly = value; owner.ApplyReadOnly(owner); } }
    }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class LayoutControl : Panel, ISupportInitialize {
        bool arranged;
        readonly Dictionary<Control, Label> captions = new Dictionary<Control, Label>();
        public LayoutControl() { AutoScroll = true; OptionsView = new OptionsView(this); }
        public LayoutControlGroup Root { get; set; }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public OptionsView OptionsView { get; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void BeginInit() { }
        public void EndInit() { }

        internal void ApplyReadOnly(Control c) {
            foreach (Control child in c.Controls) {
                if (child is IEditCore e) e.Core.LayoutReadOnly = OptionsView.IsReadOnly == DefaultBoolean.True;
                ApplyReadOnly(child);
            }
        }
        protected override void OnControlAdded(ControlEventArgs e) {
            base.OnControlAdded(e);
            if (OptionsView.IsReadOnly == DefaultBoolean.True) ApplyReadOnly(this);
        }
        /// <summary>
        /// Captions, frames and tabs are built only on the first handle creation, so items or
        /// controls added later get none, unlike DevExpress, which lays the items out again
        /// whenever they change.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Arrange(); }

        /// <summary>Hides the hidden items' controls (they are not validated, so their bindings write nothing back), then adds captions, group frames and tab headers.</summary>
        void Arrange() {
            if (arranged) return; arranged = true;
            foreach (var i in HiddenItems.SelectMany(h => h.ControlItems)) { i.Control.Visible = false; i.Control.CausesValidation = false; }
            if (Root != null) Arrange(Root, true);
        }
        void Arrange(BaseLayoutItem item, bool root) {
            if (item is LayoutControlItem ci) {
                if (ci.Control == null || !ci.TextVisible || ci.Text.Length == 0 || HiddenItems.Contains(ci)) return;
                var c = ci.Control;
                int w = ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, Font).Width;
                var label = new Label { Text = ci.Text, AutoSize = false, Width = w + 4, Height = c.Height, TextAlign = ContentAlignment.MiddleLeft };
                label.Location = new Point(c.Left - w - ci.TextToControlDistance, c.Top);
                captions[c] = label;
                Controls.Add(label);
            } else if (item is LayoutControlGroup g) {
                foreach (var i in g.Items) Arrange(i, false);
                if (!root && g.GroupBordersVisible && g.TextVisible) Frame(g.Text, g.ControlItems, 20);
            } else if (item is TabbedControlGroup t) {
                var pages = t.TabPages.OfType<LayoutControlGroup>().ToList();
                foreach (var p in pages) foreach (var i in p.Items) Arrange(i, false);
                var bounds = AreaOf(t.ControlItems);
                if (bounds.IsEmpty) return;
                // Only a strip of tab headers is added above the pages' controls, which are shown
                // or hidden per tab, unlike DevExpress, which draws the group as one tabbed panel.
                var tabs = new TabControl { Location = new Point(bounds.Left - 5, bounds.Top - 30), Size = new Size(bounds.Width + 10, 26) };
                foreach (var p in pages) tabs.TabPages.Add(p.Text);
                void Select() { for (int k = 0; k < pages.Count; k++) foreach (var i in pages[k].ControlItems) if (!HiddenItems.Contains(i)) Show(i.Control, k == tabs.SelectedIndex); }
                tabs.SelectedIndexChanged += (s, e) => Select();
                int sel = t.SelectedTabPage != null ? pages.IndexOf(t.SelectedTabPage) : t.SelectedTabPageIndex;
                if (sel >= 0 && sel < pages.Count) tabs.SelectedIndex = sel;
                Select();
                Controls.Add(tabs);
            }
        }
        void Show(Control c, bool visible) { c.Visible = visible; if (captions.TryGetValue(c, out var l)) l.Visible = visible; }
        /// <summary>The area of the items' controls and captions.</summary>
        Rectangle AreaOf(IEnumerable<LayoutControlItem> items) {
            var r = Rectangle.Empty;
            foreach (var i in items.Where(i => !HiddenItems.Contains(i))) {
                var b = i.Control.Bounds;
                if (i.TextVisible && i.Text.Length > 0) b = Rectangle.Union(b, new Rectangle(b.Left - i.TextSize.Width - i.TextToControlDistance, b.Top, 1, 1));
                r = r.IsEmpty ? b : Rectangle.Union(r, b);
            }
            return r;
        }
        void Frame(string text, IEnumerable<LayoutControlItem> items, int top) {
            var r = AreaOf(items);
            if (r.IsEmpty) return;
            var box = new GroupBox { Text = text, Bounds = Rectangle.FromLTRB(r.Left - 6, r.Top - top, r.Right + 6, r.Bottom + 6) };
            Controls.Add(box);
            box.SendToBack();
        }
    }
}

namespace DevExpress.XtraDataLayout {
    /// <summary>A layout whose editors are bound to DataSource by the designer code.</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl {
        public object DataSource { get; set; }
    }
}

namespace DevExpress.XtraTab {
    public class XtraTabPage : TabPage { }
    public class XtraTabControl : TabControl, ISupportInitialize {
        public void BeginInit() { } public void EndInit() { }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
    }
}
