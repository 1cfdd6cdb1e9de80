/*
 * Builds the editing form for one Mezzo inside a unit of work supplied by the caller, so every
 * query, binding and new object here shares that one session. The user's level decides which
 * Scadenza rows fill the maintenance combo. A record with id 0 is added and committed at once and
 * the three detail layouts are made editable. An existing record is reloaded by id and those
 * layouts are made read-only. The one-to-one officina and amministrativi rows are then loaded, or
 * created if missing, and Changed handlers are attached to them and to the mezzo. Finally the
 * child collections are filtered on the mezzo id and the lookup combos are filled.
 */
namespace GestioneMezziDX.forms
{
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPrinting;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using GestioneMezziDX.dataXpo;
    using GestioneMezziDX.dataXpo.GestioneMezzi;
    using GestioneMezziDX.util;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormMezzo : RibbonForm
    {
        /// <summary>
        /// A mezzo whose id is 0 is treated as new. The username is only used to look up the Utente
        /// whose level filters the maintenance list.
        /// </summary>
        public FormMezzo(Mezzo mezzo, UnitOfWork unit, string username)
        {
            Utente utente;
            this.bModificato = false;
            this.bNuovoMezzo = false;
            this.components = null;
            this.username = username;
            // Runs before any designer field is touched, because the collections, layouts and
            // combos used below are created by this call.
            this.InitializeComponent();
            this.unitOfWork1 = unit;
            this.mezzo = mezzo;
            // The level id picks the Scadenza types offered. Every branch drops soft-deleted rows,
            // and a null eliminato counts as not deleted.
            utente = Util.getUtente(unit, username);
            if (utente.idLivello.id == 3)
            {
                // Level 3 sees Scadenza types 2 and 3, sorted by nome.
                this.repositoryItemComboBoxManutenzione.Items.AddRange((from s in unit.Query<Scadenza>()
                    where (s.idTipo.id == 2 || s.idTipo.id == 3) && (s.eliminato == false || s.eliminato == null)
                    orderby s.nome
                    select s).ToList<Scadenza>());
            }
            else if (utente.idLivello.id == 2)
            {
                // Level 2 sees only type 1.
                this.repositoryItemComboBoxManutenzione.Items.AddRange((from s in unit.Query<Scadenza>()
                    where s.idTipo.id == 1 && (s.eliminato == false || s.eliminato == null)
                    orderby s.nome
                    select s).ToList<Scadenza>());
            }
            else if (utente.idLivello.id == 4)
            {
                // Level 4 sees only type 3.
                this.repositoryItemComboBoxManutenzione.Items.AddRange((from s in unit.Query<Scadenza>()
                    where s.idTipo.id == 3 && (s.eliminato == false || s.eliminato == null)
                    orderby s.nome
                    select s).ToList<Scadenza>());
            }
            else
            {
                // Any other level sees every type that is not deleted.
                this.repositoryItemComboBoxManutenzione.Items.AddRange((from s in unit.Query<Scadenza>()
                    where ((s.eliminato == false || s.eliminato == null))
                    orderby s.nome
                    select s).ToList<Scadenza>());
            }
            // Binding all the collections to the caller's unit lets rows created here be committed
            // or rolled back together with the mezzo.
            this.xpCollectionMezzo.Session = unit;
            this.xpCollectionDatiAmministrativi.Session = unit;
            this.xpCollectionDatiOfficina.Session = unit;
            this.xpCollectionDoc.Session = unit;
            this.xpCollectionManutenzione.Session = unit;
            this.xpCollectionControlli.Session = unit;
            // The commit for a new record happens before any criterion or new child row below
            // reads mezzo.id.
            if (mezzo.id == 0)
            {
                this.xpCollectionMezzo.Add(mezzo);
                this.unitOfWork1.CommitChanges();
                // A new record opens these three layouts for editing. An existing one opens them
                // read-only.
                this.dataLayoutControl4.OptionsView.IsReadOnly = DefaultBoolean.False;
                this.dataLayoutControl6.OptionsView.IsReadOnly = DefaultBoolean.False;
                this.dataLayoutControl7.OptionsView.IsReadOnly = DefaultBoolean.False;
                this.bNuovoMezzo = true;
            }
            else
            {
                // The criterion is built by concatenating the numeric id, so id 42 gives "id =
                // 42".
                this.xpCollectionMezzo.Criteria = CriteriaOperator.Parse("id = " + mezzo.id, new object[0]);
                this.xpCollectionMezzo.LoadingEnabled = true;
                this.xpCollectionMezzo.Reload();
                this.dataLayoutControl4.OptionsView.IsReadOnly = DefaultBoolean.True;
                this.dataLayoutControl6.OptionsView.IsReadOnly = DefaultBoolean.True;
                this.dataLayoutControl7.OptionsView.IsReadOnly = DefaultBoolean.True;
            }
            // mezzo_Changed is attached only after the add-and-commit or reload step above has
            // run.
            mezzo.Changed += new ObjectChangeEventHandler(this.mezzo_Changed);
            UnitOfWork session = unit;
            // The officina row uses the same id as the mezzo. The lambda is translated by XPO into
            // a criterion, with mezzo.id read from the closure.
            this.xpCollectionDatiOfficina.Criteria = XPQuery<MezzoDatiOfficina>.TransformExpression(session, o => o.id == mezzo.id);
            this.xpCollectionDatiOfficina.LoadingEnabled = true;
            this.xpCollectionDatiOfficina.Reload();
            // If no officina row exists, one is created with the mezzo's id and userIns. It is
            // added to the collection but not committed here, so it is saved only when the unit is
            // next committed.
            if (this.xpCollectionDatiOfficina.Count == 0)
            {
                MezzoDatiOfficina officina = new MezzoDatiOfficina(unit);
                officina.id = mezzo.id;
                officina.userIns = mezzo.userIns;
                officina.dataIns = DateTime.Now;
                this.xpCollectionDatiOfficina.Add(officina);
            }
            // After the block above the collection holds at least one row, so element 0 is either
            // the loaded row or the one just created.
            MezzoDatiOfficina officina2 = (MezzoDatiOfficina) this.xpCollectionDatiOfficina[0];
            officina2.Changed += new ObjectChangeEventHandler(this.mezzoDatiOfficina_Changed);
            UnitOfWork unitOfWork = unit;
            this.xpCollectionDatiAmministrativi.Criteria = XPQuery<MezzoDatiAmministrativi>.TransformExpression(unitOfWork, o => o.id == mezzo.id);
            this.xpCollectionDatiAmministrativi.LoadingEnabled = true;
            this.xpCollectionDatiAmministrativi.Reload();
            // Same load-or-create pattern as officina, using the amministrativi row keyed on the
            // mezzo id.
            if (this.xpCollectionDatiAmministrativi.Count == 0)
            {
                MezzoDatiAmministrativi administrativi = new MezzoDatiAmministrativi(unit);
                administrativi.id = mezzo.id;
                administrativi.userIns = mezzo.userIns;
                administrativi.dataIns = DateTime.Now;
                this.xpCollectionDatiAmministrativi.Add(administrativi);
            }
            MezzoDatiAmministrativi administrativi2 = (MezzoDatiAmministrativi) this.xpCollectionDatiAmministrativi[0];
            administrativi2.Changed += new ObjectChangeEventHandler(this.mdaa_Changed);
            XPCollection collection = this.xpCollectionManutenzione;
            UnitOfWork unitOfWork2 = unit;
            // From here on the collections only get a criterion and LoadingEnabled, with no
            // Reload. XPCollection fetches its data lazily when it is first accessed, for example
            // by a bound grid.
            collection.Criteria = XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork2, sm => sm.idMezzo.id == mezzo.id);
            this.xpCollectionManutenzione.LoadingEnabled = true;
            // Controls are sorted by their deadline date, newest first, and limited to those whose
            // esito is true.
            this.xpCollectionControlli.Sorting.Add(new SortProperty("idScadenzaMezzo.data", SortingDirection.Descending));
            XPCollection    collection2 = this.xpCollectionControlli;
            UnitOfWork      unitOfWork3 = unit;
            collection2.Criteria = XPQuery<EsitoScadenzaMezzoControllo>.TransformExpression(unitOfWork3, o => o.idScadenzaMezzo.idMezzo.id == mezzo.id && o.esito == true);
            this.xpCollectionControlli.LoadingEnabled = true;
            // Called after xpCollectionControlli has its sorting and criterion set.
            this.abilitaFiltroEliminati();
            XPCollection    collection3 = this.xpCollectionDoc;
            UnitOfWork      unitOfWork4 = unit;
            collection3.Criteria = XPQuery<Documento>.TransformExpression(unitOfWork4, d => d.idMezzo.id == mezzo.id);
            this.xpCollectionDoc.LoadingEnabled = true;
            XPCollection    collection4 = this.xpCollectionCantiere;
            UnitOfWork      unitOfWork5 = unit;
            collection4.Criteria = XPQuery<UbicazioneMezzo>.TransformExpression(unitOfWork5, um => um.idMezzo.id == mezzo.id);
            this.xpCollectionCantiere.LoadingEnabled = true;
            XPCollection    collection5 = this.xpCollectionConducente;
            UnitOfWork      unitOfWork6 = unit;
            collection5.Criteria = XPQuery<ConducenteMezzo>.TransformExpression(unitOfWork6, cm => cm.idMezzo.id == mezzo.id);
            this.xpCollectionConducente.LoadingEnabled = true;
            // Category, subcategory, owner, wear and status combos are filled with whole tables,
            // in query order, once per form instance.
            ComboBoxItemCollection  items = this.cmbEditCategoria.Properties.Items;
            XPQuery<TbCategoriaMezzo> source = unit.Query<TbCategoriaMezzo>();
            items.AddRange((from c in source
                select c).ToList<TbCategoriaMezzo>());
            this.cmbEditSottoCategoria.Properties.Items.AddRange((from c in unit.Query<TbSottoCategoria>()
                select c).ToList<TbSottoCategoria>());
            this.cmbEditProperitario.Properties.Items.AddRange((from c in unit.Query<TbProprietarioMezzo>()
                select c).ToList<TbProprietarioMezzo>());
            this.cmbEditUsura.Properties.Items.AddRange((from c in unit.Query<TbStatoUsura>()
                select c).ToList<TbStatoUsura>());
            this.cmbEditStato.Properties.Items.AddRange((from c in unit.Query<TbStatoMezzo>()
                select c).ToList<TbStatoMezzo>());
            // Only sites with no closing date (dataChiusura null) are offered, sorted by codice.
            this.cmbEditCantiere.Properties.Items.AddRange((from c in unit.Query<Cantiere>()
                where c.dataChiusura == ((DateTime?)null)
                orderby c.codice
                select c).ToList<Cantiere>());
            this.comboBoxEditConducente.Properties.Items.AddRange((from c in unit.Query<Conducente>()
                orderby c.nome
                select c).ToList<Conducente>());
            // Dismissal reasons are listed in id order. Administrative categories are listed by
            // their categoria text.
            this.cmbEditMotivoDismissione.Properties.Items.AddRange((from c in unit.Query<TbMotivoDismissione>()
                orderby c.id
                select c).ToList<TbMotivoDismissione>());
            this.cmbEditCategoriaAmm.Properties.Items.AddRange((from c in unit.Query<TbCategoriaAmministrativa>()
                orderby c.categoria
                select c).ToList<TbCategoriaAmministrativa>());
            // Control names and interval units come from typed DataSet table adapters rather than
            // XPO, so they are read outside the unit of work.
            foreach (DataSet1.ControlloPeriodicoMezzoRow row in this.controlloPeriodicoMezzoTableAdapter1.GetDataControllo())
            {
                this.repositoryItemComboBoxControllo.Items.Add(row.controllo);
            }
            foreach (DataSet1.ControlloPeriodicoMezzo1Row row2 in this.controlloPeriodicoMezzoUMTableAdapter1.GetDataUM())
            {
                this.repositoryItemComboBoxUM.Items.Add(row2.umIntervallo);
            }
            // The window caption shows the vehicle description.
            this.Text = mezzo.descrizione;
            // The dismissal-reason combo is disabled only when a stato exists and is not exactly
            // "Dismesso". With a null stato, or with "Dismesso", it keeps the Enabled state it was
            // given by InitializeComponent.
            if ((mezzo.idStato != null) && (mezzo.idStato.stato != "Dismesso"))
            {
                this.cmbEditMotivoDismissione.Enabled = false;
            }
        }
    }
}
