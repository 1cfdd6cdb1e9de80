/*
 * Handles the ribbon buttons and grid events of a form whose single GridControl shows one of
 * several XPO-backed views (vehicles, drivers, deadlines, rentals, notifications). Button handlers
 * pick their action by comparing the grid's MainView name with each view's name. Editor forms and
 * new objects all receive unitOfWork1 and username, so edits made in child forms go into the same
 * unit of work that this code commits. A visible barStaticItemModificato acts as an
 * unsaved-changes flag: cell edits set it and closing checks it. Export runs from exportGrid
 * through ShowSaveFileDialog and the grid's export call to OpenFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using System.Linq;
using GestioneMezziDX.reports;
using DevExpress.XtraReports.UI;



namespace GestioneMezziDX.forms
{
    /// <summary>
    /// Summary description for GridForm.
    /// </summary>

    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region export
        /// <summary>
        /// The clicked item's Tag selects the format, and a row of exportData supplies the dialog
        /// title (column 0) and file filter (column 1); each format uses the fixed row index shown
        /// in its case. A null Tag or an unlisted tag does nothing.
        /// </summary>
        void exportGrid(object sender, ItemClickEventArgs e)
        {
            if(e.Item.Tag != null)
            {
                string filePath;
                switch(e.Item.Tag.ToString())
                {
                    case "pdf":                        
                        filePath = ShowSaveFileDialog(exportData.GetValue(0,0).ToString(), exportData.GetValue(0,1).ToString());
                        // ShowSaveFileDialog returns an empty string when the dialog is not
                        // confirmed, so nothing is exported or opened in that case.
                        if (filePath == string.Empty) return;
                        gridControl1.ExportToPdf(filePath);
                        OpenFile(filePath);
                        break;
                    case "xls":
                        filePath = ShowSaveFileDialog(exportData.GetValue(2, 0).ToString(), exportData.GetValue(2, 1).ToString());
                        if (filePath == string.Empty) return;
                        gridControl1.ExportToXls(filePath);
                        OpenFile(filePath);
                        break;
                    case "xlsx":
                        filePath = ShowSaveFileDialog(exportData.GetValue(1,0).ToString(), exportData.GetValue(1,1).ToString());
                        if (filePath == string.Empty) return;
                        gridControl1.ExportToXlsx(filePath);
                        OpenFile(filePath);
                        break;
                    case "cvs":
                        filePath = ShowSaveFileDialog(exportData.GetValue(7,0).ToString(), exportData.GetValue(7,1).ToString());
                        if (filePath == string.Empty) return;
                        gridControl1.ExportToCsv(filePath);
                        OpenFile(filePath);
                        break;
                }

               
            }
        }
        #endregion
        /// <summary>
        /// The suggested file name is the text of Application.ProductName after its last dot, e.g.
        /// "A.B.App" gives LastIndexOf 3, pos 4 and "App". With no dot, LastIndexOf is -1, pos is 0
        /// and the whole name is kept. Any result other than OK returns "".
        /// </summary>
        string ShowSaveFileDialog( string title, string filter)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            string appName = Application.ProductName;
            int pos = appName.LastIndexOf(".") + 1;
            if(pos > 0) appName = appName.Substring(pos, appName.Length - pos);
            fileDialog.Title = "Export To " + title;
            fileDialog.FileName = appName;
            fileDialog.Filter = filter;
            if(fileDialog.ShowDialog() == DialogResult.OK)
                return fileDialog.FileName;
            else
                return "";
        }

        /// <summary>
        /// The exported file is passed as the process file name, so the shell opens it with the
        /// application associated with its extension. Any exception from Start is caught and
        /// reported in a message box instead of propagating.
        /// </summary>
        void OpenFile(string fileName)
        {
            if(XtraMessageBox.Show("Do you want to open this file?", "Export To...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    string msg = "Cannot find an application on your system suitable for openning the file with exported data.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, msg, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected and opens the driver editor modally. It reads
        /// only the view's selection, so barButtonItemEdit can call it with null arguments.
        /// </summary>
        private void gridConducente_DoubleClick(object sender, EventArgs e)
        {
            int[] rows = gridConducente.GetSelectedRows();
            if (rows.Length == 1)
            { 
                Object conducente = gridConducente.GetRow(rows[0]);
                FormConducente form = new FormConducente((Conducente)conducente,unitOfWork1,username);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The vehicle editor is opened with Show, not ShowDialog, so this method returns at once
        /// and the grid stays usable. Zero or several selected rows give a warning instead.
        /// </summary>
        private void gridMezzo_DoubleClick(object sender, EventArgs e)
        {
            int[] rows = gridMezzo.GetSelectedRows();
            if (rows.Length == 1)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(rows[0]);
                FormMezzo form = new FormMezzo(mezzo, unitOfWork1, username);
                form.Show();
            }
            else
                XtraMessageBox.Show("Attenzione selezionare un mezzo per modificarlo");
        }

      

        /// <summary>
        /// Routes the Edit button to the double-click handler of the view currently shown. The
        /// names are compared as strings, so every view needs a distinct Name.
        /// </summary>
        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridControl1.MainView.Name == this.gridMezzo.Name)
            {
                gridMezzo_DoubleClick(null, null);
            }
            else if (this.gridControl1.MainView.Name == this.gridConducente.Name)
            {
                gridConducente_DoubleClick(null, null);
            }
            else
                MessageBox.Show("Edit non gestito");
        }

        /// <summary>
        /// For vehicles and rentals, a new object is created in unitOfWork1 and stamped with its
        /// creator, the time and the placeholder description "NUOVO". It is added to the grid's
        /// XPCollection so the row appears at once, and then edited in a non-modal form. Nothing is
        /// committed here. The creator is the first Utente whose nome equals username, or null if
        /// there is none.
        /// </summary>
        private void barButtonItemNuovo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridControl1.MainView.Name == this.gridMezzo.Name)
            {
               Mezzo mezzo = new Mezzo(unitOfWork1);
               mezzo.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();

                mezzo.dataIns = DateTime.Now;
                mezzo.descrizione = "NUOVO";
                ((XPCollection<Mezzo>)gridMezzo.DataSource).Add(mezzo);
                FormMezzo form = new FormMezzo(mezzo, unitOfWork1, username);
                form.Show(); 
           
            }

            // Here the deadline form creates the object. Because the dialog is modal, the id check
            // runs after it closes. Only an object with an id above zero is added to the grid
            // collection.
            if (this.gridControl1.MainView.Name == this.gridScadenza.Name)
            {
                Scadenza scadenzaNew = null;
                FormScadenza form = new FormScadenza(unitOfWork1, username);
                scadenzaNew = form.nuovaScadenza();
                form.ShowDialog();
                if (scadenzaNew.id > 0)
                    ((XPCollection<Scadenza>)gridControl1.DataSource).Add(scadenzaNew);
            }

            if (this.gridControl1.MainView.Name == this.gridNoleggio.Name)
            {
                Noleggio noleggio = new Noleggio(unitOfWork1);
                noleggio.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();

                noleggio.dataIns = DateTime.Now;
                noleggio.descrizione = "NUOVO";
                ((XPCollection<Noleggio>)gridNoleggio.DataSource).Add(noleggio);
                FormNoleggio form = new FormNoleggio(noleggio, unitOfWork1, username);
                form.Show();

            }

          
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, which is what the mini toolbar's Show
        /// takes. The toolbar therefore opens at the cursor wherever the grid sits.
        /// </summary>
        private void gridMezzo_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button== MouseButtons.Right)
            {
                
                    Point p= Control.MousePosition;
                    this.ribbonMiniToolbar1.Show(p);
            }
        }

        /// <summary>
        /// Moves every selected vehicle to the Cantiere chosen in barEditItem1, after a
        /// confirmation whose caption shows that choice. EditValue is cast to Cantiere, so the
        /// editor must hold Cantiere objects. A single commit after the loop saves all
        /// reassignments together.
        /// </summary>
        private void barButtonItemNuovaDestinazione_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("Attenzione confermi la nuova destinazione?", "NUOVA DESTINAZIONE:" + barEditItem1.EditValue, MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            int[] rows = gridMezzo.GetSelectedRows();
            foreach (int row in rows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(row);
                mezzo.idCantiere = (Cantiere)barEditItem1.EditValue;
            }

            unitOfWork1.CommitChanges();
        }

        /// <summary>
        /// Opens the deadline editor modally for the one selected deadline.
        /// </summary>
        private void gridScadenza_DoubleClick(object sender, EventArgs e)
        {
            int[] rows = gridScadenza.GetSelectedRows();
            if (rows.Length == 1)
            {
                Scadenza scadenza = (Scadenza)gridScadenza.GetRow(rows[0]);
                FormScadenza form = new FormScadenza(unitOfWork1, username);
                form.editScadenza(scadenza);                
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Any cell edit in a view wired to this handler turns on the unsaved-changes label that
        /// FormClosing checks.
        /// </summary>
        private void grid_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            barStaticItemModificato.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Closing is cancelled only when the label is visible and the user answers No.
        /// </summary>
        private void GridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (barStaticItemModificato.Visibility == BarItemVisibility.Always)
            {
                if (MessageBox.Show("Attenzione uscire senza salvare le modifiche?", "ESCI SENZA SALVARE", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the MDI parent's caption to each selected vehicle's ToString in turn. With several
        /// rows selected, the last one processed stays. The form must be an MDI child, since
        /// MdiParent is dereferenced.
        /// </summary>
        private void gridMezzo_Click(object sender, EventArgs e)
        {
            int[] rows = gridMezzo.GetSelectedRows();
            foreach (int row in rows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(row);
                if(mezzo!=null)
                    this.MdiParent.Text = mezzo.ToString();
            }
        }

        /// <summary>
        /// Puts back the MDI parent's fixed caption that gridMezzo_Click replaces.
        /// </summary>
        private void GridForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.MdiParent.Text = "Gestione mezzi Lannobex";
        }

        /// <summary>
        /// After every column filter change, the vehicle view's focus moves to row handle 1.
        /// </summary>
        private void gridMezzo_ColumnFilterChanged(object sender, EventArgs e)
        {
            gridMezzo.FocusedRowHandle = 1;
        }

        /// <summary>
        /// For each selected vehicle, opens a modal maintenance entry for the operation type chosen
        /// in barEditItemManutenzione. If no type is chosen, the method returns at the first row,
        /// before any form opens. The unit of work is committed once per non-null vehicle, whether
        /// or not the entry was saved.
        /// </summary>
        private void barButtonItemNuovaManutenzione_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] rows = gridMezzo.GetSelectedRows();
            foreach (int row in rows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(row);
                if (barEditItemManutenzione.EditValue == null)
                {
                    MessageBox.Show("Selezionare un tipo di operazione");
                    return;
                }
                if (mezzo != null)
                {
                    FormScadenzaMezzo formScadenza = new FormScadenzaMezzo(unitOfWork1, username);
                    ScadenzaMezzo scaMezzo = formScadenza.nuovaScadenza((Scadenza)barEditItemManutenzione.EditValue, mezzo);
                    formScadenza.ShowDialog();
                    // An id above zero marks the entry as saved. Only then are its reading and
                    // site copied onto the vehicle.
                    if (scaMezzo != null && scaMezzo.id > 0)
                    {
                        // Only a positive km value updates the vehicle's km and the reading date.
                        if (scaMezzo.km > 0 && scaMezzo.km != null)
                        {
                            mezzo.km = (int)scaMezzo.km;
                            mezzo.dataKm = scaMezzo.data;
                        }
                        if (scaMezzo.cantiere != null)
                        {
                            mezzo.idCantiere = scaMezzo.cantiere;
                        }

                    }
                    unitOfWork1.CommitChanges();
                }
                else
                    MessageBox.Show("Selezionare un mezzo");
                
            }
        }

        /// <summary>
        /// Applies the criteria built in filterControl1 to the view it is bound to.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            filterControl1.ApplyFilter();
        }

        /// <summary>
        /// Opens one editor per selected notification. A notification linked to a deadline entry
        /// opens that entry modally. Otherwise, if it has a vehicle, the vehicle editor opens
        /// non-modally.
        /// </summary>
        private void gridNotifica_DoubleClick(object sender, EventArgs e)
        {
            int[] rows = gridNotifica.GetSelectedRows();
            foreach (int row in rows)
            {
                Notifica notifica = (Notifica)gridNotifica.GetRow(row);
                if (notifica != null)
                {
                    if (notifica.idScadenza != null)
                    {
                        FormScadenzaMezzo formScadenza = new FormScadenzaMezzo(unitOfWork1, username);
                        formScadenza.editScadenza(notifica.idScadenza);
                        formScadenza.ShowDialog();

                    }
                    else
                    {
                        if (notifica.mezzo != null)
                        {
                            FormMezzo mezzoForm = new FormMezzo(notifica.mezzo, unitOfWork1, username);
                            mezzoForm.Show();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds the workshop report from the selected vehicles' ScadenzaMezzo records that match
        /// the stato and tipo ids in the query, newest first. bStampaControlli is set to false
        /// before any data is added. The preview is shown even when no vehicle had matching
        /// records, in which case the report has no rows.
        /// </summary>
        private void barButtonItemStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] rows = gridMezzo.GetSelectedRows();

            List<ScadenzaMezzo> collSca = new List<ScadenzaMezzo>();
            XtraReportOfficina1 report = new XtraReportOfficina1();
            report.Parameters["bStampaControlli"].Value=false;
            foreach (int row in rows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(row);
                // The query runs once for each ToList call on scaas.
                var scaas = from a in unitOfWork1.Query<ScadenzaMezzo>() where a.idMezzo.id == mezzo.id && a.idStato.id <= 2 && a.idScadenza.idTipo.id == 2 orderby a.data descending select a;
                if (scaas.ToList().Count > 0)
                {
                    // The counters are reset for each vehicle, so the caps apply per vehicle. At
                    // most 2 records with stato id 1 and 10 with stato id 2 are taken. For
                    // example, 3 and 12 matching records add 2 + 10 = 12 rows.
                    int manuAu = 0;
                    int countLim = 0;
                    foreach (var sca in scaas.ToList())
                    {
                        if (sca.idStato.id == 1 && manuAu < 2)
                        {
                            manuAu++;
                            collSca.Add(sca);
                        }
                        else
                            if (sca.idStato.id == 2 && countLim < 10)
                            {
                                countLim++;
                                collSca.Add(sca);
                            }
                    }
                          
                }
                else
                    MessageBox.Show("Attenzione il mezzo selezionato non ha manutenzioni effettuate");
            }
            // All vehicles' records go into one list that becomes the report's data source.
            report.DataSource = collSca;
            XtraReportExtensions.ShowRibbonPreview(report);
        }
    }

    
}
