// Stand-in for DevExpress XtraBars (ribbon, bar items, docking) (not served by any registry): only the members
// GestioneMezziDX calls. The ribbon is a strip of WinForms tool strips whose buttons raise the items' ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public class ItemClickEventArgs : EventArgs {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLinkCollection : List<BarItem> { }

    /// <summary>A command shown by ribbon, status bar, sub menus and mini toolbars; each shows it as a tool strip item.</summary>
    public class BarItem : Component {
        readonly List<ToolStripItem> links = new List<ToolStripItem>();
        string caption = ""; bool enabled = true; BarItemVisibility visibility;
        public string Caption { get => caption; set { caption = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Guid CategoryGuid { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal Ribbon.RibbonControl Ribbon { get; set; }
        public event ItemClickEventHandler ItemClick;
        public virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        /// <summary>A new tool strip item showing this one (menu: inside a drop-down or context menu).</summary>
        internal ToolStripItem CreateLink(bool menu) {
            var t = NewLink(menu);
            links.Add(t); Update();
            return t;
        }
        protected virtual ToolStripItem NewLink(bool menu) {
            ToolStripItem t = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
            // The image is picked only once, when the link is created. Setting Glyph, LargeGlyph
            // or the image indexes later does not change what is shown, while a DevExpress item
            // refreshes its links.
            t.Image = (menu ? Glyph : LargeGlyph) ?? Glyph ?? LargeGlyph ?? Ribbon?.ImageAt(LargeImageIndex, ImageIndex);
            t.Click += (s, e) => PerformClick();
            return t;
        }
        protected virtual void Update() {
            foreach (var t in links) {
                if (!(t is ToolStripControlHost)) t.Text = Caption;
                t.Enabled = Enabled;
                t.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            }
        }
        protected IEnumerable<ToolStripItem> Links => links;
    }
    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem {
        /// <summary>
        /// The status label gets no Click handler, so clicking it in this stub never raises
        /// ItemClick, unlike a DevExpress BarStaticItem.
        /// </summary>
        protected override ToolStripItem NewLink(bool menu) => new ToolStripStatusLabel();
    }
    /// <summary>Clicking toggles Checked, then raises ItemClick.</summary>
    public class BarCheckItem : BarItem {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; Update(); } }
        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
        protected override void Update() {
            base.Update();
            foreach (var t in Links) { if (t is ToolStripButton b) b.Checked = Checked; else if (t is ToolStripMenuItem m) m.Checked = Checked; }
        }
    }
    public class LinkPersistInfo { public LinkPersistInfo(BarItem item) { Item = item; } public BarItem Item { get; } }
    public class LinksInfo : List<LinkPersistInfo> { }
    /// <summary>A drop-down of its items.</summary>
    public class BarSubItem : BarItem {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        protected override ToolStripItem NewLink(bool menu) {
            ToolStripDropDownItem t = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            t.Image = LargeGlyph ?? Glyph ?? Ribbon?.ImageAt(LargeImageIndex, ImageIndex);
            foreach (var l in LinksPersistInfo) { l.Item.Ribbon = l.Item.Ribbon ?? Ribbon; t.DropDownItems.Add(l.Item.CreateLink(true)); }
            return t;
        }
    }
    /// <summary>Hosts an editor made from Edit; EditValue is the editor's value, kept for every place it is shown.</summary>
    public class BarEditItem : BarItem {
        object editValue; bool syncing;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool AutoHideEdit { get; set; }
        public object EditValue {
            get => editValue;
            set {
                editValue = value is DBNull ? null : value;
                syncing = true;
                try { foreach (var h in Links.OfType<ToolStripControlHost>()) if (h.Control.Controls.Count > 1 && h.Control.Controls[1] is IEditCore ev) ev.Core.Set(editValue); }
                finally { syncing = false; }
            }
        }
        protected override ToolStripItem NewLink(bool menu) {
            // The font is fixed so the sizes measured here hold once the tool strip hosts the panel.
            var panel = new FlowLayoutPanel { WrapContents = false, BackColor = Color.Transparent, Font = Control.DefaultFont };
            var label = new Label { Text = Caption, AutoSize = true, Anchor = AnchorStyles.Left };
            var editor = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            panel.Controls.Add(label);
            editor.Width = Width;
            panel.Size = new Size(label.PreferredWidth + Width + 16, Math.Max(editor.Height, label.PreferredHeight) + 8);
            if (editor is IEditCore ev) {
                ev.Core.Set(editValue);
                ev.Core.Changed += (s, e) => { if (!syncing) EditValue = ev.Core.Value; };
            }
            panel.Controls.Add(editor);
            return new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
        }
    }
}

namespace DevExpress.XtraBars.Ribbon {
    public enum ReduceOperationBehavior { Default, Single, UntilAvailable }
    public enum ReduceOperationType { ButtonGroups, CollapseGroup, Gallery, LargeButtons, SmallButtonsWithText }
    public class ReduceOperation {
        public ReduceOperationBehavior Behavior { get; set; }
        public RibbonPageGroup Group { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }


    public class RibbonPageGroup : Component {
        bool visible = true;
        internal GroupBox Box;
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get => visible; set { visible = value; if (Box != null) Box.Visible = value; } }
    }
    public class RibbonPageGroupCollection : List<RibbonPageGroup> { }
    public class RibbonPage : Component {
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        /// <summary>
        /// ReduceOperations are only stored. This stub never shrinks or collapses groups when the
        /// ribbon gets narrow, while DevExpress applies these operations as the ribbon's width
        /// drops.
        /// </summary>
        public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
    }
    public class RibbonPageCollection : List<RibbonPage> { }

