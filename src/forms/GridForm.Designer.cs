namespace GestioneMezziDX.forms
{
    using System.Drawing;
    using System.Resources;
    using System.ComponentModel;

    using DevExpress.Xpo;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout.Customization;

    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition gridFormatRule1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition gridFormatRule2 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraGrid.StyleFormatCondition gridFormatRule3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition gridFormatRule4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition gridFormatRule5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gvConducenteMEzzo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.gridNoleggio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCategoria = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSottoCategoria = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coltarga1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricola1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelaio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrizione2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCantiere = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProprietario = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.coldataFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataFinePresunta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostoGiornaliero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataIns3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserIns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataMod3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScaduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostoGiornaliero21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonQuickPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEpdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuovo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxCantiere = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemNuovaDestinazione = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemModificato = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemManutenzione = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxManutenzione = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemNuovaManutenzione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStampa = new DevExpress.XtraBars.BarButtonItem();
            this.btStampaControlli = new DevExpress.XtraBars.BarButtonItem();
            this.btEliminaNotifica = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemDataDa = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemDataA = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemScaduto = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.repositoryItemTipoScadenza = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemManutenzione = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxLivello = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPictureEditFirma = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gvMezzoDPI = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataAcquisto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprossimaScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridUtente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleMail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMezzo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataAcquisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataKm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridIDStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataImmatricolazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridNotifica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coleMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrizione1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colelimina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataIns1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataMod1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridScadenzaMezzo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnotifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colavviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreavviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleliminato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontrolli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMotivoDismissione = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmotivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataIns2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataMod2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridConducente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcognome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumeroPatente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumeroCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflgAttivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataIns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataRilascioPatente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataScadenzaPatente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrilasciatoPatenteDa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnCQC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCQCRilasciataDa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRilascioCQC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScadenzaCQC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoPatente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCategoriaAmm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcategoria1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCantiere = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcantiere = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindirizzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcitta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataApertura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataChiusura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlloScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcontrollo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridRicambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridProprietario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindirizzo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcap1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcitta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTipoScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCategoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSottoCategoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsottoCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridManutezione = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmanutenzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.largeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.smallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucFindOptions1 = new DevExpress.XtraGrid.Demos.ucFindOptions();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.filterControl1 = new DevExpress.XtraEditors.FilterControl();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvConducenteMEzzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoleggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSottoCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCantiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProprietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCantiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxManutenzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoScadenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemManutenzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLivello)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMezzoDPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMezzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScadenzaMezzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScadenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotivoDismissione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConducente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategoriaAmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCantiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlloScadenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRicambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProprietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTipoScadenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSottoCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManutezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerTop.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // gvConducenteMEzzo
            // 
            this.gvConducenteMEzzo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gvConducenteMEzzo.GridControl = this.gridControl1;
            this.gvConducenteMEzzo.Name = "gvConducenteMEzzo";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Data inizio";
            this.gridColumn22.FieldName = "dataInizio";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Data Fine";
            this.gridColumn23.FieldName = "dataFine";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Codice mezzo";
            this.gridColumn24.FieldName = "idMezzo.codice";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Des mezzo";
            this.gridColumn25.FieldName = "idMezzo.descrizione";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvConducenteMEzzo;
            gridLevelNode1.RelationName = "ConducenteMezzos";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 168);
            this.gridControl1.MainView = this.gridNoleggio;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCategoria,
            this.repositoryItemSottoCategoria,
            this.repositoryItemProprietario,
            this.repositoryItemTipoScadenza,
            this.repositoryItemManutenzione,
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBoxLivello,
            this.repositoryItemCantiere,
            this.repositoryItemPictureEditFirma});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(1134, 412);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridNoleggio,
            this.gvMezzoDPI,
            this.gridUtente,
            this.gridMezzo,
            this.gridNotifica,
            this.gridScadenzaMezzo,
            this.gridScadenza,
            this.gridMotivoDismissione,
            this.gridConducente,
            this.gridCategoriaAmm,
            this.gridCantiere,
            this.gridControlloScadenza,
            this.gridRicambio,
            this.gridProprietario,
            this.gridTipoScadenza,
            this.gridCategoria,
            this.gridSottoCategoria,
            this.gridManutezione,
            this.gvConducenteMEzzo});
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo);
            this.xpCollection1.Session = this.unitOfWork1;
            // 
            // unitOfWork1
            // 
            this.unitOfWork1.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
            this.unitOfWork1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.unitOfWork1.TrackPropertiesModifications = false;
            // 
            // gridNoleggio
            // 
            this.gridNoleggio.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridNoleggio.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridNoleggio.ColumnPanelRowHeight = 35;
            this.gridNoleggio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid7,
            this.gridColumn30,
            this.gridColumn32,
            this.coltarga1,
            this.colcodice3,
            this.colmatricola1,
            this.coltelaio1,
            this.coldescrizione2,
            this.gridColumn34,
            this.gridColumn36,
            this.gridColumn50,
            this.gridColumn31,
            this.coldataInizio,
            this.coldataFine,
            this.coldataFinePresunta,
            this.colcostoGiornaliero,
            this.colnote5,
            this.coldataIns3,
            this.coluserIns,
            this.coldataMod3,
            this.coluserMod,
            this.colScaduto,
            this.colcostoGiornaliero21});
            gridFormatRule1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            gridFormatRule1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridFormatRule1.Appearance.Options.UseBackColor = true;
            gridFormatRule1.Appearance.Options.UseFont = true;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.coldataFine;
            gridFormatRule1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            gridFormatRule1.Expression = "IsNullOrEmpty([dataFine])";
            gridFormatRule2.Appearance.BackColor = System.Drawing.Color.Red;
            gridFormatRule2.Appearance.Options.UseBackColor = true;
            gridFormatRule2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            gridFormatRule2.Expression = "[Scaduto]";
            this.gridNoleggio.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            gridFormatRule1,
            gridFormatRule2});
            this.gridNoleggio.GridControl = this.gridControl1;
            this.gridNoleggio.Name = "gridNoleggio";
            this.gridNoleggio.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridNoleggio.OptionsBehavior.Editable = false;
            this.gridNoleggio.OptionsDetail.EnableMasterViewMode = false;
            this.gridNoleggio.OptionsView.ColumnAutoWidth = false;
            this.gridNoleggio.OptionsView.ShowAutoFilterRow = true;
            this.gridNoleggio.OptionsView.ShowFooter = true;
            this.gridNoleggio.OptionsView.ShowGroupPanel = false;
            this.gridNoleggio.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridNoleggio_CustomUnboundColumnData);
            this.gridNoleggio.DoubleClick += new System.EventHandler(this.gridNoleggio_DoubleClick);
            // 
            // colid7
            // 
            this.colid7.Caption = "costo 21 gg";
            this.colid7.FieldName = "id";
            this.colid7.Name = "colid7";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "categoria";
            this.gridColumn30.ColumnEdit = this.repositoryItemCategoria;
            this.gridColumn30.FieldName = "idCategoria!";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 106;
            // 
            // repositoryItemCategoria
            // 
            this.repositoryItemCategoria.AutoHeight = false;
            this.repositoryItemCategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCategoria.Name = "repositoryItemCategoria";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "sotto categoria";
            this.gridColumn32.ColumnEdit = this.repositoryItemSottoCategoria;
            this.gridColumn32.FieldName = "idSottoCategoria!";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            this.gridColumn32.Width = 111;
            // 
            // repositoryItemSottoCategoria
            // 
            this.repositoryItemSottoCategoria.AutoHeight = false;
            this.repositoryItemSottoCategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSottoCategoria.Name = "repositoryItemSottoCategoria";
            // 
            // coltarga1
            // 
            this.coltarga1.FieldName = "targa";
            this.coltarga1.Name = "coltarga1";
            this.coltarga1.Visible = true;
            this.coltarga1.VisibleIndex = 2;
            this.coltarga1.Width = 61;
            // 
            // colcodice3
            // 
            this.colcodice3.FieldName = "codice";
            this.colcodice3.Name = "colcodice3";
            this.colcodice3.Visible = true;
            this.colcodice3.VisibleIndex = 3;
            this.colcodice3.Width = 61;
            // 
            // colmatricola1
            // 
            this.colmatricola1.FieldName = "matricola";
            this.colmatricola1.Name = "colmatricola1";
            this.colmatricola1.Visible = true;
            this.colmatricola1.VisibleIndex = 4;
            this.colmatricola1.Width = 64;
            // 
            // coltelaio1
            // 
            this.coltelaio1.FieldName = "telaio";
            this.coltelaio1.Name = "coltelaio1";
            this.coltelaio1.Visible = true;
            this.coltelaio1.VisibleIndex = 5;
            this.coltelaio1.Width = 58;
            // 
            // coldescrizione2
            // 
            this.coldescrizione2.FieldName = "descrizione";
            this.coldescrizione2.Name = "coldescrizione2";
            this.coldescrizione2.Visible = true;
            this.coldescrizione2.VisibleIndex = 6;
            this.coldescrizione2.Width = 152;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "cantiere";
            this.gridColumn34.ColumnEdit = this.repositoryItemCantiere;
            this.gridColumn34.FieldName = "idCantiere!";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn34.Width = 170;
            // 
            // repositoryItemCantiere
            // 
            this.repositoryItemCantiere.AutoHeight = false;
            this.repositoryItemCantiere.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCantiere.Name = "repositoryItemCantiere";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "società noleggio";
            this.gridColumn36.ColumnEdit = this.repositoryItemProprietario;
            this.gridColumn36.FieldName = "idProprietario!";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 8;
            this.gridColumn36.Width = 159;
            // 
            // repositoryItemProprietario
            // 
            this.repositoryItemProprietario.AutoHeight = false;
            this.repositoryItemProprietario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemProprietario.Name = "repositoryItemProprietario";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "costo noleggio";
            this.gridColumn50.DisplayFormat.FormatString = "n2";
            this.gridColumn50.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn50.FieldName = "costoNoleggio2";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "costoNoleggio2", "{0:n2}")});
            this.gridColumn50.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 9;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "costo noleggio";
            this.gridColumn31.DisplayFormat.FormatString = "n2";
            this.gridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn31.FieldName = "gridColumn31";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn31", "{0:n2}")});
            this.gridColumn31.UnboundExpression = "Iif(IsNull([dataFine]),\r\nToDecimal([costoGiornaliero]) * DateDiffDay( [dataInizio],Now())  , \r\nToDecimal([costoGiornaliero]) * DateDiffDay( [dataInizio],[dataFine]))";
            this.gridColumn31.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn31.Width = 71;
            // 
            // coldataInizio
            // 
            this.coldataInizio.Caption = "inizio noleggio";
            this.coldataInizio.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldataInizio.FieldName = "dataInizio";
            this.coldataInizio.Name = "coldataInizio";
            this.coldataInizio.Visible = true;
            this.coldataInizio.VisibleIndex = 10;
            this.coldataInizio.Width = 69;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // coldataFine
            // 
            this.coldataFine.Caption = "fine noleggio";
            this.coldataFine.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldataFine.FieldName = "dataFine";
            this.coldataFine.Name = "coldataFine";
            this.coldataFine.OptionsFilter.ShowEmptyDateFilter = true;
            this.coldataFine.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.coldataFine.Visible = true;
            this.coldataFine.VisibleIndex = 11;
            this.coldataFine.Width = 70;
            // 
            // coldataFinePresunta
            // 
            this.coldataFinePresunta.Caption = "fine noleg. presunto";
            this.coldataFinePresunta.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldataFinePresunta.FieldName = "dataFinePresunta";
            this.coldataFinePresunta.Name = "coldataFinePresunta";
            this.coldataFinePresunta.Visible = true;
            this.coldataFinePresunta.VisibleIndex = 12;
            this.coldataFinePresunta.Width = 68;
            // 
            // colcostoGiornaliero
            // 
            this.colcostoGiornaliero.Caption = "costo 30 gg";
            this.colcostoGiornaliero.DisplayFormat.FormatString = "n2";
            this.colcostoGiornaliero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcostoGiornaliero.FieldName = "costoGiornaliero";
            this.colcostoGiornaliero.Name = "colcostoGiornaliero";
            this.colcostoGiornaliero.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colcostoGiornaliero.Visible = true;
            this.colcostoGiornaliero.VisibleIndex = 13;
            this.colcostoGiornaliero.Width = 70;
            // 
            // colnote5
            // 
            this.colnote5.FieldName = "note";
            this.colnote5.Name = "colnote5";
            this.colnote5.Visible = true;
            this.colnote5.VisibleIndex = 15;
            this.colnote5.Width = 247;
            // 
            // coldataIns3
            // 
            this.coldataIns3.FieldName = "dataIns";
            this.coldataIns3.Name = "coldataIns3";
            this.coldataIns3.OptionsFilter.AllowAutoFilter = false;
            // 
            // coluserIns
            // 
            this.coluserIns.FieldName = "userIns";
            this.coluserIns.Name = "coluserIns";
            this.coluserIns.OptionsFilter.AllowAutoFilter = false;
            // 
            // coldataMod3
            // 
            this.coldataMod3.FieldName = "dataMod";
            this.coldataMod3.Name = "coldataMod3";
            this.coldataMod3.OptionsFilter.AllowAutoFilter = false;
            // 
            // coluserMod
            // 
            this.coluserMod.FieldName = "userMod";
            this.coluserMod.Name = "coluserMod";
            this.coluserMod.OptionsFilter.AllowAutoFilter = false;
            // 
            // colScaduto
            // 
            this.colScaduto.FieldName = "Scaduto";
            this.colScaduto.Name = "colScaduto";
            // 
            // colcostoGiornaliero21
            // 
            this.colcostoGiornaliero21.Caption = "costo 21 gg";
            this.colcostoGiornaliero21.DisplayFormat.FormatString = "n2";
            this.colcostoGiornaliero21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcostoGiornaliero21.FieldName = "costoGiornaliero21";
            this.colcostoGiornaliero21.Name = "colcostoGiornaliero21";
            this.colcostoGiornaliero21.Visible = true;
            this.colcostoGiornaliero21.VisibleIndex = 14;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imageCollection1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonPreview,
            this.barButtonQuickPrint,
            this.barButtonItemEpdf,
            this.barButtonItemExcel,
            this.barSubItem1,
            this.barButtonItemSave,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItemNuovo,
            this.barButtonItemEdit,
            this.barEditItem1,
            this.barButtonItemNuovaDestinazione,
            this.barStaticItemModificato,
            this.barEditItemManutenzione,
            this.barButtonItemNuovaManutenzione,
            this.barButtonItemStampa,
            this.btStampaControlli,
            this.btEliminaNotifica,
            this.barEditItemDataDa,
            this.barEditItemDataA,
            this.barEditItemScaduto,
            this.barButtonItem4});
            this.ribbon.LargeImages = this.imageCollection2;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 28;
            this.ribbon.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxCantiere,
            this.repositoryItemComboBoxManutenzione,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEdit1});
            this.ribbon.Size = new System.Drawing.Size(1134, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Action_Filter.png");
            this.imageCollection1.Images.SetKeyName(1, "Action_Export.png");
            this.imageCollection1.Images.SetKeyName(2, "Action_Export_Chart.png");
            this.imageCollection1.Images.SetKeyName(3, "Action_Export_Pivot.png");
            this.imageCollection1.Images.SetKeyName(4, "Action_Export_ToCSV.png");
            this.imageCollection1.Images.SetKeyName(5, "Action_Export_ToExcel.png");
            this.imageCollection1.Images.SetKeyName(6, "Action_Export_ToHTML.png");
            this.imageCollection1.Images.SetKeyName(7, "Action_Export_ToImage.png");
            this.imageCollection1.Images.SetKeyName(8, "Action_Export_ToMHT.png");
            this.imageCollection1.Images.SetKeyName(9, "Action_Export_ToPDF.png");
            this.imageCollection1.Images.SetKeyName(10, "Action_Export_ToRTF.png");
            this.imageCollection1.Images.SetKeyName(11, "Action_Export_ToText.png");
            this.imageCollection1.Images.SetKeyName(12, "Action_Export_ToXls.png");
            this.imageCollection1.Images.SetKeyName(13, "Action_Export_ToXLSX.png");
            this.imageCollection1.Images.SetKeyName(14, "Action_Export_ToXML.png");
            this.imageCollection1.Images.SetKeyName(15, "Action_FileAttachment_Attach.png");
            this.imageCollection1.Images.SetKeyName(16, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(17, "Actions-document-edit.ico");
            this.imageCollection1.Images.SetKeyName(18, "Files-New-File.ico");
            this.imageCollection1.Images.SetKeyName(19, "Button-Close.ico");
            this.imageCollection1.Images.SetKeyName(20, "parts.png");
            // 
            // barButtonPreview
            // 
            this.barButtonPreview.Caption = "Print  preview";
            this.barButtonPreview.Id = 1;
            this.barButtonPreview.LargeImageIndex = 18;
            this.barButtonPreview.Name = "barButtonPreview";
            this.barButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPreview_ItemClick);
            // 
            // barButtonQuickPrint
            // 
            this.barButtonQuickPrint.Caption = "Quick Print";
            this.barButtonQuickPrint.Id = 2;
            this.barButtonQuickPrint.LargeImageIndex = 17;
            this.barButtonQuickPrint.Name = "barButtonQuickPrint";
            // 
            // barButtonItemEpdf
            // 
            this.barButtonItemEpdf.Caption = "Pdf";
            this.barButtonItemEpdf.Id = 6;
            this.barButtonItemEpdf.ImageIndex = 9;
            this.barButtonItemEpdf.LargeImageIndex = 8;
            this.barButtonItemEpdf.Name = "barButtonItemEpdf";
            this.barButtonItemEpdf.Tag = "pdf";
            this.barButtonItemEpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGrid);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "xls";
            this.barButtonItemExcel.Id = 7;
            this.barButtonItemExcel.ImageIndex = 5;
            this.barButtonItemExcel.LargeImageIndex = 8;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.Tag = "xls";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGrid);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Export";
            this.barSubItem1.Id = 8;
            this.barSubItem1.LargeImageIndex = 16;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEpdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "xlsx";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.ImageIndex = 5;
            this.barButtonItem1.LargeImageIndex = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "xlsx";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGrid);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "cvs";
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.ImageIndex = 4;
            this.barButtonItem2.LargeImageIndex = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "cvs";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGrid);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Salva";
            this.barButtonItemSave.Id = 9;
            this.barButtonItemSave.ImageIndex = 16;
            this.barButtonItemSave.LargeImageIndex = 19;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "img";
            this.barButtonItem3.Id = 12;
            this.barButtonItem3.ImageIndex = 7;
            this.barButtonItem3.LargeImageIndex = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "img";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGrid);
            // 
            // barButtonItemNuovo
            // 
            this.barButtonItemNuovo.Caption = "Nuovo";
            this.barButtonItemNuovo.Id = 13;
            this.barButtonItemNuovo.ImageIndex = 18;
            this.barButtonItemNuovo.LargeImageIndex = 21;
            this.barButtonItemNuovo.Name = "barButtonItemNuovo";
            this.barButtonItemNuovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuovo_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = "Edit";
            this.barButtonItemEdit.Id = 14;
            this.barButtonItemEdit.ImageIndex = 17;
            this.barButtonItemEdit.LargeImageIndex = 20;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Nuovo cantiere";
            this.barEditItem1.Edit = this.repositoryItemComboBoxCantiere;
            this.barEditItem1.Id = 16;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 250;
            // 
            // repositoryItemComboBoxCantiere
            // 
            this.repositoryItemComboBoxCantiere.AutoHeight = false;
            this.repositoryItemComboBoxCantiere.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxCantiere.Name = "repositoryItemComboBoxCantiere";
            // 
            // barButtonItemNuovaDestinazione
            // 
            this.barButtonItemNuovaDestinazione.Caption = "Nuova destinazione";
            this.barButtonItemNuovaDestinazione.Id = 17;
            this.barButtonItemNuovaDestinazione.ImageIndex = 18;
            this.barButtonItemNuovaDestinazione.LargeImageIndex = 22;
            this.barButtonItemNuovaDestinazione.Name = "barButtonItemNuovaDestinazione";
            this.barButtonItemNuovaDestinazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuovaDestinazione_ItemClick);
            // 
            // barStaticItemModificato
            // 
            this.barStaticItemModificato.Caption = "Modificato";
            this.barStaticItemModificato.Id = 18;
            this.barStaticItemModificato.ImageIndex = 19;
            this.barStaticItemModificato.Name = "barStaticItemModificato";
            this.barStaticItemModificato.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemModificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barEditItemManutenzione
            // 
            this.barEditItemManutenzione.Caption = "Op.";
            this.barEditItemManutenzione.Edit = this.repositoryItemComboBoxManutenzione;
            this.barEditItemManutenzione.Id = 19;
            this.barEditItemManutenzione.Name = "barEditItemManutenzione";
            this.barEditItemManutenzione.Width = 250;
            // 
            // repositoryItemComboBoxManutenzione
            // 
            this.repositoryItemComboBoxManutenzione.AutoHeight = false;
            this.repositoryItemComboBoxManutenzione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxManutenzione.Name = "repositoryItemComboBoxManutenzione";
            // 
            // barButtonItemNuovaManutenzione
            // 
            this.barButtonItemNuovaManutenzione.Caption = "Nuova";
            this.barButtonItemNuovaManutenzione.Id = 20;
            this.barButtonItemNuovaManutenzione.LargeImageIndex = 23;
            this.barButtonItemNuovaManutenzione.Name = "barButtonItemNuovaManutenzione";
            this.barButtonItemNuovaManutenzione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuovaManutenzione_ItemClick);
            // 
            // barButtonItemStampa
            // 
            this.barButtonItemStampa.Caption = "Scadenze";
            this.barButtonItemStampa.Id = 21;
            this.barButtonItemStampa.LargeImageIndex = 17;
            this.barButtonItemStampa.Name = "barButtonItemStampa";
            this.barButtonItemStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampa_ItemClick);
            // 
            // btStampaControlli
            // 
            this.btStampaControlli.Caption = "Controlli";
            this.btStampaControlli.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btStampaControlli.Id = 22;
            this.btStampaControlli.ImageIndex = 20;
            this.btStampaControlli.LargeImageIndex = 24;
            this.btStampaControlli.Name = "btStampaControlli";
            this.btStampaControlli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btStampaControlli_ItemClick);
            // 
            // btEliminaNotifica
            // 
            this.btEliminaNotifica.Caption = "Elimina";
            this.btEliminaNotifica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btEliminaNotifica.Enabled = false;
            this.btEliminaNotifica.Glyph = ((System.Drawing.Image)(resources.GetObject("btEliminaNotifica.Glyph")));
            this.btEliminaNotifica.Id = 23;
            this.btEliminaNotifica.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btEliminaNotifica.LargeGlyph")));
            this.btEliminaNotifica.Name = "btEliminaNotifica";
            this.btEliminaNotifica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btEliminaNotifica_ItemClick);
            // 
            // barEditItemDataDa
            // 
            this.barEditItemDataDa.Caption = "Dalla data ";
            this.barEditItemDataDa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemDataDa.Edit = this.repositoryItemDateEdit2;
            this.barEditItemDataDa.EditHeight = 25;
            this.barEditItemDataDa.EditValue = new System.DateTime(2016, 1, 22, 17, 53, 15, 93);
            this.barEditItemDataDa.Id = 24;
            this.barEditItemDataDa.Name = "barEditItemDataDa";
            this.barEditItemDataDa.Width = 150;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.repositoryItemDateEdit2.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barEditItemDataA
            // 
            this.barEditItemDataA.AutoHideEdit = false;
            this.barEditItemDataA.Caption = "Alla data   ";
            this.barEditItemDataA.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemDataA.Edit = this.repositoryItemDateEdit3;
            this.barEditItemDataA.EditHeight = 25;
            this.barEditItemDataA.EditValue = new System.DateTime(2016, 1, 22, 17, 53, 1, 109);
            this.barEditItemDataA.Id = 25;
            this.barEditItemDataA.Name = "barEditItemDataA";
            this.barEditItemDataA.Width = 150;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.repositoryItemDateEdit3.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // barEditItemScaduto
            // 
            this.barEditItemScaduto.Caption = "Scaduti";
            this.barEditItemScaduto.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemScaduto.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemScaduto.Id = 26;
            this.barEditItemScaduto.Name = "barEditItemScaduto";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AllowGrayed = true;
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "filtra";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.ImageIndex = 0;
            this.barButtonItem4.LargeImageIndex = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Action_Export_32x32.png");
            this.imageCollection2.Images.SetKeyName(1, "Action_Export_Chart_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "Action_Export_Pivot_32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "Action_Export_ToCSV_32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Action_Export_ToExcel_32x32.png");
            this.imageCollection2.Images.SetKeyName(5, "Action_Export_ToHTML_32x32.png");
            this.imageCollection2.Images.SetKeyName(6, "Action_Export_ToImage_32x32.png");
            this.imageCollection2.Images.SetKeyName(7, "Action_Export_ToMHT_32x32.png");
            this.imageCollection2.Images.SetKeyName(8, "Action_Export_ToPDF_32x32.png");
            this.imageCollection2.Images.SetKeyName(9, "Action_Export_ToRTF_32x32.png");
            this.imageCollection2.Images.SetKeyName(10, "Action_Export_ToText_32x32.png");
            this.imageCollection2.Images.SetKeyName(11, "Action_Export_ToXls_32x32.png");
            this.imageCollection2.Images.SetKeyName(12, "Action_Export_ToXLSX_32x32.png");
            this.imageCollection2.Images.SetKeyName(13, "Action_Export_ToXML_32x32.png");
            this.imageCollection2.Images.SetKeyName(14, "Action_FileAttachment_Attach_32x32.png");
            this.imageCollection2.Images.SetKeyName(15, "Action_Filter_32x32.png");
            this.imageCollection2.Images.SetKeyName(16, "export-icon 32X32.png");
            this.imageCollection2.Images.SetKeyName(17, "print-icon. 32X32png.png");
            this.imageCollection2.Images.SetKeyName(18, "print-preview-icon 32X32.png");
            this.imageCollection2.Images.SetKeyName(19, "Ribbon_Save_32x32.png");
            this.imageCollection2.Images.SetKeyName(20, "Actions-document-edit.ico");
            this.imageCollection2.Images.SetKeyName(21, "Files-New-File.ico");
            this.imageCollection2.Images.SetKeyName(22, "move.ico");
            this.imageCollection2.Images.SetKeyName(23, "maintenance-icon 32_32.png");
            this.imageCollection2.Images.SetKeyName(24, "parts.png");
            // 
            // ribbonMiniToolbar1
            // 
            this.ribbonMiniToolbar1.ItemLinks.Add(this.barEditItem1);
            this.ribbonMiniToolbar1.ItemLinks.Add(this.barButtonItemNuovaDestinazione);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Single;
            reduceOperation1.Group = null;
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.Gallery;
            this.ribbonPage1.ReduceOperations.Add(reduceOperation1);
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemNuovo);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemEdit);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup2.ItemLinks.Add(this.btEliminaNotifica);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Opzioni";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonPreview);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonQuickPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Print & Export";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditItemManutenzione);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemNuovaManutenzione);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemStampa);
            this.ribbonPageGroup5.ItemLinks.Add(this.btStampaControlli);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Manutenzione";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barEditItemDataDa);
            this.ribbonPageGroup6.ItemLinks.Add(this.barEditItemDataA);
            this.ribbonPageGroup6.ItemLinks.Add(this.barEditItemScaduto);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Filtri";
            this.ribbonPageGroup6.Visible = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItemModificato);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 580);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1134, 32);
            // 
            // repositoryItemTipoScadenza
            // 
            this.repositoryItemTipoScadenza.AutoHeight = false;
            this.repositoryItemTipoScadenza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTipoScadenza.Name = "repositoryItemTipoScadenza";
            // 
            // repositoryItemManutenzione
            // 
            this.repositoryItemManutenzione.AutoHeight = false;
            this.repositoryItemManutenzione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemManutenzione.Name = "repositoryItemManutenzione";
            // 
            // repositoryItemComboBoxLivello
            // 
            this.repositoryItemComboBoxLivello.AutoHeight = false;
            this.repositoryItemComboBoxLivello.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLivello.Name = "repositoryItemComboBoxLivello";
            // 
            // repositoryItemPictureEditFirma
            // 
            this.repositoryItemPictureEditFirma.Name = "repositoryItemPictureEditFirma";
            // 
            // gvMezzoDPI
            // 
            this.gvMezzoDPI.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn35,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.coldataAcquisto1,
            this.colprossimaScadenza});
            gridFormatRule3.Appearance.BackColor = System.Drawing.Color.SandyBrown;
            gridFormatRule3.Appearance.Options.UseBackColor = true;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.gridColumn47;
            gridFormatRule3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            gridFormatRule3.Value1 = "2";
            this.gvMezzoDPI.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            gridFormatRule3});
            this.gvMezzoDPI.GridControl = this.gridControl1;
            this.gvMezzoDPI.Name = "gvMezzoDPI";
            this.gvMezzoDPI.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMezzoDPI.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMezzoDPI.OptionsBehavior.Editable = false;
            this.gvMezzoDPI.OptionsDetail.EnableMasterViewMode = false;
            this.gvMezzoDPI.OptionsSelection.MultiSelect = true;
            this.gvMezzoDPI.OptionsView.ShowAutoFilterRow = true;
            this.gvMezzoDPI.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn35, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMezzoDPI.DoubleClick += new System.EventHandler(this.gridMezzo_DoubleClick);
            // 
            // gridColumn33
            // 
            this.gridColumn33.FieldName = "idCategoria!";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Width = 134;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "categoria";
            this.gridColumn35.FieldName = "idSottoCategoria!";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 88;
            // 
            // gridColumn37
            // 
            this.gridColumn37.FieldName = "codice";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 89;
            // 
            // gridColumn38
            // 
            this.gridColumn38.FieldName = "targa";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Width = 76;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "serie";
            this.gridColumn39.FieldName = "telaio";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            this.gridColumn39.Width = 93;
            // 
            // gridColumn40
            // 
            this.gridColumn40.FieldName = "descrizione";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            this.gridColumn40.Width = 238;
            // 
            // gridColumn41
            // 
            this.gridColumn41.FieldName = "idProprietario!";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Width = 62;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "primo utilizzo";
            this.gridColumn42.FieldName = "dataAcquisto";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 8;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "locazione";
            this.gridColumn43.FieldName = "idCantiere!";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 6;
            this.gridColumn43.Width = 136;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "utilizzatore";
            this.gridColumn44.FieldName = "idConducente!";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 5;
            this.gridColumn44.Width = 120;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "km";
            this.gridColumn45.FieldName = "km";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Width = 66;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "ultimo controllo";
            this.gridColumn46.FieldName = "dataKm";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 9;
            // 
            // gridColumn47
            // 
            this.gridColumn47.FieldName = "idStato.id";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Width = 53;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "immatricolazione";
            this.gridColumn48.FieldName = "dataImmatricolazione";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 7;
            this.gridColumn48.Width = 73;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Proprietario";
            this.gridColumn49.FieldName = "idProprietario.nome";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Width = 79;
            // 
            // coldataAcquisto1
            // 
            this.coldataAcquisto1.Caption = "anno fabbricazione";
            this.coldataAcquisto1.DisplayFormat.FormatString = "yyyy";
            this.coldataAcquisto1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldataAcquisto1.FieldName = "dataAcquisto";
            this.coldataAcquisto1.Name = "coldataAcquisto1";
            this.coldataAcquisto1.Visible = true;
            this.coldataAcquisto1.VisibleIndex = 4;
            this.coldataAcquisto1.Width = 86;
            // 
            // colprossimaScadenza
            // 
            this.colprossimaScadenza.Caption = "scadenza controllo";
            this.colprossimaScadenza.FieldName = "prossimaScadenza";
            this.colprossimaScadenza.Name = "colprossimaScadenza";
            this.colprossimaScadenza.Visible = true;
            this.colprossimaScadenza.VisibleIndex = 10;
            this.colprossimaScadenza.Width = 140;
            // 
            // gridUtente
            // 
            this.gridUtente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome4,
            this.gridColumn19,
            this.colnote4,
            this.coleMail1,
            this.gridColumn29,
            this.gridColumnFirma});
            this.gridUtente.GridControl = this.gridControl1;
            this.gridUtente.Name = "gridUtente";
            this.gridUtente.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridUtente.OptionsDetail.EnableMasterViewMode = false;
            this.gridUtente.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridUtente.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnome4, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridUtente.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUtente_CustomUnboundColumnData);
            // 
            // colnome4
            // 
            this.colnome4.FieldName = "nome";
            this.colnome4.Name = "colnome4";
            this.colnome4.Visible = true;
            this.colnome4.VisibleIndex = 0;
            this.colnome4.Width = 225;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "livello";
            this.gridColumn19.ColumnEdit = this.repositoryItemComboBoxLivello;
            this.gridColumn19.FieldName = "idLivello!";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn19.Width = 116;
            // 
            // colnote4
            // 
            this.colnote4.FieldName = "note";
            this.colnote4.Name = "colnote4";
            this.colnote4.Visible = true;
            this.colnote4.VisibleIndex = 4;
            this.colnote4.Width = 561;
            // 
            // coleMail1
            // 
            this.coleMail1.FieldName = "eMail";
            this.coleMail1.Name = "coleMail1";
            this.coleMail1.Visible = true;
            this.coleMail1.VisibleIndex = 1;
            this.coleMail1.Width = 372;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "2 livello";
            this.gridColumn29.ColumnEdit = this.repositoryItemComboBoxLivello;
            this.gridColumn29.FieldName = "idLivello2!";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 118;
            // 
            // gridColumnFirma
            // 
            this.gridColumnFirma.Caption = "Firma";
            this.gridColumnFirma.ColumnEdit = this.repositoryItemPictureEditFirma;
            this.gridColumnFirma.FieldName = "FirmaImg";
            this.gridColumnFirma.Name = "gridColumnFirma";
            this.gridColumnFirma.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnFirma.Visible = true;
            this.gridColumnFirma.VisibleIndex = 5;
            // 
            // gridMezzo
            // 
            this.gridMezzo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn7,
            this.colcodice,
            this.coltarga,
            this.coltelaio,
            this.coldescrizione,
            this.gridColumn9,
            this.coldataAcquisto,
            this.gridColumn6,
            this.gridColumn11,
            this.colkm,
            this.coldataKm,
            this.gridIDStato,
            this.coldataImmatricolazione,
            this.colProprietario});
            gridFormatRule4.Appearance.BackColor = System.Drawing.Color.SandyBrown;
            gridFormatRule4.Appearance.Options.UseBackColor = true;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.gridIDStato;
            gridFormatRule4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            gridFormatRule4.Value1 = "2";
            this.gridMezzo.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            gridFormatRule4});
            this.gridMezzo.GridControl = this.gridControl1;
            this.gridMezzo.Name = "gridMezzo";
            this.gridMezzo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMezzo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMezzo.OptionsBehavior.Editable = false;
            this.gridMezzo.OptionsDetail.EnableMasterViewMode = false;
            this.gridMezzo.OptionsSelection.MultiSelect = true;
            this.gridMezzo.OptionsView.ShowAutoFilterRow = true;
            this.gridMezzo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            this.gridMezzo.ColumnFilterChanged += new System.EventHandler(this.gridMezzo_ColumnFilterChanged);
            this.gridMezzo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMezzo_MouseUp);
            this.gridMezzo.Click += new System.EventHandler(this.gridMezzo_Click);
            this.gridMezzo.DoubleClick += new System.EventHandler(this.gridMezzo_DoubleClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "idCategoria!";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 134;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "idSottoCategoria!";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 131;
            // 
            // colcodice
            // 
            this.colcodice.FieldName = "codice";
            this.colcodice.Name = "colcodice";
            this.colcodice.Visible = true;
            this.colcodice.VisibleIndex = 3;
            this.colcodice.Width = 113;
            // 
            // coltarga
            // 
            this.coltarga.FieldName = "targa";
            this.coltarga.Name = "coltarga";
            this.coltarga.Visible = true;
            this.coltarga.VisibleIndex = 2;
            this.coltarga.Width = 113;
            // 
            // coltelaio
            // 
            this.coltelaio.FieldName = "telaio";
            this.coltelaio.Name = "coltelaio";
            this.coltelaio.Visible = true;
            this.coltelaio.VisibleIndex = 4;
            this.coltelaio.Width = 113;
            // 
            // coldescrizione
            // 
            this.coldescrizione.FieldName = "descrizione";
            this.coldescrizione.Name = "coldescrizione";
            this.coldescrizione.Visible = true;
            this.coldescrizione.VisibleIndex = 5;
            this.coldescrizione.Width = 177;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "idProprietario!";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 93;
            // 
            // coldataAcquisto
            // 
            this.coldataAcquisto.FieldName = "dataAcquisto";
            this.coldataAcquisto.Name = "coldataAcquisto";
            this.coldataAcquisto.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Locazione";
            this.gridColumn6.FieldName = "idCantiere!";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 121;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Conducente";
            this.gridColumn11.FieldName = "idConducente!";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 106;
            // 
            // colkm
            // 
            this.colkm.Caption = "km";
            this.colkm.FieldName = "km";
            this.colkm.Name = "colkm";
            this.colkm.Visible = true;
            this.colkm.VisibleIndex = 9;
            this.colkm.Width = 98;
            // 
            // coldataKm
            // 
            this.coldataKm.Caption = "data ult. controllo";
            this.coldataKm.FieldName = "dataKm";
            this.coldataKm.Name = "coldataKm";
            this.coldataKm.Visible = true;
            this.coldataKm.VisibleIndex = 10;
            this.coldataKm.Width = 98;
            // 
            // gridIDStato
            // 
            this.gridIDStato.FieldName = "idStato.id";
            this.gridIDStato.Name = "gridIDStato";
            // 
            // coldataImmatricolazione
            // 
            this.coldataImmatricolazione.Caption = "data immatricolazione";
            this.coldataImmatricolazione.FieldName = "dataImmatricolazione";
            this.coldataImmatricolazione.Name = "coldataImmatricolazione";
            this.coldataImmatricolazione.Visible = true;
            this.coldataImmatricolazione.VisibleIndex = 6;
            this.coldataImmatricolazione.Width = 104;
            // 
            // colProprietario
            // 
            this.colProprietario.Caption = "Proprietario";
            this.colProprietario.FieldName = "idProprietario.nome";
            this.colProprietario.Name = "colProprietario";
            this.colProprietario.Visible = true;
            this.colProprietario.VisibleIndex = 11;
            // 
            // gridNotifica
            // 
            this.gridNotifica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coleMail,
            this.coldescrizione1,
            this.colelimina,
            this.gridColumn15,
            this.gridColumn12,
            this.coldataIns1,
            this.coldataMod1,
            this.gridColumn14,
            this.gridColumn17});
            this.gridNotifica.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            gridFormatRule5});
            this.gridNotifica.GridControl = this.gridControl1;
            this.gridNotifica.Name = "gridNotifica";
            this.gridNotifica.OptionsDetail.EnableMasterViewMode = false;
            this.gridNotifica.OptionsSelection.MultiSelect = true;
            this.gridNotifica.OptionsView.ShowGroupPanel = false;
            this.gridNotifica.DoubleClick += new System.EventHandler(this.gridNotifica_DoubleClick);
            // 
            // coleMail
            // 
            this.coleMail.FieldName = "eMail";
            this.coleMail.Name = "coleMail";
            this.coleMail.Visible = true;
            this.coleMail.VisibleIndex = 0;
            this.coleMail.Width = 44;
            // 
            // coldescrizione1
            // 
            this.coldescrizione1.FieldName = "descrizione";
            this.coldescrizione1.Name = "coldescrizione1";
            this.coldescrizione1.Visible = true;
            this.coldescrizione1.VisibleIndex = 2;
            this.coldescrizione1.Width = 196;
            // 
            // colelimina
            // 
            this.colelimina.FieldName = "elimina";
            this.colelimina.Name = "colelimina";
            this.colelimina.Visible = true;
            this.colelimina.VisibleIndex = 3;
            this.colelimina.Width = 52;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "mezzo!";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 169;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "idScadenza!";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 127;
            // 
            // coldataIns1
            // 
            this.coldataIns1.FieldName = "dataIns";
            this.coldataIns1.Name = "coldataIns1";
            this.coldataIns1.Visible = true;
            this.coldataIns1.VisibleIndex = 6;
            this.coldataIns1.Width = 46;
            // 
            // coldataMod1
            // 
            this.coldataMod1.FieldName = "dataMod";
            this.coldataMod1.Name = "coldataMod1";
            this.coldataMod1.Visible = true;
            this.coldataMod1.VisibleIndex = 7;
            this.coldataMod1.Width = 46;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "userMod!";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "data scadenza";
            this.gridColumn17.FieldName = "idScadenza.data";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 72;
            // 
            // gridScadenzaMezzo
            // 
            this.gridScadenzaMezzo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldata,
            this.gridColumn13,
            this.gridColumn21,
            this.gridColumn16,
            this.colnote2,
            this.colnotifica,
            this.gridColumn18,
            this.gridColumn20,
            this.gridColumn28});
            this.gridScadenzaMezzo.GridControl = this.gridControl1;
            this.gridScadenzaMezzo.Name = "gridScadenzaMezzo";
            this.gridScadenzaMezzo.OptionsBehavior.ReadOnly = true;
            this.gridScadenzaMezzo.OptionsDetail.EnableMasterViewMode = false;
            this.gridScadenzaMezzo.OptionsView.ShowAutoFilterRow = true;
            this.gridScadenzaMezzo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldata, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coldata
            // 
            this.coldata.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldata.FieldName = "data";
            this.coldata.Name = "coldata";
            this.coldata.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.coldata.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.coldata.Visible = true;
            this.coldata.VisibleIndex = 0;
            this.coldata.Width = 74;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "idMezzo!";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 258;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Matricola";
            this.gridColumn21.FieldName = "idMezzo.telaio";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 92;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "idScadenza!";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 219;
            // 
            // colnote2
            // 
            this.colnote2.FieldName = "note";
            this.colnote2.Name = "colnote2";
            this.colnote2.Visible = true;
            this.colnote2.VisibleIndex = 6;
            this.colnote2.Width = 129;
            // 
            // colnotifica
            // 
            this.colnotifica.FieldName = "notifica";
            this.colnotifica.Name = "colnotifica";
            this.colnotifica.Visible = true;
            this.colnotifica.VisibleIndex = 8;
            this.colnotifica.Width = 73;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "idStato!";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn18.Width = 57;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Targa";
            this.gridColumn20.CustomizationCaption = "Targa";
            this.gridColumn20.FieldName = "idMezzo.targa";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 95;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Cantiere";
            this.gridColumn28.FieldName = "idMezzo.idCantiere!";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            this.gridColumn28.Width = 185;
            // 
            // gridScadenza
            // 
            this.gridScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome3,
            this.gridColumn8,
            this.colavviso,
            this.colcadenza,
            this.colcodice1,
            this.colpreavviso,
            this.coleliminato,
            this.colcontrolli});
            this.gridScadenza.GridControl = this.gridControl1;
            this.gridScadenza.Name = "gridScadenza";
            this.gridScadenza.OptionsDetail.EnableMasterViewMode = false;
            this.gridScadenza.OptionsView.ShowGroupPanel = false;
            this.gridScadenza.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            this.gridScadenza.DoubleClick += new System.EventHandler(this.gridScadenza_DoubleClick);
            // 
            // colnome3
            // 
            this.colnome3.FieldName = "nome";
            this.colnome3.Name = "colnome3";
            this.colnome3.Visible = true;
            this.colnome3.VisibleIndex = 0;
            this.colnome3.Width = 537;
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemTipoScadenza;
            this.gridColumn8.FieldName = "idTipo!";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 33;
            // 
            // colavviso
            // 
            this.colavviso.FieldName = "avviso";
            this.colavviso.Name = "colavviso";
            this.colavviso.Visible = true;
            this.colavviso.VisibleIndex = 2;
            this.colavviso.Width = 33;
            // 
            // colcadenza
            // 
            this.colcadenza.FieldName = "cadenza";
            this.colcadenza.Name = "colcadenza";
            this.colcadenza.Visible = true;
            this.colcadenza.VisibleIndex = 3;
            this.colcadenza.Width = 33;
            // 
            // colcodice1
            // 
            this.colcodice1.FieldName = "codice";
            this.colcodice1.Name = "colcodice1";
            this.colcodice1.Visible = true;
            this.colcodice1.VisibleIndex = 4;
            this.colcodice1.Width = 108;
            // 
            // colpreavviso
            // 
            this.colpreavviso.FieldName = "preavviso";
            this.colpreavviso.Name = "colpreavviso";
            this.colpreavviso.Visible = true;
            this.colpreavviso.VisibleIndex = 5;
            this.colpreavviso.Width = 83;
            // 
            // coleliminato
            // 
            this.coleliminato.Caption = "eliminato";
            this.coleliminato.FieldName = "eliminato";
            this.coleliminato.Name = "coleliminato";
            this.coleliminato.Visible = true;
            this.coleliminato.VisibleIndex = 6;
            // 
            // colcontrolli
            // 
            this.colcontrolli.FieldName = "controlli";
            this.colcontrolli.Name = "colcontrolli";
            this.colcontrolli.Visible = true;
            this.colcontrolli.VisibleIndex = 7;
            // 
            // gridMotivoDismissione
            // 
            this.gridMotivoDismissione.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid5,
            this.colmotivo1,
            this.gridColumn2,
            this.coldataIns2,
            this.gridColumn26,
            this.coldataMod2});
            this.gridMotivoDismissione.GridControl = this.gridControl1;
            this.gridMotivoDismissione.Name = "gridMotivoDismissione";
            this.gridMotivoDismissione.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridMotivoDismissione.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            // 
            // colid5
            // 
            this.colid5.FieldName = "id";
            this.colid5.Name = "colid5";
            this.colid5.OptionsColumn.AllowEdit = false;
            this.colid5.Visible = true;
            this.colid5.VisibleIndex = 0;
            // 
            // colmotivo1
            // 
            this.colmotivo1.FieldName = "motivo";
            this.colmotivo1.Name = "colmotivo1";
            this.colmotivo1.Visible = true;
            this.colmotivo1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "userIns!";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // coldataIns2
            // 
            this.coldataIns2.FieldName = "dataIns";
            this.coldataIns2.Name = "coldataIns2";
            this.coldataIns2.OptionsColumn.AllowEdit = false;
            this.coldataIns2.Visible = true;
            this.coldataIns2.VisibleIndex = 3;
            // 
            // gridColumn26
            // 
            this.gridColumn26.FieldName = "userMod!";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            // 
            // coldataMod2
            // 
            this.coldataMod2.FieldName = "dataMod";
            this.coldataMod2.Name = "coldataMod2";
            this.coldataMod2.OptionsColumn.AllowEdit = false;
            this.coldataMod2.Visible = true;
            this.coldataMod2.VisibleIndex = 5;
            // 
            // gridConducente
            // 
            this.gridConducente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colnome,
            this.colcognome,
            this.colnumeroPatente,
            this.colnumeroCI,
            this.colmatricola,
            this.colflgAttivo,
            this.gridColumn1,
            this.gridColumn4,
            this.coldataIns,
            this.gridColumn3,
            this.gridColumn27,
            this.coldataMod,
            this.coldataRilascioPatente,
            this.coldataScadenzaPatente,
            this.colrilasciatoPatenteDa,
            this.colnCQC,
            this.colCQCRilasciataDa,
            this.colDataRilascioCQC,
            this.colScadenzaCQC,
            this.coltipoPatente});
            this.gridConducente.GridControl = this.gridControl1;
            this.gridConducente.Name = "gridConducente";
            this.gridConducente.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridConducente.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridConducente.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridConducente.OptionsView.ShowGroupPanel = false;
            this.gridConducente.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnome, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridConducente.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            this.gridConducente.DoubleClick += new System.EventHandler(this.gridConducente_DoubleClick);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.ReadOnly = true;
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 44;
            // 
            // colnome
            // 
            this.colnome.FieldName = "nome";
            this.colnome.Name = "colnome";
            this.colnome.Visible = true;
            this.colnome.VisibleIndex = 1;
            this.colnome.Width = 102;
            // 
            // colcognome
            // 
            this.colcognome.FieldName = "cognome";
            this.colcognome.Name = "colcognome";
            this.colcognome.Width = 195;
            // 
            // colnumeroPatente
            // 
            this.colnumeroPatente.FieldName = "numeroPatente";
            this.colnumeroPatente.Name = "colnumeroPatente";
            this.colnumeroPatente.Visible = true;
            this.colnumeroPatente.VisibleIndex = 2;
            this.colnumeroPatente.Width = 106;
            // 
            // colnumeroCI
            // 
            this.colnumeroCI.FieldName = "numeroCI";
            this.colnumeroCI.Name = "colnumeroCI";
            this.colnumeroCI.Visible = true;
            this.colnumeroCI.VisibleIndex = 11;
            this.colnumeroCI.Width = 61;
            // 
            // colmatricola
            // 
            this.colmatricola.FieldName = "matricola";
            this.colmatricola.Name = "colmatricola";
            this.colmatricola.Visible = true;
            this.colmatricola.VisibleIndex = 12;
            this.colmatricola.Width = 61;
            // 
            // colflgAttivo
            // 
            this.colflgAttivo.FieldName = "flgAttivo";
            this.colflgAttivo.Name = "colflgAttivo";
            this.colflgAttivo.Visible = true;
            this.colflgAttivo.VisibleIndex = 13;
            this.colflgAttivo.Width = 37;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "userIns!";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "userIns!Key";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // coldataIns
            // 
            this.coldataIns.FieldName = "dataIns";
            this.coldataIns.Name = "coldataIns";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "userMod!";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "userMod!Key";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // coldataMod
            // 
            this.coldataMod.FieldName = "dataMod";
            this.coldataMod.Name = "coldataMod";
            // 
            // coldataRilascioPatente
            // 
            this.coldataRilascioPatente.FieldName = "dataRilascioPatente";
            this.coldataRilascioPatente.Name = "coldataRilascioPatente";
            this.coldataRilascioPatente.Visible = true;
            this.coldataRilascioPatente.VisibleIndex = 3;
            this.coldataRilascioPatente.Width = 90;
            // 
            // coldataScadenzaPatente
            // 
            this.coldataScadenzaPatente.FieldName = "dataScadenzaPatente";
            this.coldataScadenzaPatente.Name = "coldataScadenzaPatente";
            this.coldataScadenzaPatente.Visible = true;
            this.coldataScadenzaPatente.VisibleIndex = 6;
            this.coldataScadenzaPatente.Width = 127;
            // 
            // colrilasciatoPatenteDa
            // 
            this.colrilasciatoPatenteDa.FieldName = "rilasciatoPatenteDa";
            this.colrilasciatoPatenteDa.Name = "colrilasciatoPatenteDa";
            this.colrilasciatoPatenteDa.Visible = true;
            this.colrilasciatoPatenteDa.VisibleIndex = 4;
            this.colrilasciatoPatenteDa.Width = 92;
            // 
            // colnCQC
            // 
            this.colnCQC.FieldName = "nCQC";
            this.colnCQC.Name = "colnCQC";
            this.colnCQC.Visible = true;
            this.colnCQC.VisibleIndex = 7;
            this.colnCQC.Width = 65;
            // 
            // colCQCRilasciataDa
            // 
            this.colCQCRilasciataDa.FieldName = "CQCRilasciataDa";
            this.colCQCRilasciataDa.Name = "colCQCRilasciataDa";
            this.colCQCRilasciataDa.Visible = true;
            this.colCQCRilasciataDa.VisibleIndex = 9;
            this.colCQCRilasciataDa.Width = 125;
            // 
            // colDataRilascioCQC
            // 
            this.colDataRilascioCQC.FieldName = "DataRilascioCQC";
            this.colDataRilascioCQC.Name = "colDataRilascioCQC";
            this.colDataRilascioCQC.Visible = true;
            this.colDataRilascioCQC.VisibleIndex = 8;
            this.colDataRilascioCQC.Width = 122;
            // 
            // colScadenzaCQC
            // 
            this.colScadenzaCQC.FieldName = "ScadenzaCQC";
            this.colScadenzaCQC.Name = "colScadenzaCQC";
            this.colScadenzaCQC.Visible = true;
            this.colScadenzaCQC.VisibleIndex = 10;
            this.colScadenzaCQC.Width = 76;
            // 
            // coltipoPatente
            // 
            this.coltipoPatente.FieldName = "tipoPatente";
            this.coltipoPatente.Name = "coltipoPatente";
            this.coltipoPatente.Visible = true;
            this.coltipoPatente.VisibleIndex = 5;
            this.coltipoPatente.Width = 74;
            // 
            // gridCategoriaAmm
            // 
            this.gridCategoriaAmm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcategoria1});
            this.gridCategoriaAmm.GridControl = this.gridControl1;
            this.gridCategoriaAmm.Name = "gridCategoriaAmm";
            this.gridCategoriaAmm.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridCategoriaAmm.OptionsDetail.EnableMasterViewMode = false;
            this.gridCategoriaAmm.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridCategoriaAmm.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colcategoria1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colcategoria1
            // 
            this.colcategoria1.FieldName = "categoria";
            this.colcategoria1.Name = "colcategoria1";
            this.colcategoria1.Visible = true;
            this.colcategoria1.VisibleIndex = 0;
            // 
            // gridCantiere
            // 
            this.gridCantiere.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcantiere,
            this.colnote3,
            this.colindirizzo,
            this.colcap,
            this.colcitta,
            this.coldataApertura,
            this.coldataChiusura,
            this.colcodice2});
            this.gridCantiere.GridControl = this.gridControl1;
            this.gridCantiere.Name = "gridCantiere";
            this.gridCantiere.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridCantiere.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCantiere.OptionsDetail.EnableMasterViewMode = false;
            this.gridCantiere.OptionsDetail.ShowDetailTabs = false;
            this.gridCantiere.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridCantiere.OptionsView.ShowGroupPanel = false;
            this.gridCantiere.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colcodice2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridCantiere.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colcantiere
            // 
            this.colcantiere.Caption = "cantiere";
            this.colcantiere.FieldName = "cantiere";
            this.colcantiere.Name = "colcantiere";
            this.colcantiere.Visible = true;
            this.colcantiere.VisibleIndex = 1;
            this.colcantiere.Width = 107;
            // 
            // colnote3
            // 
            this.colnote3.FieldName = "note";
            this.colnote3.Name = "colnote3";
            this.colnote3.Visible = true;
            this.colnote3.VisibleIndex = 2;
            this.colnote3.Width = 169;
            // 
            // colindirizzo
            // 
            this.colindirizzo.Caption = "indirizzo";
            this.colindirizzo.FieldName = "indirizzo";
            this.colindirizzo.Name = "colindirizzo";
            this.colindirizzo.Visible = true;
            this.colindirizzo.VisibleIndex = 4;
            this.colindirizzo.Width = 173;
            // 
            // colcap
            // 
            this.colcap.Caption = "cap";
            this.colcap.FieldName = "cap";
            this.colcap.Name = "colcap";
            this.colcap.Visible = true;
            this.colcap.VisibleIndex = 5;
            this.colcap.Width = 53;
            // 
            // colcitta
            // 
            this.colcitta.Caption = "città";
            this.colcitta.FieldName = "citta";
            this.colcitta.Name = "colcitta";
            this.colcitta.Visible = true;
            this.colcitta.VisibleIndex = 6;
            this.colcitta.Width = 98;
            // 
            // coldataApertura
            // 
            this.coldataApertura.Caption = "data apertura";
            this.coldataApertura.FieldName = "dataApertura";
            this.coldataApertura.Name = "coldataApertura";
            this.coldataApertura.Visible = true;
            this.coldataApertura.VisibleIndex = 3;
            this.coldataApertura.Width = 86;
            // 
            // coldataChiusura
            // 
            this.coldataChiusura.Caption = "data chiusura";
            this.coldataChiusura.FieldName = "dataChiusura";
            this.coldataChiusura.Name = "coldataChiusura";
            this.coldataChiusura.Visible = true;
            this.coldataChiusura.VisibleIndex = 7;
            this.coldataChiusura.Width = 88;
            // 
            // colcodice2
            // 
            this.colcodice2.FieldName = "codice";
            this.colcodice2.Name = "colcodice2";
            this.colcodice2.Visible = true;
            this.colcodice2.VisibleIndex = 0;
            this.colcodice2.Width = 53;
            // 
            // gridControlloScadenza
            // 
            this.gridControlloScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcontrollo,
            this.gridColumn10,
            this.colnote1});
            this.gridControlloScadenza.GridControl = this.gridControl1;
            this.gridControlloScadenza.Name = "gridControlloScadenza";
            this.gridControlloScadenza.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlloScadenza.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlloScadenza.OptionsDetail.EnableMasterViewMode = false;
            this.gridControlloScadenza.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridControlloScadenza.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colcontrollo
            // 
            this.colcontrollo.FieldName = "controllo";
            this.colcontrollo.Name = "colcontrollo";
            this.colcontrollo.Visible = true;
            this.colcontrollo.VisibleIndex = 1;
            this.colcontrollo.Width = 184;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Manutenzione";
            this.gridColumn10.ColumnEdit = this.repositoryItemManutenzione;
            this.gridColumn10.FieldName = "idManutenzione!";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 193;
            // 
            // colnote1
            // 
            this.colnote1.FieldName = "note";
            this.colnote1.Name = "colnote1";
            this.colnote1.Visible = true;
            this.colnote1.VisibleIndex = 2;
            this.colnote1.Width = 643;
            // 
            // gridRicambio
            // 
            this.gridRicambio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome2,
            this.colvalore});
            this.gridRicambio.GridControl = this.gridControl1;
            this.gridRicambio.Name = "gridRicambio";
            this.gridRicambio.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridRicambio.OptionsDetail.EnableMasterViewMode = false;
            this.gridRicambio.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridRicambio.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colnome2
            // 
            this.colnome2.FieldName = "nome";
            this.colnome2.Name = "colnome2";
            this.colnome2.Visible = true;
            this.colnome2.VisibleIndex = 0;
            this.colnome2.Width = 1122;
            // 
            // colvalore
            // 
            this.colvalore.FieldName = "valore";
            this.colvalore.Name = "colvalore";
            this.colvalore.Visible = true;
            this.colvalore.VisibleIndex = 1;
            this.colvalore.Width = 142;
            // 
            // gridProprietario
            // 
            this.gridProprietario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid6,
            this.colnome1,
            this.colindirizzo1,
            this.colcap1,
            this.colcitta1,
            this.colnote});
            this.gridProprietario.GridControl = this.gridControl1;
            this.gridProprietario.Name = "gridProprietario";
            this.gridProprietario.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridProprietario.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridProprietario.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colid6
            // 
            this.colid6.FieldName = "id";
            this.colid6.Name = "colid6";
            // 
            // colnome1
            // 
            this.colnome1.Caption = "Società";
            this.colnome1.FieldName = "nome";
            this.colnome1.Name = "colnome1";
            this.colnome1.Visible = true;
            this.colnome1.VisibleIndex = 0;
            this.colnome1.Width = 192;
            // 
            // colindirizzo1
            // 
            this.colindirizzo1.Caption = "indirizzo";
            this.colindirizzo1.FieldName = "indirizzo";
            this.colindirizzo1.Name = "colindirizzo1";
            this.colindirizzo1.Visible = true;
            this.colindirizzo1.VisibleIndex = 1;
            this.colindirizzo1.Width = 217;
            // 
            // colcap1
            // 
            this.colcap1.Caption = "cap";
            this.colcap1.FieldName = "cap";
            this.colcap1.Name = "colcap1";
            this.colcap1.Visible = true;
            this.colcap1.VisibleIndex = 2;
            this.colcap1.Width = 101;
            // 
            // colcitta1
            // 
            this.colcitta1.Caption = "città";
            this.colcitta1.FieldName = "citta";
            this.colcitta1.Name = "colcitta1";
            this.colcitta1.Visible = true;
            this.colcitta1.VisibleIndex = 3;
            this.colcitta1.Width = 221;
            // 
            // colnote
            // 
            this.colnote.Caption = "note";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 4;
            this.colnote.Width = 533;
            // 
            // gridTipoScadenza
            // 
            this.gridTipoScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid3,
            this.coltipo});
            this.gridTipoScadenza.GridControl = this.gridControl1;
            this.gridTipoScadenza.Name = "gridTipoScadenza";
            this.gridTipoScadenza.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridTipoScadenza.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridTipoScadenza.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridTipoScadenza.OptionsView.ShowGroupPanel = false;
            this.gridTipoScadenza.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colid3
            // 
            this.colid3.FieldName = "id";
            this.colid3.Name = "colid3";
            this.colid3.OptionsColumn.ReadOnly = true;
            this.colid3.Visible = true;
            this.colid3.VisibleIndex = 0;
            this.colid3.Width = 87;
            // 
            // coltipo
            // 
            this.coltipo.FieldName = "tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 1;
            this.coltipo.Width = 784;
            // 
            // gridCategoria
            // 
            this.gridCategoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid1,
            this.colcategoria});
            this.gridCategoria.GridControl = this.gridControl1;
            this.gridCategoria.Name = "gridCategoria";
            this.gridCategoria.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridCategoria.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridCategoria.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridCategoria.OptionsView.ShowGroupPanel = false;
            this.gridCategoria.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colid1
            // 
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            this.colid1.OptionsColumn.ReadOnly = true;
            this.colid1.Visible = true;
            this.colid1.VisibleIndex = 0;
            this.colid1.Width = 69;
            // 
            // colcategoria
            // 
            this.colcategoria.FieldName = "categoria";
            this.colcategoria.Name = "colcategoria";
            this.colcategoria.Visible = true;
            this.colcategoria.VisibleIndex = 1;
            this.colcategoria.Width = 802;
            // 
            // gridSottoCategoria
            // 
            this.gridSottoCategoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid2,
            this.colsottoCategoria});
            this.gridSottoCategoria.GridControl = this.gridControl1;
            this.gridSottoCategoria.Name = "gridSottoCategoria";
            this.gridSottoCategoria.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridSottoCategoria.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridSottoCategoria.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridSottoCategoria.OptionsView.ShowGroupPanel = false;
            this.gridSottoCategoria.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid_CellValueChanged);
            // 
            // colid2
            // 
            this.colid2.FieldName = "id";
            this.colid2.Name = "colid2";
            this.colid2.OptionsColumn.ReadOnly = true;
            this.colid2.Visible = true;
            this.colid2.VisibleIndex = 0;
            this.colid2.Width = 78;
            // 
            // colsottoCategoria
            // 
            this.colsottoCategoria.FieldName = "sottoCategoria";
            this.colsottoCategoria.Name = "colsottoCategoria";
            this.colsottoCategoria.Visible = true;
            this.colsottoCategoria.VisibleIndex = 1;
            this.colsottoCategoria.Width = 793;
            // 
            // gridManutezione
            // 
            this.gridManutezione.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid4,
            this.colmanutenzione});
            this.gridManutezione.GridControl = this.gridControl1;
            this.gridManutezione.Name = "gridManutezione";
            this.gridManutezione.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridManutezione.OptionsDetail.EnableMasterViewMode = false;
            this.gridManutezione.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            // 
            // colid4
            // 
            this.colid4.FieldName = "id";
            this.colid4.Name = "colid4";
            this.colid4.OptionsColumn.AllowEdit = false;
            this.colid4.Visible = true;
            this.colid4.VisibleIndex = 0;
            this.colid4.Width = 69;
            // 
            // colmanutenzione
            // 
            this.colmanutenzione.FieldName = "manutenzione";
            this.colmanutenzione.Name = "colmanutenzione";
            this.colmanutenzione.Visible = true;
            this.colmanutenzione.VisibleIndex = 1;
            this.colmanutenzione.Width = 1195;
            // 
            // largeImageCollection
            // 
            this.largeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.largeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("largeImageCollection.ImageStream")));
            this.largeImageCollection.Images.SetKeyName(0, "Action_Export_32x32.png");
            this.largeImageCollection.Images.SetKeyName(1, "Action_Export_Chart_32x32.png");
            this.largeImageCollection.Images.SetKeyName(2, "Action_Export_Pivot_32x32.png");
            this.largeImageCollection.Images.SetKeyName(3, "Action_Export_ToCSV_32x32.png");
            this.largeImageCollection.Images.SetKeyName(4, "Action_Export_ToExcel_32x32.png");
            this.largeImageCollection.Images.SetKeyName(5, "Action_Export_ToHTML_32x32.png");
            this.largeImageCollection.Images.SetKeyName(6, "Action_Export_ToImage_32x32.png");
            this.largeImageCollection.Images.SetKeyName(7, "Action_Export_ToMHT_32x32.png");
            this.largeImageCollection.Images.SetKeyName(8, "Action_Export_ToPDF_32x32.png");
            this.largeImageCollection.Images.SetKeyName(9, "Action_Export_ToRTF_32x32.png");
            this.largeImageCollection.Images.SetKeyName(10, "Action_Export_ToText_32x32.png");
            this.largeImageCollection.Images.SetKeyName(11, "Action_Export_ToXls_32x32.png");
            this.largeImageCollection.Images.SetKeyName(12, "Action_Export_ToXLSX_32x32.png");
            this.largeImageCollection.Images.SetKeyName(13, "Action_Export_ToXML_32x32.png");
            this.largeImageCollection.Images.SetKeyName(14, "Action_FileAttachment_Attach_32x32.png");
            this.largeImageCollection.Images.SetKeyName(15, "Action_Filter_32x32.png");
            this.largeImageCollection.Images.SetKeyName(16, "export-icon 32X32.png");
            this.largeImageCollection.Images.SetKeyName(17, "print-icon. 32X32png.png");
            this.largeImageCollection.Images.SetKeyName(18, "print-preview-icon 32X32.png");
            this.largeImageCollection.Images.SetKeyName(19, "Ribbon_Save_32x32.png");
            // 
            // smallImageCollection
            // 
            this.smallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallImageCollection.ImageStream")));
            this.smallImageCollection.Images.SetKeyName(0, "Action_Filter.png");
            this.smallImageCollection.Images.SetKeyName(1, "Action_Export.png");
            this.smallImageCollection.Images.SetKeyName(2, "Action_Export_Chart.png");
            this.smallImageCollection.Images.SetKeyName(3, "Action_Export_Pivot.png");
            this.smallImageCollection.Images.SetKeyName(4, "Action_Export_ToCSV.png");
            this.smallImageCollection.Images.SetKeyName(5, "Action_Export_ToExcel.png");
            this.smallImageCollection.Images.SetKeyName(6, "Action_Export_ToHTML.png");
            this.smallImageCollection.Images.SetKeyName(7, "Action_Export_ToImage.png");
            this.smallImageCollection.Images.SetKeyName(8, "Action_Export_ToMHT.png");
            this.smallImageCollection.Images.SetKeyName(9, "Action_Export_ToPDF.png");
            this.smallImageCollection.Images.SetKeyName(10, "Action_Export_ToRTF.png");
            this.smallImageCollection.Images.SetKeyName(11, "Action_Export_ToText.png");
            this.smallImageCollection.Images.SetKeyName(12, "Action_Export_ToXls.png");
            this.smallImageCollection.Images.SetKeyName(13, "Action_Export_ToXLSX.png");
            this.smallImageCollection.Images.SetKeyName(14, "Action_Export_ToXML.png");
            this.smallImageCollection.Images.SetKeyName(15, "Action_FileAttachment_Attach.png");
            this.smallImageCollection.Images.SetKeyName(16, "Ribbon_Save_16x16.png");
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerTop});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.hideContainerTop.Controls.Add(this.dockPanel1);
            this.hideContainerTop.Controls.Add(this.dockPanel2);
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 145);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(1134, 23);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("10287866-d5b4-436d-9ec7-e99e5133e171");
            this.dockPanel1.Location = new System.Drawing.Point(0, 168);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 129);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(1134, 129);
            this.dockPanel1.Text = "Gestione filtro";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.ucFindOptions1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1126, 100);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ucFindOptions1
            // 
            this.ucFindOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindOptions1.Location = new System.Drawing.Point(0, 0);
            this.ucFindOptions1.Name = "ucFindOptions1";
            this.ucFindOptions1.Size = new System.Drawing.Size(1126, 100);
            this.ucFindOptions1.TabIndex = 0;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.ID = new System.Guid("9568ed76-5b51-4310-a4ec-9c097f12aac7");
            this.dockPanel2.Location = new System.Drawing.Point(0, 168);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 175);
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.SavedIndex = 0;
            this.dockPanel2.Size = new System.Drawing.Size(1134, 175);
            this.dockPanel2.Text = "Filtro";
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dockPanel2_Container.Controls.Add(this.simpleButton1);
            this.dockPanel2_Container.Controls.Add(this.filterControl1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1126, 146);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 90);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Filtra";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // filterControl1
            // 
            this.filterControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterControl1.Location = new System.Drawing.Point(0, 0);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.SourceControl = this.gridControl1;
            this.filterControl1.Size = new System.Drawing.Size(1124, 84);
            this.filterControl1.TabIndex = 0;
            this.filterControl1.Text = "filterControl1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Manutenzione";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Manutenzione";
            // 
            // printingSystem
            // 
            this.printingSystem.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem;
            // 
            // GridForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 612);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.hideContainerTop);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Name = "GridForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "CategoriaMezzo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GridForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gvConducenteMEzzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoleggio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSottoCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCantiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProprietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCantiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxManutenzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoScadenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemManutenzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLivello)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMezzoDPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMezzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScadenzaMezzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScadenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotivoDismissione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConducente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategoriaAmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCantiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlloScadenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRicambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProprietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTipoScadenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSottoCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManutezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerTop.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
