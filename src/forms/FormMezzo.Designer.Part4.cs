using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace GestioneMezziDX.forms {
    partial class FormMezzo {
        private void InitializeComponentPart4() {
            this.spinEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "postiComplessivi", true));
            this.spinEdit44.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit44.Location = new System.Drawing.Point(898, 91);
            this.spinEdit44.MenuManager = this.ribbon;
            this.spinEdit44.Name = "spinEdit44";
            this.spinEdit44.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit44.Properties.ReadOnly = true;
            this.spinEdit44.Size = new System.Drawing.Size(217, 20);
            this.spinEdit44.StyleController = this.dataLayoutControl6;
            this.spinEdit44.TabIndex = 11;
            // 
            // textEdit31
            // 
            this.textEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "pneumatici", true));
            this.textEdit31.Location = new System.Drawing.Point(133, 115);
            this.textEdit31.MenuManager = this.ribbon;
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Properties.ReadOnly = true;
            this.textEdit31.Size = new System.Drawing.Size(322, 20);
            this.textEdit31.StyleController = this.dataLayoutControl6;
            this.textEdit31.TabIndex = 12;
            // 
            // textEdit33
            // 
            this.textEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "colore", true));
            this.textEdit33.Location = new System.Drawing.Point(133, 139);
            this.textEdit33.MenuManager = this.ribbon;
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Properties.ReadOnly = true;
            this.textEdit33.Size = new System.Drawing.Size(322, 20);
            this.textEdit33.StyleController = this.dataLayoutControl6;
            this.textEdit33.TabIndex = 14;
            // 
            // textEdit34
            // 
            this.textEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "equipaggiamento", true));
            this.textEdit34.Location = new System.Drawing.Point(568, 139);
            this.textEdit34.MenuManager = this.ribbon;
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Properties.ReadOnly = true;
            this.textEdit34.Size = new System.Drawing.Size(217, 20);
            this.textEdit34.StyleController = this.dataLayoutControl6;
            this.textEdit34.TabIndex = 15;
            // 
            // spinEdit48
            // 
            this.spinEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "lunghezza", true));
            this.spinEdit48.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit48.Location = new System.Drawing.Point(133, 273);
            this.spinEdit48.MenuManager = this.ribbon;
            this.spinEdit48.Name = "spinEdit48";
            this.spinEdit48.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit48.Properties.ReadOnly = true;
            this.spinEdit48.Size = new System.Drawing.Size(271, 20);
            this.spinEdit48.StyleController = this.dataLayoutControl6;
            this.spinEdit48.TabIndex = 21;
            // 
            // spinEdit49
            // 
            this.spinEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "larghezza", true));
            this.spinEdit49.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit49.Location = new System.Drawing.Point(517, 273);
            this.spinEdit49.MenuManager = this.ribbon;
            this.spinEdit49.Name = "spinEdit49";
            this.spinEdit49.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit49.Properties.ReadOnly = true;
            this.spinEdit49.Size = new System.Drawing.Size(215, 20);
            this.spinEdit49.StyleController = this.dataLayoutControl6;
            this.spinEdit49.TabIndex = 22;
            // 
            // spinEdit51
            // 
            this.spinEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "altezza", true));
            this.spinEdit51.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit51.Location = new System.Drawing.Point(845, 273);
            this.spinEdit51.MenuManager = this.ribbon;
            this.spinEdit51.Name = "spinEdit51";
            this.spinEdit51.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit51.Properties.ReadOnly = true;
            this.spinEdit51.Size = new System.Drawing.Size(270, 20);
            this.spinEdit51.StyleController = this.dataLayoutControl6;
            this.spinEdit51.TabIndex = 24;
            // 
            // spinEdit50
            // 
            this.spinEdit50.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "sbalzo", true));
            this.spinEdit50.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit50.Location = new System.Drawing.Point(133, 297);
            this.spinEdit50.MenuManager = this.ribbon;
            this.spinEdit50.Name = "spinEdit50";
            this.spinEdit50.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit50.Properties.ReadOnly = true;
            this.spinEdit50.Size = new System.Drawing.Size(271, 20);
            this.spinEdit50.StyleController = this.dataLayoutControl6;
            this.spinEdit50.TabIndex = 23;
            // 
            // spinEdit52
            // 
            this.spinEdit52.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "assi", true));
            this.spinEdit52.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit52.Location = new System.Drawing.Point(517, 297);
            this.spinEdit52.MenuManager = this.ribbon;
            this.spinEdit52.Name = "spinEdit52";
            this.spinEdit52.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit52.Properties.ReadOnly = true;
            this.spinEdit52.Size = new System.Drawing.Size(215, 20);
            this.spinEdit52.StyleController = this.dataLayoutControl6;
            this.spinEdit52.TabIndex = 25;
            // 
            // spinEdit53
            // 
            this.spinEdit53.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "distanzaAssi", true));
            this.spinEdit53.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit53.Location = new System.Drawing.Point(845, 297);
            this.spinEdit53.MenuManager = this.ribbon;
            this.spinEdit53.Name = "spinEdit53";
            this.spinEdit53.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit53.Properties.ReadOnly = true;
            this.spinEdit53.Size = new System.Drawing.Size(270, 20);
            this.spinEdit53.StyleController = this.dataLayoutControl6;
            this.spinEdit53.TabIndex = 26;
            // 
            // spinEdit54
            // 
            this.spinEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaTara", true));
            this.spinEdit54.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit54.Location = new System.Drawing.Point(133, 364);
            this.spinEdit54.MenuManager = this.ribbon;
            this.spinEdit54.Name = "spinEdit54";
            this.spinEdit54.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit54.Properties.ReadOnly = true;
            this.spinEdit54.Size = new System.Drawing.Size(270, 20);
            this.spinEdit54.StyleController = this.dataLayoutControl6;
            this.spinEdit54.TabIndex = 27;
            // 
            // spinEdit55
            // 
            this.spinEdit55.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaPortata", true));
            this.spinEdit55.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit55.Location = new System.Drawing.Point(841, 364);
            this.spinEdit55.MenuManager = this.ribbon;
            this.spinEdit55.Name = "spinEdit55";
            this.spinEdit55.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit55.Properties.ReadOnly = true;
            this.spinEdit55.Size = new System.Drawing.Size(274, 20);
            this.spinEdit55.StyleController = this.dataLayoutControl6;
            this.spinEdit55.TabIndex = 28;
            // 
            // spinEdit56
            // 
            this.spinEdit56.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "massaRimorchio", true));
            this.spinEdit56.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit56.Location = new System.Drawing.Point(516, 364);
            this.spinEdit56.MenuManager = this.ribbon;
            this.spinEdit56.Name = "spinEdit56";
            this.spinEdit56.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit56.Properties.ReadOnly = true;
            this.spinEdit56.Size = new System.Drawing.Size(212, 20);
            this.spinEdit56.StyleController = this.dataLayoutControl6;
            this.spinEdit56.TabIndex = 29;
            // 
            // spinEdit57
            // 
            this.spinEdit57.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "normativaEuro", true));
            this.spinEdit57.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit57.Location = new System.Drawing.Point(898, 139);
            this.spinEdit57.MenuManager = this.ribbon;
            this.spinEdit57.Name = "spinEdit57";
            this.spinEdit57.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit57.Properties.ReadOnly = true;
            this.spinEdit57.Size = new System.Drawing.Size(217, 20);
            this.spinEdit57.StyleController = this.dataLayoutControl6;
            this.spinEdit57.TabIndex = 30;
            // 
            // textEdit36
            // 
            this.textEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userIns!", true));
            this.textEdit36.Location = new System.Drawing.Point(122, 660);
            this.textEdit36.MenuManager = this.ribbon;
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Size = new System.Drawing.Size(720, 20);
            this.textEdit36.StyleController = this.dataLayoutControl6;
            this.textEdit36.TabIndex = 32;
            // 
            // spinEdit58
            // 
            this.spinEdit58.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userIns!Key", true));
            this.spinEdit58.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit58.Location = new System.Drawing.Point(122, 684);
            this.spinEdit58.MenuManager = this.ribbon;
            this.spinEdit58.Name = "spinEdit58";
            this.spinEdit58.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit58.Size = new System.Drawing.Size(720, 20);
            this.spinEdit58.StyleController = this.dataLayoutControl6;
            this.spinEdit58.TabIndex = 33;
            // 
            // dateEdit14
            // 
            this.dateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataIns", true));
            this.dateEdit14.EditValue = null;
            this.dateEdit14.Location = new System.Drawing.Point(122, 708);
            this.dateEdit14.MenuManager = this.ribbon;
            this.dateEdit14.Name = "dateEdit14";
            this.dateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit14.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit14.Size = new System.Drawing.Size(720, 20);
            this.dateEdit14.StyleController = this.dataLayoutControl6;
            this.dateEdit14.TabIndex = 34;
            // 
            // textEdit37
            // 
            this.textEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userMod!", true));
            this.textEdit37.Location = new System.Drawing.Point(122, 732);
            this.textEdit37.MenuManager = this.ribbon;
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Size = new System.Drawing.Size(720, 20);
            this.textEdit37.StyleController = this.dataLayoutControl6;
            this.textEdit37.TabIndex = 35;
            // 
            // spinEdit59
            // 
            this.spinEdit59.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userMod!Key", true));
            this.spinEdit59.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit59.Location = new System.Drawing.Point(122, 756);
            this.spinEdit59.MenuManager = this.ribbon;
            this.spinEdit59.Name = "spinEdit59";
            this.spinEdit59.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit59.Size = new System.Drawing.Size(720, 20);
            this.spinEdit59.StyleController = this.dataLayoutControl6;
            this.spinEdit59.TabIndex = 36;
            // 
            // dateEdit15
            // 
            this.dateEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataMod", true));
            this.dateEdit15.EditValue = null;
            this.dateEdit15.Location = new System.Drawing.Point(122, 780);
            this.dateEdit15.MenuManager = this.ribbon;
            this.dateEdit15.Name = "dateEdit15";
            this.dateEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit15.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit15.Size = new System.Drawing.Size(720, 20);
            this.dateEdit15.StyleController = this.dataLayoutControl6;
            this.dateEdit15.TabIndex = 37;
            // 
            // cmbEditUsura
            // 
            this.cmbEditUsura.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "statoUsura!Key", true));
            this.cmbEditUsura.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbEditUsura.Location = new System.Drawing.Point(133, 206);
            this.cmbEditUsura.MenuManager = this.ribbon;
            this.cmbEditUsura.Name = "cmbEditUsura";
            this.cmbEditUsura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditUsura.Properties.ReadOnly = true;
            this.cmbEditUsura.Size = new System.Drawing.Size(982, 20);
            this.cmbEditUsura.StyleController = this.dataLayoutControl6;
            this.cmbEditUsura.TabIndex = 17;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "note", true));
            this.memoEdit2.Location = new System.Drawing.Point(121, 400);
            this.memoEdit2.MenuManager = this.ribbon;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Size = new System.Drawing.Size(1006, 86);
            this.memoEdit2.StyleController = this.dataLayoutControl6;
            this.memoEdit2.TabIndex = 39;
            this.memoEdit2.UseOptimizedRendering = true;
            // 
            // textEdit32
            // 
            this.textEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "carburante", true));
            this.textEdit32.Location = new System.Drawing.Point(568, 115);
            this.textEdit32.MenuManager = this.ribbon;
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit32.Properties.Items.AddRange(new object[] {
            "BENZINA",
            "GASOLIO",
            "METANO",
            "GPL"});
            this.textEdit32.Properties.ReadOnly = true;
            this.textEdit32.Size = new System.Drawing.Size(547, 20);
            this.textEdit32.StyleController = this.dataLayoutControl6;
            this.textEdit32.TabIndex = 13;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.spinEdit40;
            this.layoutControlItem80.CustomizationFormText = "id";
            this.layoutControlItem80.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem80.Name = "ItemForid";
            this.layoutControlItem80.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.Text = "id";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem80.TextToControlDistance = 5;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.textEdit36;
            this.layoutControlItem81.CustomizationFormText = "userIns";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem81.Name = "ItemForuserIns!";
            this.layoutControlItem81.Size = new System.Drawing.Size(834, 24);
            this.layoutControlItem81.Text = "userIns";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem81.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spinEdit58;
            this.layoutControlItem82.CustomizationFormText = "userIns";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem82.Name = "ItemForuserIns!Key";
            this.layoutControlItem82.Size = new System.Drawing.Size(834, 48);
            this.layoutControlItem82.Text = "userIns";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem82.TextToControlDistance = 5;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.dateEdit14;
            this.layoutControlItem83.CustomizationFormText = "data Ins";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem83.Name = "ItemFordataIns";
            this.layoutControlItem83.Size = new System.Drawing.Size(834, 72);
            this.layoutControlItem83.Text = "data Ins";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem83.TextToControlDistance = 5;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.textEdit37;
            this.layoutControlItem84.CustomizationFormText = "userMod";
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem84.Name = "ItemForuserMod!";
            this.layoutControlItem84.Size = new System.Drawing.Size(834, 96);
            this.layoutControlItem84.Text = "userMod";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem84.TextToControlDistance = 5;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.spinEdit59;
            this.layoutControlItem85.CustomizationFormText = "userMod";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem85.Name = "ItemForuserMod!Key";
            this.layoutControlItem85.Size = new System.Drawing.Size(834, 120);
            this.layoutControlItem85.Text = "userMod";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.dateEdit15;
            this.layoutControlItem86.CustomizationFormText = "data Mod";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem86.Name = "ItemFordataMod";
            this.layoutControlItem86.Size = new System.Drawing.Size(834, 144);
            this.layoutControlItem86.Text = "data Mod";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem86.TextToControlDistance = 5;
            // 
            // layoutControlGroup31
            // 
            this.layoutControlGroup31.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup31.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup31.GroupBordersVisible = false;
            this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup32,
            this.layoutControlGroup35,
            this.layoutControlGroup2});
            this.layoutControlGroup31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup31.Name = "layoutControlGroup7";
            this.layoutControlGroup31.Size = new System.Drawing.Size(1139, 565);
            this.layoutControlGroup31.Text = "layoutControlGroup7";
            this.layoutControlGroup31.TextVisible = false;
            // 
            // layoutControlGroup32
            // 
            this.layoutControlGroup32.AllowDrawBackground = false;
            this.layoutControlGroup32.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup32.GroupBordersVisible = false;
            this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup33,
            this.layoutControlGroup34});
            this.layoutControlGroup32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup32.Name = "autoGeneratedGroup0";
            this.layoutControlGroup32.Size = new System.Drawing.Size(1119, 230);
            this.layoutControlGroup32.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroup33
            // 
            this.layoutControlGroup33.CustomizationFormText = "Stato usura";
            this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem87});
            this.layoutControlGroup33.Location = new System.Drawing.Point(0, 163);
            this.layoutControlGroup33.Name = "layoutControlGroup15";
            this.layoutControlGroup33.Size = new System.Drawing.Size(1119, 67);
            this.layoutControlGroup33.Text = "Stato usura";
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.cmbEditUsura;
            this.layoutControlItem87.CustomizationFormText = "statoUsura";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem87.Name = "ItemForstatoUsura!Key";
            this.layoutControlItem87.Size = new System.Drawing.Size(1095, 24);
            this.layoutControlItem87.Text = "statoUsura";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup34
            // 
            this.layoutControlGroup34.CustomizationFormText = "Dati di base";
            this.layoutControlGroup34.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.layoutControlItem99,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.layoutControlItem102});
            this.layoutControlGroup34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup34.Name = "layoutControlGroup16";
            this.layoutControlGroup34.Size = new System.Drawing.Size(1119, 163);
            this.layoutControlGroup34.Text = "Dati di base";
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.spinEdit41;
            this.layoutControlItem91.CustomizationFormText = "potenza Kw";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem91.Name = "ItemForpotenzaKw";
            this.layoutControlItem91.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem91.Text = "potenza Kw";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.textEdit30;
            this.layoutControlItem92.CustomizationFormText = "massa Complessiva";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem92.Name = "ItemFormassaComplessiva";
            this.layoutControlItem92.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem92.Text = "massa Complessiva";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.textEdit31;
            this.layoutControlItem93.CustomizationFormText = "pneumatici";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem93.Name = "ItemForpneumatici";
            this.layoutControlItem93.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem93.Text = "pneumatici";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.textEdit33;
            this.layoutControlItem94.CustomizationFormText = "colore";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem94.Name = "ItemForcolore";
            this.layoutControlItem94.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem94.Text = "colore";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.textEdit34;
            this.layoutControlItem95.CustomizationFormText = "equipaggiamento";
            this.layoutControlItem95.Location = new System.Drawing.Point(435, 96);
            this.layoutControlItem95.Name = "ItemForequipaggiamento";
            this.layoutControlItem95.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem95.Text = "equipaggiamento";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.textEdit32;
            this.layoutControlItem96.CustomizationFormText = "carburante";
            this.layoutControlItem96.Location = new System.Drawing.Point(435, 72);
            this.layoutControlItem96.Name = "ItemForcarburante";
            this.layoutControlItem96.Size = new System.Drawing.Size(660, 24);
            this.layoutControlItem96.Text = "carburante";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.spinEdit42;
            this.layoutControlItem97.CustomizationFormText = "potenza Fiscale";
            this.layoutControlItem97.Location = new System.Drawing.Point(435, 24);
            this.layoutControlItem97.Name = "ItemForpotenzaFiscale";
            this.layoutControlItem97.Size = new System.Drawing.Size(660, 24);
            this.layoutControlItem97.Text = "potenza Fiscale";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.spinEdit43;
            this.layoutControlItem98.CustomizationFormText = "posti Anteriori";
            this.layoutControlItem98.Location = new System.Drawing.Point(435, 48);
            this.layoutControlItem98.Name = "ItemForpostiAnteriori";
            this.layoutControlItem98.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem98.Text = "posti Anteriori";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.dateEdit12;
            this.layoutControlItem99.CustomizationFormText = "data_immatricolazione";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem99.MinSize = new System.Drawing.Size(164, 24);
            this.layoutControlItem99.Name = "ItemFordata_immatricolazione";
            this.layoutControlItem99.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem99.Text = "data_immatricolazione";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.textEdit29;
            this.layoutControlItem100.CustomizationFormText = "cilindrata";
            this.layoutControlItem100.Location = new System.Drawing.Point(436, 0);
            this.layoutControlItem100.Name = "ItemForcilindrata";
            this.layoutControlItem100.Size = new System.Drawing.Size(659, 24);
            this.layoutControlItem100.Text = "cilindrata";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.spinEdit44;
            this.layoutControlItem101.CustomizationFormText = "posti Complessivi";
            this.layoutControlItem101.Location = new System.Drawing.Point(765, 48);
            this.layoutControlItem101.Name = "ItemForpostiComplessivi";
            this.layoutControlItem101.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem101.Text = "posti Complessivi";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.spinEdit57;
            this.layoutControlItem102.CustomizationFormText = "normativa Euro";
            this.layoutControlItem102.Location = new System.Drawing.Point(765, 96);
            this.layoutControlItem102.Name = "ItemFornormativaEuro";
            this.layoutControlItem102.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem102.Text = "normativa Euro";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup35
            // 
            this.layoutControlGroup35.AllowDrawBackground = false;
            this.layoutControlGroup35.CustomizationFormText = "autoGeneratedGroup1";
            this.layoutControlGroup35.GroupBordersVisible = false;
            this.layoutControlGroup35.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup36,
            this.layoutControlGroup37});
            this.layoutControlGroup35.Location = new System.Drawing.Point(0, 230);
            this.layoutControlGroup35.Name = "autoGeneratedGroup1";
            this.layoutControlGroup35.Size = new System.Drawing.Size(1119, 158);
            this.layoutControlGroup35.Text = "autoGeneratedGroup1";
            // 
            // layoutControlGroup36
            // 
            this.layoutControlGroup36.CustomizationFormText = "Massa";
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105});
            this.layoutControlGroup36.Location = new System.Drawing.Point(0, 91);
            this.layoutControlGroup36.Name = "layoutControlGroup14";
            this.layoutControlGroup36.Size = new System.Drawing.Size(1119, 67);
            this.layoutControlGroup36.Text = "Massa";
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.spinEdit54;
            this.layoutControlItem103.CustomizationFormText = "massa Tara";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem103.Name = "ItemFormassaTara";
            this.layoutControlItem103.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItem103.Text = "massa Tara";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.spinEdit55;
            this.layoutControlItem104.CustomizationFormText = "massa Portata";
            this.layoutControlItem104.Location = new System.Drawing.Point(708, 0);
            this.layoutControlItem104.Name = "ItemFormassaPortata";
            this.layoutControlItem104.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem104.Text = "massa Portata";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.spinEdit56;
            this.layoutControlItem105.CustomizationFormText = "massa Rimorchio";
            this.layoutControlItem105.Location = new System.Drawing.Point(383, 0);
            this.layoutControlItem105.Name = "ItemFormassaRimorchio";
            this.layoutControlItem105.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem105.Text = "massa Rimorchio";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup37
            // 
            this.layoutControlGroup37.CustomizationFormText = "Dimensioni";
            this.layoutControlGroup37.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem107,
            this.layoutControlItem108,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem109,
            this.layoutControlItem110});
            this.layoutControlGroup37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup37.Name = "layoutControlGroup17";
            this.layoutControlGroup37.Size = new System.Drawing.Size(1119, 91);
            this.layoutControlGroup37.Text = "Dimensioni";
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.spinEdit48;
            this.layoutControlItem107.CustomizationFormText = "lunghezza";
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem107.MinSize = new System.Drawing.Size(164, 24);
            this.layoutControlItem107.Name = "ItemForlunghezza";
            this.layoutControlItem107.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem107.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem107.Text = "lunghezza";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.spinEdit50;
            this.layoutControlItem108.CustomizationFormText = "sbalzo";
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem108.MinSize = new System.Drawing.Size(164, 24);
            this.layoutControlItem108.Name = "ItemForsbalzo";
            this.layoutControlItem108.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem108.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem108.Text = "sbalzo";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.spinEdit49;
            this.layoutControlItem111.CustomizationFormText = "larghezza";
            this.layoutControlItem111.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItem111.Name = "ItemForlarghezza";
            this.layoutControlItem111.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem111.Text = "larghezza";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.spinEdit51;
            this.layoutControlItem112.CustomizationFormText = "altezza";
            this.layoutControlItem112.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem112.Name = "ItemForaltezza";
            this.layoutControlItem112.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItem112.Text = "altezza";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.spinEdit52;
            this.layoutControlItem109.CustomizationFormText = "assi";
            this.layoutControlItem109.Location = new System.Drawing.Point(384, 24);
            this.layoutControlItem109.Name = "ItemForassi";
            this.layoutControlItem109.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem109.Text = "assi";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.spinEdit53;
            this.layoutControlItem110.CustomizationFormText = "distanza Assi";
            this.layoutControlItem110.Location = new System.Drawing.Point(712, 24);
            this.layoutControlItem110.Name = "ItemFordistanzaAssi";
            this.layoutControlItem110.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItem110.Text = "distanza Assi";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlGroup6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 388);
            this.layoutControlGroup2.Name = "autoGeneratedGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1119, 157);
            this.layoutControlGroup2.Text = "autoGeneratedGroup2";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.memoEdit2;
        }
    }
}
