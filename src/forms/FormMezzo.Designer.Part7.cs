/*
 * Sets up the deadline, document and check grids and the workshop-data editors, all bound to XPO
 * collections.
 */
namespace GestioneMezziDX.forms
{
    partial class FormMezzo
    {
        /// <summary>
        /// Deadline rows where gridColumn5 equals 1 are tinted; the newest date sorts first.
        /// </summary>
        private void InitializeComponentPart7()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.Columns.GridColumnSortInfo gridColumnSortInfo1 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Descending);
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gridColumn5;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Expression = "1";
            styleFormatCondition1.Value1 = 1;
            this.gridScadenze.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridScadenze.GridControl = this.gridControlScadenze;
            this.gridScadenze.Name = "gridScadenze";
            this.gridScadenze.OptionsBehavior.Editable = false;
            this.gridScadenze.OptionsBehavior.ReadOnly = true;
            this.gridScadenze.OptionsDetail.EnableMasterViewMode = false;
            this.gridScadenze.OptionsSelection.MultiSelect = true;
            this.gridScadenze.OptionsView.ShowAutoFilterRow = true;
            this.gridScadenze.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {gridColumnSortInfo1});
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "data";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 100;
            // 
            // colkm
            // 
            this.colkm.FieldName = "km";
            this.colkm.Name = "colkm";
            this.colkm.Visible = true;
            this.colkm.VisibleIndex = 1;
            this.colkm.Width = 46;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tipo scadenza";
            this.gridColumn15.FieldName = "idScadenza.idTipo.tipo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "descrizione";
            this.gridColumn6.FieldName = "idScadenza!";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 113;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "note";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 108;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Esecutore";
            this.gridColumn9.FieldName = "idUtenteEsecuzione!";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 82;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "data ins";
            this.gridColumn11.FieldName = "dataIns";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 108;
            // 
            // gridColumn12
            // 
            
            this.gridColumn12.Caption = "Utente ins";
            this.gridColumn12.FieldName = "userIns!";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 108;
            // 
            // gridColumn13
            // 
            
            this.gridColumn13.Caption = "Data mod";
            this.gridColumn13.FieldName = "dataMod";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 10;
            this.gridColumn13.Width = 146;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Utente mod";
            this.gridColumn14.FieldName = "userMod!";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            this.gridColumn14.Width = 108;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1143, 569);
            this.xtraTabPage5.Text = "Documenti";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollectionDoc;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridDocumento;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1143, 569);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDocumento});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // xpCollectionDoc
            // 
            this.xpCollectionDoc.LoadingEnabled = false;
            this.xpCollectionDoc.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.Documento);
            this.xpCollectionDoc.Session = this.unitOfWork1;
            
            // 
            // gridDocumento
            // 
            this.gridDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome,
            this.colnote,
            this.gridColumn2,
            this.coldataIns,
            this.gridColumn8,
            this.coldataMod});
            this.gridDocumento.GridControl = this.gridControl1;
            this.gridDocumento.Name = "gridDocumento";
            this.gridDocumento.OptionsDetail.EnableMasterViewMode = false;
            // 
            // colnome
            // 
            this.colnome.FieldName = "nome";
            this.colnome.Name = "colnome";
            this.colnome.OptionsColumn.AllowEdit = false;
            this.colnome.Visible = true;
            this.colnome.VisibleIndex = 0;
            this.colnome.Width = 232;
            // 
            // colnote
            // 
            this.colnote.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 1;
            this.colnote.Width = 526;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "userIns!";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 95;
            // 
            // coldataIns
            // 
            this.coldataIns.FieldName = "dataIns";
            this.coldataIns.Name = "coldataIns";
            this.coldataIns.OptionsColumn.AllowEdit = false;
            this.coldataIns.Visible = true;
            this.coldataIns.VisibleIndex = 3;
            this.coldataIns.Width = 102;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "userMod!";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 91;
            // 
            // coldataMod
            // 
            this.coldataMod.FieldName = "dataMod";
            this.coldataMod.Name = "coldataMod";
            this.coldataMod.OptionsColumn.AllowEdit = false;
            this.coldataMod.Visible = true;
            this.coldataMod.VisibleIndex = 5;
            this.coldataMod.Width = 102;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gridControl4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1143, 569);
            this.xtraTabPage6.Text = "Controlli";
            // 
            // gridControl4
            // 
            this.gridControl4.DataMember = "controlliPeriodici";
            this.gridControl4.DataSource = this.xpCollectionMezzo;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gvControlliPeriodici;
            this.gridControl4.MenuManager = this.ribbon;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBoxControllo,
            this.repositoryItemComboBoxUM});
            this.gridControl4.Size = new System.Drawing.Size(1143, 569);
            this.gridControl4.TabIndex = 85;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvControlliPeriodici});
            // 
            // gvControlliPeriodici
            // 
            this.gvControlliPeriodici.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colseq,
            this.gridColumn16,
            this.coldataIns1,
            this.gridColumn19,
            this.coldataMod1,
            this.colid,
            this.colcontrollo1,
            this.colintervallo,
            this.columIntervallo});
            this.gvControlliPeriodici.GridControl = this.gridControl4;
            this.gvControlliPeriodici.Name = "gvControlliPeriodici";
            this.gvControlliPeriodici.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvControlliPeriodici.OptionsDetail.EnableMasterViewMode = false;
            this.gvControlliPeriodici.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvControlliPeriodici.OptionsView.ShowGroupPanel = false;
            // 
            // colseq
            // 
            this.colseq.Caption = "Ordine";
            this.colseq.ColumnEdit = this.repositoryItemTextEdit1;
            this.colseq.FieldName = "seq";
            this.colseq.Name = "colseq";
            this.colseq.Visible = true;
            this.colseq.VisibleIndex = 3;
            this.colseq.Width = 159;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "userIns!";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // coldataIns1
            // 
            this.coldataIns1.FieldName = "dataIns";
            this.coldataIns1.Name = "coldataIns1";
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "userMod!";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // coldataMod1
            // 
            this.coldataMod1.FieldName = "dataMod";
            this.coldataMod1.Name = "coldataMod1";
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colcontrollo1
            // 
            this.colcontrollo1.ColumnEdit = this.repositoryItemComboBoxControllo;
            this.colcontrollo1.FieldName = "controllo";
            this.colcontrollo1.Name = "colcontrollo1";
            this.colcontrollo1.Visible = true;
            this.colcontrollo1.VisibleIndex = 0;
            this.colcontrollo1.Width = 919;
            // 
            // repositoryItemComboBoxControllo
            // 
            this.repositoryItemComboBoxControllo.AutoHeight = false;
            this.repositoryItemComboBoxControllo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxControllo.Name = "repositoryItemComboBoxControllo";
            // 
            // colintervallo
            // 
            this.colintervallo.FieldName = "intervallo";
            this.colintervallo.Name = "colintervallo";
            this.colintervallo.Visible = true;
            this.colintervallo.VisibleIndex = 1;
            this.colintervallo.Width = 157;
            // 
            // columIntervallo
            // 
            this.columIntervallo.ColumnEdit = this.repositoryItemComboBoxUM;
            this.columIntervallo.FieldName = "umIntervallo";
            this.columIntervallo.Name = "columIntervallo";
            this.columIntervallo.Visible = true;
            this.columIntervallo.VisibleIndex = 2;
            this.columIntervallo.Width = 157;
            // 
            // repositoryItemComboBoxUM
            // 
            this.repositoryItemComboBoxUM.AutoHeight = false;
            this.repositoryItemComboBoxUM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxUM.Name = "repositoryItemComboBoxUM";
            // 
            // dataLayoutControl5
            // 
            this.dataLayoutControl5.Controls.Add(this.spinEdit20);
            this.dataLayoutControl5.Controls.Add(this.dateEdit8);
            this.dataLayoutControl5.Controls.Add(this.textEdit20);
            this.dataLayoutControl5.Controls.Add(this.spinEdit21);
            this.dataLayoutControl5.Controls.Add(this.spinEdit22);
            this.dataLayoutControl5.Controls.Add(this.textEdit21);
            this.dataLayoutControl5.Controls.Add(this.spinEdit23);
            this.dataLayoutControl5.Controls.Add(this.spinEdit24);
            this.dataLayoutControl5.Controls.Add(this.textEdit22);
            this.dataLayoutControl5.Controls.Add(this.textEdit23);
            this.dataLayoutControl5.Controls.Add(this.textEdit24);
            this.dataLayoutControl5.Controls.Add(this.textEdit25);
            this.dataLayoutControl5.Controls.Add(this.spinEdit25);
            this.dataLayoutControl5.Controls.Add(this.spinEdit26);
            this.dataLayoutControl5.Controls.Add(this.spinEdit27);
            this.dataLayoutControl5.Controls.Add(this.textEdit26);
            this.dataLayoutControl5.Controls.Add(this.spinEdit28);
            this.dataLayoutControl5.Controls.Add(this.spinEdit29);
            this.dataLayoutControl5.Controls.Add(this.spinEdit30);
            this.dataLayoutControl5.Controls.Add(this.spinEdit31);
            this.dataLayoutControl5.Controls.Add(this.spinEdit32);
            this.dataLayoutControl5.Controls.Add(this.spinEdit33);
            this.dataLayoutControl5.Controls.Add(this.spinEdit34);
            this.dataLayoutControl5.Controls.Add(this.spinEdit35);
            this.dataLayoutControl5.Controls.Add(this.spinEdit36);
            this.dataLayoutControl5.Controls.Add(this.spinEdit37);
            this.dataLayoutControl5.Controls.Add(this.dateEdit9);
            this.dataLayoutControl5.Controls.Add(this.textEdit27);
            this.dataLayoutControl5.Controls.Add(this.spinEdit38);
            this.dataLayoutControl5.Controls.Add(this.dateEdit10);
            this.dataLayoutControl5.Controls.Add(this.textEdit28);
            this.dataLayoutControl5.Controls.Add(this.spinEdit39);
            this.dataLayoutControl5.Controls.Add(this.dateEdit11);
            this.dataLayoutControl5.DataSource = this.xpCollectionDatiOfficina;
            this.dataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl5.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53});
            this.dataLayoutControl5.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl5.Name = "dataLayoutControl5";
            this.dataLayoutControl5.Root = this.layoutControlGroup24;
            this.dataLayoutControl5.Size = new System.Drawing.Size(1315, 312);
            this.dataLayoutControl5.TabIndex = 0;
            this.dataLayoutControl5.Text = "dataLayoutControl2";
            // 
            // spinEdit20
            // 
            this.spinEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "id", true));
            this.spinEdit20.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit20.Location = new System.Drawing.Point(0, 0);
            this.spinEdit20.MenuManager = this.ribbon;
            this.spinEdit20.Name = "spinEdit20";
            this.spinEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit20.Size = new System.Drawing.Size(0, 20);
            this.spinEdit20.StyleController = this.dataLayoutControl5;
            this.spinEdit20.TabIndex = 4;
            // 
            // dateEdit8
            // 
            this.dateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "data_immatricolazione", true));
            this.dateEdit8.EditValue = null;
            this.dateEdit8.Location = new System.Drawing.Point(133, 43);
            this.dateEdit8.MenuManager = this.ribbon;
            this.dateEdit8.Name = "dateEdit8";
            this.dateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit8.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit8.Size = new System.Drawing.Size(513, 20);
            this.dateEdit8.StyleController = this.dataLayoutControl5;
            this.dateEdit8.TabIndex = 5;
            // 
            // textEdit20
            // 
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "cilindrata", true));
            this.textEdit20.Location = new System.Drawing.Point(759, 43);
            this.textEdit20.MenuManager = this.ribbon;
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(515, 20);
            this.textEdit20.StyleController = this.dataLayoutControl5;
            this.textEdit20.TabIndex = 6;
            // 
            // spinEdit21
            // 
            this.spinEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "potenzaKw", true));
            this.spinEdit21.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit21.Location = new System.Drawing.Point(133, 67);
            this.spinEdit21.MenuManager = this.ribbon;
            this.spinEdit21.Name = "spinEdit21";
            this.spinEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit21.Size = new System.Drawing.Size(385, 20);
            this.spinEdit21.StyleController = this.dataLayoutControl5;
            this.spinEdit21.TabIndex = 7;
            // 
            // spinEdit22
            // 
            this.spinEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "potenzaFiscale", true));
            this.spinEdit22.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit22.Location = new System.Drawing.Point(631, 67);
            this.spinEdit22.MenuManager = this.ribbon;
            this.spinEdit22.Name = "spinEdit22";
            this.spinEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit22.Size = new System.Drawing.Size(643, 20);
            this.spinEdit22.StyleController = this.dataLayoutControl5;
            this.spinEdit22.TabIndex = 8;
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaComplessiva", true));
            this.textEdit21.Location = new System.Drawing.Point(133, 91);
            this.textEdit21.MenuManager = this.ribbon;
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Size = new System.Drawing.Size(385, 20);
            this.textEdit21.StyleController = this.dataLayoutControl5;
            this.textEdit21.TabIndex = 9;
            // 
            // spinEdit23
            // 
            this.spinEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "postiAnteriori", true));
            this.spinEdit23.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit23.Location = new System.Drawing.Point(631, 91);
            this.spinEdit23.MenuManager = this.ribbon;
            this.spinEdit23.Name = "spinEdit23";
            this.spinEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit23.Size = new System.Drawing.Size(265, 20);
            this.spinEdit23.StyleController = this.dataLayoutControl5;
            this.spinEdit23.TabIndex = 10;
            // 
            // spinEdit24
            // 
            this.spinEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "postiComplessivi", true));
            this.spinEdit24.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit24.Location = new System.Drawing.Point(1009, 91);
            this.spinEdit24.MenuManager = this.ribbon;
            this.spinEdit24.Name = "spinEdit24";
            this.spinEdit24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit24.Size = new System.Drawing.Size(265, 20);
            this.spinEdit24.StyleController = this.dataLayoutControl5;
            this.spinEdit24.TabIndex = 11;
            // 
            // textEdit22
            // 
            this.textEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "pneumatici", true));
            this.textEdit22.Location = new System.Drawing.Point(133, 115);
            this.textEdit22.MenuManager = this.ribbon;
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Size = new System.Drawing.Size(385, 20);
            this.textEdit22.StyleController = this.dataLayoutControl5;
            this.textEdit22.TabIndex = 12;
            // 
            // textEdit23
            // 
            this.textEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "carburante", true));
            this.textEdit23.Location = new System.Drawing.Point(631, 115);
            this.textEdit23.MenuManager = this.ribbon;
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Size = new System.Drawing.Size(643, 20);
            this.textEdit23.StyleController = this.dataLayoutControl5;
            this.textEdit23.TabIndex = 13;
            // 
            // textEdit24
            // 
            this.textEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "colore", true));
            this.textEdit24.Location = new System.Drawing.Point(133, 139);
            this.textEdit24.MenuManager = this.ribbon;
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Size = new System.Drawing.Size(385, 20);
            this.textEdit24.StyleController = this.dataLayoutControl5;
            this.textEdit24.TabIndex = 14;
            // 
            // textEdit25
            // 
            this.textEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "equipaggiamento", true));
            this.textEdit25.Location = new System.Drawing.Point(631, 139);
            this.textEdit25.MenuManager = this.ribbon;
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Size = new System.Drawing.Size(265, 20);
            this.textEdit25.StyleController = this.dataLayoutControl5;
            this.textEdit25.TabIndex = 15;
            // 
            // spinEdit25
            // 
            this.spinEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "statoUsura!Key", true));
            this.spinEdit25.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit25.Location = new System.Drawing.Point(133, 206);
            this.spinEdit25.MenuManager = this.ribbon;
            this.spinEdit25.Name = "spinEdit25";
            this.spinEdit25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit25.Size = new System.Drawing.Size(363, 20);
            this.spinEdit25.StyleController = this.dataLayoutControl5;
            this.spinEdit25.TabIndex = 17;
            // 
            // spinEdit26
            // 
            this.spinEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "km", true));
            this.spinEdit26.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit26.Location = new System.Drawing.Point(609, 206);
            this.spinEdit26.MenuManager = this.ribbon;
            this.spinEdit26.Name = "spinEdit26";
            this.spinEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit26.Size = new System.Drawing.Size(147, 20);
            this.spinEdit26.StyleController = this.dataLayoutControl5;
            this.spinEdit26.TabIndex = 18;
            // 
            // spinEdit27
            // 
            this.spinEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "ore", true));
            this.spinEdit27.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit27.Location = new System.Drawing.Point(1128, 206);
            this.spinEdit27.MenuManager = this.ribbon;
            this.spinEdit27.Name = "spinEdit27";
            this.spinEdit27.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit27.Size = new System.Drawing.Size(146, 20);
            this.spinEdit27.StyleController = this.dataLayoutControl5;
            this.spinEdit27.TabIndex = 19;
            // 
            // textEdit26
            // 
            this.textEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "note", true));
            this.textEdit26.Location = new System.Drawing.Point(121, 472);
            this.textEdit26.MenuManager = this.ribbon;
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Size = new System.Drawing.Size(1165, 20);
            this.textEdit26.StyleController = this.dataLayoutControl5;
            this.textEdit26.TabIndex = 20;
            // 
            // spinEdit28
            // 
            this.spinEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "lunghezza", true));
            this.spinEdit28.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit28.Location = new System.Drawing.Point(133, 273);
            this.spinEdit28.MenuManager = this.ribbon;
            this.spinEdit28.Name = "spinEdit28";
            this.spinEdit28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit28.Size = new System.Drawing.Size(432, 20);
            this.spinEdit28.StyleController = this.dataLayoutControl5;
            this.spinEdit28.TabIndex = 21;
            // 
            // spinEdit29
            // 
            this.spinEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "larghezza", true));
            this.spinEdit29.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit29.Location = new System.Drawing.Point(678, 273);
            this.spinEdit29.MenuManager = this.ribbon;
            this.spinEdit29.Name = "spinEdit29";
            this.spinEdit29.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit29.Size = new System.Drawing.Size(159, 20);
            this.spinEdit29.StyleController = this.dataLayoutControl5;
            this.spinEdit29.TabIndex = 22;
            // 
            // spinEdit30
            // 
            this.spinEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "sbalzo", true));
            this.spinEdit30.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit30.Location = new System.Drawing.Point(133, 297);
            this.spinEdit30.MenuManager = this.ribbon;
            this.spinEdit30.Name = "spinEdit30";
            this.spinEdit30.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit30.Size = new System.Drawing.Size(1141, 20);
            this.spinEdit30.StyleController = this.dataLayoutControl5;
            this.spinEdit30.TabIndex = 23;
            // 
            // spinEdit31
            // 
            this.spinEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "altezza", true));
            this.spinEdit31.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit31.Location = new System.Drawing.Point(950, 273);
            this.spinEdit31.MenuManager = this.ribbon;
            this.spinEdit31.Name = "spinEdit31";
            this.spinEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit31.Size = new System.Drawing.Size(324, 20);
            this.spinEdit31.StyleController = this.dataLayoutControl5;
            this.spinEdit31.TabIndex = 24;
            // 
            // spinEdit32
            // 
            this.spinEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "assi", true));
            this.spinEdit32.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit32.Location = new System.Drawing.Point(133, 321);
            this.spinEdit32.MenuManager = this.ribbon;
            this.spinEdit32.Name = "spinEdit32";
            this.spinEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit32.Size = new System.Drawing.Size(432, 20);
            this.spinEdit32.StyleController = this.dataLayoutControl5;
            this.spinEdit32.TabIndex = 25;
            // 
            // spinEdit33
            // 
            this.spinEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "distanzaAssi", true));
            this.spinEdit33.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit33.Location = new System.Drawing.Point(678, 321);
            this.spinEdit33.MenuManager = this.ribbon;
            this.spinEdit33.Name = "spinEdit33";
            this.spinEdit33.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit33.Size = new System.Drawing.Size(596, 20);
            this.spinEdit33.StyleController = this.dataLayoutControl5;
            this.spinEdit33.TabIndex = 26;
            // 
            // spinEdit34
            // 
            this.spinEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaTara", true));
            this.spinEdit34.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit34.Location = new System.Drawing.Point(133, 388);
            this.spinEdit34.MenuManager = this.ribbon;
            this.spinEdit34.Name = "spinEdit34";
            this.spinEdit34.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit34.Size = new System.Drawing.Size(1141, 20);
            this.spinEdit34.StyleController = this.dataLayoutControl5;
            this.spinEdit34.TabIndex = 27;
            // 
            // spinEdit35
            // 
            this.spinEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaPortata", true));
            this.spinEdit35.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit35.Location = new System.Drawing.Point(133, 412);
            this.spinEdit35.MenuManager = this.ribbon;
            this.spinEdit35.Name = "spinEdit35";
            this.spinEdit35.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit35.Size = new System.Drawing.Size(1141, 20);
            this.spinEdit35.StyleController = this.dataLayoutControl5;
            this.spinEdit35.TabIndex = 28;
            // 
            // spinEdit36
            // 
            this.spinEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaRimorchio", true));
            this.spinEdit36.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit36.Location = new System.Drawing.Point(133, 436);
            this.spinEdit36.MenuManager = this.ribbon;
            this.spinEdit36.Name = "spinEdit36";
            this.spinEdit36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit36.Size = new System.Drawing.Size(1141, 20);
            this.spinEdit36.StyleController = this.dataLayoutControl5;
            this.spinEdit36.TabIndex = 29;
            // 
            // spinEdit37
            // 
            this.spinEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "normativaEuro", true));
            this.spinEdit37.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit37.Location = new System.Drawing.Point(1009, 139);
            this.spinEdit37.MenuManager = this.ribbon;
            this.spinEdit37.Name = "spinEdit37";
            this.spinEdit37.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit37.Size = new System.Drawing.Size(265, 20);
            this.spinEdit37.StyleController = this.dataLayoutControl5;
            this.spinEdit37.TabIndex = 30;
            // 
            // dateEdit9
            // 
            this.dateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataKm", true));
            this.dateEdit9.EditValue = null;
            this.dateEdit9.Location = new System.Drawing.Point(869, 206);
            this.dateEdit9.MenuManager = this.ribbon;
            this.dateEdit9.Name = "dateEdit9";
            this.dateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit9.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit9.Size = new System.Drawing.Size(146, 20);
            this.dateEdit9.StyleController = this.dataLayoutControl5;
            this.dateEdit9.TabIndex = 31;
            // 
            // textEdit27
            // 
            this.textEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userIns!", true));
            this.textEdit27.Location = new System.Drawing.Point(122, 660);
            this.textEdit27.MenuManager = this.ribbon;
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Size = new System.Drawing.Size(720, 20);
            this.textEdit27.StyleController = this.dataLayoutControl5;
            this.textEdit27.TabIndex = 32;
            // 
            // spinEdit38
            // 
            this.spinEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userIns!Key", true));
            this.spinEdit38.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit38.Location = new System.Drawing.Point(122, 684);
            this.spinEdit38.MenuManager = this.ribbon;
            this.spinEdit38.Name = "spinEdit38";
            this.spinEdit38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit38.Size = new System.Drawing.Size(720, 20);
            this.spinEdit38.StyleController = this.dataLayoutControl5;
            this.spinEdit38.TabIndex = 33;
            // 
            // dateEdit10
            // 
            this.dateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataIns", true));
            this.dateEdit10.EditValue = null;
            this.dateEdit10.Location = new System.Drawing.Point(122, 708);
            this.dateEdit10.MenuManager = this.ribbon;
            this.dateEdit10.Name = "dateEdit10";
            this.dateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit10.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit10.Size = new System.Drawing.Size(720, 20);
            this.dateEdit10.StyleController = this.dataLayoutControl5;
            this.dateEdit10.TabIndex = 34;
            // 
            // textEdit28
            // 
            this.textEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userMod!", true));
            this.textEdit28.Location = new System.Drawing.Point(122, 732);
            this.textEdit28.MenuManager = this.ribbon;
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Size = new System.Drawing.Size(720, 20);
            this.textEdit28.StyleController = this.dataLayoutControl5;
            this.textEdit28.TabIndex = 35;
            // 
            // spinEdit39
            // 
            this.spinEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userMod!Key", true));
            this.spinEdit39.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit39.Location = new System.Drawing.Point(122, 756);
            this.spinEdit39.MenuManager = this.ribbon;
            this.spinEdit39.Name = "spinEdit39";
            this.spinEdit39.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit39.Size = new System.Drawing.Size(720, 20);
            this.spinEdit39.StyleController = this.dataLayoutControl5;
            this.spinEdit39.TabIndex = 36;
            // 
            // dateEdit11
            // 
            this.dateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataMod", true));
            this.dateEdit11.EditValue = null;
            this.dateEdit11.Location = new System.Drawing.Point(122, 780);
            this.dateEdit11.MenuManager = this.ribbon;
            this.dateEdit11.Name = "dateEdit11";
            this.dateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit11.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit11.Size = new System.Drawing.Size(720, 20);
            this.dateEdit11.StyleController = this.dataLayoutControl5;
            this.dateEdit11.TabIndex = 37;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.spinEdit20;
            this.layoutControlItem47.CustomizationFormText = "id";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem47.Name = "ItemForid";
            this.layoutControlItem47.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.Text = "id";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit27;
        }
    }
}
