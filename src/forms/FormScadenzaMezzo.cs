/*
 * Hosts a ScadenzaModule editor for one ScadenzaMezzo and drives it from the ribbon, using the
 * UnitOfWork the caller supplies for every query and commit. A caller must call nuovaScadenza or
 * editScadenza before any ribbon button is used, because the handlers read scadenzaModule1.sm,
 * which starts out null. Saving commits the record and pushes its km, date and cantiere onto the
 * vehicle. When the record's stato id is 2 and its Scadenza has a positive cadenza, saving can
 * also create the next occurrence and delete older records with stato id 1.
 */
using DevExpress.XtraBars.Ribbon;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using System;
using System.Linq;
using GestioneMezziDX.reports;
using DevExpress.Xpo;
using DevExpress.XtraReports;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace GestioneMezziDX.forms
{
    public partial class FormScadenzaMezzo : RibbonForm
    {
        private string username;
        private UnitOfWork unit;
        public FormScadenzaMezzo(UnitOfWork unit,string username)
        {
            this.username = username;
            this.unit = unit;
            InitializeComponent();
            // The combo holds Manutenzione objects ordered by their manutenzione value, so at 556
            // the selected EditValue can be cast straight back to Manutenzione.
            repositoryItemComboBoxManutenzione.Items.AddRange(unit.Query<Manutenzione>().OrderBy(m => m.manutenzione).ToList());
        }


        public ScadenzaMezzo nuovaScadenza(Scadenza s, Mezzo m)
        {
            return scadenzaModule1.nuovaManutenzione(unit, s, m,username);
        }
        public void editScadenza(ScadenzaMezzo sm)
        {
            scadenzaModule1.editManutenzione(unit, sm,username);
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Util.forzaUltimaModificaControllo(this);
            // The flag is cleared here, so a Cancel after a save closes without asking.
            scadenzaModule1.bModificato = false;

            //cosa da fare dpo il salvataggio 
            Scadenza scad = scadenzaModule1.sm.idScadenza;

            Mezzo mezzo = unit.Query<Mezzo>().Where(mo => mo.id == scadenzaModule1.sm.idMezzo.id).FirstOrDefault();
            if ( mezzo != null)
            {
                // The km is copied only when this record is not older than the vehicle's current
                // reading. For example, with dataKm on 10 March and sm.data on 5 March, mezzo.km
                // is left unchanged.
                if (scadenzaModule1.sm.km != null && mezzo.dataKm <= scadenzaModule1.sm.data)
                    mezzo.km = scadenzaModule1.sm.km.Value;

                // The comparison is strict, so dataKm only ever moves forward.
                if (mezzo.dataKm < scadenzaModule1.sm.data)  //verifico che il km posseduto non sia di una data superiore
                    mezzo.dataKm = scadenzaModule1.sm.data;

                if (scadenzaModule1.sm.cantiere != null)
                {
                    //p lo eseguo solo per l'ultima scadneza sul mezzo 
                    ScadenzaMezzo ePrima =  unit.Query<ScadenzaMezzo>().InTransaction().Where(s => s.idMezzo.id == scadenzaModule1.sm.idMezzo.id && s.idStato.id == 2 && s.idScadenza.idTipo.id == 2).OrderByDescending(s => s.data).FirstOrDefault();
                    // The cantiere is copied only when this record is the latest one for the
                    // vehicle with stato id 2 and scadenza type id 2, so saving an older record
                    // cannot replace the current site.
                    if ((ePrima != null) && (ePrima.id == scadenzaModule1.sm.id))
                    {
                        //controllo superato procedo al settaggio della data e del cantiere
                        mezzo.idCantiere = scadenzaModule1.sm.cantiere;
                        mezzo.dataKm = scadenzaModule1.sm.data;
                    }
                }

                
            }
            // The vehicle and record changes are committed before the optional follow-up steps, so
            // they persist even if the user declines both dialogs.
            unit.CommitChanges();

            List<ScadenzaMezzo> sScaduti;
            // The next date is data plus cadenza days. For example, 1 June plus 30 days gives 1
            // July, which is stored with stato id 1.
            if (scad.cadenza > 0 && scadenzaModule1.sm.idStato.id == 2)
            {
                // This list is built before sm2 is created, so the new record, which also has
                // stato id 1, is not offered for deletion.
                sScaduti = unit.Query<ScadenzaMezzo>().Where(s => s.idStato.id == 1 && s.idMezzo.id == scadenzaModule1.sm.idMezzo.id && s.idScadenza.id == scadenzaModule1.sm.idScadenza.id).ToList();

                if (System.Windows.Forms.MessageBox.Show("Creare la  nuova scadenza " + scad.nome + " per il giorno " + scadenzaModule1.sm.data.AddDays(scad.cadenza).ToShortDateString() + " ? ", "NUOVA SCADENZA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ScadenzaMezzo sm2 = new ScadenzaMezzo(unit);
                    sm2.idMezzo = scadenzaModule1.sm.idMezzo;
                    sm2.idScadenza = scadenzaModule1.sm.idScadenza;
                    sm2.idStato = unit.Query<TbStatoScadenza>().Where(s => s.id == 1).FirstOrDefault();
                    sm2.data = scadenzaModule1.sm.data.AddDays(scad.cadenza);
                    sm2.dataIns = DateTime.Now;
                    sm2.userIns = Util.getUtente(unit, username);
                    

                    unit.CommitChanges();
                }

                if (sScaduti.Count() > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Attenzione ci sono delle scadenze da fare dello stesso tipo nel passato eliminarle?", "ELIMINA SCADENZE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (ScadenzaMezzo s in sScaduti)
                            s.Delete();

                    }
                    // This commit runs whether or not the user agreed to the deletion.
                    unit.CommitChanges();
                }
                
            }
        }

        private void barButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If there are unsaved edits, the form closes only when the user confirms.
            if (scadenzaModule1.bModificato)
            {
                if (System.Windows.Forms.MessageBox.Show("Attenzione uscire senza salvare?", "SALVA MODIFICHE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    this.Close();
            }
            else
                this.Close();
        }

        private void barButtonItemControlli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scadenzaModule1.settaControlli();
        }

        private void barButtonItemAddManutenzione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scadenzaModule1.aggiungiControliScadenza((Manutenzione)barEditItemManutezione.EditValue);
        }

        private void barButtonItemSalvaChiudi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form closes even if the user declines both follow-up dialogs inside the save.
            barButtonItemSave_ItemClick(sender, e);
            Close();
        }

        private void barButtonItemStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A collection that does not load from the database and holds only the current record
            // becomes the report's data source, so only this record is printed.
            XPCollection<ScadenzaMezzo> xpc = new XPCollection<ScadenzaMezzo>(unit, false);
            xpc.Add(scadenzaModule1.sm);

            XtraReportOfficina1 r = new XtraReportOfficina1();
            r.Parameters["bStampaControlli"].Value = true;
            r.Parameters["sNote"].Value = scadenzaModule1.sm.note;
            r.DataSource = xpc;
            r.ShowRibbonPreview();
        }

        private void barButtonItemRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Attenzione confermi l'eliminazione definitiva della scadenza?", "ELIMINA DEFINITIVO", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The deletion is committed at once, and the form closes only after the user
                // confirms.
                scadenzaModule1.sm.Delete();
                unit.CommitChanges();
                Close();
            }
        }
    }
}
