/*
 * Sets up one grid form that can show any of many record kinds, chosen by the tipo argument passed
 * to the constructor. The constructor first sets a default date range and the export format table,
 * then runs the designer setup. It then binds an XPO collection tied to unitOfWork1 to
 * gridControl1 and switches the main view to the grid view for that kind. Some kinds limit their
 * rows by the current user's level, fill lookup editors with reference data, attach a ListChanged
 * handler, or show an extra ribbon group or dock panel. Last, the find-options control is set up
 * from the chosen view's visible columns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;

using DevExpress.Xpo;
using System.Windows.Forms;
using GestioneMezziDX.scadenzaMezzo;

using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using DevExpress.XtraBars;
using GestioneMezziDX.dataXpo.utente;
using DevExpress.XtraTab;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraGrid.Records;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Demos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;


namespace GestioneMezziDX.forms {
    public partial class GridForm : RibbonForm {

        /// <summary>
        /// username is used to load the Utente record that later cases check for access level.
        /// livello is optional; when it is null, liv becomes -1, and the ScadenzaMezzo case then
        /// falls back to the loaded user's own level.
        /// </summary>
        public GridForm(TipoGiglia tipo, String username, LivelloUtenteEnum? livello) {
            // dataDa is midnight of the same day one year earlier, while dataA keeps the current
            // time of day. So in the Noleggio filter, a rental whose dataFine is earlier today
            // still counts as inside the range.
            this.dataDa = DateTime.Now.AddYears(-1).Date;
            this.dataA = DateTime.Now;

            // Each row has three columns: a display name, a filter string in the WinForms
            // file-dialog "Label|*.ext" form, and a bare extension. Adding a format means adding a
            // full row of three strings.
            exportData = new string[,]{
                    {"HTML Document", "HTML Documents|*.html", "htm"},
                    {"Microsoft Excel 2007 Document", "Microsoft Excel|*.xlsx", "xlsx"},
                    {"Microsoft Excel Document", "Microsoft Excel|*.xls", "xls"},
                    {"RTF Document", "RTF Files|*.rtf", "rtf"},
                    {"PDF Document", "PDF Files|*.pdf", "pdf"},
                    {"MHT Document", "MHT Files|*.mht", "mht"},
                    {"Text Document", "Text Files|*.txt", "txt"},
                    {"CVS Document", "Cvs Files|*.cvs", "cvs"}
            };
            // Every designer field used below (ribbon groups, bar edit items, gridControl1,
            // unitOfWork1 and the repository items) is created by InitializeComponent. So all of
            // the statements that follow must stay after this call.
            components = null;
            InitializeComponent();
            this.tipo = tipo;
            this.username = username;
            // Both ribbon groups start hidden. Only the Mezzo/MezzoDismesso branch makes group 5
            // visible again, and only the Noleggio branch does so for group 6.
            ribbonPageGroup5.Visible = false;
            ribbonPageGroup6.Visible = false;
            // The two date editors start with the same range that the Noleggio filter uses.
            barEditItemDataDa.EditValue = dataDa;
            barEditItemDataA.EditValue = dataA;
            // The user is read through the same unit of work as the grid data. The Mezzo, Notifica
            // and ScadenzaMezzo branches read u.idLivello, and Notifica also reads u.idLivello2.
            Utente u = Util.getUtente(this.unitOfWork1, username);
            // The nullable enum becomes its integer value, or -1 when no level was given. For
            // example, a caller that passes null gets -1 here, and the ScadenzaMezzo branch
            // replaces it with the user's level id.
            this.liv = !livello.HasValue ? -1 : (int) livello.Value;

            // Each branch builds its own XPCollection, sets it as DataSource and picks the
            // matching MainView. The branches for TipoScadenza, SottoCategoria and
            // CategoriaAmministrativa attach no ListChanged handler.
            switch (this.tipo) {
                case TipoGiglia.Categoria:
                    XPCollection<TbCategoriaMezzo> categoria = new XPCollection<TbCategoriaMezzo>(this.unitOfWork1);
                    gridControl1.DataSource = categoria;
                    gridControl1.MainView = gridCategoria;
                    this.Text = "Elenco categorie";
                    categoria.ListChanged += new ListChangedEventHandler(this.cllTbCategoriaMezzo_ListChanged);
                    break;
                case TipoGiglia.Conducente:
                    XPCollection<Conducente> conducente = new XPCollection<Conducente>(this.unitOfWork1);
                    gridControl1.DataSource = conducente;
                    gridControl1.MainView = gridConducente;
                    conducente.ListChanged += new ListChangedEventHandler(this.cllConducente_ListChanged);
                    this.Text = "Elenco conducenti";
                    break;
                case TipoGiglia.TipoScadenza:
                    XPCollection<TbTipoScadenza> tipoScadenza = new XPCollection<TbTipoScadenza>(this.unitOfWork1);
                    gridControl1.DataSource = tipoScadenza;
                    gridControl1.MainView = gridTipoScadenza;
                    this.Text = "Elenco tipi scadenza";
                    break;
                case TipoGiglia.SottoCategoria:
                    XPCollection<TbSottoCategoria> sottoCategoria = new XPCollection<TbSottoCategoria>(this.unitOfWork1);
                    gridControl1.DataSource = sottoCategoria;
                    gridControl1.MainView = gridSottoCategoria;
                    this.Text = "Elenco sotto categorie";
                    break;
                case TipoGiglia.Cantiere:
                    XPCollection<Cantiere> cantiere = new XPCollection<Cantiere>(this.unitOfWork1);
                    gridControl1.DataSource = cantiere;
                    gridControl1.MainView = gridCantiere;
                    this.Text = "Elenco cantieri";
                    cantiere.ListChanged += new ListChangedEventHandler(this.cllCantiere_ListChanged);
                    break;
                case TipoGiglia.Mezzo:
                case TipoGiglia.MezzoDismesso:
                    // The collection is created with loading turned off. This lets Criteria be set
                    // before any rows are fetched; loading is turned back on once the view is
                    // bound.
                    XPCollection<Mezzo> mezzo = new XPCollection<Mezzo>(this.unitOfWork1, false);

                    // The two list kinds split vehicles by state. Mezzo keeps vehicles with no
                    // state or a state id other than 2, and MezzoDismesso keeps only state id 2.
                    // Any vehicle therefore appears in exactly one of the two lists.
                    if (tipo == TipoGiglia.Mezzo)
                        mezzo.Criteria = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(this.unitOfWork1, o => o.idStato == null || o.idStato.id != 2);
                    else
                        mezzo.Criteria = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(this.unitOfWork1, o => o.idStato != null && o.idStato.id == 2);

                    gridControl1.DataSource = mezzo;
                    gridControl1.MainView = gridMezzo;
                    mezzo.LoadingEnabled = true;
                    // On top of the Criteria, the Filter hides vehicles whose codice begins with
                    // "DELETED". The ScadenzaMezzo branch repeats this same rule on the vehicle
                    // linked to each row.
                    mezzo.Filter = DevExpress.Xpo.XPQuery<Mezzo>.TransformExpression(this.unitOfWork1, m => !m.codice.StartsWith("DELETED"));
                    mezzo.ListChanged += new ListChangedEventHandler(this.cllMezzo_ListChanged);
                    this.Text = "Elenco mezzi";

                    // The category, subcategory and owner lookups get every record in query order,
                    // with no sorting. The Noleggio branch fills the same editors sorted by name.
                    repositoryItemCategoria.Items.AddRange((this.unitOfWork1.Query<TbCategoriaMezzo>().Select(c => c).ToArray()));

                    repositoryItemSottoCategoria.Items.AddRange((this.unitOfWork1.Query<TbSottoCategoria>().Select(s => s).ToArray()));

                    repositoryItemProprietario.Items.AddRange((this.unitOfWork1.Query<TbProprietarioMezzo>().Select(p => p).ToArray()));

                    // Only sites with no dataChiusura are loaded, ordered by their integer codice.
                    // One list instance feeds both the combo box editor and the cantiere lookup
                    // editor.
                    System.Collections.Generic.List<Cantiere> objs1 = this.unitOfWork1.Query<Cantiere>().Where<Cantiere>(c => c.dataChiusura == null).OrderBy<Cantiere,int>(c => c.codice).ToList<Cantiere>();
                    repositoryItemComboBoxCantiere.Items.AddRange(objs1);
                    repositoryItemCantiere.Items.AddRange(objs1);

                    // The find panel stays shown for the vehicle grid, so the search box is always
                    // visible.
                    gridMezzo.OptionsFind.AlwaysVisible = true;

                    // The maintenance choices depend on the user's level id. Level 3 gets Scadenza
                    // rows of type 2, level 2 gets type 1, and any other level gets all types.
                    // Every branch sorts by nome and treats a null eliminato as not deleted.
                    if (u.idLivello.id == 3) {
                        repositoryItemComboBoxManutenzione.Items.AddRange(this.unitOfWork1.Query<Scadenza>()
                                                                        .Where<Scadenza>(s => s.idTipo.id == 2 && (s.eliminato == false || s.eliminato == null))
                                                                        .OrderBy<Scadenza, string>(s => s.nome).ToList<Scadenza>());
                    } else if (u.idLivello.id == 2) {
                        repositoryItemComboBoxManutenzione.Items.AddRange(this.unitOfWork1.Query<Scadenza>()
                                                                        .Where<Scadenza>(s => s.idTipo.id == 1 && (s.eliminato == false || s.eliminato == null))
                                                                        .OrderBy<Scadenza, string>(s => s.nome).ToList<Scadenza>());
                    }else {
                        repositoryItemComboBoxManutenzione.Items.AddRange(this.unitOfWork1.Query<Scadenza>()
                                                                        .Where<Scadenza>(s => s.eliminato == false || s.eliminato == null)
                                                                        .OrderBy<Scadenza, string>(s => s.nome).ToList<Scadenza>());
                    }
                    // The vehicle-specific ribbon group is shown only for the two vehicle list
                    // kinds.
                    ribbonPageGroup5.Visible = true;
                    break;
                case TipoGiglia.Proprietario:
                    XPCollection<TbProprietarioMezzo> proprietario = new XPCollection<TbProprietarioMezzo>(this.unitOfWork1);
                    gridControl1.DataSource = proprietario;
                    gridControl1.MainView = gridProprietario;
                    proprietario.ListChanged += new ListChangedEventHandler(this.cllTbProprietarioMezzo_ListChanged);
                    this.Text = "Elenco proprietari";
                    break;
                case TipoGiglia.Ricambio:
                    XPCollection<Ricambio> ricambioColl = new XPCollection<Ricambio>(this.unitOfWork1);
                    gridControl1.DataSource = ricambioColl;
                    gridControl1.MainView = gridRicambio;
                    this.Text = "Elenco ricambi";
                    ricambioColl.ListChanged += new ListChangedEventHandler(this.cllRicambio_ListChanged);
                    break;
                case TipoGiglia.ControlliScadenza:
                    XPCollection<ControlloScadenza> controlloScadenza = new XPCollection<ControlloScadenza>(this.unitOfWork1);
                    gridControl1.DataSource = controlloScadenza;
                    gridControl1.MainView = gridControlloScadenza;
                    // The maintenance lookup for control rows is filled with every Manutenzione
                    // record, sorted by its manutenzione text.
                    repositoryItemManutenzione.Items.AddRange(this.unitOfWork1.Query<Manutenzione>().OrderBy<Manutenzione, string>(c => c.manutenzione).ToList<Manutenzione>());
                    this.Text = "Elenco controlli";
                    controlloScadenza.ListChanged += new ListChangedEventHandler(this.cllControlloScadenza_ListChanged);
                    break;
                case TipoGiglia.Scadenza:
                    XPCollection<Scadenza> scadenza = new XPCollection<Scadenza>(this.unitOfWork1);
                    gridControl1.DataSource = scadenza;
                    gridControl1.MainView = gridScadenza;
                    this.Text = "Elenco scadenze";
                    scadenza.ListChanged += new ListChangedEventHandler(this.cllScadenza_ListChanged);
                    repositoryItemTipoScadenza.Items.AddRange((this.unitOfWork1.Query<TbTipoScadenza>().Select(t => t).ToList<TbTipoScadenza>()));
                    break;
                case TipoGiglia.Manutezione:
                    XPCollection<Manutenzione> manutenzione = new XPCollection<Manutenzione>(this.unitOfWork1);
                    gridControl1.DataSource = manutenzione;
                    gridControl1.MainView = gridManutezione;
                    this.Text = "Elenco manutenzione";
                    manutenzione.ListChanged += new ListChangedEventHandler(this.cllManutenzione_ListChanged);
                    break;
                case TipoGiglia.Notifica:
                    XPCollection<Notifica> notifica = new XPCollection<Notifica>(this.unitOfWork1, false);
                    // Notifications are limited to records for the user's primary level that are
                    // not deleted. When the user has a second level, records for either level are
                    // shown.
                    if (u.idLivello2 == null) {
                        notifica.Criteria = DevExpress.Xpo.XPQuery<Notifica>.TransformExpression(this.unitOfWork1, o => o.idLivello == u.idLivello.id
                                                                                          && o.elimina == false);
                    } else {
                        notifica.Criteria = DevExpress.Xpo.XPQuery<Notifica>.TransformExpression(this.unitOfWork1, o => (o.idLivello == u.idLivello.id ||
                                                                                          o.idLivello == u.idLivello2.id)
                                                                                          && o.elimina == false);
                    }
                    notifica.LoadingEnabled = true;
                    // Loading was off when the collection was created. Reload fetches the rows
                    // with the Criteria already in place before the grid is bound.
                    notifica.Reload();
                    gridControl1.DataSource = notifica;
                    gridControl1.MainView = gridNotifica;
                    btEliminaNotifica.Enabled = true;
                    this.Text = "Elenco notifiche";
                    notifica.ListChanged += new ListChangedEventHandler(this.cllNotifica_ListChanged);
                    break;
                case TipoGiglia.ScadenzaMezzo:
                    XPCollection<ScadenzaMezzo> scadenzaMezzo = new XPCollection<ScadenzaMezzo>(this.unitOfWork1, false);
                    // An explicit livello from the caller takes priority over the user's own
                    // level. Only when none was passed (-1) is the stored level used.
                    if (this.liv < 0)
                        this.liv = u.idLivello.id;
                    // Every branch requires state id 1. Levels 2, 3 and 4 further restrict the
                    // rows to deadline types 1, 2 and 3, and any other level sees all types.
                    // Example: livello null and user level 3 gives liv 3, so only type 2 deadlines
                    // in state 1 are shown.
                    if (this.liv == 2)
                        scadenzaMezzo.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(this.unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 1);
                    else if(this.liv == 3)
                        scadenzaMezzo.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(this.unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 2);
                    else if (this.liv == 4)
                        scadenzaMezzo.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(this.unitOfWork1, o => o.idStato.id == 1 && o.idScadenza.idTipo.id == 3);
                    else
                        scadenzaMezzo.Criteria = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(this.unitOfWork1, o => o.idStato.id == 1);

                    scadenzaMezzo.LoadingEnabled = true;

                    // This hides deadlines whose vehicle would be missing from the Mezzo list:
                    // vehicles in state 2 or whose codice starts with "DELETED". It uses the same
                    // rule as that branch.
                    scadenzaMezzo.Filter = DevExpress.Xpo.XPQuery<ScadenzaMezzo>.TransformExpression(this.unitOfWork1, o => (o.idMezzo.idStato == null || o.idMezzo.idStato.id != 2) && !o.idMezzo.codice.StartsWith("DELETED"));

                    gridControl1.DataSource = scadenzaMezzo;
                    gridControl1.MainView = gridScadenzaMezzo;
                    this.Text = "Elenco scadenze da fare";
                    scadenzaMezzo.ListChanged += new ListChangedEventHandler(this.cllScadenzaMezzo_ListChanged);

                    // The second dock panel is made visible only for the pending deadlines list.
                    dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case TipoGiglia.Utente:
                    XPCollection<Utente> utente = new XPCollection<Utente>(this.unitOfWork1, false);
                    utente.LoadingEnabled = true;
                    gridControl1.DataSource = utente;
                    gridControl1.MainView = gridUtente;

                    // The level editor lists every TbLivelloUtente, ordered by id.
                    repositoryItemComboBoxLivello.Items.AddRange(this.unitOfWork1.Query<TbLivelloUtente>()
                                                                .OrderBy<TbLivelloUtente, int>(l => l.id).ToList<TbLivelloUtente>());

                    this.Text = "Elenco utenti";
                    utente.ListChanged += new ListChangedEventHandler(this.cllUtente_ListChanged);
                    break;
                case TipoGiglia.CategoriaAmministrativa:
                    XPCollection<TbCategoriaAmministrativa> categoriaAmministrativa = new XPCollection<TbCategoriaAmministrativa>(this.unitOfWork1);
                    gridControl1.DataSource = categoriaAmministrativa;
                    gridControl1.MainView = gridCategoriaAmm;
                    this.Text = "Elenco categorie amministrative";
                    break;
                case TipoGiglia.MotivoDismissione:
                    XPCollection<TbMotivoDismissione> motiviDismissione = new XPCollection<TbMotivoDismissione>(this.unitOfWork1);
                    gridControl1.DataSource = motiviDismissione;
                    gridControl1.MainView = gridMotivoDismissione;
                    this.Text = "Elenco motivo dismissione";
                    motiviDismissione.ListChanged += new ListChangedEventHandler(this.cllTbMotivoDismissione_ListChanged);
                    break;
                case TipoGiglia.Noleggio:
                    XPCollection<Noleggio> noleggio = new XPCollection<Noleggio>(this.unitOfWork1, false);
                    noleggio.LoadingEnabled = true;
                    // A rental is kept when it starts on or after dataDa and either has no end
                    // date or ends by dataA. Example: a rental that started before dataDa is
                    // hidden even if it is still open, and an open rental that started inside the
                    // range is shown.
                    noleggio.Filter = DevExpress.Xpo.XPQuery<Noleggio>.TransformExpression(this.unitOfWork1, o => o.dataInizio >= this.dataDa && (o.dataFine == null || o.dataFine <= this.dataA));
                    gridControl1.DataSource = noleggio;
                    gridControl1.MainView = gridNoleggio;
                    this.Text = "Elenco mezzi in noleggio";
                    noleggio.ListChanged += new ListChangedEventHandler(this.cllNoleggio_ListChanged);

                    // The lookups here are sorted by their text fields, unlike the unsorted fills
                    // in the vehicle branch.
                    repositoryItemCategoria.Items.AddRange((this.unitOfWork1.Query<TbCategoriaMezzo>().OrderBy<TbCategoriaMezzo,string>(c => c.categoria).ToArray()));

                    repositoryItemSottoCategoria.Items.AddRange((this.unitOfWork1.Query<TbSottoCategoria>().OrderBy<TbSottoCategoria, string>(s => s.sottoCategoria).ToArray()));

                    repositoryItemProprietario.Items.AddRange((this.unitOfWork1.Query<TbProprietarioMezzo>().OrderBy<TbProprietarioMezzo, string>(p => p.nome).ToArray()));

                    // Like the vehicle branch, only open sites ordered by codice are loaded, but
                    // here the list feeds only the cantiere lookup.
                    System.Collections.Generic.List<Cantiere> objs2 = this.unitOfWork1.Query<Cantiere>().Where<Cantiere>(c => c.dataChiusura == null).OrderBy<Cantiere, int>(c => c.codice).ToList<Cantiere>();
                    repositoryItemCantiere.Items.AddRange(objs2);

                    // Only the rental list shows ribbon group 6.
                    ribbonPageGroup6.Visible = true;
                    break;
                default:
                    MessageBox.Show("Attenzione griglia non gestita");
                    break;
            }
            // This line runs after the switch so the find options are built from the columns of
            // whichever view was just made MainView. The casts require that view to be a GridView.
            this.ucFindOptions1.InitData((GridView)gridControl1.MainView, ucFindOptions.GetColumn(((GridView)gridControl1.MainView).VisibleColumns));
        }
    }
}
