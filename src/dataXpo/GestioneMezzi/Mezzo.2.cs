/*
 * Maps a vehicle row to an XPO persistent object, with references to lookup tables, users, a site
 * and a driver, plus collections filled from related records. OnChanged watches changes to the
 * state, site and driver references: it queues notices in an in-memory list and stages driver or
 * site history rows. OnSaving adds three more notices while the object is still unsaved. OnSaved
 * then links each queued notice to the stored row by key, saves the ones that qualify, empties the
 * list and saves the staged history rows. scadenzaTemporaleLB derives an interval label from the
 * code's first character instead of reading a column.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using System.Data.SqlClient;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System.Collections;
    using System.Collections.Generic;


    public class Mezzo :  DevExpress.Xpo.XPLiteObject {
        int fid;
        TbCategoriaMezzo fidCategoria;
        TbSottoCategoria fidSottoCategoria;
        string ftarga;
        string fcodice;
        string fmatricola;
        string ftelaio;
        string fdescrizione;
        TbProprietarioMezzo fidProprietario;
        DateTime fdataAcquisto;
        DateTime fdataIns;
        Utente fuserIns;
        DateTime fdataMod;
        Utente fuserMod;
        Cantiere fidCantiere;
        TbStatoMezzo fidStato;
        Conducente fidConducente;
        int fkm;
        DateTime fdataKm;
        TbCategoriaAmministrativa fidCategoriaAmministrativa;
        DateTime fdataImmatricolazione;
        TbMotivoDismissione fmotivoDismissione;
        int fidHydra;
        /// <summary>
        /// Notices queued by OnChanged and OnSaving, held only in memory until OnSaved saves the
        /// qualifying ones and clears the list.
        /// </summary>
        [NonPersistent]
        IList<Notifica> notifiche = new List<Notifica>();
        /// <summary>
        /// Driver history row staged when the driver changes to a non-null value; OnSaved stamps
        /// its user and saves it.
        /// </summary>
        [NonPersistent]
        ConducenteMezzo cm = null;
        /// <summary>
        /// Site history row staged when the site changes to a non-null value; OnSaved stamps its
        /// user and saves it, the same way as cm.
        /// </summary>
        [NonPersistent]
        UbicazioneMezzo um = null;

        public Mezzo(Session session) : base(session) { }
        /// <summary>
        /// Binds the object to XPO's Session.DefaultSession for callers that do not pass a session.
        /// </summary>
        public Mezzo() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Joins code and description, e.g. code A12 with description Gru gives "(A12) Gru"; a null
        /// part becomes an empty string in the concatenation.
        /// </summary>
        public override string ToString() {
            return "(" + codice + ") " + descrizione;
        }

        /// <summary>
        /// Key(true) lets XPO generate the key on insert, so id stays 0 until the first save;
        /// OnSaving uses that 0 to spot a new vehicle, and OnSaved relies on the generated value
        /// for its lookups.
        /// </summary>
        [Key(true)]
        public int id {
            get { return fid; }
            set { SetPropertyValue<int>("id", ref fid, value); }
        }
        /// <summary>
        /// XPO pairs this reference with the other side of the relation through the association
        /// name, so both sides must use the same string.
        /// </summary>
        [Association("MezzoReferencesTbCategoriaMezzo")]
        public TbCategoriaMezzo idCategoria {
            get { return fidCategoria; }
            set { SetPropertyValue<TbCategoriaMezzo>("idCategoria", ref fidCategoria, value); }
        }
        [Association("MezzoReferencesTbSottoCategoria")]
        public TbSottoCategoria idSottoCategoria {
            get { return fidSottoCategoria; }
            set { SetPropertyValue<TbSottoCategoria>("idSottoCategoria", ref fidSottoCategoria, value); }
        }
        [Size(50)]
        public string targa {
            get { return ftarga; }
            set { SetPropertyValue<string>("targa", ref ftarga, value); }
        }
        [Size(50)]
        public string codice {
            get { return fcodice; }
            set { SetPropertyValue<string>("codice", ref fcodice, value); }
        }
        /// <summary>
        /// Not stored: the label is recomputed on every read from codice, which must be non-null
        /// and at least one character long, since Substring(0, 1) throws otherwise.
        /// </summary>
        [NonPersistent]
        public string scadenzaTemporaleLB {
            get {
                string prefisso = codice.Substring(0, 1);
                int num;
                // A leading digit wins over every other rule, e.g. codice "3X10" gives "15000
                // KM/250 ORE/6 MESI".
                if (int.TryParse(prefisso, out num)) {
                    return "15000 KM/250 ORE/6 MESI";
                }
                // Checked before the switch, so a code such as "EE07" gets "6 MESI", while "E07"
                // falls into the E case and gets "3 MESI".
                if (codice.StartsWith("EE")) return "6 MESI";
                switch (prefisso) {
                    case "A":
                    case "C":
                    case "D":
                    case "E":
                    case "N":
                    case "Z":
                        return "3 MESI";
                }
                // Any other first character, e.g. "B" or "X", ends here with "6 MESI".
                return "6 MESI";
            }
            // Assignments are ignored, so the value always comes from codice.
            set { }
        }
        [Size(50)]
        public string matricola {
            get { return fmatricola; }
            set { SetPropertyValue<string>("matricola", ref fmatricola, value); }
        }
        [Size(50)]
        public string telaio {
            get { return ftelaio; }
            set { SetPropertyValue<string>("telaio", ref ftelaio, value); }
        }
        [Size(250)]
        public string descrizione {
            get { return fdescrizione; }
            set { SetPropertyValue<string>("descrizione", ref fdescrizione, value); }
        }
        [Association("MezzoReferencesTbProprietarioMezzo")]
        public TbProprietarioMezzo idProprietario {
            get { return fidProprietario; }
            set { SetPropertyValue<TbProprietarioMezzo>("idProprietario", ref fidProprietario, value); }
        }
        public DateTime dataAcquisto {
            get { return fdataAcquisto; }
            set { SetPropertyValue<DateTime>("dataAcquisto", ref fdataAcquisto, value); }
        }
        public DateTime dataIns {
            get { return fdataIns; }
            set { SetPropertyValue<DateTime>("dataIns", ref fdataIns, value); }
        }
        [Association("MezzoReferencesUtente")]
        public Utente userIns {
            get { return fuserIns; }
            set { SetPropertyValue<Utente>("userIns", ref fuserIns, value); }
        }
        public DateTime dataMod {
            get { return fdataMod; }
            set { SetPropertyValue<DateTime>("dataMod", ref fdataMod, value); }
        }
        /// <summary>
        /// A second association name, distinct from the one on userIns, keeps the two references to
        /// Utente as separate relations.
        /// </summary>
        [Association("MezzoReferencesUtente1")]
        public Utente userMod {
            get { return fuserMod; }
            set { SetPropertyValue<Utente>("userMod", ref fuserMod, value); }
        }
        [Association("MezzoReferencesCantiere")]
        public Cantiere idCantiere {
            get { return fidCantiere; }
            set { SetPropertyValue<Cantiere>("idCantiere", ref fidCantiere, value); }
        }
        [Association("MezzoReferencestbStatoMezzo")]
        public TbStatoMezzo idStato {
            get { return fidStato; }
            set { SetPropertyValue<TbStatoMezzo>("idStato", ref fidStato, value); }
        }
        [Association("MezzoReferencesConducente")]
        public Conducente idConducente {
            get { return fidConducente; }
            set { SetPropertyValue<Conducente>("idConducente", ref fidConducente, value); }
        }
        public int km {
            get { return fkm; }
            set { SetPropertyValue<int>("km", ref fkm, value); }
        }
        public DateTime dataKm {
            get { return fdataKm; }
            set { SetPropertyValue<DateTime>("dataKm", ref fdataKm, value); }
        }
        /// <summary>
        /// A plain reference with no Association attribute; OnChanged raises the level 2 site
        /// notice, every driver notice and the driver history row only while it is non-null.
        /// </summary>
        public TbCategoriaAmministrativa idCategoriaAmministrativa {
            get { return fidCategoriaAmministrativa; }
            set { SetPropertyValue<TbCategoriaAmministrativa>("idCategoriaAmministrativa", ref fidCategoriaAmministrativa, value); }
        }
        public DateTime dataImmatricolazione {
            get { return fdataImmatricolazione; }
            set { SetPropertyValue<DateTime>("dataImmatricolazione", ref fdataImmatricolazione, value); }
        }
        public TbMotivoDismissione motivoDismissione {
            get { return fmotivoDismissione; }
            set { SetPropertyValue<TbMotivoDismissione>("motivoDismissione", ref fmotivoDismissione, value); }
        }
        public int idHydra {
            get { return fidHydra; }
            set { SetPropertyValue<int>("idHydra", ref fidHydra, value); }
        }
        /// <summary>
        /// XPO loads these collections from the rows whose reference points back to this object;
        /// the name passed to GetCollection has to equal the property name.
        /// </summary>
        [Association("ConducenteMezzoReferencesMezzo", typeof(ConducenteMezzo))]
        public XPCollection<ConducenteMezzo> ConducenteMezzos {
            get { return GetCollection<ConducenteMezzo>("ConducenteMezzos"); }
        }
        [Association("DocumentoReferencesMezzo", typeof(Documento))]
        public XPCollection<Documento> Documentos {
            get { return GetCollection<Documento>("Documentos"); }
        }
        [Association("ScadenzaMezzoReferencesMezzo", typeof(ScadenzaMezzo))]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get { return GetCollection<ScadenzaMezzo>("ScadenzaMezzos"); }
        }
        [Association("UbicazioneMezzoReferencesMezzo", typeof(UbicazioneMezzo))]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
            get { return GetCollection<UbicazioneMezzo>("UbicazioneMezzos"); }
        }
        [Association("NotificaReferencesMezzo", typeof(Notifica))]
        public XPCollection<Notifica> Notificas {
            get { return GetCollection<Notifica>("Notificas"); }
        }
        [Association("controlloPeriodicoMezzoReferencesMezzo", typeof(ControlloPeriodicoMezzo))]
        public XPCollection<ControlloPeriodicoMezzo> controlliPeriodici {
            get { return GetCollection<ControlloPeriodicoMezzo>("controlliPeriodici"); }
        }
        /// <summary>
        /// Runs after each property change routed through SetPropertyValue; it only builds objects
        /// in memory, and nothing reaches the database until OnSaved.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue) {
            base.OnChanged(propertyName, oldValue, newValue);
            if (IsDeleted) return; //per le delete
            if (propertyName == "idStato") {
                TbStatoMezzo nv = (TbStatoMezzo)newValue;
                TbStatoMezzo ov = (TbStatoMezzo)oldValue;
                // Only a change to the state whose id is 2 queues a notice; any other state, or
                // clearing it, queues none.
                if (nv != null && nv.id == 2) {
                    Notifica n = new Notifica();
                    n.idLivello = 2;
                    n.eMail = false;
                    n.descrizione = "Cambio stato mezzo " + codice;
                    n.dataIns = DateTime.Now;
                    // tipo 0 marks the state notice, which OnSaved saves only if idStato still has
                    // id 2 at save time. Setting state 2 and then state 1 before saving leaves the
                    // notice unsaved, and it is discarded.
                    n.tipo = 0;
                    // The notice is built in its own session, so the Mezzo is reloaded there by
                    // key. On a new object id is still 0 at this point, so nothing is found by key
                    // yet; OnSaved links it then.
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                    notifiche.Add(n);
                }
            }
            if (propertyName == "idCantiere") {
                // A site change queues up to three notices. Level 2 needs a previous site and an
                // administrative category, level 3 needs a non-null code not starting with X, and
                // level 4 is always queued. Moving A12 between sites with a category set queues
                // all three; a first assignment of X5 queues only level 4.
                if (oldValue != null && idCategoriaAmministrativa != null) {
                    Notifica n = new Notifica();
                    n.idLivello = 2;
                    n.eMail = false;
                    n.descrizione = "Cambio cantiere mezzo " + codice;
                    n.dataIns = DateTime.Now;
                    n.tipo = 2;
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                    notifiche.Add(n);
                }
                if (codice != null && !codice.StartsWith("X")) {
                    Notifica n = new Notifica();
                    n.idLivello = 3;
                    n.eMail = false;
                    n.descrizione = "Cambio cantiere mezzo " + codice;
                    n.dataIns = DateTime.Now;
                    n.tipo = 2;
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                    notifiche.Add(n);
                }
                Notifica n1 = new Notifica();
                n1.idLivello = 4;
                n1.eMail = false;
                n1.descrizione = "Cambio cantiere mezzo " + codice;
                n1.dataIns = DateTime.Now;
                n1.tipo = 2;
                n1.mezzo = n1.Session.GetObjectByKey<Mezzo>(id);
                notifiche.Add(n1);
                // um is overwritten on each change, so if the site changes twice before a save,
                // only the last new site gets a history row.
                if (newValue != null) {
                    //gestione storico cantieri
                    um = new UbicazioneMezzo();
                    um.idMezzo = um.Session.GetObjectByKey<Mezzo>(id);
                    // The site is reloaded by its id into um's session, so both references of the
                    // history row come from um's own session.
                    um.idCantiere = um.Session.GetObjectByKey<Cantiere>(((Cantiere)newValue).id);
                    um.data = DateTime.Now;
                    um.dataIns = DateTime.Now;
                }
            }
            // With no administrative category, a driver change queues nothing and stages no
            // history row.
            if (propertyName == "idConducente" && idCategoriaAmministrativa != null) {
                Notifica n = new Notifica();
                n.idLivello = 2;
                n.eMail = false;
                n.descrizione = "Cambio conducente mezzo " + codice;
                n.dataIns = DateTime.Now;
                n.tipo = 1;
                n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                notifiche.Add(n);
                // As with um, cm is replaced on each change, so only the latest driver before a
                // save is recorded.
                if (newValue != null) {
                    //gestione storico conducente
                    cm = new ConducenteMezzo();
                    cm.idMezzo = cm.Session.GetObjectByKey<Mezzo>(id);
                    cm.idConducente = cm.Session.GetObjectByKey<Conducente>(((Conducente)newValue).id);
                    cm.dataInizio = DateTime.Now;
                    cm.dataIns = DateTime.Now;
                }
            }
        }
        protected override void OnSaving() {
            base.OnSaving();
            // id is still 0 only before the first insert, so these three notices, levels 3, 4 and
            // 2, are queued once per new vehicle; they carry no mezzo yet.
            if (id == 0) {
                Notifica n = new Notifica();
                n.idLivello = 3;
                n.eMail = false;
                n.descrizione = "Nuovo mezzo ";
                n.dataIns = DateTime.Now;
                n.tipo = 3;
                notifiche.Add(n);
                Notifica n1 = new Notifica();
                n1.idLivello = 4;
                n1.eMail = false;
                n1.descrizione = "Nuovo mezzo ";
                n1.dataIns = DateTime.Now;
                n1.tipo = 3;
                notifiche.Add(n1);

                Notifica n2 = new Notifica();
                n2.idLivello = 2;
                n2.eMail = false;
                n2.descrizione = "Nuovo mezzo ";
                n2.dataIns = DateTime.Now;
                n2.tipo = 3;
                notifiche.Add(n2);
                
            }
        }
        /// <summary>
        /// Runs after the row is written, so id now holds the stored key.
        /// </summary>
        protected override void OnSaved() {
            foreach (Notifica n in notifiche) {
                // Notices queued while id was 0 found no Mezzo by key; this lookup now links them
                // to the stored row.
                if (n.mezzo == null) {
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                }
                // A state notice is saved only if the state at save time still has id 2; every
                // notice of another tipo is saved unconditionally.
                if (n.tipo == 0 && idStato != null && idStato.id == 2) {
                    n.Save();
                }
                if (n.tipo != 0) {
                    n.Save();
                }
            }
            // Emptying the list keeps the next save of this object from saving the same notices
            // again.
            notifiche.Clear();
            if (cm != null) {
                // The history row is stamped with the modifying user if one is set, else the
                // inserting user; at least one of the two must be set, since userIns.id is read
                // when userMod is null.
                cm.userIns = cm.Session.GetObjectByKey<Utente>(userMod != null ? userMod.id : userIns.id);
                // Filled here when the row was staged before the first save, because the lookup by
                // id 0 found nothing then.
                if (cm.idMezzo == null) {
                    cm.idMezzo = cm.Session.GetObjectByKey<Mezzo>(id);
                }
                cm.Save();
            }
            if (um != null) {
                // Same stamping and linking as for cm, applied to the site history row.
                um.userIns = um.Session.GetObjectByKey<Utente>(userMod != null ? userMod.id : userIns.id);
                if (um.idMezzo == null) {
                    um.idMezzo = um.Session.GetObjectByKey<Mezzo>(id);
                }
                um.Save();
            }
        }

    }
}
