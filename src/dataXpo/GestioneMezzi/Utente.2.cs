/*
 * Maps one user row to an object through the DevExpress XPO persistent-object layer. Each scalar
 * or reference property keeps its value in a private field and writes it through SetPropertyValue,
 * so XPO sees the change and saves it when the owning session commits. The many collection
 * properties are the other ends of associations declared on related entities; most related types
 * link to a user twice and so appear twice here. Two of those links point back to this same class
 * through user_ins and user_mod. Objects must belong to one session, given to the constructor or
 * taken from the default session.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    
    
    /// <summary>
    /// Derives from XPLiteObject, the lighter XPO base, so the class has no optimistic-locking
    /// field and no deferred-deletion column of its own.
    /// </summary>
    public class Utente : XPLiteObject {
        /// <summary>
        /// Backing fields read by the getters and written only through SetPropertyValue, so that
        /// changes are tracked.
        /// </summary>
        private int fid;
        private string fnome;
        private TbLivelloUtente fidLivello;
        private string fnote;
        private Utente fuser_ins;
        /// <summary>
        /// DateTime fields are value types, so a row never stamped keeps DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime fdata_ins;
        private Utente fuser_mod;
        private DateTime fdata_mod;
        private string feMail;
        private TbLivelloUtente fidLivello2;
        
        /// <summary>
        /// Normal constructor: binds the object to the given session, which then loads, tracks and
        /// saves it. Related objects assigned to its references must come from the same session.
        /// </summary>
        public Utente(Session session) : base(session) {
            
        }
        
        /// <summary>
        /// Binds to Session.DefaultSession. An object built this way cannot be freely mixed with
        /// objects loaded in another session.
        /// </summary>
        public Utente() : base(Session.DefaultSession) {
            
        }
        
        /// <summary>
        /// Called by XPO only when a new object is created, not when an existing row is loaded, so
        /// defaults for new users belong after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Returns the user's name as the display text. Since nome may be unset, this can return
        /// null.
        /// </summary>
        public override string ToString() {
            return nome;
        }
        
        [Key(true)]
        public int id {
            get { return fid; }
            // The string passed to SetPropertyValue must equal the property name. Change
            // notification and persistence use it, and a mismatch would report the wrong member as
            // changed.
            set { SetPropertyValue<int>("id", ref fid, value); }
        }
        
        /// <summary>
        /// Indexed under the fixed name IX_utente and limited to 50 characters by Size, which also
        /// sets the column length if XPO builds the schema.
        /// </summary>
        [Indexed(Name = "IX_utente")]
        [Size(50)]
        public string nome {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
        }
        
        /// <summary>
        /// Reference side of the association whose name must match the collection declared on
        /// TbLivelloUtente. Assigning it also updates that collection when it is loaded.
        /// </summary>
        [Association("UtenteReferencesTbLivelloUtente")]
        public TbLivelloUtente idLivello {
            get { return fidLivello; }
            set { SetPropertyValue<TbLivelloUtente>("idLivello", ref fidLivello, value); }
        }
        
        /// <summary>
        /// Capped at 50 characters, like nome.
        /// </summary>
        [Size(50)]
        public string note {
            get { return fnote; }
            set { SetPropertyValue<string>("note", ref fnote, value); }
        }
        
        /// <summary>
        /// Self-reference paired with UtenteCollection by the shared association name
        /// "UtenteReferencesUtente". Setting it on user A to user B makes A appear in
        /// B.UtenteCollection.
        /// </summary>
        [Association("UtenteReferencesUtente")]
        public Utente user_ins {
            get { return fuser_ins; }
            set { SetPropertyValue<Utente>("user_ins", ref fuser_ins, value); }
        }
        
        public DateTime data_ins {
            get { return fdata_ins; }
            set { SetPropertyValue<DateTime>("data_ins", ref fdata_ins, value); }
        }
        
        /// <summary>
        /// Second self-reference, paired with UtenteCollection1 through "UtenteReferencesUtente1".
        /// Its distinct name keeps it apart from user_ins.
        /// </summary>
        [Association("UtenteReferencesUtente1")]
        public Utente user_mod {
            get { return fuser_mod; }
            set { SetPropertyValue<Utente>("user_mod", ref fuser_mod, value); }
        }
        
        public DateTime data_mod {
            get { return fdata_mod; }
            set { SetPropertyValue<DateTime>("data_mod", ref fdata_mod, value); }
        }
        
        /// <summary>
        /// No Size attribute, so XPO uses its default string length for this column.
        /// </summary>
        public string eMail {
            get { return feMail; }
            set { SetPropertyValue<string>("eMail", ref feMail, value); }
        }
        
        /// <summary>
        /// Reference to the same level type as idLivello but without an Association attribute. It
        /// is stored as a foreign key, and TbLivelloUtente has no collection listing users through
        /// it.
        /// </summary>
        public TbLivelloUtente idLivello2 {
            get { return fidLivello2; }
            set { SetPropertyValue<TbLivelloUtente>("idLivello2", ref fidLivello2, value); }
        }
        
        /// <summary>
        /// Each collection is fetched lazily by GetCollection from the session on first access and
        /// then cached. Its name string must match the property. Adding a Cantiere here sets that
        /// Cantiere's matching reference to this user.
        /// </summary>
        [Association("CantiereReferencesUtente", typeof(Cantiere))]
        public XPCollection<Cantiere> Cantieres {
            get { return GetCollection<Cantiere>("Cantieres"); }
        }
        
        /// <summary>
        /// Distinct association name, so this lists Cantiere rows linked through their second
        /// reference to a user, separate from Cantieres.
        /// </summary>
        [Association("CantiereReferencesUtente1", typeof(Cantiere))]
        public XPCollection<Cantiere> Cantieres1 {
            get { return GetCollection<Cantiere>("Cantieres1"); }
        }
        
        /// <summary>
        /// The same pattern repeats for each related type: the unsuffixed collection follows one
        /// reference on that type, and the 1-suffixed one follows the other.
        /// </summary>
        [Association("ConducenteReferencesUtente", typeof(Conducente))]
        public XPCollection<Conducente> Conducentes {
            get { return GetCollection<Conducente>("Conducentes"); }
        }
        
        [Association("ConducenteReferencesUtente1", typeof(Conducente))]
        public XPCollection<Conducente> Conducentes1 {
            get { return GetCollection<Conducente>("Conducentes1"); }
        }
        
        [Association("ConducenteMezzoReferencesUtente", typeof(ConducenteMezzo))]
        public XPCollection<ConducenteMezzo> ConducenteMezzos {
            get { return GetCollection<ConducenteMezzo>("ConducenteMezzos"); }
        }
        
        [Association("ConducenteMezzoReferencesUtente1", typeof(ConducenteMezzo))]
        public XPCollection<ConducenteMezzo> ConducenteMezzos1 {
            get { return GetCollection<ConducenteMezzo>("ConducenteMezzos1"); }
        }
        
        [Association("ControlloScadenzaReferencesUtente", typeof(ControlloScadenza))]
        public XPCollection<ControlloScadenza> ControlloScadenzas {
            get { return GetCollection<ControlloScadenza>("ControlloScadenzas"); }
        }
        
        [Association("ControlloScadenzaReferencesUtente1", typeof(ControlloScadenza))]
        public XPCollection<ControlloScadenza> ControlloScadenzas1 {
            get { return GetCollection<ControlloScadenza>("ControlloScadenzas1"); }
        }
        
        [Association("DocumentoReferencesUtente", typeof(Documento))]
        public XPCollection<Documento> Documentos {
            get { return GetCollection<Documento>("Documentos"); }
        }
        
        [Association("DocumentoReferencesUtente1", typeof(Documento))]
        public XPCollection<Documento> Documentos1 {
            get { return GetCollection<Documento>("Documentos1"); }
        }
        
        [Association("EsitoScadenzaMezzoControlloReferencesUtente", typeof(EsitoScadenzaMezzoControllo))]
        public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos {
            get { return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos"); }
        }
        
        [Association("EsitoScadenzaMezzoControlloReferencesUtente1", typeof(EsitoScadenzaMezzoControllo))]
        public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos1 {
            get { return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos1"); }
        }
        
        [Association("MezzoReferencesUtente", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos {
            get { return GetCollection<Mezzo>("Mezzos"); }
        }
        
        [Association("MezzoReferencesUtente1", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos1 {
            get { return GetCollection<Mezzo>("Mezzos1"); }
        }
        
        [Association("MezzoDatiAmministrativiReferencesUtente", typeof(MezzoDatiAmministrativi))]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis {
            get { return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis"); }
        }
        
        [Association("MezzoDatiAmministrativiReferencesUtente1", typeof(MezzoDatiAmministrativi))]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis1 {
            get { return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis1"); }
        }
        
        [Association("MezzoDatiOfficinaReferencesUtente", typeof(MezzoDatiOfficina))]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas {
            get { return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas"); }
        }
        
        [Association("MezzoDatiOfficinaReferencesUtente1", typeof(MezzoDatiOfficina))]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas1 {
            get { return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas1"); }
        }
        
        [Association("RicambioReferencesUtente", typeof(Ricambio))]
        public XPCollection<Ricambio> Ricambios {
            get { return GetCollection<Ricambio>("Ricambios"); }
        }
        
        [Association("RicambioReferencesUtente1", typeof(Ricambio))]
        public XPCollection<Ricambio> Ricambios1 {
            get { return GetCollection<Ricambio>("Ricambios1"); }
        }
        
        [Association("ScadenzaReferencesUtente", typeof(Scadenza))]
        public XPCollection<Scadenza> Scadenzas {
            get { return GetCollection<Scadenza>("Scadenzas"); }
        }
        
        [Association("ScadenzaReferencesUtente1", typeof(Scadenza))]
        public XPCollection<Scadenza> Scadenzas1 {
            get { return GetCollection<Scadenza>("Scadenzas1"); }
        }
        
        [Association("ScadenzaControlloReferencesUtente", typeof(ScadenzaControllo))]
        public XPCollection<ScadenzaControllo> ScadenzaControllos {
            get { return GetCollection<ScadenzaControllo>("ScadenzaControllos"); }
        }
        
        [Association("ScadenzaControlloReferencesUtente1", typeof(ScadenzaControllo))]
        public XPCollection<ScadenzaControllo> ScadenzaControllos1 {
            get { return GetCollection<ScadenzaControllo>("ScadenzaControllos1"); }
        }
        
        [Association("ScadenzaMezzoReferencesUtente", typeof(ScadenzaMezzo))]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get { return GetCollection<ScadenzaMezzo>("ScadenzaMezzos"); }
        }
        
        [Association("ScadenzaMezzoReferencesUtente1", typeof(ScadenzaMezzo))]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos1 {
            get { return GetCollection<ScadenzaMezzo>("ScadenzaMezzos1"); }
        }
        
        [Association("TbProprietarioMezzoReferencesUtente", typeof(TbProprietarioMezzo))]
        public XPCollection<TbProprietarioMezzo> TbProprietarioMezzos {
            get { return GetCollection<TbProprietarioMezzo>("TbProprietarioMezzos"); }
        }
        
        [Association("TbProprietarioMezzoReferencesUtente1", typeof(TbProprietarioMezzo))]
        public XPCollection<TbProprietarioMezzo> TbProprietarioMezzos1 {
            get { return GetCollection<TbProprietarioMezzo>("TbProprietarioMezzos1"); }
        }
        
        [Association("UbicazioneMezzoReferencesUtente", typeof(UbicazioneMezzo))]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
            get { return GetCollection<UbicazioneMezzo>("UbicazioneMezzos"); }
        }
        
        [Association("UbicazioneMezzoReferencesUtente1", typeof(UbicazioneMezzo))]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos1 {
            get { return GetCollection<UbicazioneMezzo>("UbicazioneMezzos1"); }
        }
        
        /// <summary>
        /// Users whose user_ins points to this user. This is the collection side of the
        /// self-association declared on user_ins.
        /// </summary>
        [Association("UtenteReferencesUtente", typeof(Utente))]
        public XPCollection<Utente> UtenteCollection {
            get { return GetCollection<Utente>("UtenteCollection"); }
        }
        
        /// <summary>
        /// Users whose user_mod points to this user.
        /// </summary>
        [Association("UtenteReferencesUtente1", typeof(Utente))]
        public XPCollection<Utente> UtenteCollection1 {
            get { return GetCollection<Utente>("UtenteCollection1"); }
        }
        
        [Association("ManutenzioneReferencesUtente", typeof(Manutenzione))]
        public XPCollection<Manutenzione> Manutenziones {
            get { return GetCollection<Manutenzione>("Manutenziones"); }
        }
        
        [Association("ManutenzioneReferencesUtente1", typeof(Manutenzione))]
        public XPCollection<Manutenzione> Manutenziones1 {
            get { return GetCollection<Manutenzione>("Manutenziones1"); }
        }
        
        /// <summary>
        /// Notifica is the only related type linked here through a single association, so it has no
        /// 1-suffixed partner.
        /// </summary>
        [Association("NotificaReferencesUtente", typeof(Notifica))]
        public XPCollection<Notifica> Notificas {
            get { return GetCollection<Notifica>("Notificas"); }
        }
        
        [Association("TbMotivoDismissioneReferencesUtente", typeof(TbMotivoDismissione))]
        public XPCollection<TbMotivoDismissione> TbMotivoDismissiones {
            get { return GetCollection<TbMotivoDismissione>("TbMotivoDismissiones"); }
        }
        
        [Association("TbMotivoDismissioneReferencesUtente1", typeof(TbMotivoDismissione))]
        public XPCollection<TbMotivoDismissione> TbMotivoDismissiones1 {
            get { return GetCollection<TbMotivoDismissione>("TbMotivoDismissiones1"); }
        }
        
        [Association("ControlloPeriodicoMezzoReferencesUtente", typeof(ControlloPeriodicoMezzo))]
        public XPCollection<ControlloPeriodicoMezzo> ControlloPeriodicoMezzoes {
            get { return GetCollection<ControlloPeriodicoMezzo>("ControlloPeriodicoMezzoes"); }
        }
        
        [Association("ControlloPeriodicoMezzoReferencesUtente1", typeof(ControlloPeriodicoMezzo))]
        public XPCollection<ControlloPeriodicoMezzo> ControlloPeriodicoMezzoes1 {
            get { return GetCollection<ControlloPeriodicoMezzo>("ControlloPeriodicoMezzoes1"); }
        }
        
        /// <summary>
        /// Removing an item from these collections clears its matching reference rather than
        /// deleting the item. The change is saved only when the session commits.
        /// </summary>
        [Association("NoleggioReferencesUtente", typeof(Noleggio))]
        public XPCollection<Noleggio> Noleggios {
            get { return GetCollection<Noleggio>("Noleggios"); }
        }
        
        [Association("NoleggioReferencesUtente1", typeof(Noleggio))]
        public XPCollection<Noleggio> Noleggios1 {
            get { return GetCollection<Noleggio>("Noleggios1"); }
        }
    }
}
