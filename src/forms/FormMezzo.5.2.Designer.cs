namespace GestioneMezziDX.forms {
    public partial class FormMezzo : DevExpress.XtraBars.Ribbon.RibbonForm {
		private void InitializeComponentPart8() {
			// 
			// dateEdit10.Properties.CalendarTimeProperties
			// 
			this.dateEdit10.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			// 
			// dateEdit10
			// 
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
			this.dateEdit11.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.dateEdit11.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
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
			this.layoutControlItem48.CustomizationFormText = "userIns";
			this.layoutControlItem48.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem48.Name = "ItemForuserIns!";
			this.layoutControlItem48.Size = new System.Drawing.Size(834, 24);
			this.layoutControlItem48.Text = "userIns";
			this.layoutControlItem48.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem48.TextToControlDistance = 5;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.spinEdit38;
			this.layoutControlItem49.CustomizationFormText = "userIns";
			this.layoutControlItem49.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem49.Name = "ItemForuserIns!Key";
			this.layoutControlItem49.Size = new System.Drawing.Size(834, 48);
			this.layoutControlItem49.Text = "userIns";
			this.layoutControlItem49.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem49.TextToControlDistance = 5;
			// 
			// layoutControlItem50
			// 
			this.layoutControlItem50.Control = this.dateEdit10;
			this.layoutControlItem50.CustomizationFormText = "data Ins";
			this.layoutControlItem50.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem50.Name = "ItemFordataIns";
			this.layoutControlItem50.Size = new System.Drawing.Size(834, 72);
			this.layoutControlItem50.Text = "data Ins";
			this.layoutControlItem50.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem50.TextToControlDistance = 5;
			// 
			// layoutControlItem51
			// 
			this.layoutControlItem51.Control = this.textEdit28;
			this.layoutControlItem51.CustomizationFormText = "userMod";
			this.layoutControlItem51.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem51.Name = "ItemForuserMod!";
			this.layoutControlItem51.Size = new System.Drawing.Size(834, 96);
			this.layoutControlItem51.Text = "userMod";
			this.layoutControlItem51.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem51.TextToControlDistance = 5;
			// 
			// layoutControlItem52
			// 
			this.layoutControlItem52.Control = this.spinEdit39;
			this.layoutControlItem52.CustomizationFormText = "userMod";
			this.layoutControlItem52.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem52.Name = "ItemForuserMod!Key";
			this.layoutControlItem52.Size = new System.Drawing.Size(834, 120);
			this.layoutControlItem52.Text = "userMod";
			this.layoutControlItem52.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem52.TextToControlDistance = 5;
			// 
			// layoutControlItem53
			// 
			this.layoutControlItem53.Control = this.dateEdit11;
			this.layoutControlItem53.CustomizationFormText = "data Mod";
			this.layoutControlItem53.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItem53.Name = "ItemFordataMod";
			this.layoutControlItem53.Size = new System.Drawing.Size(834, 144);
			this.layoutControlItem53.Text = "data Mod";
			this.layoutControlItem53.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem53.TextToControlDistance = 5;
			// 
			// layoutControlGroup24
			// 
			this.layoutControlGroup24.CustomizationFormText = "layoutControlGroup7";
			this.layoutControlGroup24.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup24.GroupBordersVisible = false;
			this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup25,
            this.layoutControlGroup28});
			this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup24.Name = "layoutControlGroup7";
			this.layoutControlGroup24.Size = new System.Drawing.Size(1298, 504);
			this.layoutControlGroup24.Text = "layoutControlGroup7";
			this.layoutControlGroup24.TextVisible = false;
			// 
			// layoutControlGroup25
			// 
			this.layoutControlGroup25.AllowDrawBackground = false;
			this.layoutControlGroup25.CustomizationFormText = "autoGeneratedGroup0";
			this.layoutControlGroup25.GroupBordersVisible = false;
			this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup26,
            this.layoutControlGroup27});
			this.layoutControlGroup25.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup25.Name = "autoGeneratedGroup0";
			this.layoutControlGroup25.Size = new System.Drawing.Size(1278, 230);
			this.layoutControlGroup25.Text = "autoGeneratedGroup0";
			// 
			// layoutControlGroup26
			// 
			this.layoutControlGroup26.CustomizationFormText = "Stato usura";
			this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57});
			this.layoutControlGroup26.Location = new System.Drawing.Point(0, 163);
			this.layoutControlGroup26.Name = "layoutControlGroup15";
			this.layoutControlGroup26.Size = new System.Drawing.Size(1278, 67);
			this.layoutControlGroup26.Text = "Stato usura";
			// 
			// layoutControlItem54
			// 
			this.layoutControlItem54.Control = this.spinEdit25;
			this.layoutControlItem54.CustomizationFormText = "statoUsura";
			this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem54.Name = "ItemForstatoUsura!Key";
			this.layoutControlItem54.Size = new System.Drawing.Size(476, 24);
			this.layoutControlItem54.Text = "statoUsura";
			this.layoutControlItem54.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.Control = this.spinEdit26;
			this.layoutControlItem55.CustomizationFormText = "km";
			this.layoutControlItem55.Location = new System.Drawing.Point(476, 0);
			this.layoutControlItem55.Name = "ItemForkm";
			this.layoutControlItem55.Size = new System.Drawing.Size(260, 24);
			this.layoutControlItem55.Text = "km";
			this.layoutControlItem55.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem56
			// 
			this.layoutControlItem56.Control = this.dateEdit9;
			this.layoutControlItem56.CustomizationFormText = "data Km";
			this.layoutControlItem56.Location = new System.Drawing.Point(736, 0);
			this.layoutControlItem56.Name = "ItemFordataKm";
			this.layoutControlItem56.Size = new System.Drawing.Size(259, 24);
			this.layoutControlItem56.Text = "data Km";
			this.layoutControlItem56.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem57
			// 
			this.layoutControlItem57.Control = this.spinEdit27;
			this.layoutControlItem57.CustomizationFormText = "ore";
			this.layoutControlItem57.Location = new System.Drawing.Point(995, 0);
			this.layoutControlItem57.Name = "ItemForore";
			this.layoutControlItem57.Size = new System.Drawing.Size(259, 24);
			this.layoutControlItem57.Text = "ore";
			this.layoutControlItem57.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlGroup27
			// 
			this.layoutControlGroup27.CustomizationFormText = "Dati di base";
			this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69});
			this.layoutControlGroup27.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup27.Name = "layoutControlGroup16";
			this.layoutControlGroup27.Size = new System.Drawing.Size(1278, 163);
			this.layoutControlGroup27.Text = "Dati di base";
			// 
			// layoutControlItem58
			// 
			this.layoutControlItem58.Control = this.spinEdit21;
			this.layoutControlItem58.CustomizationFormText = "potenza Kw";
			this.layoutControlItem58.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem58.Name = "ItemForpotenzaKw";
			this.layoutControlItem58.Size = new System.Drawing.Size(498, 24);
			this.layoutControlItem58.Text = "potenza Kw";
			this.layoutControlItem58.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem59
			// 
			this.layoutControlItem59.Control = this.textEdit21;
			this.layoutControlItem59.CustomizationFormText = "massa Complessiva";
			this.layoutControlItem59.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem59.Name = "ItemFormassaComplessiva";
			this.layoutControlItem59.Size = new System.Drawing.Size(498, 24);
			this.layoutControlItem59.Text = "massa Complessiva";
			this.layoutControlItem59.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem60
			// 
			this.layoutControlItem60.Control = this.textEdit22;
			this.layoutControlItem60.CustomizationFormText = "pneumatici";
			this.layoutControlItem60.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem60.Name = "ItemForpneumatici";
			this.layoutControlItem60.Size = new System.Drawing.Size(498, 24);
			this.layoutControlItem60.Text = "pneumatici";
			this.layoutControlItem60.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem61
			// 
			this.layoutControlItem61.Control = this.textEdit24;
			this.layoutControlItem61.CustomizationFormText = "colore";
			this.layoutControlItem61.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem61.Name = "ItemForcolore";
			this.layoutControlItem61.Size = new System.Drawing.Size(498, 24);
			this.layoutControlItem61.Text = "colore";
			this.layoutControlItem61.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem62
			// 
			this.layoutControlItem62.Control = this.textEdit25;
			this.layoutControlItem62.CustomizationFormText = "equipaggiamento";
			this.layoutControlItem62.Location = new System.Drawing.Point(498, 96);
			this.layoutControlItem62.Name = "ItemForequipaggiamento";
			this.layoutControlItem62.Size = new System.Drawing.Size(378, 24);
			this.layoutControlItem62.Text = "equipaggiamento";
			this.layoutControlItem62.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem63
			// 
			this.layoutControlItem63.Control = this.textEdit23;
			this.layoutControlItem63.CustomizationFormText = "carburante";
			this.layoutControlItem63.Location = new System.Drawing.Point(498, 72);
			this.layoutControlItem63.Name = "ItemForcarburante";
			this.layoutControlItem63.Size = new System.Drawing.Size(756, 24);
			this.layoutControlItem63.Text = "carburante";
			this.layoutControlItem63.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem64
			// 
			this.layoutControlItem64.Control = this.spinEdit22;
			this.layoutControlItem64.CustomizationFormText = "potenza Fiscale";
			this.layoutControlItem64.Location = new System.Drawing.Point(498, 24);
			this.layoutControlItem64.Name = "ItemForpotenzaFiscale";
			this.layoutControlItem64.Size = new System.Drawing.Size(756, 24);
			this.layoutControlItem64.Text = "potenza Fiscale";
			this.layoutControlItem64.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem65
			// 
			this.layoutControlItem65.Control = this.spinEdit23;
			this.layoutControlItem65.CustomizationFormText = "posti Anteriori";
			this.layoutControlItem65.Location = new System.Drawing.Point(498, 48);
			this.layoutControlItem65.Name = "ItemForpostiAnteriori";
			this.layoutControlItem65.Size = new System.Drawing.Size(378, 24);
			this.layoutControlItem65.Text = "posti Anteriori";
			this.layoutControlItem65.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem66
			// 
			this.layoutControlItem66.Control = this.dateEdit8;
			this.layoutControlItem66.CustomizationFormText = "data_immatricolazione";
			this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem66.Name = "ItemFordata_immatricolazione";
			this.layoutControlItem66.Size = new System.Drawing.Size(626, 24);
			this.layoutControlItem66.Text = "data_immatricolazione";
			this.layoutControlItem66.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem67
			// 
			this.layoutControlItem67.Control = this.textEdit20;
			this.layoutControlItem67.CustomizationFormText = "cilindrata";
			this.layoutControlItem67.Location = new System.Drawing.Point(626, 0);
			this.layoutControlItem67.Name = "ItemForcilindrata";
			this.layoutControlItem67.Size = new System.Drawing.Size(628, 24);
			this.layoutControlItem67.Text = "cilindrata";
			this.layoutControlItem67.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem68
			// 
			this.layoutControlItem68.Control = this.spinEdit24;
			this.layoutControlItem68.CustomizationFormText = "posti Complessivi";
			this.layoutControlItem68.Location = new System.Drawing.Point(876, 48);
			this.layoutControlItem68.Name = "ItemForpostiComplessivi";
			this.layoutControlItem68.Size = new System.Drawing.Size(378, 24);
			this.layoutControlItem68.Text = "posti Complessivi";
			this.layoutControlItem68.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem69
			// 
			this.layoutControlItem69.Control = this.spinEdit37;
			this.layoutControlItem69.CustomizationFormText = "normativa Euro";
			this.layoutControlItem69.Location = new System.Drawing.Point(876, 96);
			this.layoutControlItem69.Name = "ItemFornormativaEuro";
			this.layoutControlItem69.Size = new System.Drawing.Size(378, 24);
			this.layoutControlItem69.Text = "normativa Euro";
			this.layoutControlItem69.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlGroup28
			// 
			this.layoutControlGroup28.AllowDrawBackground = false;
			this.layoutControlGroup28.CustomizationFormText = "autoGeneratedGroup1";
			this.layoutControlGroup28.GroupBordersVisible = false;
			this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup29,
            this.layoutControlItem73,
            this.layoutControlGroup30});
			this.layoutControlGroup28.Location = new System.Drawing.Point(0, 230);
			this.layoutControlGroup28.Name = "autoGeneratedGroup1";
			this.layoutControlGroup28.Size = new System.Drawing.Size(1278, 254);
			this.layoutControlGroup28.Text = "autoGeneratedGroup1";
			// 
			// layoutControlGroup29
			// 
			this.layoutControlGroup29.CustomizationFormText = "Massa";
			this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72});
			this.layoutControlGroup29.Location = new System.Drawing.Point(0, 115);
			this.layoutControlGroup29.Name = "layoutControlGroup14";
			this.layoutControlGroup29.Size = new System.Drawing.Size(1278, 115);
			this.layoutControlGroup29.Text = "Massa";
			// 
			// layoutControlItem70
			// 
			this.layoutControlItem70.Control = this.spinEdit34;
			this.layoutControlItem70.CustomizationFormText = "massa Tara";
			this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem70.Name = "ItemFormassaTara";
			this.layoutControlItem70.Size = new System.Drawing.Size(1254, 24);
			this.layoutControlItem70.Text = "massa Tara";
			this.layoutControlItem70.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem71
			// 
			this.layoutControlItem71.Control = this.spinEdit35;
			this.layoutControlItem71.CustomizationFormText = "massa Portata";
			this.layoutControlItem71.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem71.Name = "ItemFormassaPortata";
			this.layoutControlItem71.Size = new System.Drawing.Size(1254, 24);
			this.layoutControlItem71.Text = "massa Portata";
			this.layoutControlItem71.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem72
			// 
			this.layoutControlItem72.Control = this.spinEdit36;
			this.layoutControlItem72.CustomizationFormText = "massa Rimorchio";
			this.layoutControlItem72.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem72.Name = "ItemFormassaRimorchio";
			this.layoutControlItem72.Size = new System.Drawing.Size(1254, 24);
			this.layoutControlItem72.Text = "massa Rimorchio";
			this.layoutControlItem72.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem73
			// 
			this.layoutControlItem73.Control = this.textEdit26;
			this.layoutControlItem73.CustomizationFormText = "note";
			this.layoutControlItem73.Location = new System.Drawing.Point(0, 230);
			this.layoutControlItem73.Name = "ItemFornote";
			this.layoutControlItem73.Size = new System.Drawing.Size(1278, 24);
			this.layoutControlItem73.Text = "note";
			this.layoutControlItem73.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlGroup30
			// 
			this.layoutControlGroup30.CustomizationFormText = "Dimensioni";
			this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem78,
            this.layoutControlItem79});
			this.layoutControlGroup30.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup30.Name = "layoutControlGroup17";
			this.layoutControlGroup30.Size = new System.Drawing.Size(1278, 115);
			this.layoutControlGroup30.Text = "Dimensioni";
			// 
			// layoutControlItem74
			// 
			this.layoutControlItem74.Control = this.spinEdit28;
			this.layoutControlItem74.CustomizationFormText = "lunghezza";
			this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem74.Name = "ItemForlunghezza";
			this.layoutControlItem74.Size = new System.Drawing.Size(545, 24);
			this.layoutControlItem74.Text = "lunghezza";
			this.layoutControlItem74.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem75
			// 
			this.layoutControlItem75.Control = this.spinEdit30;
			this.layoutControlItem75.CustomizationFormText = "sbalzo";
			this.layoutControlItem75.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem75.Name = "ItemForsbalzo";
			this.layoutControlItem75.Size = new System.Drawing.Size(1254, 24);
			this.layoutControlItem75.Text = "sbalzo";
			this.layoutControlItem75.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem76
			// 
			this.layoutControlItem76.Control = this.spinEdit32;
			this.layoutControlItem76.CustomizationFormText = "assi";
			this.layoutControlItem76.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem76.Name = "ItemForassi";
			this.layoutControlItem76.Size = new System.Drawing.Size(545, 24);
			this.layoutControlItem76.Text = "assi";
			this.layoutControlItem76.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem77
			// 
			this.layoutControlItem77.Control = this.spinEdit33;
			this.layoutControlItem77.CustomizationFormText = "distanza Assi";
			this.layoutControlItem77.Location = new System.Drawing.Point(545, 48);
			this.layoutControlItem77.Name = "ItemFordistanzaAssi";
			this.layoutControlItem77.Size = new System.Drawing.Size(709, 24);
			this.layoutControlItem77.Text = "distanza Assi";
			this.layoutControlItem77.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem78
			// 
			this.layoutControlItem78.Control = this.spinEdit29;
			this.layoutControlItem78.CustomizationFormText = "larghezza";
			this.layoutControlItem78.Location = new System.Drawing.Point(545, 0);
			this.layoutControlItem78.Name = "ItemForlarghezza";
			this.layoutControlItem78.Size = new System.Drawing.Size(272, 24);
			this.layoutControlItem78.Text = "larghezza";
			this.layoutControlItem78.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem79
			// 
			this.layoutControlItem79.Control = this.spinEdit31;
			this.layoutControlItem79.CustomizationFormText = "altezza";
			this.layoutControlItem79.Location = new System.Drawing.Point(817, 0);
			this.layoutControlItem79.Name = "ItemForaltezza";
			this.layoutControlItem79.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItem79.Text = "altezza";
			this.layoutControlItem79.TextSize = new System.Drawing.Size(106, 13);
			// 
			// fileDialog
			// 
			this.fileDialog.FileName = "file";
			// 
			// controlloPeriodicoMezzoTableAdapter1
			// 
			this.controlloPeriodicoMezzoTableAdapter1.ClearBeforeFill = true;
			// 
			// controlloPeriodicoMezzoUMTableAdapter1
			// 
			this.controlloPeriodicoMezzoUMTableAdapter1.ClearBeforeFill = true;
			// 
			// FormMezzo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1155, 807);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "FormMezzo";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "FormMezzo";
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxManutenzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionMezzo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionDatiOfficina)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionDatiAmministrativi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionManutenzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).EndInit();
			this.dataLayoutControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditMotivoDismissione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionCantiere)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpCollectionConducente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditCategoria.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditSottoCategoria.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditProperitario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditStato.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditCantiere.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConducente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kmTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKmDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKmDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditCategoriaAmm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataImmatricolazioneDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataImmatricolazioneDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForkm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemFordataKm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemFordataImmatricolazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).EndInit();
			this.dataLayoutControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit40.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit12.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit41.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit42.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit43.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit44.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit48.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit49.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit51.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit50.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit52.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit53.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit54.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit55.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit56.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit57.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit58.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit14.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit59.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit15.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEditUsura.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl7)).EndInit();
			this.dataLayoutControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit60.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit61.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit16.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit62.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit63.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit17.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit64.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit18.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit19.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit45.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit46.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit47.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit21.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit48.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit66.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit22.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit49.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit67.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit23.Properties.CalendarTimeProperties)).EndInit();
		}
    }
}