    /// <summary>One tab per page; each page shows its visible groups as captioned boxes of item buttons.</summary>
    public class RibbonControl : UserControl, ISupportInitialize {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;
        public RibbonControl() { Dock = DockStyle.Top; Height = 120; Controls.Add(tabs); }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<RibbonMiniToolbar> MiniToolbars { get; } = new List<RibbonMiniToolbar>();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        internal Image ImageAt(int large, int small) => (large >= 0 ? ImageCollection.ImageAt(LargeImages, large) : null) ?? (small >= 0 ? ImageCollection.ImageAt(Images, small) : null);
        /// <summary>
        /// BeginInit and EndInit are empty in this stub. The whole ribbon layout is built instead,
        /// in one pass, when the control is created.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Build runs only once, at control creation. Pages, groups or item links added after that
        /// never appear, while the DevExpress ribbon shows them as they are added.
        /// ExpandCollapseItem and ShowApplicationButton are never shown.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Build(); }
        void Build() {
            if (built) return; built = true;
            foreach (var page in Pages) {
                var tab = new TabPage(page.Text);
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (var g in page.Groups) {
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, ImageScalingSize = new Size(32, 32) };
                    foreach (var it in g.ItemLinks) { it.Ribbon = this; strip.Items.Add(it.CreateLink(false)); }
                    g.Box = new GroupBox { Text = g.Text, Height = Height - 30, Visible = g.Visible };
                    g.Box.Controls.Add(strip);
                    g.Box.Width = Math.Max(80, strip.PreferredSize.Width + 12);
                    flow.Controls.Add(g.Box);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
            }
        }
    }

    /// <summary>A strip at the bottom of the form showing its item links.</summary>
    public class RibbonStatusBar : UserControl {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        bool built;
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 26; Controls.Add(strip); }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // The links are turned into strip items only once, on creation. Items added to
            // ItemLinks afterwards are not shown, unlike in the DevExpress status bar.
            if (built) return; built = true;
            foreach (var it in ItemLinks) { it.Ribbon = it.Ribbon ?? Ribbon; strip.Items.Add(it.CreateLink(true)); }
        }
    }

    /// <summary>Show(point) pops up its item links as a context menu at that screen point.</summary>
    public class RibbonMiniToolbar : Component {
        ContextMenuStrip menu;
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void Show(Point screenPoint) {
            if (menu == null) {
                menu = new ContextMenuStrip();
                foreach (var it in ItemLinks) menu.Items.Add(it.CreateLink(true));
                // Opening a hosted editor's own drop-down must not close the toolbar.
                menu.Closing += (s, e) => e.Cancel = e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange && menu.Items.OfType<ToolStripControlHost>().Any(h => h.Control.ContainsFocus);
            }
            menu.Show(screenPoint);
        }
    }

    public class RibbonForm : Form {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking {
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    /// <summary>
    /// This DockManager arranges nothing: Form, TopZIndexControls and AutoHideContainers are only
    /// stored. Each DockPanel is placed by the WinForms Dock of its parent alone.
    /// </summary>
    public class DockManager : Component, ISupportInitialize {
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }

    /// <summary>
    /// A panel docked per Dock; Visibility Visible shows it on the form, AutoHide keeps it behind a caption
    /// button of its AutoHideContainer (the button shows or hides it), Hidden hides it.
    /// </summary>
    public class DockPanel : Panel {
        DockingStyle dock = DockingStyle.Top; DockVisibility visibility = DockVisibility.Visible;
        internal AutoHideContainer Home;
        /// <summary>
        /// Float maps to DockStyle.None, so the panel stays inside its parent at its own location.
        /// In DevExpress it would open in a separate floating window.
        /// </summary>
        public new DockingStyle Dock { get => dock; set { dock = value; base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); } }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockVisibility Visibility {
            get => visibility;
            set {
                visibility = value;
                var host = Home?.Parent;
                // In DevExpress an auto-hidden panel slides out from its tab when hovered. Here
                // AutoHide moves the panel into its AutoHideContainer and hides it, and Visible
                // puts it back on the host just before that container.
                if (value == DockVisibility.Visible && host != null && Parent != host) {
                    host.Controls.Add(this);
                    host.Controls.SetChildIndex(this, host.Controls.IndexOf(Home));
                } else if (value == DockVisibility.AutoHide && Home != null && Parent != Home) Home.Controls.Add(this);
                Visible = value == DockVisibility.Visible;
            }
        }
    }
    public class AutoHideContainer : Panel {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        readonly List<DockPanel> panels = new List<DockPanel>();
        public AutoHideContainer() { Controls.Add(buttons); }
        protected override void OnControlAdded(ControlEventArgs e) {
            base.OnControlAdded(e);
            if (e.Control is DockPanel p && p.Home == null) { p.Home = this; panels.Add(p); }
        }
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Buttons are made once, when the container is created. A DockPanel added to the
            // container later gets no button, so it cannot be toggled from here.
            foreach (var p in panels) {
                var b = new Button { Text = p.Text, AutoSize = true, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => p.Visibility = p.Visibility == DockVisibility.Visible ? DockVisibility.AutoHide : DockVisibility.Visible;
                buttons.Controls.Add(b);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010 { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.Gallery { internal static class NamespaceMarker { } }
