using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;

namespace GestioneMezziDX.modules
{
    /// <summary>
    /// Edits one vehicle deadline (ScadenzaMezzo) and the outcomes of its checks. FormScadenzaMezzo hosts it
    /// and saves, prints and deletes sm from its ribbon, all in the caller's unit of work.
    /// </summary>
    public partial class ScadenzaModule : UserControl
    {
        private UnitOfWork unit;
        private string username;
        private bool modificato;
        private List<EsitoScadenzaMezzoControllo> righe = new List<EsitoScadenzaMezzoControllo>();
        // Values as last saved, put back when the form closes with edits left unsaved.
        private Dictionary<object, object[]> foto = new Dictionary<object, object[]>();
        private static readonly string[] campiScadenza = { "data", "km", "cantiere", "idStato", "idUtenteEsecuzione", "esitoPositivo", "note", "dataMod", "userMod" };
        private static readonly string[] campiEsito = { "esito", "note", "dataMod", "userMod" };

        public ScadenzaMezzo sm { get; set; }

        /// <summary>
        /// Set by any edit of the deadline or of its checks. The form clears it when it saves: the values
        /// shown then become the ones a later unsaved close goes back to.
        /// </summary>
        public bool bModificato
        {
            get { return modificato; }
            set { modificato = value; if (!value) fotografa(); }
        }

        public ScadenzaModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new deadline of kind s for vehicle m, dated today, in the to-do state (id 1), stamped with the
        /// user; it is saved only by the form's Salva.
        /// </summary>
        public ScadenzaMezzo nuovaManutenzione(UnitOfWork unit, Scadenza s, Mezzo m, string username)
        {
            ScadenzaMezzo nuova = new ScadenzaMezzo(unit);
            nuova.idMezzo = m;
            nuova.idScadenza = s;
            nuova.data = DateTime.Today;
            nuova.idStato = unit.Query<TbStatoScadenza>().Where(t => t.id == 1).FirstOrDefault();
            nuova.dataIns = DateTime.Now;
            nuova.userIns = Util.getUtente(unit, username);
            mostra(unit, nuova, username);
            return nuova;
        }

        public void editManutenzione(UnitOfWork unit, ScadenzaMezzo sm, string username)
        {
            mostra(unit, sm, username);
        }

        /// <summary>
        /// "Tutto OK!": gives the deadline every check its kind lists (ScadenzaControllo by seq, then the
        /// ControlloScadenza rows of each Manutenzione) and marks every outcome passed; each stays editable.
        /// </summary>
        public void settaControlli()
        {
            int idScadenza = sm.idScadenza.id;
            foreach (ScadenzaControllo sc in unit.Query<ScadenzaControllo>().Where(c => c.idScadenza.id == idScadenza).OrderBy(c => c.seq).ToList())
                if (sc.idManutenzione != null)
                    aggiungiControlli(sc.idManutenzione);
            foreach (EsitoScadenzaMezzoControllo e in righe)
                e.esito = true;
        }

        /// <summary>Adds the checks of the chosen maintenance that the deadline does not have yet.</summary>
        public void aggiungiControliScadenza(Manutenzione m)
        {
            if (m == null)
            {
                MessageBox.Show("Attenzione selezionare una manutenzione");
                return;
            }
            aggiungiControlli(m);
        }

        private void aggiungiControlli(Manutenzione m)
        {
            int idManutenzione = m.id;
            foreach (ControlloScadenza c in unit.Query<ControlloScadenza>().Where(c => c.idManutenzione.id == idManutenzione).OrderBy(c => c.id).ToList())
            {
                if (righe.Any(e => e.idControllo != null && e.idControllo.id == c.id))
                    continue;
                EsitoScadenzaMezzoControllo esito = new EsitoScadenzaMezzoControllo(unit);
                esito.idControllo = c;
                esito.controllo = c.controllo;
                esito.dataIns = DateTime.Now;
                esito.userIns = Util.getUtente(unit, username);
                sm.EsitoScadenzaMezzoControllos.Add(esito);
                aggiungi(esito);
                modificato = true;
            }
        }

