using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Demos
{
    /// <summary>
    /// Find panel of the list window: the text typed is sought in the chosen column (or in every
    /// visible column) of the grid view, and only the rows holding it stay in the list.
    /// </summary>
    public class ucFindOptions : UserControl
    {
        private const string TutteLeColonne = "(tutte le colonne)";
        private readonly TextBox textTrova = new TextBox();
        private readonly ComboBox cmbColonna = new ComboBox();
        private readonly Button btTrova = new Button();
        private readonly Button btPulisci = new Button();
        private GridView view;

        public ucFindOptions()
        {
            Label lbl = new Label { Text = "Trova:", AutoSize = true, Location = new System.Drawing.Point(8, 12) };
            textTrova.SetBounds(60, 8, 220, 20);
            cmbColonna.SetBounds(290, 8, 180, 20);
            cmbColonna.DropDownStyle = ComboBoxStyle.DropDownList;
            btTrova.SetBounds(480, 7, 80, 23);
            btTrova.Text = "Trova";
            btPulisci.SetBounds(566, 7, 80, 23);
            btPulisci.Text = "Pulisci";
            Controls.AddRange(new Control[] { lbl, textTrova, cmbColonna, btTrova, btPulisci });
            btTrova.Click += (s, e) => Trova();
            btPulisci.Click += (s, e) => { textTrova.Text = ""; Trova(); };
            textTrova.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Trova(); };
        }

        /// <summary>
        /// Ties the panel to the view shown by the grid; colonne are the columns offered for the
        /// search (see GetColumn). A null view leaves the panel idle.
        /// </summary>
        public void InitData(GridView view, List<GridColumn> colonne)
        {
            this.view = view;
            cmbColonna.Items.Clear();
            cmbColonna.Items.Add(TutteLeColonne);
            if (colonne != null)
                foreach (GridColumn c in colonne) cmbColonna.Items.Add(c);
            cmbColonna.SelectedIndex = 0;
        }

        /// <summary>The columns a search can look in: those with a field name, in display order.</summary>
        public static List<GridColumn> GetColumn(IEnumerable<GridColumn> colonneVisibili)
        {
            return colonneVisibili == null ? new List<GridColumn>() : colonneVisibili.Where(c => !string.IsNullOrEmpty(c.FieldName)).ToList();
        }

        private void Trova()
        {
            if (view == null) return;
            GridColumn colonna = cmbColonna.SelectedItem as GridColumn;
            view.OptionsFind.FindFilterColumns = colonna == null ? "*" : colonna.FieldName;
            view.ApplyFindFilter(textTrova.Text);
        }
    }
}
