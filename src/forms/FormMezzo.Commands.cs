/*
 * Handles the events of the mezzo editing form: stamping who changed what, saving and closing,
 * opening FormScadenzaMezzo, attaching and removing document files, printing selected scadenze,
 * and toggling filters and read-only panels. All database work goes through the shared
 * unitOfWork1, so edits made in this form, in the FormScadenzaMezzo dialogs and in the document
 * handlers are written together by whichever handler next calls CommitChanges. The Changed
 * handlers stamp dataMod and userMod only when bNuovoMezzo is false. mezzo_Changed sets
 * bModificato, which the cancel handler reads before discarding, and the save handler clears it.
 * Document files are kept in a folder named after mezzo.id under the fileFolder setting.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace GestioneMezziDX.forms
{
    partial class FormMezzo
    {
        /// <summary>
        /// Stamps the administrative-data object on any property change, except while a new mezzo
        /// is being created; the sender is cast directly, so this handler must only be attached to
        /// MezzoDatiAmministrativi objects.
        /// </summary>
        private void mdaa_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            if (!bNuovoMezzo)
            {
                GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiAmministrativi mdaa =
                    (GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiAmministrativi)sender;
                mdaa.dataMod = DateTime.Now;
                // The user is looked up through the object's own Session, so the reference belongs
                // to the same session as the object it is stored on.
                mdaa.userMod = GestioneMezziDX.util.Util.getUtente(mdaa.Session, username);
            }
        }

        /// <summary>
        /// Same stamping as mdaa_Changed, for the workshop-data object; the cast requires a
        /// MezzoDatiOfficina sender.
        /// </summary>
        private void mezzoDatiOfficina_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            if (!bNuovoMezzo)
            {
                GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiOfficina mdo =
                    (GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiOfficina)sender;
                mdo.dataMod = DateTime.Now;
                mdo.userMod = GestioneMezziDX.util.Util.getUtente(mdo.Session, username);
            }
        }

        private void mezzo_Changed(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            // The duplicate check runs only when codice itself changed; a match shows a warning
            // but the new codice is kept.
            if (e.PropertyName == "codice")
            {
                // Excluding the current id keeps the mezzo from matching itself: with mezzo id 5
                // and codice A1, another row id 9 with codice A1 triggers the warning, while row 5
                // alone does not.
                GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo checkMezzoDuplicate = unitOfWork1.Query<GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo>().Where(m => m.id != this.mezzo.id && m.codice == this.mezzo.codice).FirstOrDefault();
                if(checkMezzoDuplicate != null)
                    System.Windows.Forms.MessageBox.Show("Attenzione esiste già un mezzo con lo stesso codice!");
                    
            }

            if (!bNuovoMezzo)
            {
                mezzo.userMod = GestioneMezziDX.util.Util.getUtente(mezzo.Session, username);
                mezzo.dataMod = DateTime.Now;
            }
            // Set for new and existing mezzi alike; this is the only place that sets it, so edits
            // made only to the administrative or workshop data leave it false.
            bModificato = true;
            
        }

        /// <summary>
        /// Hides scadenze whose state id is 3, and controls whose parent ScadenzaMezzo has that
        /// state; TransformExpression turns each lambda into an XPO criteria for the collection's
        /// Filter.
        /// </summary>
        private void abilitaFiltroEliminati()
        {
            this.xpCollectionManutenzione.Filter =
                        DevExpress.Xpo.XPQuery<GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo>.TransformExpression(unitOfWork1,
                        sm => sm.idStato.id != 3);
            this.xpCollectionControlli.Filter =
                        DevExpress.Xpo.XPQuery<GestioneMezziDX.dataXpo.GestioneMezzi.EsitoScadenzaMezzoControllo>.TransformExpression(unitOfWork1,
                        sm => sm.idScadenzaMezzo.idStato.id != 3);
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs before the ids are copied and the commit, so its effect on the form's controls
            // is in place before anything is written.
            util.Util.forzaUltimaModificaControllo(this);
            ((GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiOfficina)this.xpCollectionDatiOfficina[0]).id = mezzo.id;
            ((GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiAmministrativi)this.xpCollectionDatiAmministrativi[0]).id = mezzo.id;
            // Writes every pending change in unitOfWork1, including any left by child dialogs that
            // share it. Both collections need at least one object, or the [0] indexing above
            // throws before this line.
            unitOfWork1.CommitChanges();
            bModificato = false;
        }

        private void barButtonItemNuovaManutenzione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A scadenza type must be chosen in barEditItemManutenzione before the dialog is
            // created.
            if (barEditItemManutenzione.EditValue == null)
            {
                System.Windows.Forms.MessageBox.Show("Attenzione selezionare un tipo di scadenza");
            }
            else
            {
                FormScadenzaMezzo f = new FormScadenzaMezzo(unitOfWork1, username);

                // The new ScadenzaMezzo is created before the dialog is shown, so its id can be
                // checked after the dialog closes.
                GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo scadenzaNuova =
                    f.nuovaScadenza((GestioneMezziDX.dataXpo.GestioneMezzi.Scadenza)this.barEditItemManutenzione.EditValue, mezzo);

                f.ShowDialog();
                // Both collections are reloaded so the grids show what the dialog saved.
                this.xpCollectionManutenzione.Reload();
                this.xpCollectionControlli.Reload();

                // Only a scadenza with a positive id updates the mezzo; otherwise nothing here is
                // committed.
                if (scadenzaNuova != null && scadenzaNuova.id > 0)
                {
                    // dataKm only moves forward: a newer scadenza date replaces it, and an older
                    // one leaves it unchanged.
                    if(mezzo.dataKm < scadenzaNuova.data) mezzo.dataKm = scadenzaNuova.data;
                    if(scadenzaNuova.cantiere!=null)
                    {
                        // The mezzo's cantiere follows the new scadenza's cantiere only when that
                        // one is set.
                        mezzo.idCantiere = scadenzaNuova.cantiere;
                    }
                    unitOfWork1.CommitChanges();
                }
            }
        }

        private void gridControlScadenze_DoubleClick(object sender, EventArgs e)
        {

            int[] selezione = this.gridScadenze.GetSelectedRows();
            // Only an exact single selection opens the editor; none or several selected rows do
            // nothing.
            if (selezione.Length == 1)
            {
                GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo scadenza = (GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo)this.gridScadenze.GetRow(selezione[0]);
                FormScadenzaMezzo f = new FormScadenzaMezzo(unitOfWork1, username);
                f.editScadenza(scadenza);
                f.ShowDialog();
                // Only the maintenance collection is reloaded here, unlike the new-scadenza
                // handler, which reloads both.
                this.xpCollectionManutenzione.Reload();
            }
        }

        private void barButtonItemNuovoDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileN = fileDialog.FileName;
                // Files go to fileFolder\<mezzo.id>; for id 12 a file report.pdf ends up as
                // fileFolder\12\report.pdf.
                string destFolder = GestioneMezziDX.Properties.Settings.Default.fileFolder + @"\" + mezzo.id;
                System.IO.FileInfo fileI = new System.IO.FileInfo(fileN);

                if (!System.IO.Directory.Exists(destFolder))
                {
                    System.IO.Directory.CreateDirectory(destFolder);
                }

                // FileInfo.Exists is first read before the copy and then stays cached, so the
                // later check still tells whether the file was there before this copy.
                System.IO.FileInfo fileCopy = new System.IO.FileInfo(destFolder + @"\" + fileI.Name);
                if (fileCopy.Exists)
                {
                    // Answering No returns before any copy or database change.
                    if (System.Windows.Forms.MessageBox.Show("Attenzione il file già esiste vuoi sovrascriverlo?", "SOVRASCRIVI FILE", System.Windows.Forms.MessageBoxButtons.YesNo) ==
                        System.Windows.Forms.DialogResult.No)
                        return;
                }
                
                // The third argument allows overwriting, which the prompt above has already
                // confirmed.
                System.IO.File.Copy(fileDialog.FileName, destFolder + @"\" + fileI.Name, true);
                // A new file, or one with no row, adds a Documento row. A replaced file only updates
                // the row whose path matches the destination, so one path never gets two rows. The
                // existing row is found by its full path, built exactly as in the new-file branch;
                // both must build the path the same way or the lookup misses.
                GestioneMezziDX.dataXpo.GestioneMezzi.Documento doc = fileCopy.Exists ? unitOfWork1.Query<GestioneMezziDX.dataXpo.GestioneMezzi.Documento>().Where(d => d.path == destFolder + @"\" + fileI.Name).FirstOrDefault() : null;
                if(doc == null)//aggiungo il documento
                {
                    doc=new GestioneMezziDX.dataXpo.GestioneMezzi.Documento(unitOfWork1);
                    doc.idMezzo = mezzo;
                    doc.nome = fileI.Name;
                    doc.path = destFolder + @"\" + fileI.Name;
                    doc.note = "";
                    // The inserting user is matched by nome equal to username; with no match
                    // userIns stays null.
                    doc.userIns = unitOfWork1.Query<GestioneMezziDX.dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                    doc.dataIns = DateTime.Now;
                    // Adding to xpCollectionDoc makes the new row appear in the grid before the
                    // commit.
                    xpCollectionDoc.Add(doc);
                }
                else
                {
                    doc.userMod = unitOfWork1.Query<GestioneMezziDX.dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                    doc.dataMod = DateTime.Now;
                }
                unitOfWork1.CommitChanges();
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            int[] selezione = this.gridDocumento.GetSelectedRows();
            if (selezione.Length == 1)
            {
                GestioneMezziDX.dataXpo.GestioneMezzi.Documento doc =
                    (GestioneMezziDX.dataXpo.GestioneMezzi.Documento)this.gridDocumento.GetRow(selezione[0]);
                // The file's existence is checked first so that a missing file gets its own
                // message instead of the catch below.
                if (System.IO.File.Exists(doc.path))
                {
                    try
                    {
                        // Process.Start opens the file with the program associated with its type;
                        // any exception is reported as having no suitable application.
                        System.Diagnostics.Process.Start(doc.path);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Attenzione nessuna applicazione adatta ad aprire il file");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Attenzione file non trovato");
                }
            }
        }

        private void barButtonItemSalvaChiudi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same steps as the save button, then closes; bModificato is not reset because the
            // form closes.
            util.Util.forzaUltimaModificaControllo(this);
            ((GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiOfficina)this.xpCollectionDatiOfficina[0]).id = mezzo.id;
            ((GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiAmministrativi)this.xpCollectionDatiAmministrativi[0]).id = mezzo.id;
            unitOfWork1.CommitChanges();
            this.Close();
        }

        private void barButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no recorded mezzo change the form closes without asking.
            if (!bModificato)
            {
				this.Close();
                return;
            }
            if(System.Windows.Forms.MessageBox.Show("Attenzione uscire senza salvare?","USCIRE",System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
            {
                // ReloadChangedObjects reverts the objects changed in unitOfWork1 to their stored
                // values, so the discarded edits are not carried into a later commit on the same
                // unit of work.
                unitOfWork1.ReloadChangedObjects();
                this.Close();
            }
        }

        private void barCheckItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checked shows every row, including those with state id 3; unchecked puts the filter
            // back through abilitaFiltroEliminati.
            if (this.barCheckItem1.Checked)
            {//elimina filtro
                this.xpCollectionManutenzione.Filter = null;
                this.xpCollectionControlli.Filter = null;
            }
            else
                abilitaFiltroEliminati();
        }

        private void barButtonItemStampaScadenze_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The two print buttons differ only in the controlli flag passed to stampa.
            this.stampa(false);
        }

        private void barButtonItemControli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.stampa(true);
        }

        private void stampa(bool controlli)
        {
            if (this.gridScadenze.GetSelectedRows().Count() == 0)
            {
                System.Windows.Forms.MessageBox.Show("Attenzione selezionare almeno un controllo da stampare");
                return;
            }

            // The false argument builds a collection that does not load from the database, so it
            // holds only the rows added below.
            DevExpress.Xpo.XPCollection<GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo> scadenze = new
                DevExpress.Xpo.XPCollection<GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo>(this.unitOfWork1, false);

            foreach (int i in this.gridScadenze.GetSelectedRows())
                scadenze.Add((GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo)this.gridScadenze.GetRow(i));
            // Selected rows are ordered by data, newest first, whatever their order in the grid.
            scadenze.Sorting.Add(new DevExpress.Xpo.SortProperty("data", DevExpress.Xpo.DB.SortingDirection.Descending));

            GestioneMezziDX.reports.XtraReportOfficina1 l =
                new GestioneMezziDX.reports.XtraReportOfficina1();
            // sNote is filled only for a single selection; with several rows the parameter keeps
            // its default.
            if(scadenze.Count == 1)
            {
            l.Parameters["sNote"].Value = scadenze[0].note;
            }
            l.Parameters["bStampaControlli"].Value = controlli;
            //Associate XtraReport with data
            l.DataSource = scadenze;
            // in a Ribbon style
            l.ShowRibbonPreview();
        }

        /// <summary>
        /// The mezzo row is not deleted: codice gets the DELETED_ prefix, the change is stamped and
        /// committed, and the form closes. Running it again adds the prefix a second time.
        /// </summary>
        private void barButtonItemRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Attenzione confermi l'eliminazione definitiva del mezzo?", "ELIMINA DEFINITIVO",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                mezzo.codice = "DELETED_" + mezzo.codice;
                this.mezzo.dataMod = DateTime.Now;
                // The user is looked up through unitOfWork1 here, while the Changed handlers use
                // the object's Session.
                this.mezzo.userMod = util.Util.getUtente(unitOfWork1, username);                    
                unitOfWork1.CommitChanges();
                this.Close();
            }
        }


        private void barButtonItemEliminaDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the focused row, not the selection; with no row focused doc is null and nothing
            // happens.
            GestioneMezziDX.dataXpo.GestioneMezzi.Documento doc = (GestioneMezziDX.dataXpo.GestioneMezzi.Documento)(this.gridDocumento.GetRow(this.gridDocumento.FocusedRowHandle));

            if (doc != null && DevExpress.XtraEditors.XtraMessageBox.Show(
                String.Format("Attenzione confermi l'eliminazione del documento {0}", doc.nome), "ELIMINA", System.Windows.Forms.MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
            {
                // The file path is rebuilt from the current fileFolder, mezzo.id and doc.nome
                // rather than taken from doc.path.
                string destFolder = GestioneMezziDX.Properties.Settings.Default.fileFolder + @"\" + mezzo.id;
                System.IO.FileInfo fileCopy = new System.IO.FileInfo(destFolder + @"\" + doc.nome);//eleimino il file documento
                // A file already missing from disk is skipped without a message, and the row is
                // still deleted.
                if (fileCopy.Exists)
                {
                    fileCopy.Delete();
                }
                doc.Delete();
                unitOfWork1.CommitChanges();
            }

        }

        private void cmbEditStato_SelectedValueChanged(object sender, EventArgs e)
        {
            GestioneMezziDX.dataXpo.GestioneMezzi.TbStatoMezzo stato = (GestioneMezziDX.dataXpo.GestioneMezzi.TbStatoMezzo)cmbEditStato.SelectedItem;

            // The comparison with Dismesso is exact and case-sensitive; any other state, or none,
            // disables the dismissal reason.
            if (stato != null && stato.stato == "Dismesso")
            {
                cmbEditMotivoDismissione.Enabled = true;
            }
            else
                cmbEditMotivoDismissione.Enabled = false;
        }

        private void btSblocca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlocks the three layout panels for editing; nothing in these handlers sets them
            // back to read-only.
            this.dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl6.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl7.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;

        }

        /// <summary>
        /// Disposes the designer's components container when disposing from code, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
