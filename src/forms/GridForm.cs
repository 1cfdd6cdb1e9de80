/*
 * Declares the fields of a partial ribbon form that binds persistent data to a single grid
 * control. Most fields are designer controls: the ribbon with its print, export, save and edit
 * buttons, a status bar, one grid control with many alternative grid views and their columns,
 * shared in-place editors, dock panels for search and filtering, and a printing system. Data comes
 * from an XPO unit of work and XPO collection. A few plain fields hold the form's own state: a
 * TipoGiglia value, a user name, an integer level, a date range and a two-dimensional export
 * table.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Windows.Forms;

namespace GestioneMezziDX.forms {
    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm {

        #region Fields

        /// <summary>
        /// Every field without an access modifier in this class is private by default in C#, the
        /// same as the explicitly private ones.
        /// </summary>
        TipoGiglia tipo;
        string username;
        int liv;
        /// <summary>Id of the TbSottoCategoria holding the DPI (personal protective equipment) list.</summary>
        const int SOTTOCATEGORIA_DPI = 99;
        /// <summary>
        /// Both dates are value types, so until assigned they hold DateTime.MinValue rather than
        /// null.
        /// </summary>
        DateTime dataDa, dataA;
        /// <summary>
        /// A rectangular array is indexed by two numbers, such as [row, column], and stays null
        /// until it is created with fixed sizes for both dimensions.
        /// </summary>
        string[,] exportData;
        /// <summary>
        /// Typed as IContainer, which extends IDisposable, so components placed in it can be
        /// disposed together.
        /// </summary>
        private IContainer components;
        private ImageCollection largeImageCollection;
        private ImageCollection smallImageCollection;
        private RibbonControl ribbon;
        private ImageCollection imageCollection1;
        private BarButtonItem barButtonPreview;
        private BarButtonItem barButtonQuickPrint;
        private BarButtonItem barButtonItemEpdf;
        private BarButtonItem barButtonItemExcel;
        private BarSubItem barSubItem1;
        private ImageCollection imageCollection2;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// An XPO collection loads persistent objects of one class through a session and can serve
        /// as a grid data source.
        /// </summary>
        private XPCollection xpCollection1;
        private BarButtonItem barButtonItemSave;
        /// <summary>
        /// An XPO unit of work tracks changes to the objects it loaded and writes them to the
        /// database only when its changes are committed.
        /// </summary>
        private UnitOfWork unitOfWork1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// A grid control shows one main view at a time, and the GridView fields declared here are
        /// separate view objects, each with its own column set.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridConducente;
        /// <summary>
        /// The dock manager owns the dock panels and auto-hide containers; a panel's content sits
        /// in its ControlContainer, not directly on the panel.
        /// </summary>
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.Demos.ucFindOptions ucFindOptions1;
        /// <summary>
        /// An auto-hide container keeps its panels collapsed against the form's top edge until they
        /// are hovered or clicked.
        /// </summary>
        private AutoHideContainer hideContainerTop;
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
        /// A repository item is an editor template that several columns can share, so its settings,
        /// such as the combo box item list, apply to every column that uses it.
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
        /// A bar edit item shows an editor inside the ribbon; the editor's type comes from the
        /// repository item assigned to it, and its current value is read through EditValue.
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
        /// A static bar item only displays text and raises no edit value.
        /// </summary>
        private BarStaticItem barStaticItemModificato;
        private RibbonStatusBar ribbonStatusBar1;
        private GridColumn gridColumn10;
        private RepositoryItemComboBox repositoryItemManutenzione;
        private GridView gridManutezione;
        private GridColumn colid4;
        private GridColumn colmanutenzione;
        private GridColumn gridColumn11;
        GridView gridNotifica;
        GridColumn coleMail;
        GridColumn coldescrizione1;
        GridColumn colelimina;
        GridColumn gridColumn12;
        GridColumn coldataIns1;
        GridColumn coldataMod1;
        GridColumn gridColumn14;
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
        GridView gridScadenzaMezzo;
        GridColumn coldata;
        GridColumn gridColumn13;
        GridColumn gridColumn16;
        GridColumn colnote2;
        GridColumn colnotifica;
        GridColumn gridColumn18;
        /// <summary>
        /// A date editor repository item gives a cell a drop-down calendar, and its edit value is a
        /// DateTime or null when cleared.
        /// </summary>
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        /// <summary>
        /// A filter control lets the user build a criteria expression as a tree of conditions,
        /// which can then be applied as a view's filter.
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
        GridView gridCategoriaAmm;
        GridColumn colcategoria1;
        private BarButtonItem barButtonItemStampa;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        /// <summary>
        /// The printing system holds the generated document that preview, print and export work on.
        /// </summary>
        private PrintingSystem printingSystem;
        /// <summary>
        /// A printable component link connects a printable component, such as a grid control, to a
        /// printing system and builds its pages on demand.
        /// </summary>
        private PrintableComponentLink printableComponentLink1;
        private GridColumn gridIDStato;
        private GridColumn coldataImmatricolazione;
        /// <summary>
        /// This view has four numbered columns; which view owns a column depends on the designer
        /// wiring, not on the order of these declarations.
        /// </summary>
        GridView gvConducenteMEzzo;
        GridColumn gridColumn22;
        GridColumn gridColumn23;
        GridColumn gridColumn24;
        GridColumn gridColumn25;
        GridView gridMotivoDismissione;
        GridColumn colid5;
        GridColumn colmotivo1;
        GridColumn gridColumn2;
        GridColumn coldataIns2;
        GridColumn gridColumn26;
        GridColumn coldataMod2;
        GridColumn colid;
        GridColumn gridColumn1;
        GridColumn coldataIns;
        GridColumn gridColumn3;
        GridColumn coldataMod;
        GridColumn colnome;
        GridColumn colcognome;
        GridColumn colnumeroPatente;
        GridColumn colnumeroCI;
        GridColumn colmatricola;
        GridColumn colflgAttivo;
        GridColumn gridColumn4;
        GridColumn gridColumn27;
        GridColumn coldataRilascioPatente;
        GridColumn coldataScadenzaPatente;
        GridColumn colrilasciatoPatenteDa;
        GridColumn colnCQC;
        GridColumn colCQCRilasciataDa;
        GridColumn colDataRilascioCQC;
        GridColumn colScadenzaCQC;
        GridColumn coltipoPatente;
        BarButtonItem btStampaControlli;
        GridColumn colcontrolli;
        GridColumn gridColumn28;
        BarButtonItem btEliminaNotifica;
        GridColumn colProprietario;
        GridColumn gridColumn29;
        GridView gridNoleggio;
        GridColumn colid7;
        GridColumn gridColumn30;
        GridColumn gridColumn32;
        GridColumn coltarga1;
        GridColumn colcodice3;
        GridColumn colmatricola1;
        GridColumn coltelaio1;
        GridColumn coldescrizione2;
        GridColumn gridColumn34;
        GridColumn gridColumn36;
        GridColumn colcostoGiornaliero;
        GridColumn coldataInizio;
        GridColumn coldataFinePresunta;
        GridColumn coldataFine;
        GridColumn colnote5;
        GridColumn coldataIns3;
        GridColumn coluserIns;
        GridColumn coldataMod3;
        GridColumn coluserMod;
        private RepositoryItemComboBox repositoryItemCantiere;
        GridColumn gridColumn31;
        /// <summary>
        /// The two date bar items and the check bar item each get their editor from the repository
        /// item declared right after them, so their values come through EditValue.
        /// </summary>
        BarEditItem barEditItemDataDa;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        BarEditItem barEditItemDataA;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        BarEditItem barEditItemScaduto;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RibbonPageGroup ribbonPageGroup6;
        BarButtonItem barButtonItem4;
        GridColumn colScaduto;
        private GridColumn colcostoGiornaliero21;
        private GridColumn gridColumnFirma;
        /// <summary>
        /// A picture editor repository item shows image data in a cell, such as a stored signature
        /// column.
        /// </summary>
        private RepositoryItemPictureEdit repositoryItemPictureEditFirma;
        /// <summary>
        /// This DPI view is one more GridView alongside the others, with its own columns listed
        /// from here to the end of the region.
        /// </summary>
        private GridView gvMezzoDPI;
        private GridColumn gridColumn33;
        private GridColumn gridColumn35;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn coldataAcquisto1;
        private GridColumn colprossimaScadenza;
        /// <summary>
        /// Every column field in this region is a separate GridColumn object, and a column belongs
        /// to one view only.
        /// </summary>
        private GridColumn gridColumn50;

        #endregion

    }
}
