// Stand-in for DevExpress XtraGrid (not served by any registry): only the members GestioneMezziDX calls.
// Columns, options, sort/format/summary settings and event types; the grid itself is in GridControl.cs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data {
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { None, Sum }
    /// <summary>Bound = the value comes from the row's FieldName; any other kind = CustomUnboundColumnData gives it.</summary>
    public enum UnboundColumnType { Bound, Decimal, DateTime, Object }
}

namespace DevExpress.XtraGrid {
    public enum FormatConditionEnum { None, Equal, Expression }

    /// <summary>Row/cell look applied while Column's value equals Value1 (Condition Equal); Expression kinds are kept only.</summary>
    public class StyleFormatCondition {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; } = "";
        public object Value1 { get; set; }
    }

    public class GridSummaryItem {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem {
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
    }

    /// <summary>A detail level (shown views are master-only here: details are not displayed).</summary>
    public class GridLevelNode {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }
}

namespace DevExpress.XtraGrid.Columns {
    public enum FilterPopupMode { Default, DateSmart }

    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }
    public class OptionsColumnFilter {
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool ShowEmptyDateFilter { get; set; }
    }

    /// <summary>
    /// One column of a view: FieldName is a property path of the row ("a.b"), "ref!" (the referenced object,
    /// shown by its ToString) or "ref!Key" (the referenced object's key); shown when Visible, in VisibleIndex order.
    /// </summary>
    public class GridColumn {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Visible = value >= 0; } }
        public ColumnView View { get; internal set; }
        /// <summary>The header text: Caption, or the field name split into words.</summary>
        internal string GetCaption() {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            var s = System.Text.RegularExpressions.Regex.Replace(FieldName.TrimEnd('!').Replace('!', ' ').Replace('.', ' '), "(?<=[a-z])(?=[A-Z])", " ");
            return s.Length > 0 ? char.ToUpper(s[0]) + s.Substring(1) : s;
        }
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : Collection<GridColumn> {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
    }

    public class GridColumnSortInfo {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs {
        public CellValueChangedEventArgs(GridColumn column, object value) { Column = column; Value = value; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column on Row.</summary>
    public class CustomColumnDataEventArgs : EventArgs {
        public CustomColumnDataEventArgs(GridColumn column, object row, object value, bool isGet) { Column = column; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }
    public class GridOptionsView {
        public bool ColumnAutoWidth { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }
    public class GridViewAppearances { public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); }
}

namespace DevExpress.XtraGrid.Views.Base {
    /// <summary>Find panel settings: FindFilterColumns is "*" (every visible column) or field names separated by ';'.</summary>
    public class ColumnViewOptionsFind { public bool AlwaysVisible { get; set; } public string FindFilterColumns { get; set; } = "*"; }
}

// Namespaces the forms name in using lines only.
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class NamespaceMarker { } }
