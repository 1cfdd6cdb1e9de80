/*
 * Shows and edits one rental record (Noleggio) inside a UnitOfWork that the caller passes in, so
 * everything saved goes through the caller's session. The constructor either stores a brand-new
 * record at once and opens it read-only, or filters the bound collection to the existing record
 * and opens it editable. It also fills the category, subcategory, owner and open-site combo boxes.
 * A handler on the record's Changed event warns about duplicate codes, stamps the modifying user
 * and time on existing records, and sets the dirty flag. The cancel button reads that flag to
 * decide whether to ask before closing, and the save buttons commit the whole unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using DevExpress.Data.Filtering;
using GestioneMezziDX.util;
using System.Data;
using System.Windows.Forms;


namespace GestioneMezziDX.forms
{
    /// <summary>
    /// Form per la gestione dei noleggi dei mezzi. Permette l'inserimento e la modifica di noleggi,
    /// la gestione delle società, delle date, dei costi e delle categorie.
    /// </summary>
    public partial class FormNoleggio : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The record this form works on; the constructor attaches noleggio_Changed to this same
        /// instance, and the handler reads its id and codice.
        /// </summary>
        private Noleggio noleggio;
        /// <summary>
        /// Name of the current user, passed to Util.getUtente when a change on an existing record
        /// is stamped in userMod.
        /// </summary>
        private string username;
        /// <summary>
        /// Set to true by every change event and reset only by the Save button; the Cancel button
        /// asks for confirmation only while it is true.
        /// </summary>
        private bool bModificato = false;
        /// <summary>
        /// True only when the constructor created the record (id was 0); it stops noleggio_Changed
        /// from writing userMod and dataMod.
        /// </summary>
        private bool bNuovo = false;

        /// <summary>
        /// Costruttore della classe FormNoleggio
        /// </summary>
        /// <param name="noleggio">Noleggio di un mezzo</param>
        /// <param name="unit">Oggetto Unit Of Work, effettua il commit delle modifiche fatte nel noleggio</param>
        /// <param name="username">Nome utente, usato per sapere chi sta utilizzando il database</param>
        public FormNoleggio(Noleggio noleggio, UnitOfWork unit, string username)
        {
            this.username = username;
            InitializeComponent();
            // Assigned after InitializeComponent, so the caller's unit of work replaces the one
            // the designer created, and every later commit from this form goes to the caller's
            // session.
            this.unitOfWork1 = unit;
            this.noleggio = noleggio;
            Utente utente = Util.getUtente(unit, username);
            // Binding the collection to the same session keeps the record added or loaded below in
            // the unit of work that the Save buttons commit.
            this.xpCollectionNoleggio.Session = unit;
            if (noleggio.id == 0) // se nuovo noleggio, crea il record su db e metti in sola lettura
            {
                // An id of 0 marks a record not yet in the database: it is added to the bound
                // collection and committed at once, so it is stored before the user edits
                // anything.
                this.xpCollectionNoleggio.Add(noleggio);
                unitOfWork1.CommitChanges();
                // The layout for a newly created rental opens read-only, unlike the editable
                // layout used for an existing one.
                this.dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                bNuovo = true;
            }
            else  // apri in modifica
            {
                // Filters the collection to the single row of this rental, for example id 42 gives
                // the criteria "id = 42", and the reload below fetches it.
                this.xpCollectionNoleggio.Criteria = CriteriaOperator.Parse("id = "+noleggio.id);
                // Loading is turned on before Reload so the collection actually queries the
                // session with the new criteria.
                this.xpCollectionNoleggio.LoadingEnabled = true;
                this.xpCollectionNoleggio.Reload();
                this.dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            }

            // Attached only after the record has been committed or reloaded; from then on each
            // property change of this object runs noleggio_Changed.
            this.noleggio.Changed += new DevExpress.Xpo.ObjectChangeEventHandler(noleggio_Changed);

            // categorie:

            this.cmbEditCategoria.Properties.Items.AddRange((from c in unit.Query<TbCategoriaMezzo>() select c).ToList());
            // Each list is materialized with ToList before being added, so the combo items are
            // fixed at construction and do not reflect later database changes.
            this.cmbEditSottoCategoria.Properties.Items.AddRange((from c in unit.Query<TbSottoCategoria>() select c).ToList());
            this.comboBoxEditSocieta.Properties.Items.AddRange((from c in unit.Query<TbProprietarioMezzo>() select c).ToList());
            // Only sites whose dataChiusura is null are offered, sorted by codice.
            this.cmbEditCantiere.Properties.Items.AddRange((from c in unit.Query<Cantiere>() where c.dataChiusura == null select c).OrderBy(c => c.codice).ToList());
            
            // The window title is taken from the rental description as it is when the form opens;
            // it is not updated on later edits.
            this.Text = noleggio.descrizione;
        }

        /// <summary>
        /// Evento di cambio di un oggetto noleggio. Avvisa se il codice è già usato da un altro noleggio
        /// e, per i noleggi esistenti, registra utente e data dell'ultima modifica
        /// </summary>
        /// <param name="sender">Noleggio</param>
        /// <param name="e">Evento di cambio dell'oggetto</param>
        private void noleggio_Changed(object sender, ObjectChangeEventArgs e)
        {
            
            // The duplicate check runs only when the changed property is codice; other properties
            // skip straight to the stamping step.
            if (e.PropertyName == "codice")
            {
                // Looks for any other rental, excluding this one by id, whose codice equals the
                // new value; only the first match is needed to decide.
                var nol = (from m in unitOfWork1.Query<Noleggio>()
                           where m.id != this.noleggio.id && m.codice == this.noleggio.codice
                           select m).FirstOrDefault();
                // The message is only a warning: the duplicate code stays on the record and can
                // still be committed.
                if (nol != null)
                    MessageBox.Show("Attenzione esiste già un noleggio con lo stesso codice!");
            }
            // New records skip the stamp, so userMod and dataMod are only written for rentals that
            // existed before the form opened.
            if (!bNuovo)
            {
                // Resolves the user through the record's own Session, which is the unit of work
                // set in the constructor.
                noleggio.userMod = Util.getUtente(this.noleggio.Session, this.username);
                // DateTime.Now includes the time of day, so dataMod records the exact moment of
                // the last change.
                noleggio.dataMod = DateTime.Now;
            }
            // Set for every change, on new and existing records alike, so Cancel will ask for
            // confirmation after any edit.
            bModificato = true;
        }

        /// <summary>
        /// Metodo di salvataggio delle modifiche nell'oggetto noleggio. Usato nel bottone salva
        /// </summary>
        /// <param name="sender">Tasto salva</param>
        /// <param name="e">Evento di click del bottone</param>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Util.forzaUltimaModificaControllo is called on the form before the commit, so
            // anything it does to the controls is in place when the data is saved.
            Util.forzaUltimaModificaControllo(this);
            // Commits every pending change in the unit of work, including changes to any other
            // objects held in the same session.
            unitOfWork1.CommitChanges();
            // Clearing the flag lets Cancel close the form without asking until the next change
            // arrives.
            bModificato = false;
        }

        /// <summary>
        /// Metodo per salvataggio e chiusura della finestra aperta, usato nel bottone salva e chiudi
        /// </summary>
        /// <param name="sender">Tasto salva e chiudi</param>
        /// <param name="e">Evento di click del bottone</param>
        private void barButtonItemSalvaChiudi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same order as the Save button: the form-level call first, then the commit, then the
            // window closes; the dirty flag is not reset because the form is going away.
            Util.forzaUltimaModificaControllo(this);
            unitOfWork1.CommitChanges();
            this.Close();
        }

        /// <summary>
        /// Usato per uscire dalla finestra aperta. Se ci sono modifiche, ti chiede se vuoi uscire comunque
        /// </summary>
        /// <param name="sender">Tasto uscita</param>
        /// <param name="e">Evento di click del bottone</param>
        private void barButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no change since opening or since the last Save, the form closes at once.
            if (!bModificato)
            {
                this.Close();
                return;
            }
            // Only a Yes answer closes; No leaves the form open with its changes still uncommitted
            // in the unit of work.
            if (MessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo) == DialogResult.Yes) this.Close();

        }

        /// <summary>
        /// Calcola i giorni di noleggio tra la data di inizio e la data di fine
        /// (o la data odierna se la fine non è indicata)
        /// </summary>
        /// <param name="sender">Elemento che ha innescato l'evento</param>
        /// <param name="e">Evento</param>
        private void costoTotale(object sender, EventArgs e)
        {
            // The day count is kept in a local variable that starts at 0 and stays 0 when either
            // guarded value below is null.
            int days = 0;
            DateTime dataInizio = DateTime.MinValue;
            // Parses the text form of the start date; when it cannot be parsed, TryParse leaves
            // dataInizio at DateTime.MinValue.
            DateTime.TryParse(Convert.ToString(dateEditInizio.EditValue), out dataInizio);

            // Both the start date and the daily cost must have a value; the daily cost is only
            // checked for null and is not otherwise read here.
            if (dateEditInizio.EditValue != null && textEditCostoGiorno.EditValue != null)
            {
                // Convert.ToString returns an empty string for a null EditValue, so an empty end
                // date falls back to DateTime.Now. Because Now carries the time of day and Days
                // truncates toward zero, a start of 1 March at 00:00 and now at 3 March 12:00
                // gives -2.5 days, so Days is -2. With an end date, a start of 10 March and an end
                // of 15 March give (10 - 15).Days = -5. The casts need both EditValue objects to
                // be boxed DateTime values.
                if (Convert.ToString(dateEditFine.EditValue) == "")
                    days = ((DateTime)dateEditInizio.EditValue - DateTime.Now).Days;
                else
                    days = ((DateTime)dateEditInizio.EditValue - (DateTime)dateEditFine.EditValue).Days;

            }
        }

        #region Nested Form Designer Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields from here on are designer-generated controls and components; only the ones
        /// named below are used by the code above.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Collection bound to the layout; the constructor moves it to the caller's session and
        /// either adds the new record to it or filters it by id.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionNoleggio;
        /// <summary>
        /// Replaced in the constructor by the caller's unit of work; all commits and the
        /// duplicate-code query use it.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuovaManutenzione;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Layout whose read-only option the constructor sets: read-only for a new rental, editable
        /// for an existing one.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.DateEdit dateEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit20;
        private DevExpress.XtraEditors.DateEdit dateEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.SpinEdit spinEdit21;
        private DevExpress.XtraEditors.SpinEdit spinEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.SpinEdit spinEdit23;
        private DevExpress.XtraEditors.SpinEdit spinEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.SpinEdit spinEdit25;
        private DevExpress.XtraEditors.SpinEdit spinEdit26;
        private DevExpress.XtraEditors.SpinEdit spinEdit27;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.SpinEdit spinEdit28;
        private DevExpress.XtraEditors.SpinEdit spinEdit29;
        private DevExpress.XtraEditors.SpinEdit spinEdit30;
        private DevExpress.XtraEditors.SpinEdit spinEdit31;
        private DevExpress.XtraEditors.SpinEdit spinEdit32;
        private DevExpress.XtraEditors.SpinEdit spinEdit33;
        private DevExpress.XtraEditors.SpinEdit spinEdit34;
        private DevExpress.XtraEditors.SpinEdit spinEdit35;
        private DevExpress.XtraEditors.SpinEdit spinEdit36;
        private DevExpress.XtraEditors.SpinEdit spinEdit37;
        private DevExpress.XtraEditors.DateEdit dateEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.SpinEdit spinEdit38;
        private DevExpress.XtraEditors.DateEdit dateEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.SpinEdit spinEdit39;
        private DevExpress.XtraEditors.DateEdit dateEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        /// <summary>
        /// Filled in the constructor with every TbCategoriaMezzo in the session.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCategoria;
        /// <summary>
        /// Filled in the constructor with every TbSottoCategoria in the session.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditSottoCategoria;
        private DevExpress.XtraBars.BarEditItem barEditItemManutenzione;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxManutenzione;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuovoDoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Filled in the constructor with open sites only, ordered by codice.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCantiere;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvaChiudi;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemScadenze;
        private DevExpress.XtraBars.BarButtonItem barButtonItemControli;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemove;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminaDoc;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Filled in the constructor with every TbProprietarioMezzo in the session.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSocieta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Read by costoTotale only to check that a daily cost has been entered.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditCostoGiorno;
        private DevExpress.XtraEditors.TextEdit textEditCostoTotale;
        /// <summary>
        /// When empty, costoTotale measures the rental up to the current time instead of up to this
        /// date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditFine;
        private DevExpress.XtraEditors.DateEdit dateEditFinePresunte;
        /// <summary>
        /// Start date used by costoTotale; its value must be a DateTime for the cast there to
        /// succeed.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditInizio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // designer container was created; the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
