namespace GestioneMezziDX.forms
{
    partial class FormScadenzaMezzo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScadenzaMezzo));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.sharedImageCollection1 = new DevExpress.Utils.SharedImageCollection(this.components);
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemControlli = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemManutezione = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxManutenzione = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemAddManutenzione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalvaChiudi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemove = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ItemFornote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemFordataMod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataIns = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForidUtenteEsecuzione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordata = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.scadenzaModule1 = new GestioneMezziDX.modules.ScadenzaModule();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxManutenzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForidUtenteEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.sharedImageCollection1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSave,
            this.barButtonItemCancel,
            this.barButtonItemControlli,
            this.barEditItemManutezione,
            this.barButtonItemAddManutenzione,
            this.barButtonItemSalvaChiudi,
            this.barButtonItemStampa,
            this.barButtonItemRemove});
            this.ribbon.LargeImages = this.sharedImageCollection1;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBoxManutenzione});
            this.ribbon.Size = new System.Drawing.Size(920, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar;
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
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Salva";
            this.barButtonItemSave.Id = 5;
            this.barButtonItemSave.LargeImageIndex = 0;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemCancel
            // 
            this.barButtonItemCancel.Caption = "Cancel";
            this.barButtonItemCancel.Id = 6;
            this.barButtonItemCancel.LargeImageIndex = 1;
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            // 
            // barButtonItemControlli
            // 
            this.barButtonItemControlli.Caption = "Tutto OK!";
            this.barButtonItemControlli.Id = 7;
            this.barButtonItemControlli.LargeImageIndex = 4;
            this.barButtonItemControlli.Name = "barButtonItemControlli";
            this.barButtonItemControlli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemControlli_ItemClick);
            // 
            // barEditItemManutezione
            // 
            this.barEditItemManutezione.Caption = "Manutezione";
            this.barEditItemManutezione.Edit = this.repositoryItemComboBoxManutenzione;
            this.barEditItemManutezione.Id = 8;
            this.barEditItemManutezione.Name = "barEditItemManutezione";
            this.barEditItemManutezione.Width = 150;
            // 
            // repositoryItemComboBoxManutenzione
            // 
            this.repositoryItemComboBoxManutenzione.AutoHeight = false;
            this.repositoryItemComboBoxManutenzione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxManutenzione.Name = "repositoryItemComboBoxManutenzione";
            // 
            // barButtonItemAddManutenzione
            // 
            this.barButtonItemAddManutenzione.Caption = "Aggiungi";
            this.barButtonItemAddManutenzione.Id = 9;
            this.barButtonItemAddManutenzione.LargeImageIndex = 2;
            this.barButtonItemAddManutenzione.Name = "barButtonItemAddManutenzione";
            this.barButtonItemAddManutenzione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddManutenzione_ItemClick);
            // 
            // barButtonItemSalvaChiudi
            // 
            this.barButtonItemSalvaChiudi.Caption = "Salva e chiudi";
            this.barButtonItemSalvaChiudi.Id = 10;
            this.barButtonItemSalvaChiudi.LargeImageIndex = 6;
            this.barButtonItemSalvaChiudi.Name = "barButtonItemSalvaChiudi";
            this.barButtonItemSalvaChiudi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalvaChiudi_ItemClick);
            // 
            // barButtonItemStampa
            // 
            this.barButtonItemStampa.Caption = "Stampa";
            this.barButtonItemStampa.Id = 14;
            this.barButtonItemStampa.LargeImageIndex = 8;
            this.barButtonItemStampa.Name = "barButtonItemStampa";
            this.barButtonItemStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampa_ItemClick);
            // 
            // barButtonItemRemove
            // 
            this.barButtonItemRemove.Caption = "Elimina";
            this.barButtonItemRemove.Id = 15;
            this.barButtonItemRemove.LargeImageIndex = 10;
            this.barButtonItemRemove.Name = "barButtonItemRemove";
            this.barButtonItemRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemove_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalvaChiudi);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tools";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItemManutezione);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAddManutenzione);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemControlli);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Controlli";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemStampa);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Stampa";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Admin";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemRemove);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Admin";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 755);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(920, 32);
            // 
            // ItemFornote
            // 
            this.ItemFornote.CustomizationFormText = "note";
            this.ItemFornote.Location = new System.Drawing.Point(0, 0);
            this.ItemFornote.Name = "ItemFornote";
            this.ItemFornote.Size = new System.Drawing.Size(812, 352);
            this.ItemFornote.Text = "note";
            this.ItemFornote.TextSize = new System.Drawing.Size(89, 13);
            this.ItemFornote.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Dati modifica";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 213);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(812, 139);
            this.layoutControlGroup3.Text = "Dati modifica";
            // 
            // ItemFordataMod
            // 
            this.ItemFordataMod.CustomizationFormText = "data Mod";
            this.ItemFordataMod.Location = new System.Drawing.Point(0, 0);
            this.ItemFordataMod.Name = "ItemFordataMod";
            this.ItemFordataMod.Size = new System.Drawing.Size(788, 96);
            this.ItemFordataMod.Text = "data Mod";
            this.ItemFordataMod.TextSize = new System.Drawing.Size(89, 13);
            this.ItemFordataMod.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.CustomizationFormText = "userMod";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "ItemForuserMod!Key";
            this.layoutControlItem10.Size = new System.Drawing.Size(788, 72);
            this.layoutControlItem10.Text = "userMod";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // ItemFordataIns
            // 
            this.ItemFordataIns.CustomizationFormText = "data Ins";
            this.ItemFordataIns.Location = new System.Drawing.Point(0, 0);
            this.ItemFordataIns.Name = "ItemFordataIns";
            this.ItemFordataIns.Size = new System.Drawing.Size(788, 48);
            this.ItemFordataIns.Text = "data Ins";
            this.ItemFordataIns.TextSize = new System.Drawing.Size(89, 13);
            this.ItemFordataIns.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "userIns";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "ItemForuserIns!Key";
            this.layoutControlItem8.Size = new System.Drawing.Size(788, 24);
            this.layoutControlItem8.Text = "userIns";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // ItemForidUtenteEsecuzione
            // 
            this.ItemForidUtenteEsecuzione.CustomizationFormText = "Utente Esecuzione";
            this.ItemForidUtenteEsecuzione.Location = new System.Drawing.Point(0, 0);
            this.ItemForidUtenteEsecuzione.Name = "ItemForidUtenteEsecuzione";
            this.ItemForidUtenteEsecuzione.Size = new System.Drawing.Size(812, 120);
            this.ItemForidUtenteEsecuzione.Text = "Utente Esecuzione";
            this.ItemForidUtenteEsecuzione.TextSize = new System.Drawing.Size(89, 13);
            this.ItemForidUtenteEsecuzione.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "Stato";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "ItemForidStato!Key";
            this.layoutControlItem6.Size = new System.Drawing.Size(812, 96);
            this.layoutControlItem6.Text = "Stato";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "Operazione";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "ItemForidScadenza!Key";
            this.layoutControlItem4.Size = new System.Drawing.Size(812, 72);
            this.layoutControlItem4.Text = "Operazione";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // ItemFordata
            // 
            this.ItemFordata.CustomizationFormText = "Data";
            this.ItemFordata.Location = new System.Drawing.Point(0, 0);
            this.ItemFordata.Name = "ItemFordata";
            this.ItemFordata.Size = new System.Drawing.Size(812, 48);
            this.ItemFordata.Text = "Data";
            this.ItemFordata.TextSize = new System.Drawing.Size(89, 13);
            this.ItemFordata.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "Mezzo";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "ItemForidMezzo!Key";
            this.layoutControlItem2.Size = new System.Drawing.Size(812, 24);
            this.layoutControlItem2.Text = "Mezzo";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // scadenzaModule1
            // 
            this.scadenzaModule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scadenzaModule1.Location = new System.Drawing.Point(0, 145);
            this.scadenzaModule1.Name = "scadenzaModule1";
            this.scadenzaModule1.Size = new System.Drawing.Size(920, 610);
            this.scadenzaModule1.sm = null;
            this.scadenzaModule1.TabIndex = 2;
            // 
            // FormScadenzaMezzo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 787);
            this.Controls.Add(this.scadenzaModule1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "FormScadenzaMezzo";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FormScadenza";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxManutenzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForidUtenteEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataMod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataIns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForidUtenteEsecuzione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private GestioneMezziDX.modules.ScadenzaModule scadenzaModule1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemControlli;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItemManutezione;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxManutenzione;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddManutenzione;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvaChiudi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStampa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemove;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    }
}
