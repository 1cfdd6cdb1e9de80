// Stand-in for DevExpress XtraGrid (not served by any registry): only the members GestioneMezziDX calls.
// A view holds the columns and options of one way of showing rows; the GridControl whose MainView it is shows them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base {
    public class BaseView : Component, ISupportInitialize {
        public string Name { get; set; }
        /// <summary>The control that shows this view when it is that control's MainView.</summary>
        public GridControl GridControl { get; set; }
        internal bool IsShown => GridControl != null && GridControl.MainView == this;
        public event EventHandler Click, DoubleClick;
        public event MouseEventHandler MouseUp;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { GridControl?.ViewChanged(this); }
        public override string ToString() => Name ?? base.ToString();
    }

    public class ColumnView : BaseView {
        string activeFilterString = "", findFilterText = "";
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        /// <summary>The shown columns in VisibleIndex order.</summary>
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        /// <summary>The grid's data source while this view is shown.</summary>
        public object DataSource => GridControl?.SourceList ?? GridControl?.DataSource;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler ColumnFilterChanged;
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        internal object UnboundData(GridColumn col, object row, object value, bool get) {
            var e = new CustomColumnDataEventArgs(col, row, value, get);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>A filter in the data layer's criteria language (e.g. "[codice] Like 'A%'"); rows not fitting it are hidden.</summary>
        internal string ActiveFilterString { get => activeFilterString; set { activeFilterString = value ?? ""; FilterChanged(); } }
        /// <summary>Text sought in the OptionsFind.FindFilterColumns; rows holding it (case-insensitive) stay shown.</summary>
        internal string FindFilterText => findFilterText;
        public void ApplyFindFilter(string text) { findFilterText = text ?? ""; FilterChanged(); }
        /// <summary>What the filter panel shows: the active filter, "" when none.</summary>
        public string FilterPanelText => activeFilterString;
        void FilterChanged() { GridControl?.ViewFilterChanged(this); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The row object at a handle of the shown rows (0 = first), null for any other handle.</summary>
        public object GetRow(int rowHandle) => IsShown ? GridControl.GetRowObject(rowHandle) : null;
        /// <summary>Handles of the selected rows; the focused row when none is selected.</summary>
        public int[] GetSelectedRows() => IsShown ? GridControl.SelectedHandles() : new int[0];
        int focused = GridControl.InvalidRowHandle;
        /// <summary>Setting a handle outside the rows leaves the focus where it is.</summary>
        public int FocusedRowHandle {
            get => IsShown ? GridControl.FocusedHandle : focused;
            set { if (IsShown) GridControl.FocusedHandle = value; else focused = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public class GridView : Base.ColumnView {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupCount { get; set; }
    }
}
