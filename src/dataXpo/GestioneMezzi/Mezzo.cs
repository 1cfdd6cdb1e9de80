/*
 * Persistent vehicle record that also reacts to its own edits. OnChanged watches the state, site
 * and driver references and queues Notifica objects, plus one pending site-history row and one
 * pending driver-history row, in fields that are not stored. OnSaving adds three new-vehicle
 * notices when the key is still 0. OnSaved then points each queued item at this vehicle by its
 * key, saves those that still apply and clears the notice list, so queued items reach the database
 * only after the vehicle itself is saved. The noleggiato property runs a query on every read.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using System.Linq;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using System.Data.Linq;
    using System.Collections;
    using System.Collections.Generic;
    
    
    public class Mezzo : XPLiteObject {
        
        int fid;
        
        TbCategoriaMezzo fidCategoria;
        
        TbSottoCategoria fidSottoCategoria;
        
        string ftarga;
        
        string fcodice;
        
        string fmatricola;
        
        string ftelaio;
        
        string fdescrizione;
        
        TbProprietarioMezzo fidProprietario;
        
        System.DateTime fdataAcquisto;
        
        System.DateTime fdataIns;
        
        Utente fuserIns;
        
        System.DateTime fdataMod;
        
        Utente fuserMod;
        
        Cantiere fidCantiere;
        
        TbStatoMezzo fidStato;
        
        Conducente fidConducente;
        
        int fkm;
        
        System.DateTime fdataKm;
        
        TbCategoriaAmministrativa fidCategoriaAmministrativa;
        
        System.DateTime fdataImmatricolazione;
        
        TbMotivoDismissione fmotivoDismissione;
        
        int fidHydra;
        
        decimal fcostoGiornaliero;
        
        /// <summary>
        /// Notices queued by OnChanged and OnSaving wait here for OnSaved; they are not columns of
        /// the vehicle.
        /// </summary>
        [NonPersistent]
        IList<Notifica> notifiche = new List<Notifica>();
        /// <summary>
        /// Pending driver-history row created when a driver is assigned, and saved by OnSaved. Only
        /// the latest assignment before a save is kept here.
        /// </summary>
        [NonPersistent]
        ConducenteMezzo cm = null;
        /// <summary>
        /// Pending site-history row, handled like cm but for site changes.
        /// </summary>
        [NonPersistent]
        UbicazioneMezzo um = null;
        
        /// <summary>
        /// Uses the global Session.DefaultSession; the Session overload is the one to use inside a
        /// unit of work.
        /// </summary>
        public Mezzo()
            : 
                base(Session.DefaultSession) {
        }
        
        public Mezzo(Session session)
            : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// C# string concatenation treats null as empty, so codice A1 with no descrizione gives "A1
        /// - ".
        /// </summary>
        public override string ToString() {
            return (codice + (" - " + descrizione));
        }
        
        /// <summary>
        /// Not stored: it has no backing field and is worked out from Noleggio rows each time it is
        /// read.
        /// </summary>
        public bool noleggiato {
            get {
                bool result = false;
                // Loads every rental whose codice equals this vehicle's codice, through this
                // object's own session.
                var noleggiati = this.Session.Query<Noleggio>().Where( n => (n.codice == this.codice)).ToList();
                foreach(Noleggio n in noleggiati) {
                  // Year 1 means dataFine still holds default(DateTime), i.e. no end date, and one
                  // such rental is enough. Example: one rental with an end date and one without
                  // gives true.
                  if (n.dataFine.Year == 1)  {
                    result = true;
                    break;
                  }
                }
                return result;
            }
        }
        
        /// <summary>
        /// The database generates the key; OnSaving and OnSaved rely on id being 0 before the first
        /// save and set afterwards.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int id {
            get {
                return fid;
            }
            set {
                SetPropertyValue<int>("id", ref fid, value);
            }
        }
        
        [Persistent("idCategoria")]
        [Association(@"MezzoReferencesTbCategoriaMezzo")]
        public TbCategoriaMezzo idCategoria {
            get {
                return fidCategoria;
            }
            set {
                SetPropertyValue<TbCategoriaMezzo>("idCategoria", ref fidCategoria, value);
            }
        }
        
        [Persistent("idSottoCategoria")]
        [Association(@"MezzoReferencesTbSottoCategoria")]
        public TbSottoCategoria idSottoCategoria {
            get {
                return fidSottoCategoria;
            }
            set {
                SetPropertyValue<TbSottoCategoria>("idSottoCategoria", ref fidSottoCategoria, value);
            }
        }
        
        [Persistent("targa")]
        [Size(50)]
        public string targa {
            get {
                return ftarga;
            }
            set {
                SetPropertyValue<string>("targa", ref ftarga, value);
            }
        }
        
        [Persistent("codice")]
        [Size(50)]
        public string codice {
            get {
                return fcodice;
            }
            set {
                SetPropertyValue<string>("codice", ref fcodice, value);
            }
        }
        
        [Persistent("matricola")]
        [Size(50)]
        public string matricola {
            get {
                return fmatricola;
            }
            set {
                SetPropertyValue<string>("matricola", ref fmatricola, value);
            }
        }
        
        [Persistent("telaio")]
        [Size(50)]
        public string telaio {
            get {
                return ftelaio;
            }
            set {
                SetPropertyValue<string>("telaio", ref ftelaio, value);
            }
        }
        
        [Persistent("descrizione")]
        [Size(250)]
        public string descrizione {
            get {
                return fdescrizione;
            }
            set {
                SetPropertyValue<string>("descrizione", ref fdescrizione, value);
            }
        }
        
        [Persistent("idProprietario")]
        [Association(@"MezzoReferencesTbProprietarioMezzo")]
        public TbProprietarioMezzo idProprietario {
            get {
                return fidProprietario;
            }
            set {
                SetPropertyValue<TbProprietarioMezzo>("idProprietario", ref fidProprietario, value);
            }
        }
        
        [Persistent("dataAcquisto")]
        public System.DateTime dataAcquisto {
            get {
                return fdataAcquisto;
            }
            set {
                SetPropertyValue<System.DateTime>("dataAcquisto", ref fdataAcquisto, value);
            }
        }
        
        [Persistent("dataIns")]
        public System.DateTime dataIns {
            get {
                return fdataIns;
            }
            set {
                SetPropertyValue<System.DateTime>("dataIns", ref fdataIns, value);
            }
        }
        
        [Persistent("userIns")]
        [Association(@"MezzoReferencesUtente")]
        public Utente userIns {
            get {
                return fuserIns;
            }
            set {
                SetPropertyValue<Utente>("userIns", ref fuserIns, value);
            }
        }
        
        [Persistent("dataMod")]
        public System.DateTime dataMod {
            get {
                return fdataMod;
            }
            set {
                SetPropertyValue<System.DateTime>("dataMod", ref fdataMod, value);
            }
        }
        
        [Persistent("userMod")]
        [Association(@"MezzoReferencesUtente1")]
        public Utente userMod {
            get {
                return fuserMod;
            }
            set {
                SetPropertyValue<Utente>("userMod", ref fuserMod, value);
            }
        }
        
        /// <summary>
        /// Changing this reference drives the site notices and the site history in OnChanged.
        /// </summary>
        [Persistent("idCantiere")]
        [Association(@"MezzoReferencesCantiere")]
        public Cantiere idCantiere {
            get {
                return fidCantiere;
            }
            set {
                SetPropertyValue<Cantiere>("idCantiere", ref fidCantiere, value);
            }
        }
        
        /// <summary>
        /// Only a change to the state with id 2 raises a notice; see OnChanged.
        /// </summary>
        [Persistent("idStato")]
        [Association(@"MezzoReferencestbStatoMezzo")]
        public TbStatoMezzo idStato {
            get {
                return fidStato;
            }
            set {
                SetPropertyValue<TbStatoMezzo>("idStato", ref fidStato, value);
            }
        }
        
        /// <summary>
        /// Changing the driver raises a notice and a driver-history row, but only when
        /// idCategoriaAmministrativa is set.
        /// </summary>
        [Persistent("idConducente")]
        [Association(@"MezzoReferencesConducente")]
        public Conducente idConducente {
            get {
                return fidConducente;
            }
            set {
                SetPropertyValue<Conducente>("idConducente", ref fidConducente, value);
            }
        }
        
        /// <summary>
        /// Stored alongside dataKm; nothing here updates one when the other changes.
        /// </summary>
        [Persistent("km")]
        public int km {
            get {
                return fkm;
            }
            set {
                SetPropertyValue<int>("km", ref fkm, value);
            }
        }
        
        [Persistent("dataKm")]
        public System.DateTime dataKm {
            get {
                return fdataKm;
            }
            set {
                SetPropertyValue<System.DateTime>("dataKm", ref fdataKm, value);
            }
        }
        
        /// <summary>
        /// There is no association here, so TbCategoriaAmministrativa has no collection of
        /// vehicles. OnChanged skips some notices when this value is null.
        /// </summary>
        [Persistent("idCategoriaAmministrativa")]
        public TbCategoriaAmministrativa idCategoriaAmministrativa {
            get {
                return fidCategoriaAmministrativa;
            }
            set {
                SetPropertyValue<TbCategoriaAmministrativa>("idCategoriaAmministrativa", ref fidCategoriaAmministrativa, value);
            }
        }
        
        [Persistent("dataImmatricolazione")]
        public System.DateTime dataImmatricolazione {
            get {
                return fdataImmatricolazione;
            }
            set {
                SetPropertyValue<System.DateTime>("dataImmatricolazione", ref fdataImmatricolazione, value);
            }
        }
        
        /// <summary>
        /// Also a plain reference with no association back.
        /// </summary>
        [Persistent("motivoDismissione")]
        public TbMotivoDismissione motivoDismissione {
            get {
                return fmotivoDismissione;
            }
            set {
                SetPropertyValue<TbMotivoDismissione>("motivoDismissione", ref fmotivoDismissione, value);
            }
        }
        
        [Persistent("idHydra")]
        public int idHydra {
            get {
                return fidHydra;
            }
            set {
                SetPropertyValue<int>("idHydra", ref fidHydra, value);
            }
        }
        
        [Persistent("costoGiornaliero")]
        public decimal costoGiornaliero {
            get {
                return fcostoGiornaliero;
            }
            set {
                SetPropertyValue<decimal>("costoGiornaliero", ref fcostoGiornaliero, value);
            }
        }
        
        /// <summary>
        /// Driver-history rows saved through cm in OnSaved end up in this collection.
        /// </summary>
        [Association(@"ConducenteMezzoReferencesMezzo")]
        public XPCollection<ConducenteMezzo> ConducenteMezzos {
            get {
                return GetCollection<ConducenteMezzo>("ConducenteMezzos");
            }
        }
        
        [Association(@"DocumentoReferencesMezzo")]
        public XPCollection<Documento> Documentos {
            get {
                return GetCollection<Documento>("Documentos");
            }
        }
        
        [Association(@"ScadenzaMezzoReferencesMezzo")]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }
        
        /// <summary>
        /// Site-history rows saved through um in OnSaved land here.
        /// </summary>
        [Association(@"UbicazioneMezzoReferencesMezzo")]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
            get {
                return GetCollection<UbicazioneMezzo>("UbicazioneMezzos");
            }
        }
        
        /// <summary>
        /// Notices saved in OnSaved point at this vehicle and so appear here.
        /// </summary>
        [Association(@"NotificaReferencesMezzo")]
        public XPCollection<Notifica> Notificas {
            get {
                return GetCollection<Notifica>("Notificas");
            }
        }
        
        [Association(@"controlloPeriodicoMezzoReferencesMezzo")]
        public XPCollection<ControlloPeriodicoMezzo> controlliPeriodici {
            get {
                return GetCollection<ControlloPeriodicoMezzo>("controlliPeriodici");
            }
        }
        /// <summary>
        /// Runs on each property change; it only queues objects, and nothing is written until
        /// OnSaved.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue) {
            base.OnChanged(propertyName, oldValue, newValue);
            // While the vehicle is being deleted, property changes queue no notices or history
            // rows.
            if (IsDeleted) return; //per le delete
            if (propertyName == "idStato") {
                TbStatoMezzo nv = (TbStatoMezzo)newValue;
                TbStatoMezzo ov = (TbStatoMezzo)oldValue;
                // Only a move into the state with id 2 queues a notice, at level 2 with tipo 0.
                // OnSaved drops it unless the state is still 2 at save time.
                if (nv != null && nv.id == 2) {
                    Notifica n = new Notifica();
                    n.idLivello = 2;
                    n.eMail = false;
                    n.descrizione = "Cambio stato mezzo " + codice;
                    n.dataIns = DateTime.Now;
                    n.tipo = 0;
                    // The notice is built in its own session, so the Mezzo is reloaded there by
                    // key. On a new object id is still 0 at this point, so nothing is found by key
                    // yet; OnSaved links it then.
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                    notifiche.Add(n);
                }
            }
            // A site change queues up to three notices, at levels 2, 3 and 4. Example: codice X12
            // moving from one site to another with a category set gives levels 2 and 4, since
            // level 3 needs a codice not starting with X.
            if (propertyName == "idCantiere") {
                // Level 2 needs both a previous site and an administrative category, so the first
                // site given to a vehicle does not raise it.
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
                // The level 4 notice is queued on every site change, even when the site is
                // cleared.
                Notifica n1 = new Notifica();
                n1.idLivello = 4;
                n1.eMail = false;
                n1.descrizione = "Cambio cantiere mezzo " + codice;
                n1.dataIns = DateTime.Now;
                n1.tipo = 2;
                n1.mezzo = n1.Session.GetObjectByKey<Mezzo>(id);
                notifiche.Add(n1);
                // A history row is only built for a real site. A later site change before saving
                // replaces it in um, so only the last one is stored.
                if (newValue != null) {
                    //gestione storico cantieri
                    um = new UbicazioneMezzo();
                    // The vehicle and site are fetched by key through um.Session, so the row
                    // references objects from its own session.
                    um.idMezzo = um.Session.GetObjectByKey<Mezzo>(id);
                    um.idCantiere = um.Session.GetObjectByKey<Cantiere>(((Cantiere)newValue).id);
                    um.data = DateTime.Now;
                    um.dataIns = DateTime.Now;
                }
            }
            // Driver changes are ignored entirely when the vehicle has no administrative category.
            if (propertyName == "idConducente" && idCategoriaAmministrativa != null) {
                Notifica n = new Notifica();
                n.idLivello = 2;
                n.eMail = false;
                n.descrizione = "Cambio conducente mezzo " + codice;
                n.dataIns = DateTime.Now;
                n.tipo = 1;
                n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                notifiche.Add(n);
                // Clearing the driver queues the notice but no history row.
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
        /// <summary>
        /// The id is 0 only before the first insert, so the three new-vehicle notices are queued
        /// for a vehicle being inserted.
        /// </summary>
        protected override void OnSaving() {
            base.OnSaving();
            if (id == 0) {
                // These notices get no mezzo here because the key is not known yet; OnSaved fills
                // it in after the insert.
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
        /// Runs after the vehicle row is written, so id now holds the generated key and the queued
        /// items can be linked and saved.
        /// </summary>
        protected override void OnSaved() {
            foreach (Notifica n in notifiche) {
                // Notices queued before the key existed are linked here; notices that already
                // found the vehicle keep it.
                if (n.mezzo == null) {
                    n.mezzo = n.Session.GetObjectByKey<Mezzo>(id);
                }
                // State notices are saved only if the state is still the one with id 2. Example:
                // set to 2 and back to 1 before saving, and the tipo-0 notice is dropped.
                if (n.tipo == 0 && idStato != null && idStato.id == 2) {
                    n.Save();
                }
                if (n.tipo != 0) {
                    n.Save();
                }
            }
            // Clearing the queue keeps the next save from writing the same notices again.
            notifiche.Clear();
            if (cm != null) {
                // The history row is credited to userMod, or to userIns when no change user is
                // set; one of the two must be set here.
                cm.userIns = cm.Session.GetObjectByKey<Utente>(userMod != null ? userMod.id : userIns.id);
                // For a new vehicle the lookup in OnChanged found nothing, so the link is made now
                // that the key exists.
                if (cm.idMezzo == null) {
                    cm.idMezzo = cm.Session.GetObjectByKey<Mezzo>(id);
                }
                cm.Save();
            }
            // Site history follows the same steps as driver history.
            if (um != null) {
                um.userIns = um.Session.GetObjectByKey<Utente>(userMod != null ? userMod.id : userIns.id);
                if (um.idMezzo == null) {
                    um.idMezzo = um.Session.GetObjectByKey<Mezzo>(id);
                }
                um.Save();
            }
        }
    }
}
