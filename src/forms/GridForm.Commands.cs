/*
 * Event handlers for a ribbon form that shows one of several grids (vehicles, drivers, deadlines,
 * rentals, notifications) in a single grid control and dispatches ribbon commands to whichever
 * view is currently the main view. Detail forms opened from here receive the shared unitOfWork1
 * and username, so their edits stay pending in the same unit of work until something here calls
 * CommitChanges. A status-bar item serves as an unsaved-changes flag: cell edits show it, Save
 * hides it, and closing the form asks for confirmation while it is visible. Collection list-change
 * handlers and the New command stamp insert and modify audit fields with the current time and the
 * Utente whose nome equals username.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;

namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        private void cllConducente_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Stamps audit fields on the driver the collection just reported; the user lookup
            // yields null when no Utente has a matching nome.
            Conducente conducente;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                conducente = ((XPCollection<Conducente>)sender)[e.NewIndex];
                conducente.dataIns = DateTime.Now;
                conducente.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            // Modify stamps are set only for records with id above zero, so a driver added in this
            // session keeps just its insert stamps while it is edited.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                conducente = ((XPCollection<Conducente>)sender)[e.NewIndex];
                if (conducente.id > 0)
                {
                    conducente.dataMod = DateTime.Now;
                    conducente.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        private void cllTbCategoriaMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            TbCategoriaMezzo categoria;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                categoria = ((XPCollection<TbCategoriaMezzo>)sender)[e.NewIndex];
            }
        }

        /// <summary>
        /// Hides the unsaved-changes flag and persists every pending change in unitOfWork1,
        /// including those made through the detail forms.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barStaticItemModificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            unitOfWork1.CommitChanges();
        }
        private void barButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the MezzoDPI grid type gets the extra report header, wired before
            // CreateDocument builds the pages that the ribbon preview then shows.
            if(this.tipo == TipoGiglia.MezzoDPI)
                printableComponentLink1.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreview(UserLookAndFeel.Default);
        }

        /// <summary>
        /// The clicked ribbon item's Tag selects the format; each case reads a title from column 0
        /// and a file filter from column 1 of its own row in exportData.
        /// </summary>
        private void exportGrid(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                string fileSaveAs;
                switch (e.Item.Tag.ToString())
                {
                    case "pdf":
                        fileSaveAs = ShowSaveFileDialog(exportData.GetValue(4, 0).ToString(), exportData.GetValue(4, 1).ToString());
                        // An empty path means the save dialog was cancelled, so nothing is
                        // exported and no open prompt appears.
                        if (fileSaveAs == string.Empty) return;
                        gridControl1.ExportToPdf(fileSaveAs);
                        OpenFile(fileSaveAs);
                        break;
                    	
                    case "xls":
                        fileSaveAs = ShowSaveFileDialog(exportData.GetValue(2, 0).ToString(), exportData.GetValue(2, 1).ToString());
                        if (fileSaveAs == string.Empty) return;
                        gridControl1.ExportToXls(fileSaveAs);
                        OpenFile(fileSaveAs);
                        break;
                    
                    case "xlsx":
                        fileSaveAs = ShowSaveFileDialog(exportData.GetValue(1, 0).ToString(), exportData.GetValue(1, 1).ToString());
                        if (fileSaveAs == string.Empty) return;
                        gridControl1.ExportToXlsx(fileSaveAs);
                        OpenFile(fileSaveAs);
                        break;

                    case "cvs":
                        fileSaveAs = ShowSaveFileDialog(exportData.GetValue(7, 0).ToString(), exportData.GetValue(7, 1).ToString());
                        if(fileSaveAs == string.Empty) return;
                        gridControl1.ExportToCsv(fileSaveAs);
                        OpenFile(fileSaveAs);
                        break;
                }

            }
        }

        /// <summary>
        /// Suggests the text after the last dot of the product name as file name: for "A.B.Tool"
        /// LastIndexOf gives 3, startPos 4 and the substring of length 4 is "Tool"; with no dot
        /// startPos is 0 and the name is kept whole.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string appName = Application.ProductName;
            int startPos = appName.LastIndexOf(".") + 1;
            if(startPos > 0)
                appName = appName.Substring(startPos, appName.Length - startPos);
            saveFileDialog.Title = "Export To " + title;
            saveFileDialog.FileName = appName;
            saveFileDialog.Filter = filter;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return saveFileDialog.FileName;
            // Empty string is the cancel signal the export cases test for.
            return "";
        }

        /// <summary>
        /// After a Yes answer, starts the exported file with the "Open" verb; any exception from
        /// starting it is caught and reported in a message box instead of propagating.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to open this file?", "Export To...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = fileName;
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    proc.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.",
                        System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Opens the modal driver editor only when exactly one row is selected; the sender is
        /// ignored, so the edit command can call this with null.
        /// </summary>
        private void gridConducente_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridConducente.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                object obj = gridConducente.GetRow(selectedRows[0]);
                FormConducente formCond = new FormConducente((Conducente)obj, unitOfWork1, this.username);
                formCond.ShowDialog();
            }
        }

        private void gridMezzo_DoubleClick(object sender, EventArgs e)
        {
            // Falls back to gridMezzo when no GridView is passed, which is how
            // barButtonItemEdit_ItemClick calls it; a selection of zero or several rows shows a
            // warning instead.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView ?? gridMezzo;
            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                Mezzo obj = (Mezzo)view.GetRow(selectedRows[0]);
                FormMezzo formMezzo = new FormMezzo((Mezzo)obj, unitOfWork1, this.username);
                // The vehicle form is modeless, so this handler returns while the form is still
                // open.
                formMezzo.Show();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione selezionare un mezzo per modificarlo");
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //ho cambiato in questo modo perchè quando si esportava si perdeva il riferimento nel passaggio da gridControl al report per cui dava null e non entrava nell'IF per cui generava anche anche l'evento dell'altra grid
            if (gridControl1.MainView.Name == gridMezzo.Name)
            {
                gridMezzo_DoubleClick(null, null);
            }
            else if(gridControl1.MainView.Name == gridConducente.Name)
            {
                gridConducente_DoubleClick(null, null);
            }
            else if (gridControl1.MainView.Name == gridNoleggio.Name)
            {
                gridNoleggio_DoubleClick(null, null);
            }

            else
                System.Windows.Forms.MessageBox.Show("Edit non gestito");
        }

        /// <summary>
        /// Each branch compares the main view's name to a known grid, so only the grid on display
        /// gets a new record.
        /// </summary>
        private void barButtonItemNuovo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridControl1.MainView.Name == gridMezzo.Name)
            {
                Mezzo newMezzo = new Mezzo(unitOfWork1);
                newMezzo.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == this.username).FirstOrDefault();
                newMezzo.dataIns = DateTime.Now;
                newMezzo.descrizione = "NUOVO";
                ((XPCollection<Mezzo>)gridMezzo.DataSource).Add(newMezzo);
                FormMezzo formMezzo = new FormMezzo(newMezzo, unitOfWork1, this.username);
                formMezzo.Show();
            }
            if (gridControl1.MainView.Name == gridScadenza.Name)
            {

                Scadenza newScadenza = null;
                FormScadenza formScadenza = new FormScadenza(unitOfWork1, this.username);
                // FormScadenza creates the new deadline before its modal dialog opens, and the
                // reference is kept so it can be checked after the dialog closes.
                newScadenza = formScadenza.nuovaScadenza();
                formScadenza.ShowDialog();
                // The deadline is listed only if its id is above zero after the dialog closes.
                if (newScadenza.id > 0)
                    ((XPCollection<Scadenza>)gridControl1.DataSource).Add(newScadenza);
            }
            if (gridControl1.MainView.Name == gridNoleggio.Name)
            {
                Noleggio newNoleggio = new Noleggio(unitOfWork1);
                newNoleggio.dataInizio = DateTime.Now;
                newNoleggio.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == this.username).FirstOrDefault();
                newNoleggio.dataIns = DateTime.Now;
                newNoleggio.descrizione = "NUOVO";
                FormNoleggio formNoleggio = new FormNoleggio(newNoleggio, unitOfWork1, this.username);
                formNoleggio.ShowDialog();
                // As with deadlines, the rental joins the grid's collection only when its id is
                // above zero once the modal dialog returns.
                if (newNoleggio.id > 0)
                    ((XPCollection<Noleggio>)gridNoleggio.DataSource).Add(newNoleggio);
            }

        }

        private void gridMezzo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Control.MousePosition is in screen coordinates, which is what the mini toolbar's
                // Show expects.
                Point ptMenu = Control.MousePosition;
                ribbonMiniToolbar1.Show(ptMenu);
            }
        }

        /// <summary>
        /// After confirmation, assigns the Cantiere chosen in barEditItem1 to every selected
        /// vehicle and commits once after the loop, which also saves any other pending edits in the
        /// unit of work.
        /// </summary>
        private void barButtonItemNuovaDestinazione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(System.Windows.Forms.MessageBox.Show("Attenzione confermi la nuova destinazione?", "NUOVA DESTINAZIONE:" + barEditItem1.EditValue, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
                return;
            int[] selectedRows = gridMezzo.GetSelectedRows();
            foreach (int index in selectedRows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(index);
                mezzo.idCantiere = (Cantiere)barEditItem1.EditValue;
            }
            unitOfWork1.CommitChanges();
        }

        private void gridScadenza_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridScadenza.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                Scadenza scadenza= (Scadenza)gridScadenza.GetRow(selectedRows[0]);
                FormScadenza formScad = new FormScadenza(unitOfWork1, this.username);
                formScad.editScadenza(scadenza);
                formScad.ShowDialog();
            }
        }

        /// <summary>
        /// Shared by the grid views as the dirty marker that Save hides and FormClosing checks.
        /// </summary>
        private void grid_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            barStaticItemModificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        private void GridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (barStaticItemModificato.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                // Answering No cancels the close; Yes closes and leaves uncommitted changes
                // unsaved.
                if (MessageBox.Show("Attenzione uscire senza salvare le modifiche?", "ESCI SENZA SALVARE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// With several rows selected, the MDI parent title ends up showing the last non-null
        /// vehicle in selection order.
        /// </summary>
        private void gridMezzo_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridMezzo.GetSelectedRows();
            foreach (int index in selectedRows)
            {
                Mezzo mezzo = (Mezzo)gridMezzo.GetRow(index);
                if (mezzo != null)
                    this.MdiParent.Text = mezzo.ToString();
            }
        }

        /// <summary>
        /// Puts back the fixed parent title that gridMezzo_Click replaced.
        /// </summary>
        private void GridForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.MdiParent.Text = "Gestione mezzi Lannobex";
        }

        private void gridMezzo_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Focuses row handle 1 whenever the vehicle grid's column filter changes.
            gridMezzo.FocusedRowHandle = 1;
        }

        /// <summary>
        /// Opens one modal maintenance form per selected vehicle, in selection order, using the
        /// operation chosen in barEditItemManutenzione.
        /// </summary>
        private void barButtonItemNuovaManutenzione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;
            int[] selectedRows = view.GetSelectedRows();
            foreach (int index in selectedRows)
            {
                Mezzo mezzo = (Mezzo)view.GetRow(index);
                // Checked inside the loop, so with no operation chosen the method returns at the
                // first selected row; with no rows selected nothing happens at all.
                if (barEditItemManutenzione.EditValue == null)
                {
                    MessageBox.Show("Selezionare un tipo di operazione");
                    return;
                }
                if (mezzo != null)
                {
                    FormScadenzaMezzo form = new FormScadenzaMezzo(this.unitOfWork1, this.username);
                    ScadenzaMezzo newScadenza = form.nuovaScadenza((Scadenza)barEditItemManutenzione.EditValue, mezzo);
                    form.ShowDialog();
                    // Only a maintenance record saved with an id above zero updates the vehicle;
                    // for km 120000 the vehicle's km becomes 120000 and dataKm takes the record's
                    // date.
                    if (newScadenza != null && newScadenza.id > 0)
                    {  //nel caso sia stato inserito il km vado ad aggiornare il mezzo
                        if (newScadenza.km > 0 && newScadenza.km != null)
                        {
                            mezzo.km = (int)newScadenza.km;
                            mezzo.dataKm = newScadenza.data;
                        }
                        // A site recorded on the maintenance entry moves the vehicle to that site,
                        // just as the new-destination command does.
                        if (newScadenza.cantiere != null)
                        {
                            mezzo.idCantiere = newScadenza.cantiere;
                        }
                    }
                    // Commits after each selected vehicle, so rows already processed stay saved
                    // even if a later row stops the loop.
                    unitOfWork1.CommitChanges(); //mi faccio salvare tutto anche se ho solo aggiugnto una scadenza
                }
                else
                    MessageBox.Show("Selezionare un mezzo");       
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Applies the criteria edited in filterControl1 to the control it filters.
            filterControl1.ApplyFilter();
        }

        /// <summary>
        /// Each selected notification opens its linked deadline in a modal form, or, when it has
        /// none, its vehicle in a modeless form; notifications with neither are skipped.
        /// </summary>
        private void gridNotifica_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridNotifica.GetSelectedRows();
            foreach (int index in selectedRows)
            {
                Notifica notifica = (Notifica)gridNotifica.GetRow(index);
                if (notifica != null)
                {
                    if (notifica.idScadenza != null)
                    {
                        FormScadenzaMezzo formScad = new FormScadenzaMezzo(unitOfWork1,this.username);
                        formScad.editScadenza(notifica.idScadenza);
                        formScad.ShowDialog();
                    }
                    else
                    {
                        if (notifica.mezzo != null)
                        {
                            FormMezzo formMezzo = new FormMezzo(notifica.mezzo, this.unitOfWork1, this.username);
                            formMezzo.Show();
                        }
                    }
                }
            }
        }
    }
}
