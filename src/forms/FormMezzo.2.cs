/*
 * Handles the ribbon and grid events of a vehicle edit form that works through one XPO unit of
 * work, unitOfWork1. Change handlers on the vehicle and on its workshop and administrative records
 * stamp the modification date and user unless bNuovoMezzo is set. The vehicle handler also sets
 * bModificato, which makes Cancel ask before closing; Save clears it. The save buttons push
 * pending editor values, copy the vehicle id onto the first workshop and administrative records,
 * then commit. Deadline and document actions open dialogs or copy files, then reload collections
 * and commit through the same unit of work.
 */
using System;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using GestioneMezziDX.util;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraBars;
using GestioneMezziDX.Properties;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using GestioneMezziDX.reports;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;


namespace GestioneMezziDX.forms
{
    public partial class FormMezzo : RibbonForm
    {
        //Creazione evento modifica dati amministrativi

        private void mdaa_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            // Audit fields are written only while bNuovoMezzo is false, so records edited during
            // creation keep empty modification fields.
            if (!bNuovoMezzo)
            {
                // The cast assumes this handler is attached only to MezzoDatiAmministrativi
                // objects; any other sender throws InvalidCastException.
                MezzoDatiAmministrativi c = (MezzoDatiAmministrativi)sender;
                c.dataMod = DateTime.Now;
                c.userMod = Util.getUtente(c.Session, this.username);
            }
        }

