/*
 * Builds the edit form for one vehicle from a shared XPO unit of work and a user name. The user's
 * level decides which maintenance deadlines the grid combo offers. A new vehicle (id 0) is
 * inserted and committed at once; an existing one is reloaded and its main layouts are made
 * read-only. Workshop and administrative detail rows are loaded by the vehicle id, and one is
 * created when none exists. The collections for maintenance, controls, documents, sites and
 * drivers then get their criteria, and the lookup combos are filled from XPO queries and two table
 * adapters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using GestioneMezziDX.dataXpo.DataSet1TableAdapters;
using GestioneMezziDX.dataXpo;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
 


namespace GestioneMezziDX.forms {
    /// <summary>
    /// Pannello di visualizzazione e modifica dei dati relativi ad un mezzo
    /// </summary>
    public partial class FormMezzo : RibbonForm {
      
        /// <summary>
        /// Crea il pannello per il mezzo indicato e carica i dati collegati
        /// </summary>
        /// <param name="mezzo">l'oggetto mezzo da visualizzarre (può essere un nuovo mezzo oppure un mezzo esistente)</param>
        /// <param name="unit">l'oggetto unità di lavoro contenente tutte le regole delle transazioni sul DB</param>
        /// <param name="username">il nome dell'utente connesso al sistema, serve per l'integrazione dei LOG</param>
        public FormMezzo(Mezzo mezzo, UnitOfWork unit,string username) {
            // Both flags start false; bNuovoMezzo turns true only in the id == 0 branch below.
            bModificato = false;
            bNuovoMezzo = false;
            this.username = username;
            InitializeComponent();
            unitOfWork1 = unit;
            this.mezzo = mezzo;
            // The user's level id picks the maintenance deadline types. In every branch a null
            // eliminato counts as not deleted, and items are sorted by name.
            var u = Util.getUtente(unit, username);
            // Level 3 sees deadline types 2 and 3.
            if (u.idLivello.id == 3) {
                repositoryItemComboBoxManutenzione.Items.AddRange(unit.Query<Scadenza>().Where(s => (s.idTipo.id == 2 || s.idTipo.id == 3) && ((bool)s.eliminato == false || s.eliminato == null)).OrderBy(s => s.nome).ToList());
            } else {
                // Level 2 sees only type 1.
                if (u.idLivello.id == 2) {
                    repositoryItemComboBoxManutenzione.Items.AddRange(unit.Query<Scadenza>().Where(s => s.idTipo.id == 1 &&((bool)s.eliminato == false || s.eliminato == null)).OrderBy(s => s.nome).ToList());

                } else {
                    // Level 4 sees only type 3.
                    if (u.idLivello.id == 4) {
                        repositoryItemComboBoxManutenzione.Items.AddRange(unit.Query<Scadenza>().Where(s => s.idTipo.id == 3 &&((bool)s.eliminato == false || s.eliminato == null)).OrderBy(s => s.nome).ToList());
                    } else {
                        // Any other level sees every deadline that is not deleted, whatever its
                        // type.
                        repositoryItemComboBoxManutenzione.Items.AddRange(unit.Query<Scadenza>().Where(s =>((bool)s.eliminato == false || s.eliminato == null)).OrderBy(s => s.nome).ToList());
                    }
                }
            }
            
            // These collections all use the passed unit, so the insert, the commit and the new
            // detail rows below all go through the same session.
            xpCollectionMezzo.Session = unit;
            xpCollectionDatiAmministrativi.Session = unit;
            xpCollectionDatiOfficina.Session = unit;
            xpCollectionDoc.Session = unit;
            xpCollectionManutenzione.Session = unit;
            xpCollectionControlli.Session = unit;
            #region creazione oggetti
            // An id of 0 marks a vehicle not yet saved. It is added and committed before the
            // detail rows below copy mezzo.id as their own key.
            if (mezzo.id == 0) {
                xpCollectionMezzo.Add(mezzo);
                unitOfWork1.CommitChanges();
                // The three layouts are editable for a new vehicle and read-only for an existing
                // one.
                dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
                dataLayoutControl6.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
                dataLayoutControl7.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
                bNuovoMezzo = true;
            } else {
                // reload dell'oggetto mezzo dal DB //
                xpCollectionMezzo.Criteria = CriteriaOperator.Parse("id = " + mezzo.id);
                xpCollectionMezzo.LoadingEnabled = true;
                xpCollectionMezzo.Reload();
                dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                dataLayoutControl6.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                dataLayoutControl7.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            }
            /// per la modifica del mezzo ///
            mezzo.Changed += new ObjectChangeEventHandler(mezzo_Changed); 
            
            /// dati officina ///
            xpCollectionDatiOfficina.Criteria = XPQuery<MezzoDatiOfficina>.TransformExpression
                                                (unit, o => o.id == mezzo.id);
            xpCollectionDatiOfficina.LoadingEnabled = true;
            xpCollectionDatiOfficina.Reload();
            // The workshop row shares the vehicle's id as a one-to-one key. When none is found,
            // one is created with the vehicle's inserting user and the current time, and added to
            // the collection without a commit here.
            if (xpCollectionDatiOfficina.Count == 0) {
                MezzoDatiOfficina mdo = new MezzoDatiOfficina(unit);
                mdo.id = mezzo.id;
                mdo.userIns = mezzo.userIns;
                mdo.dataIns = DateTime.Now;
                xpCollectionDatiOfficina.Add(mdo);
            }
            // Index 0 is always valid here, because the branch above guarantees at least one row.
            MezzoDatiOfficina mdOff = (MezzoDatiOfficina)xpCollectionDatiOfficina[0];
            mdOff.Changed += new ObjectChangeEventHandler(mezzoDatiOfficina_Changed); 
            
            /// per la modifica dei dati amministrativi  ///
            xpCollectionDatiAmministrativi.Criteria = XPQuery<MezzoDatiAmministrativi>.TransformExpression
                                                (unit, o => o.id == mezzo.id);
            xpCollectionDatiAmministrativi.LoadingEnabled = true;
            xpCollectionDatiAmministrativi.Reload();
            // This follows the same pattern as the workshop data: create the row if missing, and
            // key it on the vehicle id.
            if (xpCollectionDatiAmministrativi.Count == 0) {
                MezzoDatiAmministrativi mda = new MezzoDatiAmministrativi(unit);
                mda.id = mezzo.id;
                mda.userIns = mezzo.userIns;
                mda.dataIns = DateTime.Now;
                xpCollectionDatiAmministrativi.Add(mda);
            }
            // As above, the collection holds at least one row at this point.
            MezzoDatiAmministrativi mdAmm = (MezzoDatiAmministrativi)xpCollectionDatiAmministrativi[0];
            mdAmm.Changed += new ObjectChangeEventHandler(mdaa_Changed);
            /// manutenzioni ///
            xpCollectionManutenzione.Criteria = XPQuery<ScadenzaMezzo>.TransformExpression
                                                (unit, sm => sm.idMezzo.id == mezzo.id);
            // Unlike the detail collections, the remaining collections only get criteria and
            // LoadingEnabled here; no Reload is called on them in this constructor.
            xpCollectionManutenzione.LoadingEnabled = true;
            // Controls are sorted by their deadline date, newest first. The criteria keeps only
            // records whose esito is true.
            xpCollectionControlli.Sorting.Add(new SortProperty("idScadenzaMezzo.data", DevExpress.Xpo.DB.SortingDirection.Descending));
            xpCollectionControlli.Criteria = XPQuery<EsitoScadenzaMezzoControllo>.TransformExpression
                                                (unit, o => o.idScadenzaMezzo.idMezzo.id == mezzo.id && o.esito == true);
            xpCollectionControlli.LoadingEnabled = true;
            abilitaFiltroEliminati();
            xpCollectionDoc.Criteria = XPQuery<Documento>.TransformExpression
                                                (unit, d => d.idMezzo.id == mezzo.id);
            // mappa documento //
            xpCollectionDoc.LoadingEnabled = true;
            /// per cantiere ///
            xpCollectionCantiere.Criteria = XPQuery<UbicazioneMezzo>.TransformExpression
                                                (unit, um => um.idMezzo.id == mezzo.id);
            xpCollectionCantiere.LoadingEnabled = true;
            /// per conducente ///
            xpCollectionConducente.Criteria = XPQuery<ConducenteMezzo>.TransformExpression
                                                (unit, cm => cm.idMezzo.id == mezzo.id);
            xpCollectionConducente.LoadingEnabled = true;
            #endregion
            #region combobox
            /// riempie le combobox di Dati dell'Officina
            cmbEditCategoria.Properties.Items.AddRange(unit.Query<TbCategoriaMezzo>().Select(c => c).ToList());
            cmbEditSottoCategoria.Properties.Items.AddRange(unit.Query<TbSottoCategoria>().Select(c => c).ToList());
            // Only sites with no closing date are offered.
            cmbEditCantiere.Properties.Items.AddRange(unit.Query<Cantiere>().Where(c => c.dataChiusura == default(DateTime?)).OrderBy(c => c.codice).ToList());
            // riempie le combobox di Dati Amministrativi
            comboBoxEditConducente.Properties.Items.AddRange(unit.Query<Conducente>().OrderBy(c => c.nome).ToList());
            cmbEditProperitario.Properties.Items.AddRange(unit.Query<TbProprietarioMezzo>().Select(c => c).ToList());
            cmbEditUsura.Properties.Items.AddRange(unit.Query<TbStatoUsura>().Select(c => c).ToList());
            cmbEditStato.Properties.Items.AddRange(unit.Query<TbStatoMezzo>().Select(c => c).ToList());
            // Dismissal reasons keep id order, not alphabetical order.
            cmbEditMotivoDismissione.Properties.Items.AddRange(unit.Query<TbMotivoDismissione>().OrderBy(c => c.id).ToList());
            cmbEditCategoriaAmm.Properties.Items.AddRange(unit.Query<TbCategoriaAmministrativa>().OrderBy(c => c.categoria).ToList());
            #endregion
            #region combobox manutenzioni mezzo
            // The control names and interval units come from DataSet table adapters. They are
            // added as plain strings, not as XPO objects.
            var Dt1 = controlloPeriodicoMezzoTableAdapter1.GetDataControllo();
                foreach (DataSet1.ControlloPeriodicoMezzoRow row in Dt1) {
                    repositoryItemComboBoxControllo.Items.Add(row.controllo);
                }
            var Dt2 = controlloPeriodicoMezzoUMTableAdapter1.GetDataUM();
                foreach (DataSet1.ControlloPeriodicoMezzo1Row row in Dt2) {
                    repositoryItemComboBoxUM.Items.Add(row.umIntervallo);
                }   
            #endregion
            // The window title shows the vehicle's description.
            this.Text = mezzo.descrizione;
            /// abilita o disabilita il motivo di dismissione
            if (mezzo.idStato != null) {
                if (mezzo.idStato.stato != "Dismesso")
                    cmbEditMotivoDismissione.Enabled = false;
            }

        }
    }
}
