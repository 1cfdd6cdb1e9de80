/*
 * Builds the rental window: ribbon commands to save, close, cancel, unlock and delete, a read-only
 * lookup of own vehicles, and a two-column layout of editors bound to xpCollectionNoleggio. Every
 * cost and date edit calls costoTotale.
 */
namespace GestioneMezziDX.forms
{
    // The rental window's view (written for the build: no designer file of FormNoleggio survives).
    // Every field it uses is declared in FormNoleggio.cs; the editors are bound to xpCollectionNoleggio.
    partial class FormNoleggio : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalvaChiudi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSblocca = new DevExpress.XtraBars.BarButtonItem();
            this.btElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemMezziP = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpMezziP = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.xpCollectionNoleggio = new DevExpress.Xpo.XPCollection(this.components);
            this.xpCollectionMezziP = new DevExpress.Xpo.XPCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditCodice = new DevExpress.XtraEditors.TextEdit();
            this.textEditDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelaio = new DevExpress.XtraEditors.TextEdit();
            this.textEditMatricola = new DevExpress.XtraEditors.TextEdit();
            this.textEditTarga = new DevExpress.XtraEditors.TextEdit();
            this.cmbEditCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEditSottoCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSocieta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEditCantiere = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditCosto21 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCostoGiorno = new DevExpress.XtraEditors.TextEdit();
            this.textEditCostoTotale = new DevExpress.XtraEditors.TextEdit();
            this.dateEditInizio = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFinePresunte = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFine = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1.SuspendLayout();
            this.dataLayoutControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSave,
            this.barButtonItemSalvaChiudi,
            this.barButtonItemCancel,
            this.barButtonItemSblocca,
            this.btElimina,
            this.barEditItemMezziP});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchLookUpMezziP});
            this.ribbon.Size = new System.Drawing.Size(784, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Salva";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemSalvaChiudi
            // 
            this.barButtonItemSalvaChiudi.Caption = "Salva e chiudi";
            this.barButtonItemSalvaChiudi.Name = "barButtonItemSalvaChiudi";
            this.barButtonItemSalvaChiudi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalvaChiudi_ItemClick);
            // 
            // barButtonItemCancel
            // 
            this.barButtonItemCancel.Caption = "Annulla";
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            // 
            // barButtonItemSblocca
            // 
            this.barButtonItemSblocca.Caption = "Sblocca";
            this.barButtonItemSblocca.LargeGlyph = global::GestioneMezziDX.Properties.Resources.Actions_document_decrypt_icon;
            this.barButtonItemSblocca.Name = "barButtonItemSblocca";
            this.barButtonItemSblocca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSblocca_ItemClick);
            // 
            // btElimina
            // 
            this.btElimina.Caption = "Elimina";
            this.btElimina.Name = "btElimina";
            this.btElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btElimina_ItemClick);
            // 
            // barEditItemMezziP
            // 
            this.barEditItemMezziP.Caption = "Mezzo proprio";
            this.barEditItemMezziP.Edit = this.repositoryItemSearchLookUpMezziP;
            this.barEditItemMezziP.Name = "barEditItemMezziP";
            this.barEditItemMezziP.Width = 250;
            // 
            // repositoryItemSearchLookUpMezziP
            // 
            this.repositoryItemSearchLookUpMezziP.AutoHeight = false;
            this.repositoryItemSearchLookUpMezziP.DataSource = this.xpCollectionMezziP;
            this.repositoryItemSearchLookUpMezziP.DisplayMember = "codice";
            this.repositoryItemSearchLookUpMezziP.Name = "repositoryItemSearchLookUpMezziP";
            this.repositoryItemSearchLookUpMezziP.ReadOnly = true;
            this.repositoryItemSearchLookUpMezziP.ValueMember = "id";
            this.repositoryItemSearchLookUpMezziP.EditValueChanged += new System.EventHandler(this.searchLookUpMezzoP_EditValueChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSblocca);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalvaChiudi);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btElimina);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tools";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItemMezziP);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Mezzi propri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 540);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(784, 32);
            // 
            // xpCollectionNoleggio
            // 
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionNoleggio)).LoadingEnabled = false;
            this.xpCollectionNoleggio.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.Noleggio);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionNoleggio)).Session = this.unitOfWork1;
            // 
            // xpCollectionMezziP: the company's own vehicles that have a daily cost (the ones the
            // constructor recognises as internal rentals).
            // 
            this.xpCollectionMezziP.Criteria = DevExpress.Xpo.XPQuery<GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo>.TransformExpression(this.unitOfWork1, m => m.costoGiornaliero > 0);
            this.xpCollectionMezziP.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.Mezzo);
            ((DevExpress.Xpo.XPBaseCollection)(this.xpCollectionMezziP)).Session = this.unitOfWork1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataLayoutControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 145);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 395);
            this.panelControl1.TabIndex = 0;
            // 
            // dataLayoutControl4
            // 
            this.dataLayoutControl4.DataSource = this.xpCollectionNoleggio;
            this.dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl4.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl4.Name = "dataLayoutControl4";
            this.dataLayoutControl4.Root = this.layoutControlGroup1;
            this.dataLayoutControl4.Size = new System.Drawing.Size(780, 391);
            this.dataLayoutControl4.TabIndex = 1;
            this.dataLayoutControl4.Text = "dataLayoutControl4";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 391);
            this.layoutControlGroup1.TextVisible = false;
            // editors, bound to the rental, with their layout items (caption, column, row)
            this.layoutControlItem1 = Campo(this.textEditCodice, "codice", "Codice", 0, 0);
            this.layoutControlItem2 = Campo(this.textEditDescrizione, "descrizione", "Descrizione", 1, 0);
            this.layoutControlItem3 = Campo(this.textEditTelaio, "telaio", "Telaio", 0, 1);
            this.layoutControlItem4 = Campo(this.textEditMatricola, "matricola", "Matricola", 1, 1);
            this.layoutControlItem5 = Campo(this.textEditTarga, "targa", "Targa", 0, 2);
            this.layoutControlItem6 = Campo(this.comboBoxEditSocieta, "idProprietario!", "Società di noleggio", 1, 2);
            this.layoutControlItem7 = Campo(this.cmbEditCategoria, "idCategoria!", "Categoria", 0, 3);
            this.layoutControlItem8 = Campo(this.cmbEditSottoCategoria, "idSottoCategoria!", "Sottocategoria", 1, 3);
            this.layoutControlItem9 = Campo(this.cmbEditCantiere, "idCantiere!", "Cantiere", 0, 4);
            this.layoutControlItem10 = Campo(this.textEditCosto21, "costoGiornaliero21", "Costo 21 gg", 0, 5);
            this.layoutControlItem11 = Campo(this.textEditCostoGiorno, "costoGiornaliero", "Costo giornaliero", 1, 5);
            this.layoutControlItem12 = Campo(this.dateEditInizio, "dataInizio", "Data inizio", 0, 6);
            this.layoutControlItem13 = Campo(this.dateEditFinePresunte, "dataFinePresunta", "Data fine presunta", 1, 6);
            this.layoutControlItem14 = Campo(this.dateEditFine, "dataFine", "Data fine", 0, 7);
            this.layoutControlItem15 = Campo(this.textEditCostoTotale, null, "Costo totale", 1, 7);
            this.layoutControlItem16 = Campo(this.memoEdit1, "note", "Note", 0, 8);
            this.layoutControlItem16.Size = new System.Drawing.Size(760, 80);
            this.memoEdit1.Size = new System.Drawing.Size(600, 76);
            this.textEditCostoTotale.Enabled = false;
            this.textEditCosto21.EditValueChanged += new System.EventHandler(this.costoTotale);
            this.textEditCostoGiorno.EditValueChanged += new System.EventHandler(this.costoTotale);
            this.dateEditInizio.EditValueChanged += new System.EventHandler(this.costoTotale);
            this.dateEditFine.EditValueChanged += new System.EventHandler(this.costoTotale);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4,
            this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8,
            this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12,
            this.layoutControlItem13, this.layoutControlItem14, this.layoutControlItem15, this.layoutControlItem16});
            // 
            // FormNoleggio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 572);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "FormNoleggio";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FormNoleggio";
            this.dataLayoutControl4.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Places an editor in dataLayoutControl4 (two columns of 390, rows of 24) with its caption
        /// and binds its EditValue to the rental's field (none for computed values).
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Campo(System.Windows.Forms.Control editor, string campo, string testo, int colonna, int riga)
        {
            // Every editor goes through Schede.campo with this form's layout and rental
            // collection.
            return GestioneMezziDX.util.Schede.campo(this.dataLayoutControl4, this.xpCollectionNoleggio, editor, campo, testo, colonna, riga);
        }
    }
}
