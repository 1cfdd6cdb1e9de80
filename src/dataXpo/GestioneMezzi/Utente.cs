/*
 * Persistent user record holding an indexed name, two references to level records, notes, an
 * e-mail and a binary signature. It also holds two Utente references paired with dates, named for
 * insertion and modification. Those two references point back to Utente itself. The long run of
 * collection pairs exposes the inverse side of the references that many other entities hold to a
 * user, with the suffix 1 marking the second association from the same type. Every collection
 * loads lazily through the session that owns this object, and ToString returns the name for
 * display.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    public class Utente : XPLiteObject {
        int fid;
        /// <summary>
        /// Key(true) makes the database generate the id when the object is first saved, so a new
        /// Utente holds 0 here until its session commits it.
        /// </summary>
        [Key(true)]
        public int id {
            get {
                return fid;
            }
            set {
                // SetPropertyValue stores the value in the backing field, marks the object as
                // changed and raises a property-changed notification. Writing to fid directly
                // would skip the change tracking and the notification.
                SetPropertyValue("id", ref fid, value);
            }
        }
        string fnome;
        /// <summary>
        /// Size(50) caps the column at 50 characters. Indexed adds an index named IX_utente that is
        /// not unique, which speeds lookups by name but does not stop two users from sharing one.
        /// </summary>
        [Size(50), Indexed(Name="IX_utente")]
        public string nome {
            get {
                return fnome;
            }
            set {
                SetPropertyValue("nome", ref fnome, value);
            }
        }
        TbLivelloUtente fidLivello;
        /// <summary>
        /// XPO matches this reference with the collection on TbLivelloUtente that carries the same
        /// association name, which makes it the many side of a one-to-many link.
        /// </summary>
        [Association(@"UtenteReferencesTbLivelloUtente")]
        public TbLivelloUtente idLivello {
            get {
                return fidLivello;
            }
            set {
                SetPropertyValue("idLivello", ref fidLivello, value);
            }
        }
        string fnote;
        /// <summary>
        /// Like nome, note is capped at 50 characters by its Size attribute.
        /// </summary>
        [Size(50)]
        public string note {
            get {
                return fnote;
            }
            set {
                SetPropertyValue("note", ref fnote, value);
            }
        }
        Utente fuser_ins;
        /// <summary>
        /// user_ins points at another Utente. Through the association UtenteReferencesUtente it is
        /// paired with UtenteCollection below, so that collection on a given user lists every user
        /// whose user_ins points at it.
        /// </summary>
        [Association(@"UtenteReferencesUtente")]
        public Utente user_ins {
            get {
                return fuser_ins;
            }
            set {
                SetPropertyValue("user_ins", ref fuser_ins, value);
            }
        }
        /// <summary>
        /// DateTime is a value type, so an unset data_ins holds DateTime.MinValue rather than null.
        /// Nothing in this class fills it in, so callers have to set it themselves.
        /// </summary>
        DateTime fdata_ins;
        public DateTime data_ins {
            get {
                return fdata_ins;
            }
            set {
                SetPropertyValue("data_ins", ref fdata_ins, value);
            }
        }
        Utente fuser_mod;
        /// <summary>
        /// The second self-reference needs its own association name, UtenteReferencesUtente1, which
        /// pairs user_mod with UtenteCollection1. If both references used the same name, XPO could
        /// not tell which collection each one feeds.
        /// </summary>
        [Association(@"UtenteReferencesUtente1")]
        public Utente user_mod {
            get {
                return fuser_mod;
            }
            set {
                SetPropertyValue("user_mod", ref fuser_mod, value);
            }
        }
        DateTime fdata_mod;
        /// <summary>
        /// Like data_ins, this holds DateTime.MinValue until a caller assigns it.
        /// </summary>
        public DateTime data_mod {
            get {
                return fdata_mod;
            }
            set {
                SetPropertyValue("data_mod", ref fdata_mod, value);
            }
        }
        string feMail;
        /// <summary>
        /// eMail has no Size attribute, so its column takes XPO's default string length instead of
        /// the 50 characters used by the other text fields here.
        /// </summary>
        public string eMail {
            get {
                return feMail;
            }
            set {
                SetPropertyValue("eMail", ref feMail, value);
            }
        }
        TbLivelloUtente fidLivello2;
        /// <summary>
        /// Unlike idLivello, this reference carries no Association attribute. It is stored as a
        /// plain foreign key with no matching collection on TbLivelloUtente, so navigating from a
        /// level back to its users only follows idLivello.
        /// </summary>
        public TbLivelloUtente idLivello2 {
            get {
                return fidLivello2;
            }
            set {
                SetPropertyValue("idLivello2", ref fidLivello2, value);
            }
        }
        byte[] ffirma;
        /// <summary>
        /// To change the signature, assign a new array. Editing the bytes of the current array in
        /// place does not go through SetPropertyValue, so the object is not marked as changed.
        /// </summary>
        public byte[] firma {
            get {
                return ffirma;
            }
            set {
                SetPropertyValue("firma", ref ffirma, value);
            }
        }
        /// <summary>
        /// The collection pairs from here on share one pattern. The plain name and the name ending
        /// in 1 each mirror a different Utente reference declared on the same class, and each is
        /// matched to its reference by association name alone. The attributes on that other class
        /// decide which of its references feeds which collection.
        /// </summary>
        [Association(@"CantiereReferencesUtente")]
        public XPCollection<Cantiere> Cantieres {
            get {
                return GetCollection<Cantiere>("Cantieres");
            }
        }
        [Association(@"CantiereReferencesUtente1")]
        public XPCollection<Cantiere> Cantieres1 {
            get {
                return GetCollection<Cantiere>("Cantieres1");
            }
        }
        /// <summary>
        /// Reading one of these properties the first time queries the database for the Conducente
        /// rows that reference this user. Later reads reuse the loaded list for as long as the
        /// object lives in its session.
        /// </summary>
        [Association(@"ConducenteReferencesUtente")]
        public XPCollection<Conducente> Conducentes {
            get {
                return GetCollection<Conducente>("Conducentes");
            }
        }
        [Association(@"ConducenteReferencesUtente1")]
        public XPCollection<Conducente> Conducentes1 {
            get {
                return GetCollection<Conducente>("Conducentes1");
            }
        }
        [Association(@"ConducenteMezzoReferencesUtente")]
        public XPCollection<ConducenteMezzo> ConducenteMezzos {
            get {
                return GetCollection<ConducenteMezzo>("ConducenteMezzos");
            }
        }
        [Association(@"ConducenteMezzoReferencesUtente1")]
        public XPCollection<ConducenteMezzo> ConducenteMezzos1 {
            get {
                return GetCollection<ConducenteMezzo>("ConducenteMezzos1");
            }
        }
        [Association(@"ControlloScadenzaReferencesUtente")]
        public XPCollection<ControlloScadenza> ControlloScadenzas {
            get {
                return GetCollection<ControlloScadenza>("ControlloScadenzas");
            }
        }
        [Association(@"ControlloScadenzaReferencesUtente1")]
        public XPCollection<ControlloScadenza> ControlloScadenzas1 {
            get {
                return GetCollection<ControlloScadenza>("ControlloScadenzas1");
            }
        }
        [Association(@"DocumentoReferencesUtente")]
        public XPCollection<Documento> Documentos {
            get {
                return GetCollection<Documento>("Documentos");
            }
        }
        [Association(@"DocumentoReferencesUtente1")]
        public XPCollection<Documento> Documentos1 {
            get {
                return GetCollection<Documento>("Documentos1");
            }
        }
        [Association(@"EsitoScadenzaMezzoControlloReferencesUtente")]
        public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos {
            get {
                return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos");
            }
        }
        [Association(@"EsitoScadenzaMezzoControlloReferencesUtente1")]
        public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos1 {
            get {
                return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos1");
            }
        }
        /// <summary>
        /// Both Mezzo collections come from separate associations, so one vehicle can appear in
        /// either, in both or in neither list for the same user.
        /// </summary>
        [Association(@"MezzoReferencesUtente")]
        public XPCollection<Mezzo> Mezzos {
            get {
                return GetCollection<Mezzo>("Mezzos");
            }
        }
        [Association(@"MezzoReferencesUtente1")]
        public XPCollection<Mezzo> Mezzos1 {
            get {
                return GetCollection<Mezzo>("Mezzos1");
            }
        }
        [Association(@"MezzoDatiAmministrativiReferencesUtente")]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis {
            get {
                return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis");
            }
        }
        [Association(@"MezzoDatiAmministrativiReferencesUtente1")]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis1 {
            get {
                return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis1");
            }
        }
        [Association(@"MezzoDatiOfficinaReferencesUtente")]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas {
            get {
                return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas");
            }
        }
        [Association(@"MezzoDatiOfficinaReferencesUtente1")]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas1 {
            get {
                return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas1");
            }
        }
        [Association(@"RicambioReferencesUtente")]
        public XPCollection<Ricambio> Ricambios {
            get {
                return GetCollection<Ricambio>("Ricambios");
            }
        }
        [Association(@"RicambioReferencesUtente1")]
        public XPCollection<Ricambio> Ricambios1 {
            get {
                return GetCollection<Ricambio>("Ricambios1");
            }
        }
        [Association(@"ScadenzaReferencesUtente")]
        public XPCollection<Scadenza> Scadenzas {
            get {
                return GetCollection<Scadenza>("Scadenzas");
            }
        }
        [Association(@"ScadenzaReferencesUtente1")]
        public XPCollection<Scadenza> Scadenzas1 {
            get {
                return GetCollection<Scadenza>("Scadenzas1");
            }
        }
        [Association(@"ScadenzaControlloReferencesUtente")]
        public XPCollection<ScadenzaControllo> ScadenzaControllos {
            get {
                return GetCollection<ScadenzaControllo>("ScadenzaControllos");
            }
        }
        [Association(@"ScadenzaControlloReferencesUtente1")]
        public XPCollection<ScadenzaControllo> ScadenzaControllos1 {
            get {
                return GetCollection<ScadenzaControllo>("ScadenzaControllos1");
            }
        }
        [Association(@"ScadenzaMezzoReferencesUtente")]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }
        [Association(@"ScadenzaMezzoReferencesUtente1")]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos1 {
            get {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos1");
            }
        }
        [Association(@"TbProprietarioMezzoReferencesUtente")]
        public XPCollection<TbProprietarioMezzo> TbProprietarioMezzos {
            get {
                return GetCollection<TbProprietarioMezzo>("TbProprietarioMezzos");
            }
        }
        [Association(@"TbProprietarioMezzoReferencesUtente1")]
        public XPCollection<TbProprietarioMezzo> TbProprietarioMezzos1 {
            get {
                return GetCollection<TbProprietarioMezzo>("TbProprietarioMezzos1");
            }
        }
        [Association(@"UbicazioneMezzoReferencesUtente")]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
            get {
                return GetCollection<UbicazioneMezzo>("UbicazioneMezzos");
            }
        }
        [Association(@"UbicazioneMezzoReferencesUtente1")]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos1 {
            get {
                return GetCollection<UbicazioneMezzo>("UbicazioneMezzos1");
            }
        }
        /// <summary>
        /// UtenteCollection holds the users whose user_ins is this user, per the association on
        /// user_ins above. For a user with id 7, it lists every Utente row whose user_ins refers to
        /// 7.
        /// </summary>
        [Association(@"UtenteReferencesUtente")]
        public XPCollection<Utente> UtenteCollection {
            get {
                return GetCollection<Utente>("UtenteCollection");
            }
        }
        /// <summary>
        /// UtenteCollection1 is the user_mod counterpart: it lists the users last changed by this
        /// one, and it is independent of UtenteCollection.
        /// </summary>
        [Association(@"UtenteReferencesUtente1")]
        public XPCollection<Utente> UtenteCollection1 {
            get {
                return GetCollection<Utente>("UtenteCollection1");
            }
        }
        [Association(@"ManutenzioneReferencesUtente")]
        public XPCollection<Manutenzione> Manutenziones {
            get {
                return GetCollection<Manutenzione>("Manutenziones");
            }
        }
        [Association(@"ManutenzioneReferencesUtente1")]
        public XPCollection<Manutenzione> Manutenziones1 {
            get {
                return GetCollection<Manutenzione>("Manutenziones1");
            }
        }
        /// <summary>
        /// Notificas has no matching collection ending in 1, so only one association from Notifica
        /// to Utente is mapped here.
        /// </summary>
        [Association(@"NotificaReferencesUtente")]
        public XPCollection<Notifica> Notificas {
            get {
                return GetCollection<Notifica>("Notificas");
            }
        }
        [Association(@"TbMotivoDismissioneReferencesUtente")]
        public XPCollection<TbMotivoDismissione> TbMotivoDismissiones {
            get {
                return GetCollection<TbMotivoDismissione>("TbMotivoDismissiones");
            }
        }
        [Association(@"TbMotivoDismissioneReferencesUtente1")]
        public XPCollection<TbMotivoDismissione> TbMotivoDismissiones1 {
            get {
                return GetCollection<TbMotivoDismissione>("TbMotivoDismissiones1");
            }
        }
        [Association(@"ControlloPeriodicoMezzoReferencesUtente")]
        public XPCollection<ControlloPeriodicoMezzo> ControlloPeriodicoMezzoes {
            get {
                return GetCollection<ControlloPeriodicoMezzo>("ControlloPeriodicoMezzoes");
            }
        }
        [Association(@"ControlloPeriodicoMezzoReferencesUtente1")]
        public XPCollection<ControlloPeriodicoMezzo> ControlloPeriodicoMezzoes1 {
            get {
                return GetCollection<ControlloPeriodicoMezzo>("ControlloPeriodicoMezzoes1");
            }
        }
        /// <summary>
        /// The two Noleggio collections, like the earlier pairs, are loaded separately, so reading
        /// one does not load the other.
        /// </summary>
        [Association(@"NoleggioReferencesUtente")]
        public XPCollection<Noleggio> Noleggios {
            get {
                return GetCollection<Noleggio>("Noleggios");
            }
        }
        [Association(@"NoleggioReferencesUtente1")]
        public XPCollection<Noleggio> Noleggios1 {
            get {
                return GetCollection<Noleggio>("Noleggios1");
            }
        }
        [Association(@"TbProprietarioNoleggioReferencesUtente")]
        public XPCollection<TbProprietarioNoleggio> TbProprietarioNoleggios {
            get {
                return GetCollection<TbProprietarioNoleggio>("TbProprietarioNoleggios");
            }
        }
        [Association(@"TbProprietarioNoleggioReferencesUtente1")]
        public XPCollection<TbProprietarioNoleggio> TbProprietarioNoleggios1 {
            get {
                return GetCollection<TbProprietarioNoleggio>("TbProprietarioNoleggios1");
            }
        }
    
        /// <summary>
        /// Objects created with this constructor belong to the given session. Their references can
        /// only be set to objects loaded or created in that same session.
        /// </summary>
        public Utente(Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor binds the object to Session.DefaultSession. Linking it to
        /// objects from any other session makes XPO throw.
        /// </summary>
        public Utente() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls AfterConstruction only for new objects created in code, not for rows loaded
        /// from the database. Defaults for fields such as data_ins would go here without
        /// overwriting stored values.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Returns nome, which is null for a new user whose name has not been set, so a display
        /// bound to the object shows an empty entry.
        /// </summary>
        public override string ToString() {
            return nome;
        }
    }
}
