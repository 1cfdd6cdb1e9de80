namespace GestioneMezziDX.modules
{
    partial class ScadenzaModule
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditMezzo = new DevExpress.XtraEditors.TextEdit();
            this.textEditScadenza = new DevExpress.XtraEditors.TextEdit();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.spinEditKm = new DevExpress.XtraEditors.SpinEdit();
            this.cmbEditCantiere = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEditStato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEditUtente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditEsito = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlControlli = new DevExpress.XtraGrid.GridControl();
            this.gridViewControlli = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcontrollo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colesito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // editors
            // 
            this.textEditMezzo.Properties.ReadOnly = true;
            this.textEditScadenza.Properties.ReadOnly = true;
            // 
            // gridControlControlli
            // 
            this.gridControlControlli.MainView = this.gridViewControlli;
            this.gridControlControlli.Name = "gridControlControlli";
            this.gridControlControlli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControlli});
            // 
            // gridViewControlli
            // 
            this.gridViewControlli.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcontrollo,
            this.colesito,
            this.colnote});
            this.gridViewControlli.GridControl = this.gridControlControlli;
            this.gridViewControlli.Name = "gridViewControlli";
            this.gridViewControlli.OptionsView.ShowGroupPanel = false;
            this.colcontrollo.Caption = "Controllo";
            this.colcontrollo.FieldName = "controllo";
            this.colcontrollo.Name = "colcontrollo";
            this.colcontrollo.OptionsColumn.AllowEdit = false;
            this.colcontrollo.Visible = true;
            this.colcontrollo.VisibleIndex = 0;
            this.colcontrollo.Width = 400;
            this.colesito.Caption = "Esito";
            this.colesito.FieldName = "esito";
            this.colesito.Name = "colesito";
            this.colesito.Visible = true;
            this.colesito.VisibleIndex = 1;
            this.colesito.Width = 60;
            this.colnote.Caption = "Note";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 2;
            this.colnote.Width = 400;
            // 
            // dataLayoutControl1: two columns of fields, the note, then the checks
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(920, 610);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            voce("Mezzo", this.textEditMezzo, 0, 0, 460, 24),
            voce("Operazione", this.textEditScadenza, 460, 0, 460, 24),
            voce("Data", this.dateEditData, 0, 24, 460, 24),
            voce("Km", this.spinEditKm, 460, 24, 460, 24),
            voce("Cantiere", this.cmbEditCantiere, 0, 48, 460, 24),
            voce("Stato", this.cmbEditStato, 460, 48, 460, 24),
            voce("Eseguita da", this.cmbEditUtente, 0, 72, 460, 24),
            voce("Esito positivo", this.checkEditEsito, 460, 72, 460, 24),
            voce("Note", this.memoEditNote, 0, 96, 920, 80),
            voce("Controlli", this.gridControlControlli, 0, 176, 920, 434)});
            // 
            // ScadenzaModule
            // 
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ScadenzaModule";
            this.Size = new System.Drawing.Size(920, 610);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlItem voce(string testo, System.Windows.Forms.Control editor, int x, int y, int larghezza, int altezza)
        {
            // The caption sits left of the control, in the item's first 94 pixels.
            return GestioneMezziDX.util.Schede.voce(this.dataLayoutControl1, testo, editor, new System.Drawing.Rectangle(x, y, larghezza, altezza), 89, new System.Drawing.Point(5, 2));
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditMezzo;
        private DevExpress.XtraEditors.TextEdit textEditScadenza;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.SpinEdit spinEditKm;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCantiere;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditStato;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditUtente;
        private DevExpress.XtraEditors.CheckEdit checkEditEsito;
        private DevExpress.XtraEditors.MemoEdit memoEditNote;
        private DevExpress.XtraGrid.GridControl gridControlControlli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControlli;
        private DevExpress.XtraGrid.Columns.GridColumn colcontrollo;
        private DevExpress.XtraGrid.Columns.GridColumn colesito;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
    }
}
