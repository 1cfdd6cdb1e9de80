namespace GestioneMezziDX.forms {

    

    public partial class FormMezzo : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        private void InitializeComponentPart2()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMezzo));

            ((System.ComponentModel.ISupportInitialize)(this.spinEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit9.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit10.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit11.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Stato";
            this.gridColumn5.FieldName = "idStato!";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 89;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSave,
            this.barButtonItemCancel,
            this.barButtonItemNuovaManutenzione,
            this.barEditItemManutenzione,
            this.barButtonItemNuovoDoc,
            this.barButtonItemSalvaChiudi,
            this.barCheckItem1,
            this.barButtonItemScadenze,
            this.barButtonItemControli,
            this.barButtonItemRemove,
            this.barButtonItemEliminaDoc,
            this.btSblocca});
            this.ribbon.LargeImages = this.sharedImageCollection1;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPageAdmin});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxManutenzione});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1143, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Salva";
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.LargeImageIndex = 0;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemCancel
            // 
            this.barButtonItemCancel.Caption = "Cancel";
            this.barButtonItemCancel.Id = 2;
            this.barButtonItemCancel.LargeImageIndex = 1;
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            // 
            // barButtonItemNuovaManutenzione
            // 
            this.barButtonItemNuovaManutenzione.Caption = "Nuova";
            this.barButtonItemNuovaManutenzione.Id = 3;
            this.barButtonItemNuovaManutenzione.LargeImageIndex = 2;
            this.barButtonItemNuovaManutenzione.Name = "barButtonItemNuovaManutenzione";
            this.barButtonItemNuovaManutenzione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuovaManutenzione_ItemClick);
            // 
            // barEditItemManutenzione
            // 
            this.barEditItemManutenzione.Caption = "Op.";
            this.barEditItemManutenzione.Edit = this.repositoryItemComboBoxManutenzione;
            this.barEditItemManutenzione.Id = 4;
            this.barEditItemManutenzione.LargeImageIndex = 2;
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
            // barButtonItemNuovoDoc
            // 
            this.barButtonItemNuovoDoc.Caption = "Nuovo doc";
            this.barButtonItemNuovoDoc.Id = 5;
            this.barButtonItemNuovoDoc.LargeImageIndex = 3;
            this.barButtonItemNuovoDoc.Name = "barButtonItemNuovoDoc";
            this.barButtonItemNuovoDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuovoDoc_ItemClick);
            // 
            // barButtonItemSalvaChiudi
            // 
            this.barButtonItemSalvaChiudi.Caption = "Salva e chiudi";
            this.barButtonItemSalvaChiudi.Id = 6;
            this.barButtonItemSalvaChiudi.LargeImageIndex = 6;
            this.barButtonItemSalvaChiudi.Name = "barButtonItemSalvaChiudi";
            this.barButtonItemSalvaChiudi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalvaChiudi_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Mostra eliminati";
            this.barCheckItem1.Id = 7;
            this.barCheckItem1.LargeImageIndex = 1;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_ItemClick);
            // 
            // barButtonItemScadenze
            // 
            this.barButtonItemScadenze.Caption = "Stampa scadenze";
            this.barButtonItemScadenze.Id = 8;
            this.barButtonItemScadenze.LargeImageIndex = 8;
            this.barButtonItemScadenze.Name = "barButtonItemScadenze";
            this.barButtonItemScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampaScadenze_ItemClick);
            // 
            // barButtonItemControli
            // 
            this.barButtonItemControli.Caption = "Stampa controlli";
            this.barButtonItemControli.Id = 10;
            this.barButtonItemControli.LargeImageIndex = 9;
            this.barButtonItemControli.Name = "barButtonItemControli";
            this.barButtonItemControli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemControli_ItemClick);
            // 
            // barButtonItemRemove
            // 
            this.barButtonItemRemove.Caption = "Elimina";
            this.barButtonItemRemove.Id = 11;
            this.barButtonItemRemove.LargeImageIndex = 10;
            this.barButtonItemRemove.Name = "barButtonItemRemove";
            this.barButtonItemRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemove_ItemClick);
            // 
            // barButtonItemEliminaDoc
            // 
            this.barButtonItemEliminaDoc.Caption = "Elimina doc";
            this.barButtonItemEliminaDoc.Id = 12;
            this.barButtonItemEliminaDoc.LargeImageIndex = 10;
            this.barButtonItemEliminaDoc.Name = "barButtonItemEliminaDoc";
            this.barButtonItemEliminaDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEliminaDoc_ItemClick);
            // 
            // btSblocca
            // 
            this.btSblocca.Caption = "Sblocca";
            this.btSblocca.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btSblocca.Id = 13;
            this.btSblocca.LargeGlyph = global::GestioneMezziDX.Properties.Resources.Actions_document_decrypt_icon;
            this.btSblocca.Name = "btSblocca";
            this.btSblocca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSblocca_ItemClick);
            // 
            // sharedImageCollection1
            // 
            this.sharedImageCollection1.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("sharedImageCollection1.ImageSource.ImageStream")));
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(0, "Save.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(1, "Button-Close.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(2, "Tools.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(3, "document-pdf.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(4, "Accept.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(5, "Actions-view-filter.ico");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(6, "Check-icon.png");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(7, "print-preview-icon 32X32.png");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(8, "print-icon. 32X32png.png");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(9, "parts.png");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(10, "Actions-irc-remove-operator-icon.png");
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(11, "Actions-document-decrypt-icon.png");
            this.sharedImageCollection1.ParentControl = this;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btSblocca);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalvaChiudi);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tools";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItemManutenzione);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemNuovaManutenzione);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Manutenzione";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemNuovoDoc);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemEliminaDoc);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Documenti";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemScadenze);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemControli);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Stampa";
            // 
            // ribbonPageAdmin
            // 
            this.ribbonPageAdmin.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPageAdmin.Name = "ribbonPageAdmin";
            this.ribbonPageAdmin.Text = "Admin";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barCheckItem1);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemRemove);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Admin";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 740);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1143, 32);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // xpCollectionMezzo
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionMezzo)).DisplayableProperties = resources.GetString("xpCollectionMezzo.DisplayableProperties");
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionMezzo)).LoadingEnabled = false;
            this.xpCollectionMezzo.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionMezzo)).Session = this.unitOfWork1;
            ((DevExpress.Xpo.Session)(this.unitOfWork1)).IsObjectModifiedOnNonPersistentPropertyChange = null;
            ((DevExpress.Xpo.Session)(this.unitOfWork1)).TrackPropertiesModifications = false;
            // 
            // xpCollectionDatiOfficina
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionDatiOfficina)).LoadingEnabled = false;
            this.xpCollectionDatiOfficina.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiOfficina);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionDatiOfficina)).Session = this.unitOfWork1;
            // 
            // xpCollectionDatiAmministrativi
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionDatiAmministrativi)).LoadingEnabled = false;
            this.xpCollectionDatiAmministrativi.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.MezzoDatiAmministrativi);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionDatiAmministrativi)).Session = this.unitOfWork1;
            // 
            // xpCollectionManutenzione
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionManutenzione)).LoadingEnabled = false;
            this.xpCollectionManutenzione.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.ScadenzaMezzo);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionManutenzione)).Session = this.unitOfWork1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 145);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1143, 595);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1137, 567);
            this.xtraTabPage1.Text = "Dati di base";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataLayoutControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1137, 567);
            this.panelControl1.TabIndex = 0;
            // 
            // dataLayoutControl4
            // 
            this.dataLayoutControl4.Controls.Add(this.textEdit2);
            this.dataLayoutControl4.Controls.Add(this.textEdit1);
            this.dataLayoutControl4.Controls.Add(this.cmbEditMotivoDismissione);
            this.dataLayoutControl4.Controls.Add(this.gridControl3);
            this.dataLayoutControl4.Controls.Add(this.gridControl2);
            this.dataLayoutControl4.Controls.Add(this.textEdit11);
            this.dataLayoutControl4.Controls.Add(this.textEdit12);
            this.dataLayoutControl4.Controls.Add(this.textEdit14);
            this.dataLayoutControl4.Controls.Add(this.textEdit15);
            this.dataLayoutControl4.Controls.Add(this.dateEdit5);
            this.dataLayoutControl4.Controls.Add(this.dateEdit6);
            this.dataLayoutControl4.Controls.Add(this.dateEdit7);
            this.dataLayoutControl4.Controls.Add(this.textEdit18);
            this.dataLayoutControl4.Controls.Add(this.textEdit19);
            this.dataLayoutControl4.Controls.Add(this.cmbEditCategoria);
            this.dataLayoutControl4.Controls.Add(this.cmbEditSottoCategoria);
            this.dataLayoutControl4.Controls.Add(this.cmbEditProperitario);
            this.dataLayoutControl4.Controls.Add(this.textEdit16);
            this.dataLayoutControl4.Controls.Add(this.textEdit17);
            this.dataLayoutControl4.Controls.Add(this.cmbEditStato);
            this.dataLayoutControl4.Controls.Add(this.spinEdit7);
            this.dataLayoutControl4.Controls.Add(this.textEdit3);
            this.dataLayoutControl4.Controls.Add(this.textEdit4);
            this.dataLayoutControl4.Controls.Add(this.cmbEditCantiere);
            this.dataLayoutControl4.Controls.Add(this.comboBoxEditConducente);
            this.dataLayoutControl4.Controls.Add(this.spinEdit6);
            this.dataLayoutControl4.Controls.Add(this.kmTextEdit);
            this.dataLayoutControl4.Controls.Add(this.dataKmDateEdit);
            this.dataLayoutControl4.Controls.Add(this.cmbEditCategoriaAmm);
            this.dataLayoutControl4.Controls.Add(this.spinEdit8);
            this.dataLayoutControl4.Controls.Add(this.dataImmatricolazioneDateEdit);
            this.dataLayoutControl4.DataSource = this.xpCollectionMezzo;
            this.dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem35,
            this.layoutControlItem37,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem4,
            this.layoutControlItem7});
            this.dataLayoutControl4.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl4.Name = "dataLayoutControl4";
            this.dataLayoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(361, 83, 250, 528);
            this.dataLayoutControl4.Root = this.layoutControlGroup18;
            this.dataLayoutControl4.Size = new System.Drawing.Size(1133, 563);
            this.dataLayoutControl4.TabIndex = 1;
            this.dataLayoutControl4.Text = "dataLayoutControl4";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userMod!", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(677, 278);
            this.textEdit2.MenuManager = this.ribbon;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(432, 20);
            this.textEdit2.StyleController = this.dataLayoutControl4;
            this.textEdit2.TabIndex = 86;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userIns!", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(677, 254);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(432, 20);
            this.textEdit1.StyleController = this.dataLayoutControl4;
            this.textEdit1.TabIndex = 85;
            // 
            // cmbEditMotivoDismissione
            // 
            this.cmbEditMotivoDismissione.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "motivoDismissione!", true));
            this.cmbEditMotivoDismissione.Location = new System.Drawing.Point(133, 139);
            this.cmbEditMotivoDismissione.MenuManager = this.ribbon;
            this.cmbEditMotivoDismissione.Name = "cmbEditMotivoDismissione";
            this.cmbEditMotivoDismissione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditMotivoDismissione.Size = new System.Drawing.Size(283, 20);
            this.cmbEditMotivoDismissione.StyleController = this.dataLayoutControl4;
            this.cmbEditMotivoDismissione.TabIndex = 83;
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.xpCollectionCantiere;
            this.gridControl3.Location = new System.Drawing.Point(133, 358);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.MenuManager = this.ribbon;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(976, 159);
            this.gridControl3.TabIndex = 72;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // xpCollectionCantiere
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionCantiere)).LoadingEnabled = false;
            this.xpCollectionCantiere.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.UbicazioneMezzo);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.coldata});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldata, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "cantiere";
            this.gridColumn25.FieldName = "idCantiere!";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 950;
            // 
            // coldata
            // 
            this.coldata.FieldName = "data";
            this.coldata.Name = "coldata";
            this.coldata.Visible = true;
            this.coldata.VisibleIndex = 0;
            this.coldata.Width = 133;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.xpCollectionConducente;
            this.gridControl2.Location = new System.Drawing.Point(133, 358);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.ribbon;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(976, 159);
            this.gridControl2.TabIndex = 71;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // xpCollectionConducente
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionConducente)).LoadingEnabled = false;
            this.xpCollectionConducente.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.ConducenteMezzo);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.coldataInizio});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldataInizio, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "conducente";
            this.gridColumn17.FieldName = "idConducente!";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 957;
            // 
            // coldataInizio
            // 
            this.coldataInizio.FieldName = "dataInizio";
            this.coldataInizio.Name = "coldataInizio";
            this.coldataInizio.Visible = true;
            this.coldataInizio.VisibleIndex = 0;
            this.coldataInizio.Width = 126;
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "targa", true));
            this.textEdit11.Location = new System.Drawing.Point(133, 91);
            this.textEdit11.MenuManager = this.ribbon;
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(283, 20);
            this.textEdit11.StyleController = this.dataLayoutControl4;
            this.textEdit11.TabIndex = 9;
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "codice", true));
            this.textEdit12.Location = new System.Drawing.Point(133, 43);
            this.textEdit12.MenuManager = this.ribbon;
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(283, 20);
            this.textEdit12.StyleController = this.dataLayoutControl4;
            this.textEdit12.TabIndex = 10;
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "telaio", true));
            this.textEdit14.Location = new System.Drawing.Point(133, 67);
            this.textEdit14.MenuManager = this.ribbon;
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(283, 20);
            this.textEdit14.StyleController = this.dataLayoutControl4;
            this.textEdit14.TabIndex = 12;
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "descrizione", true));
            this.textEdit15.Location = new System.Drawing.Point(553, 43);
            this.textEdit15.MenuManager = this.ribbon;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(556, 20);
            this.textEdit15.StyleController = this.dataLayoutControl4;
            this.textEdit15.TabIndex = 13;
            // 
            // dateEdit5
            // 
            this.dateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "dataAcquisto", true));
            this.dateEdit5.EditValue = null;
            this.dateEdit5.Location = new System.Drawing.Point(553, 67);
            this.dateEdit5.MenuManager = this.ribbon;
            this.dateEdit5.Name = "dateEdit5";
            this.dateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit5.Size = new System.Drawing.Size(221, 20);
            this.dateEdit5.StyleController = this.dataLayoutControl4;
            this.dateEdit5.TabIndex = 16;
            // 
            // dateEdit6
            // 
            this.dateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "dataIns", true));
            this.dateEdit6.EditValue = null;
            this.dateEdit6.Enabled = false;
            this.dateEdit6.Location = new System.Drawing.Point(133, 254);
            this.dateEdit6.MenuManager = this.ribbon;
            this.dateEdit6.Name = "dateEdit6";
            this.dateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit6.Size = new System.Drawing.Size(431, 20);
            this.dateEdit6.StyleController = this.dataLayoutControl4;
            this.dateEdit6.TabIndex = 17;
            // 
            // dateEdit7
            // 
            this.dateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "dataMod", true));
            this.dateEdit7.EditValue = null;
            this.dateEdit7.Enabled = false;
            this.dateEdit7.Location = new System.Drawing.Point(133, 278);
            this.dateEdit7.MenuManager = this.ribbon;
            this.dateEdit7.Name = "dateEdit7";
            this.dateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit7.Size = new System.Drawing.Size(431, 20);
            this.dateEdit7.StyleController = this.dataLayoutControl4;
            this.dateEdit7.TabIndex = 20;
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userIns!", true));
            this.textEdit18.Location = new System.Drawing.Point(0, 0);
            this.textEdit18.MenuManager = this.ribbon;
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(0, 20);
            this.textEdit18.StyleController = this.dataLayoutControl4;
            this.textEdit18.TabIndex = 27;
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userMod!", true));
            this.textEdit19.Location = new System.Drawing.Point(98, 410);
            this.textEdit19.MenuManager = this.ribbon;
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(727, 20);
            this.textEdit19.StyleController = this.dataLayoutControl4;
            this.textEdit19.TabIndex = 28;
            // 
            // cmbEditCategoria
            // 
            this.cmbEditCategoria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idCategoria!", true));
            this.cmbEditCategoria.Location = new System.Drawing.Point(553, 115);
            this.cmbEditCategoria.MenuManager = this.ribbon;
            this.cmbEditCategoria.Name = "cmbEditCategoria";
            this.cmbEditCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditCategoria.Size = new System.Drawing.Size(556, 20);
            this.cmbEditCategoria.StyleController = this.dataLayoutControl4;
            this.cmbEditCategoria.TabIndex = 5;
            // 
            // cmbEditSottoCategoria
            // 
            this.cmbEditSottoCategoria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idSottoCategoria!", true));
            this.cmbEditSottoCategoria.Location = new System.Drawing.Point(553, 139);
            this.cmbEditSottoCategoria.MenuManager = this.ribbon;
            this.cmbEditSottoCategoria.Name = "cmbEditSottoCategoria";
            this.cmbEditSottoCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditSottoCategoria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbEditSottoCategoria.Size = new System.Drawing.Size(556, 20);
            this.cmbEditSottoCategoria.StyleController = this.dataLayoutControl4;
            this.cmbEditSottoCategoria.TabIndex = 25;
            // 
            // cmbEditProperitario
            // 
            this.cmbEditProperitario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idProprietario!", true));
            this.cmbEditProperitario.Location = new System.Drawing.Point(553, 91);
            this.cmbEditProperitario.MenuManager = this.ribbon;
            this.cmbEditProperitario.Name = "cmbEditProperitario";
            this.cmbEditProperitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditProperitario.Size = new System.Drawing.Size(556, 20);
            this.cmbEditProperitario.StyleController = this.dataLayoutControl4;
            this.cmbEditProperitario.TabIndex = 26;
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userIns!", true));
            this.textEdit16.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit16.Enabled = false;
            this.textEdit16.Location = new System.Drawing.Point(110, 230);
            this.textEdit16.MenuManager = this.ribbon;
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit16.Size = new System.Drawing.Size(1028, 20);
            this.textEdit16.StyleController = this.dataLayoutControl4;
            this.textEdit16.TabIndex = 19;
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userMod!", true));
            this.textEdit17.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit17.Enabled = false;
            this.textEdit17.Location = new System.Drawing.Point(110, 278);
            this.textEdit17.MenuManager = this.ribbon;
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEdit17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit17.Size = new System.Drawing.Size(1028, 20);
            this.textEdit17.StyleController = this.dataLayoutControl4;
            this.textEdit17.TabIndex = 22;
            // 
            // cmbEditStato
            // 
            this.cmbEditStato.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idStato!", true));
            this.cmbEditStato.Location = new System.Drawing.Point(133, 115);
            this.cmbEditStato.MenuManager = this.ribbon;
            this.cmbEditStato.Name = "cmbEditStato";
            this.cmbEditStato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditStato.Size = new System.Drawing.Size(283, 20);
            this.cmbEditStato.StyleController = this.dataLayoutControl4;
            this.cmbEditStato.TabIndex = 37;
            this.cmbEditStato.SelectedValueChanged += new System.EventHandler(this.cmbEditStato_SelectedValueChanged);
            // 
            // spinEdit7
            // 
            this.spinEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idStato!Key", true));
            this.spinEdit7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit7.Location = new System.Drawing.Point(0, 0);
            this.spinEdit7.MenuManager = this.ribbon;
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit7.Size = new System.Drawing.Size(0, 20);
            this.spinEdit7.StyleController = this.dataLayoutControl4;
            this.spinEdit7.TabIndex = 38;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userIns!", true));
            this.textEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(110, 278);
            this.textEdit3.MenuManager = this.ribbon;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Size = new System.Drawing.Size(1029, 20);
            this.textEdit3.StyleController = this.dataLayoutControl4;
            this.textEdit3.TabIndex = 39;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "userMod!", true));
            this.textEdit4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(110, 326);
            this.textEdit4.MenuManager = this.ribbon;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit4.Size = new System.Drawing.Size(1029, 20);
            this.textEdit4.StyleController = this.dataLayoutControl4;
            this.textEdit4.TabIndex = 40;
            // 
            // cmbEditCantiere
            // 
            this.cmbEditCantiere.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idCantiere!", true));
            this.cmbEditCantiere.Location = new System.Drawing.Point(553, 163);
            this.cmbEditCantiere.MenuManager = this.ribbon;
            this.cmbEditCantiere.Name = "cmbEditCantiere";
            this.cmbEditCantiere.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbEditCantiere.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditCantiere.Size = new System.Drawing.Size(556, 20);
            this.cmbEditCantiere.StyleController = this.dataLayoutControl4;
            this.cmbEditCantiere.TabIndex = 41;
            // 
            // comboBoxEditConducente
            // 
            this.comboBoxEditConducente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idConducente!", true));
            this.comboBoxEditConducente.Location = new System.Drawing.Point(133, 163);
            this.comboBoxEditConducente.MenuManager = this.ribbon;
            this.comboBoxEditConducente.Name = "comboBoxEditConducente";
        }
    }
}
