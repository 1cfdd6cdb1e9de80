namespace GestioneMezziDX.forms {
    partial class FormMezzo
    {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMezzo));
            this.dateEdit20.Properties.ReadOnly = true;
            this.dateEdit20.Size = new System.Drawing.Size(187, 20);
            this.dateEdit20.StyleController = this.dataLayoutControl7;
            this.dateEdit20.TabIndex = 27;
            // 
            // centroDiCostoTextEdit
            // 
            this.centroDiCostoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "centroDiCosto", true));
            this.centroDiCostoTextEdit.Location = new System.Drawing.Point(91, 12);
            this.centroDiCostoTextEdit.MenuManager = this.ribbon;
            this.centroDiCostoTextEdit.Name = "centroDiCostoTextEdit";
            this.centroDiCostoTextEdit.Properties.ReadOnly = true;
            this.centroDiCostoTextEdit.Size = new System.Drawing.Size(173, 20);
            this.centroDiCostoTextEdit.StyleController = this.dataLayoutControl7;
            this.centroDiCostoTextEdit.TabIndex = 52;
            this.matricolaRadioComandoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "matricolaRadioComando", true));
            this.matricolaRadioComandoTextEdit.Location = new System.Drawing.Point(187, 410);
            this.matricolaRadioComandoTextEdit.MenuManager = this.ribbon;
            this.matricolaRadioComandoTextEdit.Name = "matricolaRadioComandoTextEdit";
            this.matricolaRadioComandoTextEdit.Properties.ReadOnly = true;
            this.matricolaRadioComandoTextEdit.Size = new System.Drawing.Size(352, 20);
            this.matricolaRadioComandoTextEdit.StyleController = this.dataLayoutControl7;
            this.matricolaRadioComandoTextEdit.TabIndex = 53;
            // 
            // dataInstallazioneRadioComandoDateEdit
            // 
            this.dataInstallazioneRadioComandoDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataInstallazioneRadioComando", true));
            this.dataInstallazioneRadioComandoDateEdit.EditValue = null;
            this.dataInstallazioneRadioComandoDateEdit.Location = new System.Drawing.Point(694, 410);
            this.dataInstallazioneRadioComandoDateEdit.MenuManager = this.ribbon;
            this.dataInstallazioneRadioComandoDateEdit.Name = "dataInstallazioneRadioComandoDateEdit";
            this.dataInstallazioneRadioComandoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataInstallazioneRadioComandoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataInstallazioneRadioComandoDateEdit.Properties.ReadOnly = true;
            this.dataInstallazioneRadioComandoDateEdit.Size = new System.Drawing.Size(98, 20);
            this.dataInstallazioneRadioComandoDateEdit.StyleController = this.dataLayoutControl7;
            this.dataInstallazioneRadioComandoDateEdit.TabIndex = 54;
            // 
            // dichiarazioneCERadioComandoCheckEdit
            // 
            this.dichiarazioneCERadioComandoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dichiarazioneCERadioComando", true));
            this.dichiarazioneCERadioComandoCheckEdit.Location = new System.Drawing.Point(796, 410);
            this.dichiarazioneCERadioComandoCheckEdit.MenuManager = this.ribbon;
            this.dichiarazioneCERadioComandoCheckEdit.Name = "dichiarazioneCERadioComandoCheckEdit";
            this.dichiarazioneCERadioComandoCheckEdit.Properties.Caption = "dichiarazione CE";
            this.dichiarazioneCERadioComandoCheckEdit.Properties.ReadOnly = true;
            this.dichiarazioneCERadioComandoCheckEdit.Size = new System.Drawing.Size(307, 19);
            this.dichiarazioneCERadioComandoCheckEdit.StyleController = this.dataLayoutControl7;
            this.dichiarazioneCERadioComandoCheckEdit.TabIndex = 55;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.spinEdit60;
            this.layoutControlItem113.CustomizationFormText = "id";
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem113.Name = "ItemForid";
            this.layoutControlItem113.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.Text = "id";
            this.layoutControlItem113.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem113.TextToControlDistance = 5;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.textEdit48;
            this.layoutControlItem114.CustomizationFormText = "userIns";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem114.Name = "ItemForuserIns!";
            this.layoutControlItem114.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.Text = "userIns";
            this.layoutControlItem114.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem114.TextToControlDistance = 5;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.spinEdit66;
            this.layoutControlItem115.CustomizationFormText = "userIns";
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem115.Name = "ItemForuserIns!Key";
            this.layoutControlItem115.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.Text = "userIns";
            this.layoutControlItem115.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem115.TextToControlDistance = 5;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.dateEdit22;
            this.layoutControlItem116.CustomizationFormText = "data Ins";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem116.Name = "ItemFordataIns";
            this.layoutControlItem116.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.Text = "data Ins";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem116.TextToControlDistance = 5;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.textEdit49;
            this.layoutControlItem117.CustomizationFormText = "userMod";
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem117.Name = "ItemForuserMod!";
            this.layoutControlItem117.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.Text = "userMod";
            this.layoutControlItem117.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem117.TextToControlDistance = 5;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.spinEdit67;
            this.layoutControlItem118.CustomizationFormText = "userMod";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem118.Name = "ItemForuserMod!Key";
            this.layoutControlItem118.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.Text = "userMod";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem118.TextToControlDistance = 5;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.dateEdit23;
            this.layoutControlItem119.CustomizationFormText = "data Mod";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem119.Name = "ItemFordataMod";
            this.layoutControlItem119.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.Text = "data Mod";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem119.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEdit1;
            this.layoutControlItem3.CustomizationFormText = "idTipoVerifica";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "ItemForidTipoVerifica!Key";
            this.layoutControlItem3.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.Text = "idTipoVerifica";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.spinEdit61;
            this.layoutControlItem120.CustomizationFormText = "centroDiCosto";
            this.layoutControlItem120.Location = new System.Drawing.Point(903, 0);
            this.layoutControlItem120.MinSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem120.Name = "ItemForcentroDiCosto!Key";
            this.layoutControlItem120.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem120.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem120.Text = "centroDiCosto";
            this.layoutControlItem120.TextSize = new System.Drawing.Size(148, 13);
            this.layoutControlItem120.TextToControlDistance = 5;
            // 
            // layoutControlGroup38
            // 
            this.layoutControlGroup38.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup38.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup38.GroupBordersVisible = false;
            this.layoutControlGroup38.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup39,
            this.layoutControlGroup41,
            this.layoutControlGroup3});
            this.layoutControlGroup38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup38.Name = "layoutControlGroup10";
            this.layoutControlGroup38.Size = new System.Drawing.Size(1139, 565);
            this.layoutControlGroup38.Text = "layoutControlGroup10";
            this.layoutControlGroup38.TextVisible = false;
            // 
            // layoutControlGroup39
            // 
            this.layoutControlGroup39.AllowDrawBackground = false;
            this.layoutControlGroup39.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup39.GroupBordersVisible = false;
            this.layoutControlGroup39.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup40,
            this.layoutControlItem133,
            this.layoutControlItem123,
            this.layoutControlGroup4,
            this.ItemForscadLeasing,
            this.ItemFornContrattoLeasing,
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.ItemFormarcaturaCe,
            this.layoutControlItem121,
            this.layoutControlItem132,
            this.ItemForcentroDiCosto,
            this.emptySpaceItem1,
            this.layoutControlItem2});
            this.layoutControlGroup39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup39.Name = "autoGeneratedGroup0";
            this.layoutControlGroup39.Size = new System.Drawing.Size(1119, 288);
            this.layoutControlGroup39.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroup40
            // 
            this.layoutControlGroup40.CustomizationFormText = "Furto incendio";
            this.layoutControlGroup40.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem129,
            this.layoutControlItem131,
            this.layoutControlItem122,
            this.layoutControlItem127,
            this.layoutControlItem130,
            this.layoutControlItem128});
            this.layoutControlGroup40.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup40.Name = "layoutControlGroup13";
            this.layoutControlGroup40.Size = new System.Drawing.Size(1119, 115);
            this.layoutControlGroup40.Text = "Furto incendio";
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.spinEdit64;
            this.layoutControlItem129.CustomizationFormText = "prossimo Valore Furto Incendio";
            this.layoutControlItem129.Location = new System.Drawing.Point(556, 48);
            this.layoutControlItem129.Name = "ItemForprossimoValoreFurtoIncendio";
            this.layoutControlItem129.Size = new System.Drawing.Size(539, 24);
            this.layoutControlItem129.Text = "prossimo Valore Furto Incendio";
            this.layoutControlItem129.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.spinEdit63;
            this.layoutControlItem131.CustomizationFormText = "valore Furto Incendio";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem131.Name = "ItemForvaloreFurtoIncendio";
            this.layoutControlItem131.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem131.Text = "valore Furto Incendio";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.spinEdit62;
            this.layoutControlItem122.CustomizationFormText = "n Veicolo generali";
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem122.Name = "ItemFornVeicolo";
            this.layoutControlItem122.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem122.Text = "n Veicolo generali";
            this.layoutControlItem122.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.dateEdit16;
            this.layoutControlItem127.CustomizationFormText = "data Assicurazione";
            this.layoutControlItem127.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem127.Name = "ItemFordataAssicurazione";
            this.layoutControlItem127.Size = new System.Drawing.Size(539, 24);
            this.layoutControlItem127.Text = "data Assicurazione";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.dateEdit17;
            this.layoutControlItem130.CustomizationFormText = "data Valore Furto Incendio";
            this.layoutControlItem130.Location = new System.Drawing.Point(556, 24);
            this.layoutControlItem130.Name = "ItemFordataValoreFurtoIncendio";
            this.layoutControlItem130.Size = new System.Drawing.Size(539, 24);
            this.layoutControlItem130.Text = "data Valore Furto Incendio";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.spinEdit65;
            this.layoutControlItem128.CustomizationFormText = "premio Furto Incedio";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem128.Name = "ItemForpremioFurtoIncedio";
            this.layoutControlItem128.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem128.Text = "premio Furto Incedio";
            this.layoutControlItem128.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.textEdit43;
            this.layoutControlItem133.CustomizationFormText = "cod Cespite";
            this.layoutControlItem133.Location = new System.Drawing.Point(256, 0);
            this.layoutControlItem133.Name = "ItemForcodCespite";
            this.layoutControlItem133.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem133.Text = "cod Cespite";
            this.layoutControlItem133.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem133.TextSize = new System.Drawing.Size(56, 13);
            this.layoutControlItem133.TextToControlDistance = 5;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.dateEdit19;
            this.layoutControlItem123.CustomizationFormText = "dismesso Dal";
            this.layoutControlItem123.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem123.Name = "ItemFordismessoDal";
            this.layoutControlItem123.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem123.Text = "dismesso Dal";
            this.layoutControlItem123.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem123.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem123.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Carte mezzo";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.layoutControlItem134,
            this.layoutControlItem139,
            this.layoutControlItem136,
            this.layoutControlItem135,
            this.layoutControlItem137});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 163);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1119, 115);
            this.layoutControlGroup4.Text = "Carte mezzo";
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.textEdit41;
            this.layoutControlItem124.CustomizationFormText = "carta Carburante";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "ItemForcartaCarburante";
            this.layoutControlItem124.Size = new System.Drawing.Size(411, 24);
            this.layoutControlItem124.Text = "carta Carburante";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.dateEdit18;
            this.layoutControlItem134.CustomizationFormText = "scadenza Carta Carburante";
            this.layoutControlItem134.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem134.Name = "ItemForscadenzaCartaCarburante";
            this.layoutControlItem134.Size = new System.Drawing.Size(684, 24);
            this.layoutControlItem134.Text = "scadenza Carta Carburante";
            this.layoutControlItem134.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem139
            // 
            this.layoutControlItem139.Control = this.textEdit44;
            this.layoutControlItem139.CustomizationFormText = "telepass";
            this.layoutControlItem139.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem139.Name = "ItemFortelepass";
            this.layoutControlItem139.Size = new System.Drawing.Size(411, 24);
            this.layoutControlItem139.Text = "telepass";
            this.layoutControlItem139.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem136
            // 
            this.layoutControlItem136.Control = this.checkEdit5;
            this.layoutControlItem136.CustomizationFormText = "area C";
            this.layoutControlItem136.Location = new System.Drawing.Point(721, 24);
            this.layoutControlItem136.Name = "ItemForareaC";
            this.layoutControlItem136.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem136.Text = "area C";
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextToControlDistance = 0;
            this.layoutControlItem136.TextVisible = false;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.textEdit42;
            this.layoutControlItem135.CustomizationFormText = "via Card";
            this.layoutControlItem135.Location = new System.Drawing.Point(411, 24);
            this.layoutControlItem135.Name = "ItemForviaCard";
            this.layoutControlItem135.Size = new System.Drawing.Size(310, 24);
            this.layoutControlItem135.Text = "via Card";
            this.layoutControlItem135.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem137
            // 
            this.layoutControlItem137.Control = this.textEdit45;
            this.layoutControlItem137.CustomizationFormText = "note Carta";
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem137.Name = "ItemFornoteCarta";
            this.layoutControlItem137.Size = new System.Drawing.Size(1095, 24);
            this.layoutControlItem137.Text = "note Carta";
            this.layoutControlItem137.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForscadLeasing
            // 
            this.ItemForscadLeasing.Control = this.scadLeasingDateEdit;
            this.ItemForscadLeasing.CustomizationFormText = "scad Leasing";
            this.ItemForscadLeasing.Location = new System.Drawing.Point(0, 24);
            this.ItemForscadLeasing.Name = "ItemForscadLeasing";
            this.ItemForscadLeasing.Size = new System.Drawing.Size(262, 24);
            this.ItemForscadLeasing.Text = "scad Leasing";
            this.ItemForscadLeasing.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForscadLeasing.TextSize = new System.Drawing.Size(61, 13);
            this.ItemForscadLeasing.TextToControlDistance = 5;
            // 
            // ItemFornContrattoLeasing
            // 
            this.ItemFornContrattoLeasing.Control = this.nContrattoLeasingTextEdit;
            this.ItemFornContrattoLeasing.CustomizationFormText = "n Contratto Leasing";
            this.ItemFornContrattoLeasing.Location = new System.Drawing.Point(262, 24);
            this.ItemFornContrattoLeasing.Name = "ItemFornContrattoLeasing";
            this.ItemFornContrattoLeasing.Size = new System.Drawing.Size(248, 24);
            this.ItemFornContrattoLeasing.Text = "n Contratto Leasing";
            this.ItemFornContrattoLeasing.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemFornContrattoLeasing.TextSize = new System.Drawing.Size(95, 13);
            this.ItemFornContrattoLeasing.TextToControlDistance = 5;
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.checkEdit1;
            this.layoutControlItem125.CustomizationFormText = "cdp";
            this.layoutControlItem125.Location = new System.Drawing.Point(510, 24);
            this.layoutControlItem125.MinSize = new System.Drawing.Size(44, 23);
            this.layoutControlItem125.Name = "ItemForcdp";
            this.layoutControlItem125.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem125.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem125.Text = "cdp";
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextToControlDistance = 0;
            this.layoutControlItem125.TextVisible = false;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.checkEdit2;
            this.layoutControlItem126.CustomizationFormText = "lm";
            this.layoutControlItem126.Location = new System.Drawing.Point(811, 24);
            this.layoutControlItem126.MinSize = new System.Drawing.Size(37, 23);
            this.layoutControlItem126.Name = "ItemForlm";
            this.layoutControlItem126.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem126.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem126.Text = "lm";
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextToControlDistance = 0;
            this.layoutControlItem126.TextVisible = false;
            // 
            // ItemFormarcaturaCe
            // 
            this.ItemFormarcaturaCe.Control = this.marcaturaCeCheckEdit;
            this.ItemFormarcaturaCe.CustomizationFormText = "marcatura Ce";
            this.ItemFormarcaturaCe.Location = new System.Drawing.Point(961, 24);
            this.ItemFormarcaturaCe.MinSize = new System.Drawing.Size(92, 23);
            this.ItemFormarcaturaCe.Name = "ItemFormarcaturaCe";
            this.ItemFormarcaturaCe.Size = new System.Drawing.Size(158, 24);
            this.ItemFormarcaturaCe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemFormarcaturaCe.Text = "marcatura Ce";
            this.ItemFormarcaturaCe.TextSize = new System.Drawing.Size(0, 0);
            this.ItemFormarcaturaCe.TextToControlDistance = 0;
            this.ItemFormarcaturaCe.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.checkEdit3;
            this.layoutControlItem121.CustomizationFormText = "mezzo Opera";
            this.layoutControlItem121.Location = new System.Drawing.Point(660, 24);
            this.layoutControlItem121.Name = "ItemFormezzoOpera";
            this.layoutControlItem121.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem121.Text = "mezzo Opera";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextToControlDistance = 0;
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.checkEdit4;
            this.layoutControlItem132.CustomizationFormText = "variazioni";
            this.layoutControlItem132.Location = new System.Drawing.Point(811, 0);
            this.layoutControlItem132.Name = "ItemForvariazioni";
            this.layoutControlItem132.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem132.Text = "variazioni";
            this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem132.TextToControlDistance = 0;
            this.layoutControlItem132.TextVisible = false;
            // 
            // ItemForcentroDiCosto
            // 
            this.ItemForcentroDiCosto.Control = this.centroDiCostoTextEdit;
            this.ItemForcentroDiCosto.CustomizationFormText = "centro Di Costo";
            this.ItemForcentroDiCosto.Location = new System.Drawing.Point(0, 0);
            this.ItemForcentroDiCosto.MinSize = new System.Drawing.Size(206, 24);
            this.ItemForcentroDiCosto.Name = "ItemForcentroDiCosto";
            this.ItemForcentroDiCosto.Size = new System.Drawing.Size(256, 24);
            this.ItemForcentroDiCosto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForcentroDiCosto.Text = "centro Di Costo";
            this.ItemForcentroDiCosto.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForcentroDiCosto.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForcentroDiCosto.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 278);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1119, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.costoGiornalieroTextEdit;
            this.layoutControlItem2.CustomizationFormText = "costo Giornal.";
            this.layoutControlItem2.Location = new System.Drawing.Point(903, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem2.Text = "costo Giornaliero";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlGroup41
            // 
            this.layoutControlGroup41.AllowDrawBackground = false;
            this.layoutControlGroup41.CustomizationFormText = "autoGeneratedGroup1";
            this.layoutControlGroup41.GroupBordersVisible = false;
            this.layoutControlGroup41.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem143,
            this.layoutControlGroup5,
            this.layoutControlGroup9});
            this.layoutControlGroup41.Location = new System.Drawing.Point(0, 288);
            this.layoutControlGroup41.Name = "autoGeneratedGroup1";
            this.layoutControlGroup41.Size = new System.Drawing.Size(1119, 245);
            this.layoutControlGroup41.Text = "autoGeneratedGroup1";
            // 
            // layoutControlItem143
            // 
            this.layoutControlItem143.Control = this.memoEdit1;
            this.layoutControlItem143.CustomizationFormText = "note";
            this.layoutControlItem143.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem143.MinSize = new System.Drawing.Size(166, 20);
            this.layoutControlItem143.Name = "ItemFornote";
            this.layoutControlItem143.Size = new System.Drawing.Size(1119, 20);
            this.layoutControlItem143.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem143.Text = "note";
            this.layoutControlItem143.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Gru";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem138,
            this.layoutControlItem140,
            this.layoutControlItem141,
            this.layoutControlItem142,
            this.ItemForportataMax,
            this.layoutControlGroup8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1119, 158);
            this.layoutControlGroup5.Text = "Gru";
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.textEdit46;
            this.layoutControlItem138.CustomizationFormText = "matricola Enpi Ispel";
            this.layoutControlItem138.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem138.Name = "ItemFormatricolaEnpiIspel";
            this.layoutControlItem138.Size = new System.Drawing.Size(357, 24);
            this.layoutControlItem138.Text = "matricola Enpi Ispel";
            this.layoutControlItem138.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem140
            // 
            this.layoutControlItem140.Control = this.dateEdit20;
            this.layoutControlItem140.CustomizationFormText = "data Costruzione";
            this.layoutControlItem140.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem140.Name = "ItemFordataCostruzione";
            this.layoutControlItem140.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem140.Text = "data Costruzione";
            this.layoutControlItem140.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem141
            // 
            this.layoutControlItem141.Control = this.textEdit47;
            this.layoutControlItem141.CustomizationFormText = "fabbr";
            this.layoutControlItem141.Location = new System.Drawing.Point(699, 0);
            this.layoutControlItem141.Name = "ItemForfabbr";
            this.layoutControlItem141.Size = new System.Drawing.Size(396, 48);
            this.layoutControlItem141.Text = "fabbr";
            this.layoutControlItem141.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem142
            // 
            this.layoutControlItem142.Control = this.dateEdit21;
            this.layoutControlItem142.CustomizationFormText = "data Messa In Servizio";
            this.layoutControlItem142.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem142.Name = "ItemFordataMessaInServizio";
            this.layoutControlItem142.Size = new System.Drawing.Size(357, 24);
            this.layoutControlItem142.Text = "data Messa In Servizio";
            this.layoutControlItem142.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForportataMax
            // 
            this.ItemForportataMax.Control = this.portataMaxSpinEdit;
            this.ItemForportataMax.CustomizationFormText = "portata massima";
            this.ItemForportataMax.Location = new System.Drawing.Point(357, 24);
            this.ItemForportataMax.Name = "ItemForportataMax";
            this.ItemForportataMax.Size = new System.Drawing.Size(342, 24);
            this.ItemForportataMax.Text = "portata Max";
            this.ItemForportataMax.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Radio comando";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemFormatricolaRadioComando,
            this.ItemFordataInstallazioneRadioComando,
            this.ItemFordichiarazioneCERadioComando});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1095, 67);
            this.layoutControlGroup8.Text = "Radio comando";
            // 
            // ItemFormatricolaRadioComando
            // 
            this.ItemFormatricolaRadioComando.Control = this.matricolaRadioComandoTextEdit;
            this.ItemFormatricolaRadioComando.CustomizationFormText = "matricola";
            this.ItemFormatricolaRadioComando.Location = new System.Drawing.Point(0, 0);
            this.ItemFormatricolaRadioComando.Name = "ItemFormatricolaRadioComando";
            this.ItemFormatricolaRadioComando.Size = new System.Drawing.Size(507, 24);
            this.ItemFormatricolaRadioComando.Text = "matricola";
            this.ItemFormatricolaRadioComando.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemFordataInstallazioneRadioComando
            // 
            this.ItemFordataInstallazioneRadioComando.Control = this.dataInstallazioneRadioComandoDateEdit;
            this.ItemFordataInstallazioneRadioComando.CustomizationFormText = "data Installazione";
            this.ItemFordataInstallazioneRadioComando.Location = new System.Drawing.Point(507, 0);
            this.ItemFordataInstallazioneRadioComando.Name = "ItemFordataInstallazioneRadioComando";
            this.ItemFordataInstallazioneRadioComando.Size = new System.Drawing.Size(253, 24);
            this.ItemFordataInstallazioneRadioComando.Text = "data Installazione";
            this.ItemFordataInstallazioneRadioComando.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemFordichiarazioneCERadioComando
            // 
            this.ItemFordichiarazioneCERadioComando.Control = this.dichiarazioneCERadioComandoCheckEdit;
            this.ItemFordichiarazioneCERadioComando.CustomizationFormText = "dichiarazione CE Radio Comando";
            this.ItemFordichiarazioneCERadioComando.Location = new System.Drawing.Point(760, 0);
            this.ItemFordichiarazioneCERadioComando.Name = "ItemFordichiarazioneCERadioComando";
            this.ItemFordichiarazioneCERadioComando.Size = new System.Drawing.Size(311, 24);
            this.ItemFordichiarazioneCERadioComando.Text = "dichiarazione CE Radio Comando";
            this.ItemFordichiarazioneCERadioComando.TextSize = new System.Drawing.Size(0, 0);
            this.ItemFordichiarazioneCERadioComando.TextToControlDistance = 0;
            this.ItemFordichiarazioneCERadioComando.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Data  modifica dati amministrativi";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem23});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 178);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1119, 67);
            this.layoutControlGroup9.Text = "Data  modifica dati amministrativi";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dateEdit4;
            this.layoutControlItem25.CustomizationFormText = "Data mod";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem25.Text = "Data mod";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit8;
            this.layoutControlItem23.CustomizationFormText = "User Mod";
            this.layoutControlItem23.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(577, 24);
            this.layoutControlItem23.Text = "User Mod";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup2";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 533);
            this.layoutControlGroup3.Name = "autoGeneratedGroup2";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1119, 12);
            this.layoutControlGroup3.Text = "autoGeneratedGroup2";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.panelControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1143, 569);
            this.xtraTabPage4.Text = "Scadenze/Manutenzioni";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Controls.Add(this.gridControlScadenze);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1143, 569);
            this.panelControl4.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlControlliEffetuati);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 210);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1139, 357);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Controlli effetuati";
            // 
            // gridControlControlliEffetuati
            // 
            this.gridControlControlliEffetuati.DataSource = this.xpCollectionControlli;
            this.gridControlControlliEffetuati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlControlliEffetuati.Location = new System.Drawing.Point(2, 21);
            this.gridControlControlliEffetuati.MainView = this.gridView1;
            this.gridControlControlliEffetuati.MenuManager = this.ribbon;
            this.gridControlControlliEffetuati.Name = "gridControlControlliEffetuati";
            this.gridControlControlliEffetuati.Size = new System.Drawing.Size(1135, 334);
            this.gridControlControlliEffetuati.TabIndex = 0;
            this.gridControlControlliEffetuati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollectionControlli
            // 
            this.xpCollectionControlli.DisplayableProperties = resources.GetString("xpCollectionControlli.DisplayableProperties");
            this.xpCollectionControlli.LoadingEnabled = false;
            this.xpCollectionControlli.ObjectType = typeof(GestioneMezziDX.dataXpo.GestioneMezzi.EsitoScadenzaMezzoControllo);
            this.xpCollectionControlli.Session = this.unitOfWork1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn10,
            this.colcontrollo});
            this.gridView1.GridControl = this.gridControlControlliEffetuati;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "data";
            this.gridColumn1.FieldName = "idScadenzaMezzo.data";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 194;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "manutenzione";
            this.gridColumn10.FieldName = "idScadenzaMezzo.idScadenza.nome";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 142;
            // 
            // colcontrollo
            // 
            this.colcontrollo.FieldName = "controllo";
            this.colcontrollo.Name = "colcontrollo";
            this.colcontrollo.Visible = true;
            this.colcontrollo.VisibleIndex = 1;
            this.colcontrollo.Width = 1001;
            // 
            // gridControlScadenze
            // 
            this.gridControlScadenze.DataSource = this.xpCollectionManutenzione;
            this.gridControlScadenze.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlScadenze.Location = new System.Drawing.Point(2, 2);
            this.gridControlScadenze.MainView = this.gridScadenze;
            this.gridControlScadenze.MenuManager = this.ribbon;
            this.gridControlScadenze.Name = "gridControlScadenze";
            this.gridControlScadenze.Size = new System.Drawing.Size(1139, 208);
            this.gridControlScadenze.TabIndex = 1;
            this.gridControlScadenze.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridScadenze});
            this.gridControlScadenze.DoubleClick += new System.EventHandler(this.gridControlScadenze_DoubleClick);
            // 
            // gridScadenze
            // 
            this.gridScadenze.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.colkm,
            this.gridColumn5,
            this.gridColumn15,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
        }
    }

}