        //Creazione evento modifica dati officina
        private void mezzoDatiOfficina_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            if (!bNuovoMezzo)
            {
                // Same pattern as the administrative handler, applied to the workshop record.
                MezzoDatiOfficina c = (MezzoDatiOfficina)sender;
                c.dataMod = DateTime.Now;
                c.userMod = Util.getUtente(c.Session, this.username);
            }
        }

        //Creazione evento modifica mezzo

        private void mezzo_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            if (e.PropertyName == "codice")
            {
                // Looks for another vehicle in the same unit of work with the same code, excluding
                // the current one by id; a match only raises a warning and the duplicate value
                // stays in place.
                Mezzo c = unitOfWork1.Query<Mezzo>().Where(m => m.id != this.mezzo.id && m.codice == this.mezzo.codice).FirstOrDefault();
                if (c != null)
                {
                    MessageBox.Show("Attenzione esiste già un mezzo con lo stesso codice!");
                }
            }
            if (!bNuovoMezzo)
            {
                mezzo.userMod = Util.getUtente(mezzo.Session, this.username);
                mezzo.dataMod = DateTime.Now;
            }
            // Set on every property change, including while bNuovoMezzo is true, so Cancel asks
            // for confirmation even on a new vehicle.
            bModificato = true;
        }

        //Metodo per la gestione del filtro sugli elementi rimossi
        private void abilitaFiltroEliminati()
        {
            // Hides deadlines whose state id is 3, and the controls whose parent deadline has that
            // state; TransformExpression turns the lambdas into XPO criteria for unitOfWork1.
            xpCollectionManutenzione.Filter = XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, sm => sm.idStato.id != 3);
            xpCollectionControlli.Filter = XPQuery<EsitoScadenzaMezzoControllo>.TransformExpression(unitOfWork1, sm => sm.idScadenzaMezzo.idStato.id != 3);
        }

        /// <summary>
        /// Needs each of xpCollectionDatiOfficina and xpCollectionDatiAmministrativi to hold at
        /// least one item, because the first item of each is indexed directly.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //forzo il commito su aggiornamento valori nei controlli ultima modifica , fix azzardato che mi permette di avere un valore non nullo anche
            //se confermo prima cliccando sul button di salvataggio.
            Util.forzaUltimaModificaControllo(this);
            ((MezzoDatiOfficina)xpCollectionDatiOfficina[0]).id = mezzo.id;
            ((MezzoDatiAmministrativi)xpCollectionDatiAmministrativi[0]).id = mezzo.id;
            // The ids are copied before the commit so the first workshop and administrative
            // records are saved under the vehicle's id.
            this.unitOfWork1.CommitChanges();
            // Cleared only after a successful commit; if CommitChanges throws, the flag stays set
            // and Cancel still asks.
            bModificato = false;
        }

        private void barButtonItemNuovaManutenzione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no deadline type chosen in the ribbon editor, the dialog is never opened.
            if (barEditItemManutenzione.EditValue == null) { MessageBox.Show("Attenzione selezionare un tipo di scadenza"); return; }
            FormScadenzaMezzo frm = new FormScadenzaMezzo(unitOfWork1, username);
            // The deadline object is created for this vehicle before the dialog is shown; the
            // dialog then edits it in the shared unit of work.
            ScadenzaMezzo scad = frm.nuovaScadenza((Scadenza)barEditItemManutenzione.EditValue, mezzo);
            frm.ShowDialog();
            xpCollectionManutenzione.Reload();
            xpCollectionControlli.Reload();
            // A positive id is the test used here for a deadline that the dialog saved; a
            // cancelled dialog leaves scad unsaved and skips the vehicle updates.
            if (scad != null && scad.id > 0)
            {
                // dataKm only moves forward: a deadline dated after the current dataKm replaces
                // it, and an earlier one leaves it unchanged.
                if (mezzo.dataKm < scad.data) { mezzo.dataKm = scad.data; }
                if (scad.cantiere!=null)
                {
                    // The vehicle takes the deadline's site only when one was set, so an empty
                    // site never clears the current one.
                    mezzo.idCantiere = scad.cantiere;
                }
                unitOfWork1.CommitChanges();
            }

        }

        private void gridControlScadenze_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridScadenze.GetSelectedRows();
            // Acts only when exactly one row is selected; a multiple selection is ignored.
            if (selectedRows.Length == 1)
            {
                ScadenzaMezzo found = (ScadenzaMezzo)gridScadenze.GetRow(selectedRows[0]);
                FormScadenzaMezzo frm = new FormScadenzaMezzo(unitOfWork1, username);
                frm.editScadenza(found);
                frm.ShowDialog();
                // Only the maintenance collection is reloaded here, whereas creating a deadline
                // reloads the controls as well.
                xpCollectionManutenzione.Reload();
            }
        }

        private void barButtonItemNuovoDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string sourceFile = fileDialog.FileName;
                // The target folder is fileFolder followed by the vehicle id; for vehicle 42 a
                // file named a.pdf goes to fileFolder\42\a.pdf.
                var dest = new { destFolder = Settings.Default.fileFolder + "\\" + mezzo.id, fileI = new FileInfo(sourceFile) };
                //copio il file nel folder di destinazione in caso di file con stesso nome file.
                //Se non esiste lo aggiungo ai record altrimenti overwrite del file
                if (!Directory.Exists(dest.destFolder))
                {
                    Directory.CreateDirectory(dest.destFolder);
                }
                FileInfo froot = new FileInfo(dest.destFolder + "\\" + dest.fileI.Name);
                if (froot.Exists)
                {
                    // Answering No leaves both the file on disk and the records untouched.
                    if (MessageBox.Show("Attenzione il file già esiste vuoi sovrascriverlo?", "SOVRASCRIVI FILE", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                }
                // The overwrite flag is true, so the copy replaces the existing file after the
                // user has confirmed.
                File.Copy(fileDialog.FileName, dest.destFolder + "\\" + dest.fileI.Name, true);
                // FileInfo caches Exists on first read, so this still tells whether the file
                // existed before the copy. A new file, or one with no record, gets a new Documento;
                // an overwrite only updates the audit fields of the record with the same path.
                Documento esistente = froot.Exists ? unitOfWork1.Query<Documento>().Where(d1 => d1.path == dest.destFolder + "\\" + dest.fileI.Name).FirstOrDefault() : null;
                if (esistente == null)
                {
                    Documento d = new Documento(unitOfWork1)
                    {
                        idMezzo = mezzo,
                        nome = dest.fileI.Name,
                        path = dest.destFolder + "\\" + dest.fileI.Name,
                        note = "",
                        userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == this.username).FirstOrDefault(),
                        dataIns = DateTime.Now
                    };
                    // Adding the object to the bound collection makes it appear in the document
                    // grid before the commit.
                    xpCollectionDoc.Add(d);
                }
                else
                {
                    Documento d = esistente;
                    // The user is looked up by name; if no Utente matches, userMod becomes null.
                    d.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == this.username).FirstOrDefault();
                    d.dataMod = DateTime.Now;
                }
                unitOfWork1.CommitChanges();
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridDocumento.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                Documento found = (Documento)gridDocumento.GetRow(selectedRows[0]);
                // A record whose file is gone from disk only produces a message; the record itself
                // is kept.
                if (File.Exists(found.path))
                {
                    // Process.Start on a file path opens it with the application that the shell
                    // associates with its type.
                    System.Diagnostics.Process.Start(found.path);
                }
                else { MessageBox.Show("Attenzione file non trovato"); }
            }
        }

        /// <summary>
        /// Runs the same steps as Save and then closes, so bModificato is never checked on this
        /// path.
        /// </summary>
        private void barButtonItemSalvaChiudi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //forzo il commito su aggiornamento valori nei controlli ultima modifica , fix azzardato che mi permette di avere un valore non nullo anche
            //se confermo prima cliccando sul button di salvataggio.
            Util.forzaUltimaModificaControllo(this);
            ((MezzoDatiOfficina)xpCollectionDatiOfficina[0]).id = mezzo.id;
            ((MezzoDatiAmministrativi)xpCollectionDatiAmministrativi[0]).id = mezzo.id;
            this.unitOfWork1.CommitChanges();
            Close();
        }

        private void barButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no recorded change the form closes at once; otherwise the user must confirm
            // losing unsaved edits.
            if (!bModificato) { this.Close(); }
            else
            {
                if (MessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        private void barCheckItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checked clears both filters so deadlines with state id 3 are shown too; unchecked
            // applies the hiding filter again.
            if (barCheckItem1.Checked) { xpCollectionManutenzione.Filter = null; xpCollectionControlli.Filter = null; }
            else abilitaFiltroEliminati();
        }

        private void barButtonItemStampaScadenze_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            stampa(false);
        }

        private void barButtonItemControli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            stampa(true);
        }

        private void stampa(bool controlli)
        {
            // Printing requires at least one selected deadline row.
            if (gridScadenze.GetSelectedRows().Count() == 0) { MessageBox.Show("Attenzione selezionare almeno un controllo da stampare"); return; }
            // loadingEnabled is false, so the collection holds only the rows added below and does
            // not load deadlines from the database.
            XPCollection<ScadenzaMezzo> s = new XPCollection<ScadenzaMezzo>(unitOfWork1, false);
            foreach (var i in gridScadenze.GetSelectedRows())
            {
                s.Add((ScadenzaMezzo)gridScadenze.GetRow(i));
            }
            // Sorted by date, newest first, for the report.
            s.Sorting.Add(new SortProperty("data", DevExpress.Xpo.DB.SortingDirection.Descending));
            XtraReportOfficina1 r = new XtraReportOfficina1();
            // The note parameter is filled only for a single deadline; with several selected it
            // keeps its default value.
            if (s.Count == 1)
            {
                r.Parameters["sNote"].Value = s[0].note;
            }
            // True comes from the controls button and false from the deadlines button, so one
            // report serves both prints.
            r.Parameters["bStampaControlli"].Value = controlli;
            r.DataSource = s;
            r.ShowRibbonPreview();
        }


        private void barButtonItemRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Attenzione confermi l'eliminazione definitiva del mezzo?", "ELIMINA DEFINITIVO", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The record is not deleted; its code gains a prefix, so code A12 becomes
                // DELETED_A12, and the change is committed.
                mezzo.codice = "DELETED_" + mezzo.codice;
                mezzo.dataMod = DateTime.Now;
                mezzo.userMod = Util.getUtente(this.unitOfWork1, this.username);
                unitOfWork1.CommitChanges();
                this.Close();
            }
        }

        private void barButtonItemEliminaDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused row, GetRow returns null and nothing happens.
            Documento d = (Documento)gridDocumento.GetRow(gridDocumento.FocusedRowHandle);
            if (d != null && XtraMessageBox.Show(String.Format("Attenzione confermi l'eliminazione del documento {0}", d.nome), "ELIMINA", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                String destFolder = Settings.Default.fileFolder + "\\" + mezzo.id;
                // The file path is rebuilt from the vehicle folder and the document name, not read
                // from the record's path field.
                FileInfo f = new FileInfo(destFolder + "\\" + d.nome);
                if (f.Exists)
                {
                    f.Delete();
                }
                // The database record is removed after the file, and both steps are followed by a
                // single commit.
                d.Delete();
                unitOfWork1.CommitChanges();
            }
        }

        private void cmbEditStato_SelectedValueChanged(object sender, EventArgs e)
        {
            TbStatoMezzo selected = (TbStatoMezzo)cmbEditStato.SelectedItem;
            // The dismissal reason is editable only when the chosen state text is exactly
            // "Dismesso"; no selection or any other state disables it.
            if (selected != null && selected.stato == "Dismesso")
            {
                cmbEditMotivoDismissione.Enabled = true;
            }
            else
                cmbEditMotivoDismissione.Enabled = false;
        }

        private void btSblocca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears read-only on these three layout controls; nothing in these handlers sets it
            // back.
            this.dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl6.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl7.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, before the base
            // form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
