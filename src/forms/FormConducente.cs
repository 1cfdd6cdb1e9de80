/*
 * Edits one Conducente inside the UnitOfWork the caller already holds, binding one editor per
 * property through Schede.campo. Salva first pushes the focused editor's pending value into the
 * object, then commits the unit, sets bSalvato and closes. Every other way out reaches
 * OnFormClosing with bSalvato false, which reloads the unit's changed objects and drops the edits.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;

namespace GestioneMezziDX.forms
{
    /// <summary>
    /// Scheda di un conducente (aperta dalla lista dei conducenti): mostra e modifica i dati della
    /// persona, della patente e della CQC nella unità di lavoro della lista.
    /// </summary>
    public partial class FormConducente : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private Conducente conducente;
        private UnitOfWork unitOfWork1;
        private string username;
        /// <summary>
        /// Read in OnFormClosing; it becomes true only after a commit has returned without
        /// throwing.
        /// </summary>
        private bool bSalvato = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Crea la scheda del conducente indicato
        /// </summary>
        /// <param name="conducente">il conducente da modificare, della unità di lavoro passata</param>
        /// <param name="unit">l'unità di lavoro della lista, su cui si salva o si annulla</param>
        /// <param name="username">utente connesso</param>
        public FormConducente(Conducente conducente, UnitOfWork unit, string username)
        {
            this.conducente = conducente;
            this.unitOfWork1 = unit;
            this.username = username;
            // Must run after the fields are set, because each Campo call binds its editor to
            // this.conducente.
            InitializeComponent();
            this.Text = conducente.ToString();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            this.barButtonItemSave.Caption = "Salva";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            this.barButtonItemCancel.Caption = "Annulla";
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tools";
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroup1 });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItemSave, this.barButtonItemCancel });
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbon.Size = new System.Drawing.Size(784, 145);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 145);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(784, 200);
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 200);
            this.layoutControlGroup1.TextVisible = false;
            Campo(new DevExpress.XtraEditors.TextEdit(), "nome", "Nome", 0, 0);
            Campo(new DevExpress.XtraEditors.TextEdit(), "cognome", "Cognome", 1, 0);
            Campo(new DevExpress.XtraEditors.TextEdit(), "matricola", "Matricola", 0, 1);
            Campo(new DevExpress.XtraEditors.TextEdit(), "numeroCI", "N. carta d'identità", 1, 1);
            Campo(new DevExpress.XtraEditors.TextEdit(), "numeroPatente", "N. patente", 0, 2);
            Campo(new DevExpress.XtraEditors.TextEdit(), "tipoPatente", "Tipo patente", 1, 2);
            Campo(new DevExpress.XtraEditors.TextEdit(), "rilasciatoPatenteDa", "Patente rilasciata da", 0, 3);
            Campo(new DevExpress.XtraEditors.DateEdit(), "dataRilascioPatente", "Rilascio patente", 1, 3);
            Campo(new DevExpress.XtraEditors.DateEdit(), "dataScadenzaPatente", "Scadenza patente", 0, 4);
            Campo(new DevExpress.XtraEditors.TextEdit(), "nCQC", "N. CQC", 1, 4);
            Campo(new DevExpress.XtraEditors.TextEdit(), "CQCRilasciataDa", "CQC rilasciata da", 0, 5);
            Campo(new DevExpress.XtraEditors.DateEdit(), "DataRilascioCQC", "Rilascio CQC", 1, 5);
            Campo(new DevExpress.XtraEditors.DateEdit(), "ScadenzaCQC", "Scadenza CQC", 0, 6);
            DevExpress.XtraEditors.CheckEdit checkEditAttivo = new DevExpress.XtraEditors.CheckEdit();
            checkEditAttivo.Properties.Caption = "Attivo";
            Campo(checkEditAttivo, "flgAttivo", "Attivo", 1, 6);
            this.ClientSize = new System.Drawing.Size(784, 345);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "FormConducente";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Mette un editor nella griglia della scheda (due colonne, righe di 24) con la sua
        /// etichetta e lo lega al campo del conducente
        /// </summary>
        private void Campo(Control editor, string campo, string testo, int colonna, int riga)
        {
            // Each property name is used only once, so the control names inside the form stay
            // distinct.
            editor.Name = campo;
            this.layoutControlGroup1.Items.Add(Schede.campo(this.dataLayoutControl1, this.conducente, editor, campo, testo, colonna, riga));
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pushes the value still pending in the focused editor into the driver before saving.
            Util.forzaUltimaModificaControllo(this);
            // If the commit throws, bSalvato stays false and the form stays open; closing it later
            // reloads the changed objects.
            unitOfWork1.CommitChanges();
            // Set before Close, because Close runs OnFormClosing, which tests this flag.
            bSalvato = true;
            this.Close();
        }

        private void barButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Leaving without saving (Annulla or the close box) discards the edits made in the
            // list's unit of work, so the list shows the stored values again.
            if (!bSalvato)
                unitOfWork1.ReloadChangedObjects();
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
