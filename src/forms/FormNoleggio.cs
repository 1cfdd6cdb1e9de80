/*
 * Opens a rental record (Noleggio) for editing inside a session that the caller passes in and
 * keeps using. A record with id 0 is added to the form's collection and committed at once, and the
 * form opens editable. Any other record is reloaded by id and the form opens read-only. An
 * existing rental whose owner is the owner with the fixed name in the query gets a lookup for a
 * Mezzo with the same codice and a positive daily cost, and bProprio records whether one was
 * found. After that the constructor subscribes to the record's Changed event, fills the combo
 * boxes from the same session and uses the rental's description as the window title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace GestioneMezziDX.forms
{
    public partial class FormNoleggio : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The rental shown by the form. It is the same object that is added to or reloaded through
        /// xpCollectionNoleggio, and its Changed event is wired to noleggio_Changed.
        /// </summary>
        private Noleggio noleggio;
        private string username;
        private bool bModificato = false;
        /// <summary>
        /// Set to true only when the constructor receives a record with id 0 and commits it as a
        /// new row.
        /// </summary>
        private bool bNuovo = false;
        /// <summary>
        /// A Mezzo found only for existing rentals owned by mproprietario that has the same codice
        /// and a costoGiornaliero above zero. It stays null for new rentals and when no such Mezzo
        /// exists.
        /// </summary>
        private Mezzo mproprio = null;
        /// <summary>
        /// Copied once from mproprio != null at the end of the constructor, so a later change to
        /// mproprio does not update it.
        /// </summary>
        private Boolean bProprio = false;
        /// <summary>
        /// The first TbProprietarioNoleggio whose nome equals the fixed literal in the constructor
        /// query, or null if no such row exists.
        /// </summary>
        private TbProprietarioNoleggio mproprietario = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Its Session is replaced in the constructor by the caller's UnitOfWork. It then holds
        /// only the rental being edited, either added directly or loaded by id.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionNoleggio;
        /// <summary>
        /// Replaced in the constructor by the caller's UnitOfWork. The queries and the commit in
        /// the constructor all use it.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The constructor sets IsReadOnly on this layout: False for a new rental, True for an
        /// existing one.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraEditors.TextEdit textEditTarga;
        private DevExpress.XtraEditors.TextEdit textEditCodice;
        private DevExpress.XtraEditors.TextEdit textEditTelaio;
        private DevExpress.XtraEditors.TextEdit textEditDescrizione;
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCategoria;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditSottoCategoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCantiere;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvaChiudi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit textEditMatricola;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSocieta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditCostoGiorno;
        private DevExpress.XtraEditors.TextEdit textEditCostoTotale;
        private DevExpress.XtraEditors.DateEdit dateEditFine;
        private DevExpress.XtraEditors.DateEdit dateEditFinePresunte;
        private DevExpress.XtraEditors.DateEdit dateEditInizio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSblocca;
        private DevExpress.XtraEditors.TextEdit textEditCosto21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.BarEditItem barEditItemMezziPropri;
        private DevExpress.Xpo.XPCollection xpCollectionMezziP;
        private DevExpress.XtraBars.BarEditItem barEditItemMezziP;
        /// <summary>
        /// Its ReadOnly flag is switched together with dataLayoutControl4, so this lookup is
        /// editable only for a new rental.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpMezziP;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcodice;
        private DevExpress.XtraGrid.Columns.GridColumn coldescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricola;
        private DevExpress.XtraGrid.Columns.GridColumn coltarga;
        private DevExpress.XtraGrid.Columns.GridColumn coltelaio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colnoleggiato;
        private DevExpress.XtraBars.BarButtonItem btElimina;

        /// <summary>
        /// The caller owns the session. The rental must belong to that session, because the
        /// collection, the queries and the commit all run on it.
        /// </summary>
        public FormNoleggio(Noleggio noleggio, UnitOfWork unit, string username)
        {
            this.username = username;
            InitializeComponent();
            // Assigned after InitializeComponent, so the caller's session replaces whatever the
            // designer code put in unitOfWork1.
            unitOfWork1 = unit;
            this.noleggio = noleggio;
            Utente user = Util.getUtente(unit, username);
            // FirstOrDefault returns null when no owner has that name. In that case the comparison
            // on idProprietario further down checks against null.
            mproprietario =
            (from p in new XPQuery<TbProprietarioNoleggio>(unitOfWork1)
             where p.nome == "LANNOBEX"
             select p).FirstOrDefault<TbProprietarioNoleggio>();
            // Set before the Add or Reload calls, so the collection and the rental share one
            // session.
            xpCollectionNoleggio.Session = unit;
            // An id of 0 marks a rental that has not been stored yet. Any other id is loaded from
            // the data store.
            if (noleggio.id == 0)
            {
                // Adding the object itself binds the form's editors to the caller's instance, not
                // to a copy.
                xpCollectionNoleggio.Add(noleggio);
                // Commits straight away, so the new rental is written to the data store before the
                // user edits anything. From this point the row exists even if the form is later
                // closed without saving.
                unitOfWork1.CommitChanges();
                // A new rental opens with its fields editable.
                dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
                repositoryItemSearchLookUpMezziP.ReadOnly = false;
                this.bNuovo = true;
            }
            else
            {
                // The criterion is built by string concatenation of the numeric id. For example,
                // id 42 gives "id = 42", which limits the collection to that single row.
                xpCollectionNoleggio.Criteria = CriteriaOperator.Parse("id = " + noleggio.id);
                // Loading is switched on and then Reload is called, so the collection fetches the
                // row that matches the new criterion.
                xpCollectionNoleggio.LoadingEnabled = true;
                xpCollectionNoleggio.Reload();
                // An existing rental opens read-only, and the vehicle lookup below is locked as
                // well.
                dataLayoutControl4.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                repositoryItemSearchLookUpMezziP.ReadOnly = true;

                // Compares persistent object references. When mproprietario is null, this branch
                // also runs for rentals that have no owner.
                if (noleggio.idProprietario == mproprietario)
                    this.mproprio =
                        (from m in new XPQuery<Mezzo>(unitOfWork1)
                         where m.codice == noleggio.codice && m.costoGiornaliero > 0
                         select m).FirstOrDefault<Mezzo>();
            }
            // Always false for a new rental, because mproprio is only looked up in the else
            // branch.
            this.bProprio = (this.mproprio != null);
            // Called after bNuovo, mproprio and bProprio have their final values, so abilitaEdit
            // sees the state set above.
            abilitaEdit();
            // Subscribed only after the add-or-reload step above, so changes to the rental from
            // this point on reach noleggio_Changed.
            noleggio.Changed += noleggio_Changed;
            // Categories, subcategories and owners are loaded in full from the same session, with
            // no filter and no explicit order.
            cmbEditCategoria.Properties.Items.AddRange((from c in new XPQuery<TbCategoriaMezzo>(unit) select c).ToList<TbCategoriaMezzo>());
            cmbEditSottoCategoria.Properties.Items.AddRange((from c in new XPQuery<TbSottoCategoria>(unit) select c).ToList<TbSottoCategoria>());
            comboBoxEditSocieta.Properties.Items.AddRange((from c in new XPQuery<TbProprietarioNoleggio>(unit) select c).ToList<TbProprietarioNoleggio>());
            // Only construction sites with no closing date are listed, ordered by codice. The
            // nullable casts make the comparison a null test on dataChiusura.
            cmbEditCantiere.Properties.Items.AddRange((from c in new XPQuery<Cantiere>(unit) where (DateTime?)c.dataChiusura == (DateTime?)null orderby c.codice select c).ToList<Cantiere>());

            // For a new rental the title is whatever description the caller set before opening the
            // form.
            this.Text = noleggio.descrizione;
        }

    }
}
