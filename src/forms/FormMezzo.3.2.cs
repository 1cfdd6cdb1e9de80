/*
 * Sets up editors bound to the vehicle and workshop-data collections, and arranges them in
 * labelled layout groups and tabs that hold the driver and site grids.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using GestioneMezzi.classi;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using AutoUpdate;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting;
using GestioneMezzi.documenti;
using GestioneMezzi.xpoClasses;
using GestioneMezziDX.autista;

namespace GestioneMezziDX.forms
{
    public partial class FormMezzo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each zero-sized spin editor bound to an "!Key" path sits beside a combo bound to the
        /// same reference property.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cmbEditCantiere.TabIndex = 41;
            // 
            // comboBoxEditConducente
            // 
            this.comboBoxEditConducente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idConducente!", true));
            this.comboBoxEditConducente.Location = new System.Drawing.Point(134, 163);
            this.comboBoxEditConducente.MenuManager = this.ribbon;
            this.comboBoxEditConducente.Name = "comboBoxEditConducente";
            this.comboBoxEditConducente.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditConducente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditConducente.Size = new System.Drawing.Size(286, 20);
            this.comboBoxEditConducente.StyleController = this.dataLayoutControl4;
            this.comboBoxEditConducente.TabIndex = 47;
            // 
            // spinEdit6
            // 
            this.spinEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idConducente!Key", true));
            this.spinEdit6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit6.Location = new System.Drawing.Point(0, 0);
            this.spinEdit6.MenuManager = this.ribbon;
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit6.Size = new System.Drawing.Size(0, 20);
            this.spinEdit6.StyleController = this.dataLayoutControl4;
            this.spinEdit6.TabIndex = 48;
            // 
            // kmTextEdit
            // 
            this.kmTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "km", true));
            this.kmTextEdit.Location = new System.Drawing.Point(134, 187);
            this.kmTextEdit.MenuManager = this.ribbon;
            this.kmTextEdit.Name = "kmTextEdit";
            this.kmTextEdit.Size = new System.Drawing.Size(86, 20);
            this.kmTextEdit.StyleController = this.dataLayoutControl4;
            this.kmTextEdit.TabIndex = 55;
            // 
            // dataKmDateEdit
            // 
            this.dataKmDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "dataKm", true));
            this.dataKmDateEdit.EditValue = null;
            this.dataKmDateEdit.Location = new System.Drawing.Point(334, 187);
            this.dataKmDateEdit.MenuManager = this.ribbon;
            this.dataKmDateEdit.Name = "dataKmDateEdit";
            this.dataKmDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataKmDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataKmDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dataKmDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.dataKmDateEdit.Size = new System.Drawing.Size(86, 20);
            this.dataKmDateEdit.StyleController = this.dataLayoutControl4;
            this.dataKmDateEdit.TabIndex = 62;
            // 
            // cmbEditCategoriaAmm
            // 
            this.cmbEditCategoriaAmm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idCategoriaAmministrativa!", true));
            this.cmbEditCategoriaAmm.Location = new System.Drawing.Point(558, 187);
            this.cmbEditCategoriaAmm.MenuManager = this.ribbon;
            this.cmbEditCategoriaAmm.Name = "cmbEditCategoriaAmm";
            this.cmbEditCategoriaAmm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditCategoriaAmm.Size = new System.Drawing.Size(563, 20);
            this.cmbEditCategoriaAmm.StyleController = this.dataLayoutControl4;
            this.cmbEditCategoriaAmm.TabIndex = 69;
            // 
            // spinEdit8
            // 
            this.spinEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "idCategoriaAmministrativa!Key", true));
            this.spinEdit8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit8.Location = new System.Drawing.Point(0, 0);
            this.spinEdit8.MenuManager = this.ribbon;
            this.spinEdit8.Name = "spinEdit8";
            this.spinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit8.Size = new System.Drawing.Size(0, 20);
            this.spinEdit8.StyleController = this.dataLayoutControl4;
            this.spinEdit8.TabIndex = 70;
            // 
            // dataImmatricolazioneDateEdit
            // 
            this.dataImmatricolazioneDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionMezzo, "dataImmatricolazione", true));
            this.dataImmatricolazioneDateEdit.EditValue = null;
            this.dataImmatricolazioneDateEdit.Location = new System.Drawing.Point(896, 67);
            this.dataImmatricolazioneDateEdit.MenuManager = this.ribbon;
            this.dataImmatricolazioneDateEdit.Name = "dataImmatricolazioneDateEdit";
            this.dataImmatricolazioneDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataImmatricolazioneDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataImmatricolazioneDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dataImmatricolazioneDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.dataImmatricolazioneDateEdit.Size = new System.Drawing.Size(225, 20);
            this.dataImmatricolazioneDateEdit.StyleController = this.dataLayoutControl4;
            this.dataImmatricolazioneDateEdit.TabIndex = 82;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit18;
            this.layoutControlItem28.CustomizationFormText = "userIns";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "ItemForuserIns!";
            this.layoutControlItem28.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.Text = "userIns";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit19;
            this.layoutControlItem29.CustomizationFormText = "userMod";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem29.Name = "ItemForuserMod!";
            this.layoutControlItem29.Size = new System.Drawing.Size(817, 24);
            this.layoutControlItem29.Text = "userMod";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEdit16;
            this.layoutControlItem35.CustomizationFormText = "userIns";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "ItemForuserIns!Key";
            this.layoutControlItem35.Size = new System.Drawing.Size(1118, 24);
            this.layoutControlItem35.Text = "Utente creazione";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.textEdit17;
            this.layoutControlItem37.CustomizationFormText = "userMod";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem37.Name = "ItemForuserMod!Key";
            this.layoutControlItem37.Size = new System.Drawing.Size(1118, 24);
            this.layoutControlItem37.Text = "Utente modifica";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinEdit7;
            this.layoutControlItem11.CustomizationFormText = "idStato";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "ItemForidStato!Key";
            this.layoutControlItem11.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.Text = "idStato";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.spinEdit6;
            this.layoutControlItem15.CustomizationFormText = "idConducente";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "ItemForidConducente!Key";
            this.layoutControlItem15.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.Text = "idConducente";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinEdit8;
            this.layoutControlItem17.CustomizationFormText = "idCategoriaAmministrativa";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "ItemForidCategoriaAmministrativa!Key";
            this.layoutControlItem17.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.Text = "idCategoriaAmministrativa";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit3;
            this.layoutControlItem4.CustomizationFormText = "Utente creazione";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "ItemForuserIns!Key";
            this.layoutControlItem4.Size = new System.Drawing.Size(1119, 24);
            this.layoutControlItem4.Text = "Utente creazione";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit4;
            this.layoutControlItem7.CustomizationFormText = "Utente modifica";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "ItemForuserMod!Key";
            this.layoutControlItem7.Size = new System.Drawing.Size(1119, 24);
            this.layoutControlItem7.Text = "Utente modifica";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup19,
            this.tabbedControlGroup1,
            this.layoutControlGroup7});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup18.Name = "layoutControlGroup1";
            this.layoutControlGroup18.Size = new System.Drawing.Size(1145, 598);
            this.layoutControlGroup18.Text = "layoutControlGroup1";
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.AllowDrawBackground = false;
            this.layoutControlGroup19.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup19.GroupBordersVisible = false;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup20,
            this.layoutControlGroup21,
            this.layoutControlGroup22});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup19.Name = "autoGeneratedGroup0";
            this.layoutControlGroup19.Size = new System.Drawing.Size(1125, 312);
            this.layoutControlGroup19.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "Dati identificazione";
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem10,
            this.layoutControlItem33,
            this.layoutControlItem14,
            this.ItemForkm,
            this.ItemFordataKm,
            this.layoutControlItem1});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup4";
            this.layoutControlGroup20.Size = new System.Drawing.Size(424, 211);
            this.layoutControlGroup20.Text = "Dati identificazione";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.textEdit12;
            this.layoutControlItem31.CustomizationFormText = "codice";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "ItemForcodice";
            this.layoutControlItem31.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem31.Text = "codice";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEdit14;
            this.layoutControlItem32.CustomizationFormText = "telaio";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem32.Name = "ItemFortelaio";
            this.layoutControlItem32.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem32.Text = "telaio\\matricola";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbEditStato;
            this.layoutControlItem10.CustomizationFormText = "Stato";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem10.Name = "ItemForidStato!";
            this.layoutControlItem10.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem10.Text = "Stato";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.textEdit11;
            this.layoutControlItem33.CustomizationFormText = "targa";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem33.Name = "ItemFortarga";
            this.layoutControlItem33.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem33.Text = "targa";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.comboBoxEditConducente;
            this.layoutControlItem14.CustomizationFormText = "Conducente";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem14.Name = "ItemForidConducente!";
            this.layoutControlItem14.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem14.Text = "Conducente";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(106, 13);
            // 
            // ItemForkm
            // 
            this.ItemForkm.Control = this.kmTextEdit;
            this.ItemForkm.CustomizationFormText = "km";
            this.ItemForkm.Location = new System.Drawing.Point(0, 144);
            this.ItemForkm.Name = "ItemForkm";
            this.ItemForkm.Size = new System.Drawing.Size(200, 24);
            this.ItemForkm.Text = "km";
            this.ItemForkm.TextSize = new System.Drawing.Size(106, 13);
            // 
            // ItemFordataKm
            // 
            this.ItemFordataKm.Control = this.dataKmDateEdit;
            this.ItemFordataKm.CustomizationFormText = "data Km";
            this.ItemFordataKm.Location = new System.Drawing.Point(200, 144);
            this.ItemFordataKm.Name = "ItemFordataKm";
            this.ItemFordataKm.Size = new System.Drawing.Size(200, 24);
            this.ItemFordataKm.Text = "data Km";
            this.ItemFordataKm.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmbEditMotivoDismissione;
            this.layoutControlItem1.CustomizationFormText = "Motivo dism.";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem1.Text = "Motivo dism.";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "Dati modifica";
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.emptySpaceItem2,
            this.layoutControlItem12,
            this.layoutControlItem34,
            this.layoutControlItem13});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 211);
            this.layoutControlGroup21.Name = "layoutControlGroup5";
            this.layoutControlGroup21.Size = new System.Drawing.Size(1125, 101);
            this.layoutControlGroup21.Text = "Dati modifica";
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dateEdit6;
            this.layoutControlItem34.CustomizationFormText = "data Ins";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "ItemFordataIns";
            this.layoutControlItem34.Size = new System.Drawing.Size(550, 24);
            this.layoutControlItem34.Text = "Data creazione";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dateEdit7;
            this.layoutControlItem36.CustomizationFormText = "data Mod";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem36.Name = "ItemFordataMod";
            this.layoutControlItem36.Size = new System.Drawing.Size(550, 24);
            this.layoutControlItem36.Text = "Data modifica";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1101, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit2;
            this.layoutControlItem13.CustomizationFormText = "Utente Mod";
            this.layoutControlItem13.Location = new System.Drawing.Point(550, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(551, 24);
            this.layoutControlItem13.Text = "Utente Mod";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit1;
            this.layoutControlItem12.CustomizationFormText = "Utente ins";
            this.layoutControlItem12.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(551, 24);
            this.layoutControlItem12.Text = "Utente ins";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.CustomizationFormText = "Mezzo";
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem42,
            this.layoutControlItem46,
            this.layoutControlItem45,
            this.layoutControlItem8,
            this.layoutControlItem16,
            this.ItemFordataImmatricolazione});
            this.layoutControlGroup22.Location = new System.Drawing.Point(424, 0);
            this.layoutControlGroup22.Name = "layoutControlGroup6";
            this.layoutControlGroup22.Size = new System.Drawing.Size(701, 211);
            this.layoutControlGroup22.Text = "Mezzo";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.textEdit15;
            this.layoutControlItem38.CustomizationFormText = "descrizione";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "ItemFordescrizione";
            this.layoutControlItem38.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem38.Text = "Descrizione";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dateEdit5;
            this.layoutControlItem39.CustomizationFormText = "data Acquisto";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem39.Name = "ItemFordataAcquisto";
            this.layoutControlItem39.Size = new System.Drawing.Size(338, 24);
            this.layoutControlItem39.Text = "Data Acquisto";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cmbEditCategoria;
            this.layoutControlItem42.CustomizationFormText = "idCategoria";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem42.Name = "ItemForidCategoria!";
            this.layoutControlItem42.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem42.Text = "Categoria";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.cmbEditProperitario;
            this.layoutControlItem46.CustomizationFormText = "idProprietario";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "ItemForidProprietario!";
            this.layoutControlItem46.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem46.Text = "Proprietario";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.cmbEditSottoCategoria;
            this.layoutControlItem45.CustomizationFormText = "idSottoCategoria";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem45.Name = "ItemForidSottoCategoria!";
            this.layoutControlItem45.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem45.Text = "Sotto Categoria";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbEditCantiere;
            this.layoutControlItem8.CustomizationFormText = "Cantiere";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "ItemForidCantiere!";
            this.layoutControlItem8.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem8.Text = "Cantiere";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cmbEditCategoriaAmm;
            this.layoutControlItem16.CustomizationFormText = "Categoria amm";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem16.Name = "ItemForidCategoriaAmministrativa!";
            this.layoutControlItem16.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItem16.Text = "Categoria amm";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(106, 13);
            // 
            // ItemFordataImmatricolazione
            // 
            this.ItemFordataImmatricolazione.Control = this.dataImmatricolazioneDateEdit;
            this.ItemFordataImmatricolazione.CustomizationFormText = "data Immatricolazione";
            this.ItemFordataImmatricolazione.Location = new System.Drawing.Point(338, 24);
            this.ItemFordataImmatricolazione.Name = "ItemFordataImmatricolazione";
            this.ItemFordataImmatricolazione.Size = new System.Drawing.Size(339, 24);
            this.ItemFordataImmatricolazione.Text = "Data Immatricolazione";
            this.ItemFordataImmatricolazione.TextSize = new System.Drawing.Size(106, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 312);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1125, 241);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoGeneratedGroup1,
            this.layoutControlGroup1});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Elenco cantieri";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1101, 195);
            this.layoutControlGroup1.Text = "Elenco cantieri";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControl3;
            this.layoutControlItem9.CustomizationFormText = "Cantieri";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1101, 195);
            this.layoutControlItem9.Text = "Cantieri";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(106, 13);
            // 
            // autoGeneratedGroup1
            // 
            this.autoGeneratedGroup1.AllowDrawBackground = false;
            this.autoGeneratedGroup1.CustomizationFormText = "autoGeneratedGroup1";
            this.autoGeneratedGroup1.GroupBordersVisible = false;
            this.autoGeneratedGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.autoGeneratedGroup1.Location = new System.Drawing.Point(0, 0);
            this.autoGeneratedGroup1.Name = "autoGeneratedGroup1";
            this.autoGeneratedGroup1.Size = new System.Drawing.Size(1101, 195);
            this.autoGeneratedGroup1.Text = "Elenco conducenti";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl2;
            this.layoutControlItem5.CustomizationFormText = "Conducenti";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1101, 195);
            this.layoutControlItem5.Text = "Conducenti";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AllowDrawBackground = false;
            this.layoutControlGroup7.CustomizationFormText = "autoGeneratedGroup2";
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 553);
            this.layoutControlGroup7.Name = "autoGeneratedGroup2";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1125, 25);
            this.layoutControlGroup7.Text = "autoGeneratedGroup2";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1149, 602);
            this.xtraTabPage2.Text = "Dati officina";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataLayoutControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1149, 602);
            this.panelControl2.TabIndex = 0;
            // 
            // dataLayoutControl6
            // 
            this.dataLayoutControl6.Controls.Add(this.dateEdit2);
            this.dataLayoutControl6.Controls.Add(this.textEdit6);
            this.dataLayoutControl6.Controls.Add(this.spinEdit40);
            this.dataLayoutControl6.Controls.Add(this.dateEdit12);
            this.dataLayoutControl6.Controls.Add(this.textEdit29);
            this.dataLayoutControl6.Controls.Add(this.spinEdit41);
            this.dataLayoutControl6.Controls.Add(this.spinEdit42);
            this.dataLayoutControl6.Controls.Add(this.textEdit30);
            this.dataLayoutControl6.Controls.Add(this.spinEdit43);
            this.dataLayoutControl6.Controls.Add(this.spinEdit44);
            this.dataLayoutControl6.Controls.Add(this.textEdit31);
            this.dataLayoutControl6.Controls.Add(this.textEdit33);
            this.dataLayoutControl6.Controls.Add(this.textEdit34);
            this.dataLayoutControl6.Controls.Add(this.spinEdit48);
            this.dataLayoutControl6.Controls.Add(this.spinEdit49);
            this.dataLayoutControl6.Controls.Add(this.spinEdit51);
            this.dataLayoutControl6.Controls.Add(this.spinEdit50);
            this.dataLayoutControl6.Controls.Add(this.spinEdit52);
            this.dataLayoutControl6.Controls.Add(this.spinEdit53);
            this.dataLayoutControl6.Controls.Add(this.spinEdit54);
            this.dataLayoutControl6.Controls.Add(this.spinEdit55);
            this.dataLayoutControl6.Controls.Add(this.spinEdit56);
            this.dataLayoutControl6.Controls.Add(this.spinEdit57);
            this.dataLayoutControl6.Controls.Add(this.textEdit36);
            this.dataLayoutControl6.Controls.Add(this.spinEdit58);
            this.dataLayoutControl6.Controls.Add(this.dateEdit14);
            this.dataLayoutControl6.Controls.Add(this.textEdit37);
            this.dataLayoutControl6.Controls.Add(this.spinEdit59);
            this.dataLayoutControl6.Controls.Add(this.dateEdit15);
            this.dataLayoutControl6.Controls.Add(this.cmbEditUsura);
            this.dataLayoutControl6.Controls.Add(this.memoEdit2);
            this.dataLayoutControl6.Controls.Add(this.textEdit32);
            this.dataLayoutControl6.DataSource = this.xpCollectionDatiOfficina;
            this.dataLayoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl6.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem80,
            this.layoutControlItem81,
            this.layoutControlItem82,
            this.layoutControlItem83,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlItem86});
            this.dataLayoutControl6.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl6.Name = "dataLayoutControl6";
            this.dataLayoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(549, 264, 911, 567);
            this.dataLayoutControl6.Root = this.layoutControlGroup31;
            this.dataLayoutControl6.Size = new System.Drawing.Size(1145, 598);
            this.dataLayoutControl6.TabIndex = 1;
            this.dataLayoutControl6.Text = "dataLayoutControl6";
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "dataMod", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Enabled = false;
            this.dateEdit2.Location = new System.Drawing.Point(134, 554);
            this.dateEdit2.MenuManager = this.ribbon;
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.dateEdit2.Size = new System.Drawing.Size(436, 20);
            this.dateEdit2.StyleController = this.dataLayoutControl6;
            this.dateEdit2.TabIndex = 43;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "userMod!", true));
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(684, 554);
            this.textEdit6.MenuManager = this.ribbon;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(437, 20);
            this.textEdit6.StyleController = this.dataLayoutControl6;
            this.textEdit6.TabIndex = 41;
            // 
            // spinEdit40
            // 
            this.spinEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "id", true));
            this.spinEdit40.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit40.Location = new System.Drawing.Point(0, 0);
            this.spinEdit40.MenuManager = this.ribbon;
            this.spinEdit40.Name = "spinEdit40";
            this.spinEdit40.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit40.Size = new System.Drawing.Size(0, 20);
            this.spinEdit40.StyleController = this.dataLayoutControl6;
            this.spinEdit40.TabIndex = 4;
            // 
            // dateEdit12
            // 
            this.dateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "data_immatricolazione", true));
            this.dateEdit12.EditValue = null;
            this.dateEdit12.Location = new System.Drawing.Point(134, 43);
            this.dateEdit12.MenuManager = this.ribbon;
            this.dateEdit12.Name = "dateEdit12";
            this.dateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit12.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit12.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit12.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.dateEdit12.Properties.ReadOnly = true;
            this.dateEdit12.Size = new System.Drawing.Size(324, 20);
            this.dateEdit12.StyleController = this.dataLayoutControl6;
            this.dateEdit12.TabIndex = 5;
            // 
            // textEdit29
            // 
            this.textEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "cilindrata", true));
            this.textEdit29.Location = new System.Drawing.Point(572, 43);
            this.textEdit29.MenuManager = this.ribbon;
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Properties.ReadOnly = true;
            this.textEdit29.Size = new System.Drawing.Size(549, 20);
            this.textEdit29.StyleController = this.dataLayoutControl6;
            this.textEdit29.TabIndex = 6;
            // 
            // spinEdit41
            // 
            this.spinEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "potenzaKw", true));
            this.spinEdit41.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit41.Location = new System.Drawing.Point(134, 67);
            this.spinEdit41.MenuManager = this.ribbon;
            this.spinEdit41.Name = "spinEdit41";
            this.spinEdit41.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit41.Properties.ReadOnly = true;
            this.spinEdit41.Size = new System.Drawing.Size(323, 20);
            this.spinEdit41.StyleController = this.dataLayoutControl6;
            this.spinEdit41.TabIndex = 7;
            // 
            // spinEdit42
            // 
            this.spinEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollectionDatiOfficina, "potenzaFiscale", true));
            this.spinEdit42.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit42.Location = new System.Drawing.Point(571, 67);
            this.spinEdit42.MenuManager = this.ribbon;
            this.spinEdit42.Name = "spinEdit42";
            this.spinEdit42.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit42.Properties.ReadOnly = true;
            this.spinEdit42.Size = new System.Drawing.Size(550, 20);
            this.spinEdit42.StyleController = this.dataLayoutControl6;
            this.spinEdit42.TabIndex = 8;
        }
    }
}
