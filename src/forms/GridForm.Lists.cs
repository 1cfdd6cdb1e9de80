/*
 * Lists one kind of stored record in a single shared grid, chosen by the tipo argument. The
 * constructor builds an XPO collection on unitOfWork1 and binds it as the grid's data source. It
 * then swaps in the matching designer-built view, sets the window caption and, for most kinds,
 * subscribes a ListChanged handler for that type. Several kinds narrow the rows with Criteria and
 * Filter, or fill lookup editors from further XPQuery queries. The user's level, read through
 * Util.getUtente or overridden by livello, decides which notifications, deadlines and maintenance
 * entries appear. The find-options panel is wired last, to whichever view the switch selected.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using System.Windows.Forms.Design;
using DevExpress.XtraBars.Docking2010;

using DevExpress.Data;
using DevExpress.Data.Filtering;

using GestioneMezziDX.util;
using DevExpress.XtraGrid.Demos;
using DevExpress.Data.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraPrintingLinks;
using GestioneMezziDX.dataXpo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.Parameters;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;

namespace GestioneMezziDX.forms
{
    #region public class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm
    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region  public GridForm(TipoGiglia tipo, string username, LivelloUtenteEnum? livello)
        /// <summary>
        /// livello only affects the ScadenzaMezzo list: a value replaces the user's own level
        /// there, while null is stored in liv as -1 so that list falls back to the level read from
        /// the database.
        /// </summary>
        public GridForm(TipoGiglia tipo, string username, LivelloUtenteEnum? livello)  
        {
            // Default range for the date editors and the Noleggio criteria: dataDa is midnight of
            // the same calendar day one year earlier, and dataA keeps the current time. For
            // example, called at 15:30, dataA is today at 15:30.
            dataDa = DateTime.Now.AddYears(-1).Date;
            dataA = DateTime.Now;

            // Each row has three columns: a description, a file-dialog filter string in
            // "label|pattern" form and a bare extension.
            exportData = new string[,] { 
	        { "HTML Document", "HTML Documents|*.html", "htm" },
            { "Microsoft Excel 2007 Document", "Microsoft Excel|*.xlsx", "xlsx" },
	        { "Microsoft Excel Document", "Microsoft Excel|*.xls", "xls" },
	        { "RTF Document", "RTF Files|*.rtf", "rtf" },
	        { "PDF Document", "PDF Files|*.pdf", "pdf" },
            
                
	        { "MHT Document", "MHT Files|*.mht", "mht" },
	        { "Text Document", "Text Files|*.txt", "txt" }
            , { "CVS Document", "Cvs Files|*.cvs", "cvs" }
            };

            // Creates every control and unitOfWork1, so all lines that touch controls, repository
            // items or the unit of work must come after it.
            InitializeComponent();
            this.tipo = tipo;
            this.username = username;

            // Both ribbon groups start hidden; only the Mezzo family re-shows group 5 and only
            // Noleggio shows group 6.
            ribbonPageGroup5.Visible = false;
            ribbonPageGroup6.Visible = false;


            // The editors show the default range; the Noleggio case assigns the same values again.
            barEditItemDataDa.EditValue = dataDa;
            barEditItemDataA.EditValue = dataA;

            // Read before the switch because the Mezzo, Notifica and ScadenzaMezzo cases read this
            // user's level.
            Utente utente = util.Util.getUtente(unitOfWork1, username);

            // The nullable enum becomes an int, and -1 marks "no override" for the ScadenzaMezzo
            // case below.
            if (livello != null) this.liv = (int)livello; else this.liv = -1;

            // Each case binds a new collection and picks its own view, so gridControl1.MainView
            // depends entirely on tipo.
            switch (tipo)
            {
                case TipoGiglia.Categoria:
                    {
                        // Built with loading enabled, so it holds every TbCategoriaMezzo with no
                        // criteria. Grid edits raise ListChanged, which reaches the handler
                        // subscribed below.
                        XPCollection<TbCategoriaMezzo> cll = new XPCollection<TbCategoriaMezzo>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridCategoria;
                        this.Text = "Elenco categorie";
                        cll.ListChanged += new ListChangedEventHandler(cllTbCategoriaMezzo_ListChanged);
                    }
                    break;
                case TipoGiglia.Conducente:
                    {
                        XPCollection<Conducente> cll = new XPCollection<Conducente>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridConducente;
                        cll.ListChanged += new ListChangedEventHandler(cllConducente_ListChanged);
                        this.Text = "Elenco conducenti";
                    }
                    break;
                // This case, SottoCategoria and CategoriaAmministrativa subscribe no ListChanged
                // handler, so nothing reacts here to changes in their lists.
                case TipoGiglia.TipoScadenza:
                    {
                        XPCollection<TbTipoScadenza> cll = new XPCollection<TbTipoScadenza>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridTipoScadenza;
                        this.Text = "Elenco tipi scadenza";
                    }
                    break;
                case TipoGiglia.SottoCategoria:
                    {
                        XPCollection<TbSottoCategoria> cll = new XPCollection<TbSottoCategoria>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridSottoCategoria;
                        this.Text = "Elenco sotto categorie";
                    }
                    break;
                case TipoGiglia.Cantiere:
                    {
                        XPCollection<Cantiere> cll = new XPCollection<Cantiere>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridCantiere;
                        this.Text = "Elenco cantieri";
                        cll.ListChanged += new ListChangedEventHandler(cllCantiere_ListChanged);
                    }
                    break;
                // Three values share one block and differ only in their criteria and, for
                // MezzoDPI, the view.
                case TipoGiglia.Mezzo:
                case TipoGiglia.MezzoDismesso:
                case TipoGiglia.MezzoDPI:
                {

                    // Passing false keeps the collection from loading until Criteria and Filter
                    // are set. Loading is switched on a few lines down, once the Criteria are in
                    // place.
                    XPCollection<Mezzo> cll = new XPCollection<Mezzo>(unitOfWork1, false);
                    // The lambda is turned into an XPO criteria applied to the database query.
                    // Mezzo keeps vehicles with no state or a state id other than 2, and
                    // MezzoDismesso keeps state id 2 only. MezzoDPI needs a state other than 2
                    // plus sub-category SOTTOCATEGORIA_DPI. For example, a vehicle with idStato
                    // null appears in the Mezzo list but in neither of the other two.
                    if (tipo == TipoGiglia.Mezzo) cll.Criteria = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(unitOfWork1, o => (o.idStato == null || o.idStato.id != 2));
                    else if (tipo == TipoGiglia.MezzoDismesso) cll.Criteria = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(unitOfWork1, o => o.idStato != null && o.idStato.id == 2);
                    else if (tipo == TipoGiglia.MezzoDPI) cll.Criteria = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(unitOfWork1, o => o.idStato != null && o.idStato.id != 2 && o.idSottoCategoria.id == SOTTOCATEGORIA_DPI); //DPI
                    gridControl1.DataSource = cll;

                    // Mezzo and MezzoDismesso share gridMezzo; only MezzoDPI uses the gvMezzoDPI
                    // layout.
                    if (tipo == TipoGiglia.MezzoDPI) gridControl1.MainView = this.gvMezzoDPI; else gridControl1.MainView = this.gridMezzo;

                    cll.LoadingEnabled = true;
                    // Filter is applied to the loaded objects on top of Criteria and hides any
                    // vehicle whose codice begins with "DELETED", in all three lists.
                    cll.Filter = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(unitOfWork1, m => !m.codice.StartsWith("DELETED"));
                    cll.ListChanged += new ListChangedEventHandler(cllMezzo_ListChanged);

                    this.Text = "Elenco mezzi";


                    // The lookup editors get every category, sub-category and owner in query
                    // order; the Noleggio case fills the same editors sorted by name.
                    repositoryItemCategoria.Items.AddRange((from c in new XPQuery<TbCategoriaMezzo>(unitOfWork1) select c).ToArray());
                    repositoryItemSottoCategoria.Items.AddRange((from s in new XPQuery<TbSottoCategoria>(unitOfWork1) select s).ToArray());
                    repositoryItemProprietario.Items.AddRange((from p in new XPQuery<TbProprietarioMezzo>(unitOfWork1) select p).ToArray());
                    // Only sites without a closing date are offered, ordered by codice. The same
                    // list feeds both site editors.
                    List<Cantiere> cantieriAperti = (from c in new XPQuery<Cantiere>(unitOfWork1) where c.dataChiusura == null orderby c.codice select c).ToList();

                    repositoryItemComboBoxCantiere.Items.AddRange(cantieriAperti);
                    repositoryItemCantiere.Items.AddRange(cantieriAperti);

                    // The find panel stays open on gridMezzo rather than appearing on demand.
                    gridMezzo.OptionsFind.AlwaysVisible = true;

                    // The maintenance combo depends on the user's first level. Level 3 gets
                    // Scadenza rows with idTipo 2, level 2 gets idTipo 1, and any other level gets
                    // all of them. Each branch hides rows marked eliminato, and a null eliminato
                    // counts as not deleted.
                    if (utente.idLivello.id == 3)
                    {
                        repositoryItemComboBoxManutenzione.Items.AddRange((from c in new XPQuery<Scadenza>(unitOfWork1) where c.idTipo.id == 2 && (c.eliminato == false || c.eliminato == null) orderby c.nome select c).ToList());
                    }
                    else if (utente.idLivello.id == 2)
                    {
                        repositoryItemComboBoxManutenzione.Items.AddRange((from c in new XPQuery<Scadenza>(unitOfWork1) where c.idTipo.id == 1 && (c.eliminato == false || c.eliminato == null) orderby c.nome select c).ToList());
                    }
                    else
                    {
                        repositoryItemComboBoxManutenzione.Items.AddRange((from c in new XPQuery<Scadenza>(unitOfWork1) where c.eliminato == false || c.eliminato == null orderby c.nome select c).ToList());
                    }

                    // The ribbon group hidden at the start is shown again only for the vehicle
                    // lists.
                    ribbonPageGroup5.Visible = true;
                    break;
                }
                case TipoGiglia.Proprietario:
                    {
                        XPCollection<TbProprietarioMezzo> cll = new XPCollection<TbProprietarioMezzo>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridProprietario;
                        cll.ListChanged += new ListChangedEventHandler(cllTbProprietarioMezzo_ListChanged);
                        this.Text = "Elenco proprietari";
                    }
                    break;
                case TipoGiglia.Ricambio:
                    {
                        XPCollection<Ricambio> cll = new XPCollection<Ricambio>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridRicambio;
                        this.Text = "Elenco ricambi";
                        cll.ListChanged += new ListChangedEventHandler(cllRicambio_ListChanged);
                    }
                    break;
                case TipoGiglia.ControlliScadenza:
                    {
                        XPCollection<ControlloScadenza> cll = new XPCollection<ControlloScadenza>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridControlloScadenza;
                        // Fills the maintenance lookup with every Manutenzione ordered by its
                        // manutenzione text.
                        repositoryItemManutenzione.Items.AddRange((from c in new XPQuery<Manutenzione>(unitOfWork1) orderby c.manutenzione select c).ToList());
                        this.Text = "Elenco controlli";
                        cll.ListChanged += new ListChangedEventHandler(cllControlloScadenza_ListChanged);
                    }
                    break;
                case TipoGiglia.Scadenza:
                    {
                        XPCollection<Scadenza> cll = new XPCollection<Scadenza>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridScadenza;
                        this.Text = "Elenco scadenze";
                        cll.ListChanged += new ListChangedEventHandler(cllScadenza_ListChanged);
                        // The deadline-type lookup holds every TbTipoScadenza in query order.
                        repositoryItemTipoScadenza.Items.AddRange((from t in new XPQuery<TbTipoScadenza>(unitOfWork1) select t).ToList());

                    }
                    break;
                case TipoGiglia.Manutezione:
                    {
                        XPCollection<Manutenzione> cll = new XPCollection<Manutenzione>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridManutezione;
                        this.Text = "Elenco manutenzione";
                        cll.ListChanged += new ListChangedEventHandler(cllManutenzione_ListChanged);
                    }
                    break;
                 case TipoGiglia.Notifica:
                    {
                        // Starts unloaded so the level criteria are in place before the first
                        // fetch.
                        XPCollection<Notifica> cll = new XPCollection<Notifica>(unitOfWork1, false);

                        // A user without a second level sees only notifications for their first
                        // level. A user with both sees those addressed to either. In both branches
                        // notifications with elimina set are excluded.
                        if (utente.idLivello2 == null)
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<Notifica>.TransformExpression(unitOfWork1,
                                                                                                o => o.idLivello == utente.idLivello.id &&
                                                                                                    o.elimina == false);
                        }
                        else
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<Notifica>.TransformExpression(unitOfWork1,
                                                                                                o => (o.idLivello == utente.idLivello.id ||
                                                                                                   o.idLivello == utente.idLivello2.id) &&
                                                                                                   o.elimina == false);
                        }
                        // Reload fetches the rows right away, before the collection is bound to
                        // the grid.
                        cll.LoadingEnabled = true;
                        cll.Reload();
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridNotifica;
                        // The delete-notification button is enabled in this case only.
                        btEliminaNotifica.Enabled = true;
                        
                        this.Text = "Elenco notifiche";
                        cll.ListChanged += new ListChangedEventHandler(cllNotifica_ListChanged);
                    }
                    break;
                 case TipoGiglia.ScadenzaMezzo:
                    {
                        XPCollection<ScadenzaMezzo> cll = new XPCollection<ScadenzaMezzo>(unitOfWork1, false);

                        // An explicit livello takes priority over the user's own level. For
                        // example, livello null with user level 3 gives liv 3 and keeps open
                        // deadlines whose Scadenza has idTipo 2. Level 2 maps to idTipo 1, level 4
                        // to idTipo 3, and any other level keeps every row with state id 1.
                        if (liv < 0) liv = utente.idLivello.id;
                        if (liv == 2)
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 1);
                        }
                        else if (liv == 3)
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 2);
                        }
                        else if (liv == 4)
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 3);
                        }
                        else
                        {
                            cll.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, o => o.idStato.id == 1);
                        }
                        cll.LoadingEnabled = true;
                        // Hides deadlines of vehicles with state id 2 or a codice starting with
                        // "DELETED". These are the same conditions that keep vehicles out of the
                        // Mezzo list.
                        cll.Filter = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(unitOfWork1, o => (o.idMezzo.idStato == null || o.idMezzo.idStato.id != 2) && !o.idMezzo.codice.StartsWith("DELETED"));

                        gridControl1.DataSource = cll;

                        gridControl1.MainView = this.gridScadenzaMezzo;

                        this.Text = "Elenco scadenze da fare";

                        cll.ListChanged += new ListChangedEventHandler(cllScadenzaMezzo_ListChanged);

                        // The second dock panel is made visible for this list only.
                        dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                    }
                    break;
                case TipoGiglia.Utente:
                    {
                        // Created unloaded and enabled at once without criteria, so every user is
                        // listed.
                        XPCollection<Utente> cll = new XPCollection<Utente>(unitOfWork1, false);
                        cll.LoadingEnabled = true;
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridUtente;
                        // The level combo is ordered by id, the order in which levels are offered
                        // when a user is edited.
                        repositoryItemComboBoxLivello.Items.AddRange((from l in new XPQuery<TbLivelloUtente>(unitOfWork1) orderby l.id select l).ToList());
                        this.Text = "Elenco utenti";
                        cll.ListChanged += new ListChangedEventHandler(cllUtente_ListChanged);
                    }
                    break;
                case TipoGiglia.CategoriaAmministrativa:
                    {
                        XPCollection<TbCategoriaAmministrativa> cll = new XPCollection<TbCategoriaAmministrativa>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridCategoriaAmm;
                        this.Text = "Elenco categorie amministrative";
                    }
                    break;
                case TipoGiglia.MotivoDismissione:
                    {
                        XPCollection<TbMotivoDismissione> cll = new XPCollection<TbMotivoDismissione>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridMotivoDismissione;
                        this.Text = "Elenco motivo dismissione";
                        cll.ListChanged += new ListChangedEventHandler(cllTbMotivoDismissione_ListChanged);
                    }
                    break;
                case TipoGiglia.Noleggio:
                    {
                        // Keeps rentals that start on or after dataDa and are either open-ended or
                        // ended by dataA. The values are captured now: with the defaults, a rental
                        // started two years ago is excluded even if still running.
                        XPCollection<Noleggio> cll = new XPCollection<Noleggio>(unitOfWork1, false);
                        cll.Criteria = DevExpress.Xpo.XPQuery<Noleggio>.TransformExpression(unitOfWork1,
                          o => o.dataInizio >= dataDa && (o.dataFine == null || o.dataFine <= dataA));

                        cll.LoadingEnabled = true;
                        // Shows the range used by the criteria above and clears the expired flag
                        // editor.
                        barEditItemDataDa.EditValue = dataDa;
                        barEditItemDataA.EditValue = dataA;
                        barEditItemScaduto.EditValue = false;
                        gridControl1.DataSource = cll;
                        gridControl1.MainView = this.gridNoleggio;
                        this.Text = "Elenco mezzi in noleggio";
                        cll.ListChanged += new ListChangedEventHandler(cllNoleggio_ListChanged);

                        // Lookups here are sorted by display field. Only repositoryItemCantiere
                        // gets the open sites; the Mezzo-only site combo is left empty in this
                        // case.
                        repositoryItemCategoria.Items.AddRange((from c in new XPQuery<TbCategoriaMezzo>(unitOfWork1) orderby c.categoria select c).ToArray());
                        repositoryItemSottoCategoria.Items.AddRange((from s in new XPQuery<TbSottoCategoria>(unitOfWork1) orderby s.sottoCategoria select s).ToArray());
                        repositoryItemProprietario.Items.AddRange((from p in new XPQuery<TbProprietarioMezzo>(unitOfWork1) orderby p.nome select p).ToArray());
                        List<Cantiere> cantieriAperti = (from c in new XPQuery<Cantiere>(unitOfWork1) where c.dataChiusura == null orderby c.codice select c).ToList();
                        repositoryItemCantiere.Items.AddRange(cantieriAperti);

                        // The ribbon group hidden at the start is shown again for the rental list
                        // only.
                        ribbonPageGroup6.Visible = true;
                    }
                    break;
                case TipoGiglia.SocietaNoleggio:
                    {
                        XPCollection<TbProprietarioNoleggio> cll = new XPCollection<TbProprietarioNoleggio>(unitOfWork1);
                        gridControl1.DataSource = cll;
                        // Reuses the gridProprietario layout of the Proprietario case, but binds
                        // TbProprietarioNoleggio rows instead.
                        gridControl1.MainView = this.gridProprietario;
                        cll.ListChanged += new ListChangedEventHandler(cllTbProprietarioNoleggio_ListChanged);
                        this.Text = "Elenco società noleggio";
                    }
                    break;
                 // An unhandled tipo only shows a warning. The grid keeps its designer data source
                 // and view, and the constructor goes on to the find-options setup.
                 default: MessageBox.Show("Attenzione griglia non gestita");
                    break;
            };

            
            

             // Runs after the switch so the find-options control receives the view actually
             // selected. Its column list comes from that view's visible columns through
             // ucFindOptions.GetColumn.
             ucFindOptions1.InitData((GridView)gridControl1.MainView, ucFindOptions.GetColumn(((ColumnView)gridControl1.MainView).VisibleColumns));

        }
        #endregion

    }
    #endregion
}
