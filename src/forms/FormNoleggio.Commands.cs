/*
 * Manages one rental record on the form: editing, validation, saving, cancelling and deletion.
 * Changes collect in unitOfWork1 until CommitChanges. Property-change events on the record warn
 * about duplicate codes, derive the daily cost from the 21-day cost, stamp the modifying user and
 * set bModificato, which the cancel command reads. Picking an owned vehicle copies its data into
 * the record and the editors, then locks those editors through abilitaEdit. Both save commands
 * call controllaDati and then aggiornaCantiere before committing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GestioneMezziDX.dataXpo;


namespace GestioneMezziDX.forms
{
    public partial class FormNoleggio : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region FUNZIONI PRIVATE

        /// <summary>
        /// Runs on every property change of the record. It does extra work only for codice and
        /// costoGiornaliero21, and always marks the form as modified.
        /// </summary>
        private void noleggio_Changed(object sender, ObjectChangeEventArgs e)
        {
            if (e.PropertyName == "codice") 
            {
                // Finds the first other rental, excluded by id, whose code equals the current one.
                Noleggio n = (from m in new XPQuery<Noleggio>(unitOfWork1) where m.id!=this.noleggio.id && m.codice==this.noleggio.codice select m).FirstOrDefault();
                if (n != null)
                {
                    // For a vehicle that is not owned, any match warns. For an owned vehicle, it
                    // warns only when the match is still open, meaning dataFine is in year 1, the
                    // year of DateTime.MinValue.
                    if (!bProprio)
                        MessageBox.Show("Attenzione esiste già un noleggio con lo stesso codice!", "NOLEGGIO DUPLICATO");
                    else
                    {
                        if (n.dataFine.Year == 1)
                            MessageBox.Show("Attenzione esiste già un noleggio interno aperto con lo stesso codice!", "MEZZO IN NOLEGGIO");
                    }
                }

            }
            if (e.PropertyName == "costoGiornaliero21") 
            {
                    // A 21-day cost of 630 gives a daily cost of 630 * 21 / 30 = 441. A zero or
                    // negative value leaves costoGiornaliero unchanged, but the editor is still
                    // refreshed from it.
                    if (this.noleggio.costoGiornaliero21 > 0)
                        this.noleggio.costoGiornaliero = this.noleggio.costoGiornaliero21 * 21 / 30;
                    this.textEditCostoGiorno.EditValue = this.noleggio.costoGiornaliero;
            }

                // Uses the non-short-circuit &, so both flags are checked. New and deleted records
                // get no audit stamp, but bModificato is still set.
                if (!bNuovo & !noleggio.IsDeleted)
                {
                    noleggio.userMod = Util.getUtente(noleggio.Session, username);
                    noleggio.dataMod = DateTime.Now;
                }
                bModificato = true;
            
        }

        /// <summary>
        /// Commits only when the site and the rental company are both set. Clearing bModificato
        /// afterwards lets Cancel close the form without asking.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Util.forzaUltimaModificaControllo(this);
            if (controllaDati())
            {
                aggiornaCantiere();
                unitOfWork1.CommitChanges();
                bModificato = false;
            }
        }

        /// <summary>
        /// Same sequence as Save, but it closes the form after committing. A failed validation
        /// keeps the form open.
        /// </summary>
        private void barButtonItemSalvaChiudi_ItemClick(object sender, ItemClickEventArgs e)
        {

           
            Util.forzaUltimaModificaControllo(this);
            if (controllaDati())
            {
                aggiornaCantiere();
                unitOfWork1.CommitChanges();

                this.Close();
            }
        }

        private void barButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bModificato)
            {
                this.Close();
            }
            else if (MessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Throws away the pending changes in the unit of work, so closing does not leave
                // edits in memory.
                unitOfWork1.ReloadChangedObjects();
                this.Close();

            }

        }

        /// <summary>
        /// Acts only when an owned vehicle is selected and its site differs from the rental's site.
        /// The new site is written into the same unit of work, so it is committed together with the
        /// rental.
        /// </summary>
        private void aggiornaCantiere()
        {//se è un mezzo proprio
            if (mproprio != null)
            {
                if (mproprio.idCantiere != noleggio.idCantiere)
                {
                    if (MessageBox.Show("Aggiorno il cantiere corrente del mezzo?", "CAMBIO CANTIERE?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        mproprio.idCantiere = noleggio.idCantiere;
                }
            }
        }

        /// <summary>
        /// Stops at the first missing field and shows one message for it. Returns true only when
        /// both references are set.
        /// </summary>
        private bool controllaDati()
        {
            if (noleggio.idCantiere == null)
            {
                MessageBox.Show("Attenzione nessun cantiere selezionato!", "SELEZIONA CANTIERE");
                return false;

            }
            if (noleggio.idProprietario == null)
            {
                MessageBox.Show("Attenzione nessuna società di noleggio selezionata!", "SELEZIONA SOCIETA' DI NOLEGGIO");
                return false;

            }
            return true;
        }

        /// <summary>
        /// Shared handler that shows daily cost multiplied by whole elapsed days. Example: a cost
        /// of 50 from the 1st to the 11th gives 10 days, so 500. Without a cost or a start date the
        /// total is 0.
        /// </summary>
        private void costoTotale(object sender, EventArgs e)
        {
            decimal tot=0;
            decimal costoG = 0;
            if (this.textEditCostoGiorno.EditValue != null)
                decimal.TryParse(this.textEditCostoGiorno.EditValue.ToString(), out costoG);
            DateTime dataI = DateTime.MinValue;
            DateTime dataF = DateTime.MinValue;
            if (this.dateEditInizio.EditValue != null)
                DateTime.TryParse(this.dateEditInizio.EditValue.ToString(), out dataI);
            if (this.dateEditFine.EditValue != null)
                DateTime.TryParse(this.dateEditFine.EditValue.ToString(), out dataF);

            if (costoG > 0 && dataI > DateTime.MinValue)
            {
                // A missing end date means the rental is still open, so the current time is used.
                // TimeSpan.Days drops partial days.
                if (dataF == DateTime.MinValue)
                    dataF = DateTime.Now;
                tot = costoG * (dataF - dataI).Days;
            }
            // Formats the total as currency with two decimals, using the current culture.
            this.textEditCostoTotale.EditValue = tot.ToString("c2");
        }

        private void barButtonItemSblocca_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes the layout group and the owned-vehicle lookup editable again.
            dataLayoutControl4.OptionsView.IsReadOnly = DefaultBoolean.False;
            repositoryItemSearchLookUpMezziP.ReadOnly = false;
        }

        private void searchLookUpMezzoP_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit it = sender as SearchLookUpEdit;
            if (it == null) return;

            // Loads the selected vehicle by key. A null selection means no owned vehicle.
            mproprio = it.EditValue != null ? unitOfWork1.GetObjectByKey<Mezzo>(it.EditValue) : null;
            // Runs only when moving from an owned vehicle to none. It clears the copied fields on
            // both the record and the editors so that no data from the old vehicle is left behind.
            if (this.bProprio && mproprio == null)
            {
                noleggio.codice = null;
                noleggio.descrizione = null;
                noleggio.telaio = null;
                noleggio.matricola = null;
                noleggio.targa = null;
                noleggio.idProprietario = null;
                noleggio.idCategoria = null;
                noleggio.idSottoCategoria = null;
                noleggio.costoGiornaliero = 0;
                noleggio.costoGiornaliero21 = 0;

                this.textEditCodice.Text = null;
                this.textEditDescrizione.Text = null;
                this.textEditTelaio.Text = null;
                this.textEditMatricola.Text = null;
                this.textEditTarga.Text = null;
                this.cmbEditCategoria.SelectedItem = null;
                this.cmbEditSottoCategoria.SelectedItem = null;
                this.comboBoxEditSocieta.SelectedItem = null;
                this.textEditCosto21.Text = "0";
                this.textEditCostoGiorno.Text = "0";
            }

            // Updated only after the clearing step, because that step relies on the previous
            // value.
            this.bProprio = (mproprio!=null);

            if (this.bProprio)
            {
                noleggio.codice = mproprio.codice;
                noleggio.descrizione = mproprio.descrizione;
                noleggio.telaio = mproprio.telaio;
                noleggio.matricola = mproprio.matricola;
                noleggio.targa = mproprio.targa;
                // The rental company comes from the mproprietario field, not from the vehicle.
                noleggio.idProprietario = mproprietario;
                noleggio.idCategoria = mproprio.idCategoria;
                noleggio.idSottoCategoria = mproprio.idSottoCategoria;
                noleggio.costoGiornaliero = mproprio.costoGiornaliero;
                // The 21-day cost is reset so that it cannot later overwrite the owned vehicle's
                // daily cost.
                noleggio.costoGiornaliero21 = 0;

                this.textEditCodice.Text = mproprio.codice;
                this.textEditDescrizione.Text = mproprio.descrizione;
                this.textEditTelaio.Text = mproprio.telaio;
                this.textEditMatricola.Text = mproprio.matricola;
                this.textEditTarga.Text = mproprio.targa;
                this.cmbEditCategoria.SelectedItem = mproprio.idCategoria;
                this.cmbEditSottoCategoria.SelectedItem = mproprio.idSottoCategoria;
                this.comboBoxEditSocieta.SelectedItem = mproprietario;
                this.textEditCosto21.Text = "0";
                this.textEditCostoGiorno.Text = mproprio.costoGiornaliero.ToString();
            }

            abilitaEdit();
        }

        /// <summary>
        /// Locks the copied fields while an owned vehicle is selected, so they can change only by
        /// choosing a different vehicle.
        /// </summary>
        private void abilitaEdit()
        {
                this.textEditCodice.Enabled = !bProprio;
                this.textEditDescrizione.Enabled = !bProprio;
                this.textEditTelaio.Enabled = !bProprio;
                this.textEditMatricola.Enabled = !bProprio;
                this.textEditTarga.Enabled = !bProprio;
                this.cmbEditCategoria.Enabled = !bProprio;
                this.cmbEditSottoCategoria.Enabled = !bProprio;
                this.comboBoxEditSocieta.Enabled = !bProprio;
                this.textEditCosto21.Enabled = !bProprio;
                this.textEditCostoGiorno.Enabled = !bProprio;
        }

        private void btElimina_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes and commits at once after confirmation, without running controllaDati.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione confermi l'eliminazionde del noleggio??", "ELIMINA", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.noleggio.Delete();
                this.unitOfWork1.CommitChanges();
                this.Close();

            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