        private void mostra(UnitOfWork unit, ScadenzaMezzo s, string username)
        {
            this.unit = unit;
            this.username = username;
            this.sm = s;
            // The grid shows the deadline's own collection of outcomes; rows added to it point back to sm.
            foreach (EsitoScadenzaMezzoControllo e in s.EsitoScadenzaMezzoControllos)
                aggiungi(e);
            gridControlControlli.DataSource = s.EsitoScadenzaMezzoControllos;

            // Only open work sites are offered.
            cmbEditCantiere.Properties.Items.AddRange(unit.Query<Cantiere>().Where(c => c.dataChiusura == default(DateTime?)).OrderBy(c => c.codice).ToList());
            cmbEditStato.Properties.Items.AddRange(unit.Query<TbStatoScadenza>().OrderBy(t => t.id).ToList());
            cmbEditUtente.Properties.Items.AddRange(unit.Query<TbUtenteScadenza>().OrderBy(t => t.nome).ToList());
            textEditMezzo.EditValue = s.idMezzo != null ? s.idMezzo.ToString() : "";
            textEditScadenza.EditValue = s.idScadenza != null ? s.idScadenza.nome : "";
            Schede.lega(dateEditData, s, "data");
            Schede.lega(spinEditKm, s, "km");
            Schede.lega(cmbEditCantiere, s, "cantiere");
            Schede.lega(cmbEditStato, s, "idStato");
            Schede.lega(cmbEditUtente, s, "idUtenteEsecuzione");
            Schede.lega(checkEditEsito, s, "esitoPositivo");
            Schede.lega(memoEditNote, s, "note");

            fotografa();
            s.Changed += oggetto_Changed;
            Form form = FindForm();
            if (form != null)
                form.FormClosed += form_FormClosed;
        }

        private void aggiungi(EsitoScadenzaMezzoControllo esito)
        {
            righe.Add(esito);
            esito.Changed += oggetto_Changed;
        }

        private void oggetto_Changed(object sender, ObjectChangeEventArgs e)
        {
            if (e.PropertyName == "dataMod" || e.PropertyName == "userMod")
                return;
            modificato = true;
            // Saved rows get the modifying user and date; new ones keep their insertion stamp.
            ScadenzaMezzo s = sender as ScadenzaMezzo;
            if (s != null && s.id > 0)
            {
                s.dataMod = DateTime.Now;
                s.userMod = Util.getUtente(unit, username);
            }
            EsitoScadenzaMezzoControllo esito = sender as EsitoScadenzaMezzoControllo;
            if (esito != null && esito.id > 0)
            {
                esito.dataMod = DateTime.Now;
                esito.userMod = Util.getUtente(unit, username);
            }
        }

        private void fotografa()
        {
            if (sm == null)
                return;
            foto.Clear();
            foto[sm] = Schede.valori(sm, campiScadenza);
            foreach (EsitoScadenzaMezzoControllo e in righe)
                foto[e] = Schede.valori(e, campiEsito);
        }

        /// <summary>
        /// The deadline lives in the caller's unit of work, which the caller commits after the dialog: a new
        /// deadline never saved is dropped, and edits left unsaved are put back, so only Salva keeps them.
        /// </summary>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sm.Changed -= oggetto_Changed;
            foreach (EsitoScadenzaMezzoControllo esito in righe)
                esito.Changed -= oggetto_Changed;
            if (sm.IsDeleted || (sm.id > 0 && !modificato))
                return;
            foreach (EsitoScadenzaMezzoControllo esito in righe)
            {
                if (sm.id == 0 || !foto.ContainsKey(esito))
                    esito.Delete();
                else
                    Schede.ripristina(esito, campiEsito, foto[esito]);
            }
            if (sm.id == 0)
                sm.Delete();
            else
                Schede.ripristina(sm, campiScadenza, foto[sm]);
        }
    }
}
