/*
 * Maps a ScadenzaMezzo row: one occurrence of a Scadenza for a Mezzo on a given data. The row also
 * holds its state, executing user, optional km, notification and outcome flags, notes, a cantiere
 * and audit fields. It owns the EsitoScadenzaMezzoControllo, ScadenzaMezzoRicambio and Notifica
 * rows that reference it. Three non-persistent members (allDay, dataFine, descrizione) derive
 * values from the stored ones and discard assignments. They give each row a one-day span and a
 * text built from its Scadenza, its Mezzo and that Mezzo's cantiere.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class ScadenzaMezzo : XPLiteObject {
        
        Mezzo fidMezzo;
        
        DateTime fdata;
        
        Scadenza fidScadenza;
        
        string fnote;
        
        TbStatoScadenza fidStato;
        
        TbUtenteScadenza fidUtenteEsecuzione;
        
        Utente fuserIns;
        
        DateTime fdataIns;
        
        Utente fuserMod;
        
        DateTime fdataMod;
        
        long fid;
        
        int? fkm;
        
        bool? fnotifica;
        
        Cantiere fcantiere;
        
        bool? fesitoPositivo;
        
        int fidHydra;
        
        public ScadenzaMezzo(Session session) : 
                base(session) {
        }
        
        public ScadenzaMezzo() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
		/// <summary>
		/// Requires idScadenza to be set: the text is the linked Scadenza's nome, and with a null
		/// idScadenza the dereference throws NullReferenceException.
		/// </summary>
		public override string ToString() {
			return this.idScadenza.nome;
		}

		/// <summary>
		/// Not stored; the getter returns true and the setter drops any value assigned.
		/// </summary>
		[NonPersistent]
		public bool allDay
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// Not stored; mirrors data, so the start and end of the span are the same instant, and
		/// assignments are discarded.
		/// </summary>
		[NonPersistent]
		public DateTime dataFine
		{
			get { return this.data; }
			set { }
		}

		/// <summary>
		/// Not stored. It builds "{Scadenza}----{Mezzo}\n{cantiere}". For a Scadenza named A, the
		/// first part is "A" (Scadenza.ToString returns nome), then four dashes, the Mezzo's text,
		/// a newline, and the text of idMezzo.idCantiere, or "" when that is null. idMezzo itself
		/// must be non-null.
		/// </summary>
		[NonPersistent]
		public string descrizione
		{
			get { return string.Format("{0}----{1}\n{2}",this.idScadenza, this.idMezzo, this.idMezzo.idCantiere!=null? this.idMezzo.idCantiere.ToString():""); }
			set { }
		}

		/// <summary>
		/// The association name must match the collection declared on Mezzo, or XPO cannot pair the
		/// two ends.
		/// </summary>
		[Association("ScadenzaMezzoReferencesMezzo")]
		public Mezzo idMezzo {
			get {
				return this.fidMezzo;
			}
			set {
				SetPropertyValue<Mezzo>("idMezzo", ref this.fidMezzo, value);
			}
		}
        
		public DateTime data {
			get {
				return this.fdata;
			}
			set {
				SetPropertyValue<DateTime>("data", ref this.fdata, value);
			}
		}
        
		/// <summary>
		/// The other end of Scadenza.ScadenzaMezzos.
		/// </summary>
		[Association("ScadenzaMezzoReferencesScadenza")]
		public Scadenza idScadenza {
			get {
				return this.fidScadenza;
			}
			set {
				SetPropertyValue<Scadenza>("idScadenza", ref this.fidScadenza, value);
			}
		}
        
		/// <summary>
		/// Size(-1) maps note to an unlimited-length text column instead of a bounded one.
		/// </summary>
		[Size(-1)]
		public string note {
			get {
				return this.fnote;
			}
			set {
				SetPropertyValue<string>("note", ref this.fnote, value);
			}
		}
        
		/// <summary>
		/// The other end of TbStatoScadenza.ScadenzaMezzos.
		/// </summary>
		[Association("ScadenzaMezzoReferencesTbStatoScadenza")]
		public TbStatoScadenza idStato {
			get {
				return this.fidStato;
			}
			set {
				SetPropertyValue<TbStatoScadenza>("idStato", ref this.fidStato, value);
			}
		}
        
		[Association("ScadenzaMezzoReferencesTbUtenteScadenza")]
		public TbUtenteScadenza idUtenteEsecuzione {
			get {
				return this.fidUtenteEsecuzione;
			}
			set {
				SetPropertyValue<TbUtenteScadenza>("idUtenteEsecuzione", ref this.fidUtenteEsecuzione, value);
			}
		}
        
		/// <summary>
		/// As in Scadenza, the two Utente references use separate association names, so each pairs
		/// with its own collection on Utente.
		/// </summary>
		[Association("ScadenzaMezzoReferencesUtente")]
		public Utente userIns {
			get {
				return this.fuserIns;
			}
			set {
				SetPropertyValue<Utente>("userIns", ref this.fuserIns, value);
			}
		}
        
		public DateTime dataIns {
			get {
				return this.fdataIns;
			}
			set {
				SetPropertyValue<DateTime>("dataIns", ref this.fdataIns, value);
			}
		}
        
		[Association("ScadenzaMezzoReferencesUtente1")]
		public Utente userMod {
			get {
				return this.fuserMod;
			}
			set {
				SetPropertyValue<Utente>("userMod", ref this.fuserMod, value);
			}
		}
        
		public DateTime dataMod {
			get {
				return this.fdataMod;
			}
			set {
				SetPropertyValue<DateTime>("dataMod", ref this.fdataMod, value);
			}
		}
        
		/// <summary>
		/// Key(true) lets the database generate id; here it is a long, while the other tables shown
		/// use int keys.
		/// </summary>
		[Key(true)]
		public long id {
			get {
				return this.fid;
			}
			set {
				SetPropertyValue<long>("id", ref this.fid, value);
			}
		}
        
		/// <summary>
		/// Nullable: null is stored as NULL when no km value is recorded, which is kept distinct
		/// from 0.
		/// </summary>
		public int? km {
			get {
				return this.fkm;
			}
			set {
				SetPropertyValue<int?>("km", ref this.fkm, value);
			}
		}
        
		public bool? notifica {
			get {
				return this.fnotifica;
			}
			set {
				SetPropertyValue<bool?>("notifica", ref this.fnotifica, value);
			}
		}
        
		/// <summary>
		/// Persistent("idCantiere") stores this reference in a column named idCantiere while the
		/// property is called cantiere. It has no Association attribute, so no collection is paired
		/// with it.
		/// </summary>
		[Persistent("idCantiere")]
		public Cantiere cantiere {
			get {
				return this.fcantiere;
			}
			set {
				SetPropertyValue<Cantiere>("cantiere", ref this.fcantiere, value);
			}
		}
        
		/// <summary>
		/// Nullable, so three states are kept: true, false, or NULL when no outcome is recorded.
		/// </summary>
		public bool? esitoPositivo {
			get {
				return this.fesitoPositivo;
			}
			set {
				SetPropertyValue<bool?>("esitoPositivo", ref this.fesitoPositivo, value);
			}
		}
        
		public int idHydra {
			get {
				return this.fidHydra;
			}
			set {
				SetPropertyValue<int>("idHydra", ref this.fidHydra, value);
			}
		}
        
		/// <summary>
		/// Loaded lazily from the EsitoScadenzaMezzoControllo rows whose reference points at this
		/// object.
		/// </summary>
		[Association("EsitoScadenzaMezzoControlloReferencesScadenzaMezzo", typeof(EsitoScadenzaMezzoControllo))]
		public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos {
			get {
				return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos");
			}
		}
        
		/// <summary>
		/// The other end of ScadenzaMezzoRicambio.idScadenzaMezzo.
		/// </summary>
		[Association("ScadenzaMezzoRicambioReferencesScadenzaMezzo", typeof(ScadenzaMezzoRicambio))]
		public XPCollection<ScadenzaMezzoRicambio> ScadenzaMezzoRicambios {
			get {
				return GetCollection<ScadenzaMezzoRicambio>("ScadenzaMezzoRicambios");
			}
		}
        
		[Association("NotificaReferencesScadenzaMezzo", typeof(Notifica))]
		public XPCollection<Notifica> Notificas {
			get {
				return GetCollection<Notifica>("Notificas");
			}
		}
	}
}
