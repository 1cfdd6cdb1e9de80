/*
 * Sets up the administrative-data tab, where a data layout control binds its editors to
 * xpCollectionDatiAmministrativi fields, many of them read-only, while the daily-cost editor binds
 * to xpCollectionMezzo instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;

namespace GestioneMezziDX.forms
{
    public partial class FormMezzo : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// The zero-width editors placed at (0,0) still carry bindings for the id and audit fields
        /// without taking visible space.
        /// </summary>
        private void InitializeComponentPart5() {
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "note";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "ItemFornote";
            this.layoutControlItem6.Size = new System.Drawing.Size(1119, 90);
            this.layoutControlItem6.Text = "note";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Data modifica dati officina";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem19});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 90);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1119, 67);
            this.layoutControlGroup6.Text = "Data modifica dati officina";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dateEdit2;
            this.layoutControlItem21.CustomizationFormText = "Data Mod";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(547, 24);
            this.layoutControlItem21.Text = "Data Mod";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit6;
            this.layoutControlItem19.CustomizationFormText = "User Mod";
            this.layoutControlItem19.Location = new System.Drawing.Point(547, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(548, 24);
            this.layoutControlItem19.Text = "User Mod";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(106, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1143, 569);
            this.xtraTabPage3.Text = "Dati amministrativi";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dataLayoutControl7);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1143, 569);
            this.panelControl3.TabIndex = 5;
            // 
            // dataLayoutControl7
            // 
            this.dataLayoutControl7.Controls.Add(this.costoGiornalieroTextEdit);
            this.dataLayoutControl7.Controls.Add(this.dateEdit4);
            this.dataLayoutControl7.Controls.Add(this.textEdit8);
            this.dataLayoutControl7.Controls.Add(this.spinEdit60);
            this.dataLayoutControl7.Controls.Add(this.spinEdit61);
            this.dataLayoutControl7.Controls.Add(this.dateEdit16);
            this.dataLayoutControl7.Controls.Add(this.spinEdit62);
            this.dataLayoutControl7.Controls.Add(this.spinEdit63);
            this.dataLayoutControl7.Controls.Add(this.checkEdit1);
            this.dataLayoutControl7.Controls.Add(this.dateEdit17);
            this.dataLayoutControl7.Controls.Add(this.spinEdit64);
            this.dataLayoutControl7.Controls.Add(this.memoEdit1);
            this.dataLayoutControl7.Controls.Add(this.textEdit41);
            this.dataLayoutControl7.Controls.Add(this.dateEdit18);
            this.dataLayoutControl7.Controls.Add(this.dateEdit19);
            this.dataLayoutControl7.Controls.Add(this.textEdit42);
            this.dataLayoutControl7.Controls.Add(this.textEdit43);
            this.dataLayoutControl7.Controls.Add(this.textEdit44);
            this.dataLayoutControl7.Controls.Add(this.textEdit45);
            this.dataLayoutControl7.Controls.Add(this.textEdit46);
            this.dataLayoutControl7.Controls.Add(this.textEdit47);
            this.dataLayoutControl7.Controls.Add(this.dateEdit21);
            this.dataLayoutControl7.Controls.Add(this.textEdit48);
            this.dataLayoutControl7.Controls.Add(this.spinEdit66);
            this.dataLayoutControl7.Controls.Add(this.dateEdit22);
            this.dataLayoutControl7.Controls.Add(this.textEdit49);
            this.dataLayoutControl7.Controls.Add(this.spinEdit67);
            this.dataLayoutControl7.Controls.Add(this.dateEdit23);
            this.dataLayoutControl7.Controls.Add(this.scadLeasingDateEdit);
            this.dataLayoutControl7.Controls.Add(this.checkEdit2);
            this.dataLayoutControl7.Controls.Add(this.portataMaxSpinEdit);
            this.dataLayoutControl7.Controls.Add(this.marcaturaCeCheckEdit);
            this.dataLayoutControl7.Controls.Add(this.spinEdit1);
            this.dataLayoutControl7.Controls.Add(this.checkEdit3);
            this.dataLayoutControl7.Controls.Add(this.checkEdit4);
            this.dataLayoutControl7.Controls.Add(this.checkEdit5);
            this.dataLayoutControl7.Controls.Add(this.nContrattoLeasingTextEdit);
            this.dataLayoutControl7.Controls.Add(this.spinEdit65);
            this.dataLayoutControl7.Controls.Add(this.dateEdit20);
            this.dataLayoutControl7.Controls.Add(this.centroDiCostoTextEdit);
            this.dataLayoutControl7.Controls.Add(this.matricolaRadioComandoTextEdit);
            this.dataLayoutControl7.Controls.Add(this.dataInstallazioneRadioComandoDateEdit);
            this.dataLayoutControl7.Controls.Add(this.dichiarazioneCERadioComandoCheckEdit);
            this.dataLayoutControl7.DataSource = this.xpCollectionDatiAmministrativi;
            this.dataLayoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl7.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem113,
            this.layoutControlItem114,
            this.layoutControlItem115,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.layoutControlItem118,
            this.layoutControlItem119,
            this.layoutControlItem3,
            this.layoutControlItem120});
            this.dataLayoutControl7.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl7.Name = "dataLayoutControl7";
            this.dataLayoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(227, 346, 528, 381);
            this.dataLayoutControl7.Root = this.layoutControlGroup38;
            this.dataLayoutControl7.Size = new System.Drawing.Size(1139, 565);
            this.dataLayoutControl7.TabIndex = 1;
            this.dataLayoutControl7.Text = "dataLayoutControl7";
            // 
            // costoGiornalieroTextEdit
            // 
            this.costoGiornalieroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "costoGiornaliero", true));
            this.costoGiornalieroTextEdit.EditValue = "0";
            this.costoGiornalieroTextEdit.Location = new System.Drawing.Point(1066, 12);
            this.costoGiornalieroTextEdit.MenuManager = this.ribbon;
            this.costoGiornalieroTextEdit.Name = "costoGiornalieroTextEdit";
            this.costoGiornalieroTextEdit.Properties.DisplayFormat.FormatString = "c";
            this.costoGiornalieroTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costoGiornalieroTextEdit.Properties.EditFormat.FormatString = "c";
            this.costoGiornalieroTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costoGiornalieroTextEdit.Properties.Mask.EditMask = "c";
            this.costoGiornalieroTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.costoGiornalieroTextEdit.Size = new System.Drawing.Size(61, 20);
            this.costoGiornalieroTextEdit.StyleController = this.dataLayoutControl7;
            this.costoGiornalieroTextEdit.TabIndex = 60;
            // 
            // dateEdit4
            // 
            this.dateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataMod", true));
            this.dateEdit4.EditValue = null;
            this.dateEdit4.Enabled = false;
            this.dateEdit4.Location = new System.Drawing.Point(175, 509);
            this.dateEdit4.MenuManager = this.ribbon;
            this.dateEdit4.Name = "dateEdit4";
            this.dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit4.Size = new System.Drawing.Size(363, 20);
            this.dateEdit4.StyleController = this.dataLayoutControl7;
            this.dateEdit4.TabIndex = 59;
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "userMod!", true));
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(693, 509);
            this.textEdit8.MenuManager = this.ribbon;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(422, 20);
            this.textEdit8.StyleController = this.dataLayoutControl7;
            this.textEdit8.TabIndex = 57;
            // 
            // spinEdit60
            // 
            this.spinEdit60.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "id", true));
            this.spinEdit60.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit60.Location = new System.Drawing.Point(0, 0);
            this.spinEdit60.MenuManager = this.ribbon;
            this.spinEdit60.Name = "spinEdit60";
            this.spinEdit60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit60.Size = new System.Drawing.Size(0, 20);
            this.spinEdit60.StyleController = this.dataLayoutControl7;
            this.spinEdit60.TabIndex = 4;
            // 
            // spinEdit61
            // 
            this.spinEdit61.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "centroDiCosto!Key", true));
            this.spinEdit61.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit61.Location = new System.Drawing.Point(1067, 12);
            this.spinEdit61.MenuManager = this.ribbon;
            this.spinEdit61.Name = "spinEdit61";
            this.spinEdit61.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit61.Size = new System.Drawing.Size(50, 20);
            this.spinEdit61.StyleController = this.dataLayoutControl7;
            this.spinEdit61.TabIndex = 6;
            // 
            // dateEdit16
            // 
            this.dateEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataAssicurazione", true));
            this.dateEdit16.EditValue = null;
            this.dateEdit16.Location = new System.Drawing.Point(731, 91);
            this.dateEdit16.MenuManager = this.ribbon;
            this.dateEdit16.Name = "dateEdit16";
            this.dateEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit16.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit16.Properties.ReadOnly = true;
            this.dateEdit16.Size = new System.Drawing.Size(384, 20);
            this.dateEdit16.StyleController = this.dataLayoutControl7;
            this.dateEdit16.TabIndex = 10;
            // 
            // spinEdit62
            // 
            this.spinEdit62.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "nVeicolo", true));
            this.spinEdit62.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit62.Location = new System.Drawing.Point(175, 91);
            this.spinEdit62.MenuManager = this.ribbon;
            this.spinEdit62.Name = "spinEdit62";
            this.spinEdit62.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit62.Properties.ReadOnly = true;
            this.spinEdit62.Size = new System.Drawing.Size(401, 20);
            this.spinEdit62.StyleController = this.dataLayoutControl7;
            this.spinEdit62.TabIndex = 11;
            // 
            // spinEdit63
            // 
            this.spinEdit63.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "valoreFurtoIncendio", true));
            this.spinEdit63.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit63.Location = new System.Drawing.Point(175, 115);
            this.spinEdit63.MenuManager = this.ribbon;
            this.spinEdit63.Name = "spinEdit63";
            this.spinEdit63.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit63.Properties.ReadOnly = true;
            this.spinEdit63.Size = new System.Drawing.Size(401, 20);
            this.spinEdit63.StyleController = this.dataLayoutControl7;
            this.spinEdit63.TabIndex = 12;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "cdp", true));
            this.checkEdit1.Location = new System.Drawing.Point(522, 36);
            this.checkEdit1.MenuManager = this.ribbon;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "cdp";
            this.checkEdit1.Properties.ReadOnly = true;
            this.checkEdit1.Size = new System.Drawing.Size(146, 19);
            this.checkEdit1.StyleController = this.dataLayoutControl7;
            this.checkEdit1.TabIndex = 7;
            // 
            // dateEdit17
            // 
            this.dateEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataValoreFurtoIncendio", true));
            this.dateEdit17.EditValue = null;
            this.dateEdit17.Location = new System.Drawing.Point(731, 115);
            this.dateEdit17.MenuManager = this.ribbon;
            this.dateEdit17.Name = "dateEdit17";
            this.dateEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit17.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit17.Properties.ReadOnly = true;
            this.dateEdit17.Size = new System.Drawing.Size(384, 20);
            this.dateEdit17.StyleController = this.dataLayoutControl7;
            this.dateEdit17.TabIndex = 13;
            // 
            // spinEdit64
            // 
            this.spinEdit64.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "prossimoValoreFurtoIncendio", true));
            this.spinEdit64.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit64.Location = new System.Drawing.Point(731, 139);
            this.spinEdit64.MenuManager = this.ribbon;
            this.spinEdit64.Name = "spinEdit64";
            this.spinEdit64.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit64.Properties.ReadOnly = true;
            this.spinEdit64.Size = new System.Drawing.Size(384, 20);
            this.spinEdit64.StyleController = this.dataLayoutControl7;
            this.spinEdit64.TabIndex = 14;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "note", true));
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(163, 458);
            this.memoEdit1.MenuManager = this.ribbon;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(964, 16);
            this.memoEdit1.StyleController = this.dataLayoutControl7;
            this.memoEdit1.TabIndex = 19;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // textEdit41
            // 
            this.textEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "cartaCarburante", true));
            this.textEdit41.Location = new System.Drawing.Point(175, 206);
            this.textEdit41.MenuManager = this.ribbon;
            this.textEdit41.Name = "textEdit41";
            this.textEdit41.Properties.ReadOnly = true;
            this.textEdit41.Size = new System.Drawing.Size(256, 20);
            this.textEdit41.StyleController = this.dataLayoutControl7;
            this.textEdit41.TabIndex = 20;
            // 
            // dateEdit18
            // 
            this.dateEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "scadenzaCartaCarburante", true));
            this.dateEdit18.EditValue = null;
            this.dateEdit18.Location = new System.Drawing.Point(586, 206);
            this.dateEdit18.MenuManager = this.ribbon;
            this.dateEdit18.Name = "dateEdit18";
            this.dateEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit18.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit18.Properties.ReadOnly = true;
            this.dateEdit18.Size = new System.Drawing.Size(529, 20);
            this.dateEdit18.StyleController = this.dataLayoutControl7;
            this.dateEdit18.TabIndex = 21;
            // 
            // dateEdit19
            // 
            this.dateEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dismessoDal", true));
            this.dateEdit19.EditValue = null;
            this.dateEdit19.Location = new System.Drawing.Point(588, 12);
            this.dateEdit19.MenuManager = this.ribbon;
            this.dateEdit19.Name = "dateEdit19";
            this.dateEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit19.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit19.Properties.ReadOnly = true;
            this.dateEdit19.Size = new System.Drawing.Size(231, 20);
            this.dateEdit19.StyleController = this.dataLayoutControl7;
            this.dateEdit19.TabIndex = 16;
            // 
            // textEdit42
            // 
            this.textEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "viaCard", true));
            this.textEdit42.Location = new System.Drawing.Point(586, 230);
            this.textEdit42.MenuManager = this.ribbon;
            this.textEdit42.Name = "textEdit42";
            this.textEdit42.Properties.ReadOnly = true;
            this.textEdit42.Size = new System.Drawing.Size(155, 20);
            this.textEdit42.StyleController = this.dataLayoutControl7;
            this.textEdit42.TabIndex = 22;
            // 
            // textEdit43
            // 
            this.textEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "codCespite", true));
            this.textEdit43.Location = new System.Drawing.Point(329, 12);
            this.textEdit43.MenuManager = this.ribbon;
            this.textEdit43.Name = "textEdit43";
            this.textEdit43.Properties.ReadOnly = true;
            this.textEdit43.Size = new System.Drawing.Size(189, 20);
            this.textEdit43.StyleController = this.dataLayoutControl7;
            this.textEdit43.TabIndex = 18;
            // 
            // textEdit44
            // 
            this.textEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "telepass", true));
            this.textEdit44.Location = new System.Drawing.Point(175, 230);
            this.textEdit44.MenuManager = this.ribbon;
            this.textEdit44.Name = "textEdit44";
            this.textEdit44.Properties.ReadOnly = true;
            this.textEdit44.Size = new System.Drawing.Size(256, 20);
            this.textEdit44.StyleController = this.dataLayoutControl7;
            this.textEdit44.TabIndex = 23;
            // 
            // textEdit45
            // 
            this.textEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "noteCarta", true));
            this.textEdit45.Location = new System.Drawing.Point(175, 254);
            this.textEdit45.MenuManager = this.ribbon;
            this.textEdit45.Name = "textEdit45";
            this.textEdit45.Properties.ReadOnly = true;
            this.textEdit45.Size = new System.Drawing.Size(940, 20);
            this.textEdit45.StyleController = this.dataLayoutControl7;
            this.textEdit45.TabIndex = 25;
            // 
            // textEdit46
            // 
            this.textEdit46.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "matricolaEnpiIspel", true));
            this.textEdit46.Location = new System.Drawing.Point(175, 331);
            this.textEdit46.MenuManager = this.ribbon;
            this.textEdit46.Name = "textEdit46";
            this.textEdit46.Properties.ReadOnly = true;
            this.textEdit46.Size = new System.Drawing.Size(202, 20);
            this.textEdit46.StyleController = this.dataLayoutControl7;
            this.textEdit46.TabIndex = 26;
            // 
            // textEdit47
            // 
            this.textEdit47.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "fabbr", true));
            this.textEdit47.Location = new System.Drawing.Point(874, 331);
            this.textEdit47.MenuManager = this.ribbon;
            this.textEdit47.Name = "textEdit47";
            this.textEdit47.Properties.ReadOnly = true;
            this.textEdit47.Size = new System.Drawing.Size(241, 20);
            this.textEdit47.StyleController = this.dataLayoutControl7;
            this.textEdit47.TabIndex = 28;
            // 
            // dateEdit21
            // 
            this.dateEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataMessaInServizio", true));
            this.dateEdit21.EditValue = null;
            this.dateEdit21.Location = new System.Drawing.Point(175, 355);
            this.dateEdit21.MenuManager = this.ribbon;
            this.dateEdit21.Name = "dateEdit21";
            this.dateEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit21.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit21.Properties.ReadOnly = true;
            this.dateEdit21.Size = new System.Drawing.Size(202, 20);
            this.dateEdit21.StyleController = this.dataLayoutControl7;
            this.dateEdit21.TabIndex = 29;
            // 
            // textEdit48
            // 
            this.textEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "userIns!", true));
            this.textEdit48.Location = new System.Drawing.Point(0, 0);
            this.textEdit48.MenuManager = this.ribbon;
            this.textEdit48.Name = "textEdit48";
            this.textEdit48.Size = new System.Drawing.Size(0, 20);
            this.textEdit48.StyleController = this.dataLayoutControl7;
            this.textEdit48.TabIndex = 30;
            // 
            // spinEdit66
            // 
            this.spinEdit66.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "userIns!Key", true));
            this.spinEdit66.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit66.Location = new System.Drawing.Point(0, 0);
            this.spinEdit66.MenuManager = this.ribbon;
            this.spinEdit66.Name = "spinEdit66";
            this.spinEdit66.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit66.Size = new System.Drawing.Size(0, 20);
            this.spinEdit66.StyleController = this.dataLayoutControl7;
            this.spinEdit66.TabIndex = 31;
            // 
            // dateEdit22
            // 
            this.dateEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataIns", true));
            this.dateEdit22.EditValue = null;
            this.dateEdit22.Location = new System.Drawing.Point(0, 0);
            this.dateEdit22.MenuManager = this.ribbon;
            this.dateEdit22.Name = "dateEdit22";
            this.dateEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit22.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit22.Size = new System.Drawing.Size(0, 20);
            this.dateEdit22.StyleController = this.dataLayoutControl7;
            this.dateEdit22.TabIndex = 32;
            // 
            // textEdit49
            // 
            this.textEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "userMod!", true));
            this.textEdit49.Location = new System.Drawing.Point(0, 0);
            this.textEdit49.MenuManager = this.ribbon;
            this.textEdit49.Name = "textEdit49";
            this.textEdit49.Size = new System.Drawing.Size(0, 20);
            this.textEdit49.StyleController = this.dataLayoutControl7;
            this.textEdit49.TabIndex = 33;
            // 
            // spinEdit67
            // 
            this.spinEdit67.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "userMod!Key", true));
            this.spinEdit67.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit67.Location = new System.Drawing.Point(0, 0);
            this.spinEdit67.MenuManager = this.ribbon;
            this.spinEdit67.Name = "spinEdit67";
            this.spinEdit67.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit67.Size = new System.Drawing.Size(0, 20);
            this.spinEdit67.StyleController = this.dataLayoutControl7;
            this.spinEdit67.TabIndex = 34;
            // 
            // dateEdit23
            // 
            this.dateEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataMod", true));
            this.dateEdit23.EditValue = null;
            this.dateEdit23.Location = new System.Drawing.Point(0, 0);
            this.dateEdit23.MenuManager = this.ribbon;
            this.dateEdit23.Name = "dateEdit23";
            this.dateEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit23.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit23.Size = new System.Drawing.Size(0, 20);
            this.dateEdit23.StyleController = this.dataLayoutControl7;
            this.dateEdit23.TabIndex = 35;
            // 
            // scadLeasingDateEdit
            // 
            this.scadLeasingDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "scadLeasing", true));
            this.scadLeasingDateEdit.EditValue = null;
            this.scadLeasingDateEdit.Location = new System.Drawing.Point(78, 36);
            this.scadLeasingDateEdit.MenuManager = this.ribbon;
            this.scadLeasingDateEdit.Name = "scadLeasingDateEdit";
            this.scadLeasingDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scadLeasingDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.scadLeasingDateEdit.Properties.ReadOnly = true;
            this.scadLeasingDateEdit.Size = new System.Drawing.Size(192, 20);
            this.scadLeasingDateEdit.StyleController = this.dataLayoutControl7;
            this.scadLeasingDateEdit.TabIndex = 37;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "lm", true));
            this.checkEdit2.EditValue = null;
            this.checkEdit2.Location = new System.Drawing.Point(823, 36);
            this.checkEdit2.MenuManager = this.ribbon;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkEdit2.Properties.Caption = "L.M.";
            this.checkEdit2.Properties.ReadOnly = true;
            this.checkEdit2.Size = new System.Drawing.Size(146, 19);
            this.checkEdit2.StyleController = this.dataLayoutControl7;
            this.checkEdit2.TabIndex = 36;
            // 
            // portataMaxSpinEdit
            // 
            this.portataMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "portataMax", true));
            this.portataMaxSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.portataMaxSpinEdit.Location = new System.Drawing.Point(532, 355);
            this.portataMaxSpinEdit.MenuManager = this.ribbon;
            this.portataMaxSpinEdit.Name = "portataMaxSpinEdit";
            this.portataMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.portataMaxSpinEdit.Properties.ReadOnly = true;
            this.portataMaxSpinEdit.Size = new System.Drawing.Size(187, 20);
            this.portataMaxSpinEdit.StyleController = this.dataLayoutControl7;
            this.portataMaxSpinEdit.TabIndex = 39;
            // 
            // marcaturaCeCheckEdit
            // 
            this.marcaturaCeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "marcaturaCe", true));
            this.marcaturaCeCheckEdit.Location = new System.Drawing.Point(973, 36);
            this.marcaturaCeCheckEdit.MenuManager = this.ribbon;
            this.marcaturaCeCheckEdit.Name = "marcaturaCeCheckEdit";
            this.marcaturaCeCheckEdit.Properties.Caption = "marcatura Ce";
            this.marcaturaCeCheckEdit.Properties.ReadOnly = true;
            this.marcaturaCeCheckEdit.Size = new System.Drawing.Size(154, 19);
            this.marcaturaCeCheckEdit.StyleController = this.dataLayoutControl7;
            this.marcaturaCeCheckEdit.TabIndex = 38;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "idTipoVerifica!Key", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(0, 0);
            this.spinEdit1.MenuManager = this.ribbon;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(0, 20);
            this.spinEdit1.StyleController = this.dataLayoutControl7;
            this.spinEdit1.TabIndex = 42;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "mezzoOpera", true));
            this.checkEdit3.EditValue = null;
            this.checkEdit3.Location = new System.Drawing.Point(672, 36);
            this.checkEdit3.MenuManager = this.ribbon;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkEdit3.Properties.Caption = "Mezzo d'opera";
            this.checkEdit3.Properties.ReadOnly = true;
            this.checkEdit3.Size = new System.Drawing.Size(147, 19);
            this.checkEdit3.StyleController = this.dataLayoutControl7;
            this.checkEdit3.TabIndex = 9;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "variazioni", true));
            this.checkEdit4.EditValue = null;
            this.checkEdit4.Location = new System.Drawing.Point(823, 12);
            this.checkEdit4.MenuManager = this.ribbon;
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkEdit4.Properties.Caption = "variazioni";
            this.checkEdit4.Properties.ReadOnly = true;
            this.checkEdit4.Size = new System.Drawing.Size(88, 19);
            this.checkEdit4.StyleController = this.dataLayoutControl7;
            this.checkEdit4.TabIndex = 17;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "areaC", true));
            this.checkEdit5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.checkEdit5.Location = new System.Drawing.Point(745, 230);
            this.checkEdit5.MenuManager = this.ribbon;
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkEdit5.Properties.Caption = "Area C Milano";
            this.checkEdit5.Properties.ReadOnly = true;
            this.checkEdit5.Size = new System.Drawing.Size(370, 19);
            this.checkEdit5.StyleController = this.dataLayoutControl7;
            this.checkEdit5.TabIndex = 24;
            // 
            // nContrattoLeasingTextEdit
            // 
            this.nContrattoLeasingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "nContrattoLeasing", true));
            this.nContrattoLeasingTextEdit.Location = new System.Drawing.Point(374, 36);
            this.nContrattoLeasingTextEdit.MenuManager = this.ribbon;
            this.nContrattoLeasingTextEdit.Name = "nContrattoLeasingTextEdit";
            this.nContrattoLeasingTextEdit.Properties.ReadOnly = true;
            this.nContrattoLeasingTextEdit.Size = new System.Drawing.Size(144, 20);
            this.nContrattoLeasingTextEdit.StyleController = this.dataLayoutControl7;
            this.nContrattoLeasingTextEdit.TabIndex = 49;
            // 
            // spinEdit65
            // 
            this.spinEdit65.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "premioFurtoIncedio", true));
            this.spinEdit65.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit65.Location = new System.Drawing.Point(175, 139);
            this.spinEdit65.MenuManager = this.ribbon;
            this.spinEdit65.Name = "spinEdit65";
            this.spinEdit65.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit65.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEdit65.Properties.ReadOnly = true;
            this.spinEdit65.Size = new System.Drawing.Size(401, 20);
            this.spinEdit65.StyleController = this.dataLayoutControl7;
            this.spinEdit65.TabIndex = 15;
            // 
            // dateEdit20
            // 
            this.dateEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiAmministrativi, "dataCostruzione", true));
            this.dateEdit20.Location = new System.Drawing.Point(532, 331);
            this.dateEdit20.MenuManager = this.ribbon;
            this.dateEdit20.Name = "dateEdit20";
            this.dateEdit20.Properties.DisplayFormat.FormatString = "d";
            this.dateEdit20.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit20.Properties.EditFormat.FormatString = "d";
            this.dateEdit20.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit20.Properties.Mask.EditMask = "d";
            this.dateEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }
    }
}
