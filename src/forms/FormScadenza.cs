/*
 * Edits a Scadenza and its ScadenzaControllo rows inside a unit of work that the caller supplies,
 * and nothing is committed until Salva. mostra snapshots the loaded values into foto, so the keys
 * of foto mark the objects that already existed. New rows live only in righe, and removed saved
 * rows wait in rimosse. Salva stamps the changed saved rows, deletes the removed ones and commits
 * the unit. Any other close runs FormScadenza_FormClosed, which deletes the new objects and writes
 * the snapshots back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;

namespace GestioneMezziDX.forms
{
    /// <summary>
    /// Creates or edits a deadline kind (Scadenza) and its list of checks (ScadenzaControllo rows, one
    /// Manutenzione each, ordered by seq), in the caller's unit of work. Salva commits it, so a
    /// new one gets its id; Annulla (or closing the window) leaves everything as it was.
    /// </summary>
    public partial class FormScadenza : RibbonForm
    {
        /// <summary>
        /// Belongs to the caller. CommitChanges in Salva commits every pending change in this unit,
        /// not only this form's.
        /// </summary>
        private UnitOfWork unit;
        private string username;
        private Scadenza scadenza;
        private bool salvato;
        /// <summary>
        /// The checks shown in the grid: the loaded ones in seq order, then the ones added here in
        /// insertion order.
        /// </summary>
        private List<ScadenzaControllo> righe = new List<ScadenzaControllo>();
        /// <summary>
        /// Saved checks that the user removed. They stay alive in the unit until Salva deletes
        /// them.
        /// </summary>
        private List<ScadenzaControllo> rimosse = new List<ScadenzaControllo>();
        // Values as loaded, put back on Annulla.
        private Dictionary<object, object[]> foto = new Dictionary<object, object[]>();
        /// <summary>
        /// The same array goes to both valori and ripristina, so each snapshot position lines up
        /// with the name at that position.
        /// </summary>
        private static readonly string[] campiScadenza = { "nome", "idTipo", "cadenza", "avviso", "preavviso", "rinviabile", "codice", "controlli", "eliminato" };
        private static readonly string[] campiControllo = { "seq", "idManutenzione" };

        /// <summary>
        /// The type and maintenance choices are read from the unit once, before any deadline is
        /// shown.
        /// </summary>
        public FormScadenza(UnitOfWork unit, string username)
        {
            this.unit = unit;
            this.username = username;
            InitializeComponent();
            cmbEditTipo.Properties.Items.AddRange(unit.Query<TbTipoScadenza>().OrderBy(t => t.id).ToList());
            repositoryItemManutenzione.Items.AddRange(unit.Query<Manutenzione>().OrderBy(m => m.manutenzione).ToList());
        }

        /// <summary>
        /// The new Scadenza has id 0. mostra uses that to skip the query for its checks, and
        /// FormClosed uses it to delete the deadline outright.
        /// </summary>
        public Scadenza nuovaScadenza()
        {
            mostra(new Scadenza(unit));
            return scadenza;
        }

        /// <summary>
        /// Edits s in place. Values typed into the editors land on s itself and are reverted only
        /// by FormClosed.
        /// </summary>
        public void editScadenza(Scadenza s)
        {
            mostra(s);
        }

        private void mostra(Scadenza s)
        {
            scadenza = s;
            int id = s.id;
            // A deadline that is not yet saved has no stored checks to load.
            if (id > 0)
                righe.AddRange(unit.Query<ScadenzaControllo>().Where(c => c.idScadenza.id == id).OrderBy(c => c.seq).ToList());
            // Taken before anything can be edited. Later code uses foto.ContainsKey to tell loaded
            // checks from ones added in this session.
            foto[s] = Schede.valori(s, campiScadenza);
            foreach (ScadenzaControllo c in righe)
                foto[c] = Schede.valori(c, campiControllo);
            aggiornaGriglia();
            Schede.lega(textEditNome, scadenza, "nome");
            Schede.lega(cmbEditTipo, scadenza, "idTipo");
            Schede.lega(spinEditCadenza, scadenza, "cadenza");
            Schede.lega(checkEditAvviso, scadenza, "avviso");
            Schede.lega(spinEditPreavviso, scadenza, "preavviso");
            Schede.lega(checkEditRinviabile, scadenza, "rinviabile");
            Schede.lega(textEditCodice, scadenza, "codice");
            Schede.lega(checkEditControlli, scadenza, "controlli");
            Schede.lega(checkEditEliminato, scadenza, "eliminato");
        }

        private void aggiornaGriglia()
        {
            // A fresh non-loading collection is built from righe each time, so the grid also shows
            // rows that are not yet saved and never rereads the database.
            XPCollection<ScadenzaControllo> controlli = new XPCollection<ScadenzaControllo>(unit, false);
            foreach (ScadenzaControllo c in righe)
                controlli.Add(c);
            gridControlControlli.DataSource = controlli;
        }

        private void simpleButtonAggiungi_Click(object sender, EventArgs e)
        {
            ScadenzaControllo c = new ScadenzaControllo(unit);
            c.idScadenza = scadenza;
            // One past the largest seq, not the count. If seq 1, 2 and 5 remain after removals,
            // the new row gets 6.
            c.seq = righe.Count == 0 ? 1 : righe.Max(r => r.seq) + 1;
            c.dataIns = DateTime.Now;
            c.userIns = Util.getUtente(unit, username);
            righe.Add(c);
            aggiornaGriglia();
        }

        private void simpleButtonRimuovi_Click(object sender, EventArgs e)
        {
            int[] selezione = gridViewControlli.GetSelectedRows();
            // Exactly one selected row is needed. With none or several, c stays null and the
            // warning is shown.
            ScadenzaControllo c = selezione.Length == 1 ? (ScadenzaControllo)gridViewControlli.GetRow(selezione[0]) : null;
            if (c == null)
            {
                MessageBox.Show("Attenzione selezionare un controllo da rimuovere");
                return;
            }
            // A saved row is deleted only by Salva, so Annulla can keep it.
            righe.Remove(c);
            // A row added in this session has no snapshot, so it is deleted from the unit at once.
            if (foto.ContainsKey(c))
                rimosse.Add(c);
            else
                c.Delete();
            aggiornaGriglia();
        }

        private void simpleButtonSalva_Click(object sender, EventArgs e)
        {
            Util.forzaUltimaModificaControllo(this);
            // The deadline itself is stamped by the list holding it (added or changed); its checks here.
            Utente utente = Util.getUtente(unit, username);
            // Only loaded checks whose seq or idManutenzione differ from their snapshot get
            // dataMod and userMod. New checks keep just their insertion stamp.
            foreach (ScadenzaControllo c in righe.Where(r => foto.ContainsKey(r) && !Schede.valori(r, campiControllo).SequenceEqual(foto[r])))
            {
                c.dataMod = DateTime.Now;
                c.userMod = utente;
            }
            // The removed saved rows are deleted right before the commit, so both reach the
            // database together.
            foreach (ScadenzaControllo c in rimosse)
                c.Delete();
            unit.CommitChanges();
            // Close triggers FormScadenza_FormClosed, and this flag makes it leave the committed
            // objects alone.
            salvato = true;
            Close();
        }

        private void simpleButtonAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormScadenza_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After Salva, or when no deadline was ever shown, there is nothing to undo.
            if (salvato || scadenza == null)
                return;
            // Checks added in this session are deleted whether the deadline is new or saved.
            foreach (ScadenzaControllo c in righe.Where(r => !foto.ContainsKey(r)))
                c.Delete();
            // A new deadline is deleted, so its snapshot need not be restored.
            if (scadenza.id == 0)
            {
                scadenza.Delete();
                return;
            }
            // Restores the deadline and every loaded check, including those in rimosse. These may
            // have been edited before removal, and Delete was never called on them.
            foreach (KeyValuePair<object, object[]> f in foto)
            {
                Schede.ripristina(f.Key, f.Key is Scadenza ? campiScadenza : campiControllo, f.Value);
            }
        }

        private void InitializeComponent()
        {
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditNome = new DevExpress.XtraEditors.TextEdit();
            this.cmbEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditCodice = new DevExpress.XtraEditors.TextEdit();
            this.spinEditCadenza = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditAvviso = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditPreavviso = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditRinviabile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditControlli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEliminato = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlControlli = new DevExpress.XtraGrid.GridControl();
            this.gridViewControlli = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colseq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManutenzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemManutenzione = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonAggiungi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRimuovi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSalva = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.checkEditAvviso.Properties.Caption = "Avviso";
            this.checkEditRinviabile.Properties.Caption = "Rinviabile";
            this.checkEditControlli.Properties.Caption = "Controlli";
            this.checkEditEliminato.Properties.Caption = "Eliminato";
            // 
            // gridControlControlli: the checks, one Manutenzione per row
            // 
            this.gridControlControlli.MainView = this.gridViewControlli;
            this.gridControlControlli.Name = "gridControlControlli";
            this.gridControlControlli.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemManutenzione});
            this.gridControlControlli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControlli});
            this.gridViewControlli.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colseq,
            this.colManutenzione});
            this.gridViewControlli.GridControl = this.gridControlControlli;
            this.gridViewControlli.Name = "gridViewControlli";
            this.gridViewControlli.OptionsView.ShowGroupPanel = false;
            this.colseq.Caption = "Seq";
            this.colseq.FieldName = "seq";
            this.colseq.Name = "colseq";
            this.colseq.Visible = true;
            this.colseq.VisibleIndex = 0;
            this.colseq.Width = 60;
            this.colManutenzione.Caption = "Manutenzione";
            this.colManutenzione.ColumnEdit = this.repositoryItemManutenzione;
            this.colManutenzione.FieldName = "idManutenzione!";
            this.colManutenzione.Name = "colManutenzione";
            this.colManutenzione.Visible = true;
            this.colManutenzione.VisibleIndex = 1;
            this.colManutenzione.Width = 400;
            this.repositoryItemManutenzione.Name = "repositoryItemManutenzione";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 370);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            voce("Nome", this.textEditNome, 0, 0, 300, 24),
            voce("Tipo", this.cmbEditTipo, 300, 0, 300, 24),
            voce("Codice", this.textEditCodice, 0, 24, 300, 24),
            voce("Cadenza (giorni)", this.spinEditCadenza, 300, 24, 300, 24),
            voce("", this.checkEditAvviso, 0, 48, 300, 24),
            voce("Preavviso (giorni)", this.spinEditPreavviso, 300, 48, 300, 24),
            voce("", this.checkEditRinviabile, 0, 72, 300, 24),
            voce("", this.checkEditControlli, 300, 72, 300, 24),
            voce("", this.checkEditEliminato, 0, 96, 300, 24),
            voce("Controlli", this.gridControlControlli, 0, 120, 600, 250)});
            // 
            // panelControl1: the buttons
            // 
            this.panelControl1.Controls.Add(this.simpleButtonAggiungi);
            this.panelControl1.Controls.Add(this.simpleButtonRimuovi);
            this.panelControl1.Controls.Add(this.simpleButtonSalva);
            this.panelControl1.Controls.Add(this.simpleButtonAnnulla);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 36);
            bottone(this.simpleButtonAggiungi, "Aggiungi controllo", 6, this.simpleButtonAggiungi_Click);
            bottone(this.simpleButtonRimuovi, "Rimuovi controllo", 132, this.simpleButtonRimuovi_Click);
            bottone(this.simpleButtonSalva, "Salva", 384, this.simpleButtonSalva_Click);
            bottone(this.simpleButtonAnnulla, "Annulla", 490, this.simpleButtonAnnulla_Click);
            // 
            // FormScadenza
            // 
            this.ClientSize = new System.Drawing.Size(600, 406);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormScadenza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scadenza";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormScadenza_FormClosed);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlItem voce(string testo, Control editor, int x, int y, int larghezza, int altezza)
        {
            // The caption, if any, sits left of the control, in the item's first 105 pixels.
            return Schede.voce(this.dataLayoutControl1, testo, editor, new Rectangle(x, y, larghezza, altezza), 100, new Point(5, 2));
        }

        private void bottone(DevExpress.XtraEditors.SimpleButton b, string testo, int x, EventHandler click)
        {
            b.Location = new System.Drawing.Point(x, 6);
            // A caption longer than ten characters gets a 120-pixel button, others 100. "Aggiungi
            // controllo" has 18 characters, so 120, and "Salva" gets 100.
            b.Size = new System.Drawing.Size(testo.Length > 10 ? 120 : 100, 23);
            b.Text = testo;
            b.Click += click;
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditNome;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditTipo;
        private DevExpress.XtraEditors.TextEdit textEditCodice;
        private DevExpress.XtraEditors.SpinEdit spinEditCadenza;
        private DevExpress.XtraEditors.CheckEdit checkEditAvviso;
        private DevExpress.XtraEditors.SpinEdit spinEditPreavviso;
        private DevExpress.XtraEditors.CheckEdit checkEditRinviabile;
        private DevExpress.XtraEditors.CheckEdit checkEditControlli;
        private DevExpress.XtraEditors.CheckEdit checkEditEliminato;
        private DevExpress.XtraGrid.GridControl gridControlControlli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControlli;
        private DevExpress.XtraGrid.Columns.GridColumn colseq;
        private DevExpress.XtraGrid.Columns.GridColumn colManutenzione;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemManutenzione;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAggiungi;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRimuovi;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalva;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnnulla;
    }
}
