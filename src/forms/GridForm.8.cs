/*
 * Declares the state held by the GridForm ribbon form. It starts with a few plain values: a
 * TipoGiglia, a user name string, an int, two DateTime values and a two-dimensional string array.
 * These are followed by the DevExpress components that build its interface. One GridControl is
 * declared alongside many GridView instances, each with its own GridColumn fields, together with
 * shared repository editors, ribbon bar items and groups, docking panels, a filter control, and a
 * printing system with a component link. Persistent data goes through an XPO XPCollection and
 * UnitOfWork. No field here has an initializer, so each starts at its default value: null for
 * references, 0 for liv and DateTime.MinValue for the dates.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        /// <summary>
        /// With no initializer this holds the default of TipoGiglia until it is assigned: null if
        /// that type is a class, its zero value if it is an enum or struct.
        /// </summary>
        private TipoGiglia tipo;
        private string username;
        /// <summary>
        /// An int with no initializer, so it reads 0 until it is assigned.
        /// </summary>
        private int liv;
        /// <summary>
        /// DateTime is a value type, so before assignment both dataDa and dataA equal
        /// DateTime.MinValue, and any comparison between them sees two equal dates.
        /// </summary>
        private DateTime dataDa;
        private DateTime dataA;
        /// <summary>
        /// A rectangular array in which every row has the same number of columns, given by
        /// GetLength(0) for rows and GetLength(1) for columns; it is null until assigned, so
        /// indexing it earlier throws a NullReferenceException.
        /// </summary>
        private string[,] exportData;
        /// <summary>
        /// Components added to an IContainer are disposed when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// An ImageCollection stores images by index; ribbon and bar items pick an image by its
        /// index in the collection assigned to them.
        /// </summary>
        private DevExpress.Utils.ImageCollection largeImageCollection;
        private DevExpress.Utils.ImageCollection smallImageCollection;
        /// <summary>
        /// The RibbonControl owns the bar items declared here, while pages and page groups hold
        /// only links to those items, so one item can appear in several groups.
        /// </summary>
        private RibbonControl ribbon;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private BarButtonItem barButtonPreview;
        private BarButtonItem barButtonQuickPrint;
        private BarButtonItem barButtonItemEpdf;
        private BarButtonItem barButtonItemExcel;
        /// <summary>
        /// A BarSubItem opens a drop-down list of links to other bar items.
        /// </summary>
        private BarSubItem barSubItem1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private BarButtonItem barButtonItemSave;
        /// <summary>
        /// A UnitOfWork is an XPO session that keeps changes to its persistent objects in memory
        /// and writes them to the data store when CommitChanges is called; disposing it without
        /// committing discards those changes.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// A GridControl shows one MainView at a time, and a GridColumn appears only in the view
        /// whose Columns collection it has been added to, so each column field is visible only
        /// while its view is displayed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridConducente;
        /// <summary>
        /// The DockManager manages the DockPanel fields, and each dock panel hosts its controls
        /// inside a ControlContainer.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.Demos.ucFindOptions ucFindOptions1;
        /// <summary>
        /// An AutoHideContainer holds dock panels that are collapsed to a form edge and slide out
        /// when hovered.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private GridView gridCategoria;
        private GridView gridSottoCategoria;
        private GridColumn colid2;
        private GridColumn colsottoCategoria;
        private GridColumn colid1;
        private GridColumn colcategoria;
        private GridView gridTipoScadenza;
        private GridColumn colid3;
        private GridColumn coltipo;
        private GridView gridCantiere;
        private GridView gridMezzo;
        /// <summary>
        /// Repository items are editor settings that columns and BarEditItems reference through
        /// ColumnEdit or Edit; one item can serve several places, so changing its Items list
        /// changes the choices everywhere it is used.
        /// </summary>
        private RepositoryItemComboBox repositoryItemCategoria;
        private RepositoryItemComboBox repositoryItemSottoCategoria;
        private RepositoryItemComboBox repositoryItemProprietario;
        private GridView gridProprietario;
        private GridColumn colid6;
        private GridColumn colnome1;
        private GridColumn colindirizzo1;
        private GridColumn colcap1;
        private GridColumn colcitta1;
        private GridColumn colnote;
        private BarButtonItem barButtonItemNuovo;
        private BarButtonItem barButtonItemEdit;
        private RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// A BarEditItem shows the editor defined by its repository item inside the ribbon, and the
        /// chosen value is read from EditValue, which is typed as object and may be null when
        /// nothing is selected.
        /// </summary>
        private BarEditItem barEditItem1;
        private RepositoryItemComboBox repositoryItemComboBoxCantiere;
        private BarButtonItem barButtonItemNuovaDestinazione;
        private RibbonMiniToolbar ribbonMiniToolbar1;
        private GridColumn colcantiere;
        private GridColumn colindirizzo;
        private GridColumn colcap;
        private GridColumn colcitta;
        private GridColumn coldataApertura;
        private GridColumn coldataChiusura;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn coltarga;
        private GridColumn colcodice;
        private GridColumn coltelaio;
        private GridColumn coldescrizione;
        private GridColumn gridColumn9;
        private GridColumn coldataAcquisto;
        private GridColumn gridColumn6;
        private GridView gridRicambio;
        private GridColumn colnome2;
        private GridColumn colvalore;
        private GridView gridControlloScadenza;
        private GridColumn colcontrollo;
        private GridColumn colnote1;
        private GridView gridScadenza;
        private GridColumn colnome3;
        private GridColumn gridColumn8;
        private RepositoryItemComboBox repositoryItemTipoScadenza;
        private GridColumn colavviso;
        private GridColumn colcadenza;
        private GridColumn colcodice1;
        /// <summary>
        /// A BarStaticItem shows read-only text that is set through its Caption.
        /// </summary>
        private BarStaticItem barStaticItemModificato;
        /// <summary>
        /// The RibbonStatusBar is the strip along the bottom of a RibbonForm where links to items
        /// such as static items can be placed.
        /// </summary>
        private RibbonStatusBar ribbonStatusBar1;
        private GridColumn gridColumn10;
        private RepositoryItemComboBox repositoryItemManutenzione;
        private GridView gridManutezione;
        private GridColumn colid4;
        private GridColumn colmanutenzione;
        private GridColumn gridColumn11;
        private GridView gridNotifica;
        private GridColumn coleMail;
        private GridColumn coldescrizione1;
        private GridColumn colelimina;
        private GridColumn gridColumn12;
        private GridColumn coldataIns1;
        private GridColumn coldataMod1;
        private GridColumn gridColumn14;
        private GridColumn colpreavviso;
        private GridColumn colkm;
        private GridColumn coldataKm;
        private BarEditItem barEditItemManutenzione;
        private RepositoryItemComboBox repositoryItemComboBoxManutenzione;
        private BarButtonItem barButtonItemNuovaManutenzione;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup4;
        private GridColumn coleliminato;
        private GridView gridScadenzaMezzo;
        private GridColumn coldata;
        private GridColumn gridColumn13;
        private GridColumn gridColumn16;
        private GridColumn colnote2;
        private GridColumn colnotifica;
        private GridColumn gridColumn18;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// A FilterControl lets the user build a criteria tree, and the result in its
        /// FilterCriteria property can be applied to a view's ActiveFilterCriteria.
        /// </summary>
        private FilterControl filterControl1;
        private SimpleButton simpleButton1;
        private GridColumn colnote3;
        private GridColumn colcodice2;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private GridView gridUtente;
        private GridColumn colnome4;
        private GridColumn gridColumn19;
        private RepositoryItemComboBox repositoryItemComboBoxLivello;
        private GridColumn colnote4;
        private GridColumn coleMail1;
        private GridView gridCategoriaAmm;
        private GridColumn colcategoria1;
        private BarButtonItem barButtonItemStampa;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        /// <summary>
        /// The PrintingSystem holds the generated document; a PrintableComponentLink renders an
        /// IPrintable component, such as a GridControl, into that document when CreateDocument is
        /// called.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private GridColumn gridIDStato;
        private GridColumn coldataImmatricolazione;
        private GridView gvConducenteMEzzo;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridView gridMotivoDismissione;
        private GridColumn colid5;
        private GridColumn colmotivo1;
        private GridColumn gridColumn2;
        private GridColumn coldataIns2;
        private GridColumn gridColumn26;
        private GridColumn coldataMod2;
        private GridColumn colid;
        private GridColumn gridColumn1;
        private GridColumn coldataIns;
        private GridColumn gridColumn3;
        private GridColumn coldataMod;
        private GridColumn colnome;
        private GridColumn colcognome;
        private GridColumn colnumeroPatente;
        private GridColumn colnumeroCI;
        private GridColumn colmatricola;
        private GridColumn colflgAttivo;
        private GridColumn gridColumn4;
        private GridColumn gridColumn27;
        private GridColumn coldataRilascioPatente;
        private GridColumn coldataScadenzaPatente;
        private GridColumn colrilasciatoPatenteDa;
        private GridColumn colnCQC;
        private GridColumn colCQCRilasciataDa;
        private GridColumn colDataRilascioCQC;
        private GridColumn colScadenzaCQC;
        private GridColumn coltipoPatente;
        private BarButtonItem btStampaControlli;
        private GridColumn colcontrolli;
        private GridColumn gridColumn28;
        private BarButtonItem btEliminaNotifica;
        private GridColumn colProprietario;
        private GridColumn gridColumn29;
        private GridView gridNoleggio;
        private GridColumn colid7;
        private GridColumn gridColumn30;
        private GridColumn gridColumn32;
        private GridColumn coltarga1;
        private GridColumn colcodice3;
        private GridColumn colmatricola1;
        private GridColumn coltelaio1;
        private GridColumn coldescrizione2;
        private GridColumn gridColumn34;
        private GridColumn gridColumn36;
        private GridColumn colcostoGiornaliero;
        private GridColumn coldataInizio;
        private GridColumn coldataFinePresunta;
        private GridColumn coldataFine;
        private GridColumn colnote5;
        private GridColumn coldataIns3;
        private GridColumn coluserIns;
        private GridColumn coldataMod3;
        private GridColumn coluserMod;
        private RepositoryItemComboBox repositoryItemCantiere;
        private GridColumn gridColumn31;
        /// <summary>
        /// A RepositoryItemDateEdit gives a BarEditItem a calendar drop-down, and its EditValue
        /// stays null until a date is picked, so converting it straight to DateTime can fail.
        /// </summary>
        private BarEditItem barEditItemDataDa;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem barEditItemDataA;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        /// <summary>
        /// A BarEditItem that uses a RepositoryItemCheckEdit shows a check box and reports its
        /// state through EditValue, which is a bool by default.
        /// </summary>
        private BarEditItem barEditItemScaduto;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RibbonPageGroup ribbonPageGroup6;
        /// <summary>
        /// A BarButtonItem raises ItemClick when pressed, and its action lives in whatever handler
        /// is attached to that event.
        /// </summary>
        private BarButtonItem barButtonItem4;
    }
}
