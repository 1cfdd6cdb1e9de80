/*
 * Maps a Scadenza row to an XPO persistent object. Plain values (nome, codice, cadenza, preavviso,
 * the avviso, rinviabile, eliminato and controlli flags, and the audit dates) live in private
 * backing fields. Reference properties point at TbTipoScadenza and Utente, and two association
 * collections list the ScadenzaControllo and ScadenzaMezzo rows that point back at it. Every
 * setter goes through SetPropertyValue, so the owning Session records the change and writes it on
 * the next commit.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    /// <summary>
    /// As an XPLiteObject it has no optimistic-lock or deferred-deletion columns, so deleting an
    /// object removes its row instead of marking it.
    /// </summary>
    public class Scadenza : XPLiteObject {
        
        int fid;
        
        string fnome;
        
        TbTipoScadenza fidTipo;
        
        bool favviso;
        
        int fcadenza;
        
        bool frinviabile;
        
        string fcodice;
        
        Utente fuserIns;
        
        DateTime fdataIns;
        
        Utente fuserMod;
        
        DateTime fdataMod;
        
        int fpreavviso;
        
        bool feliminato;
        
        bool fcontrolli;
        
        public Scadenza(Session session) : 
                base(session) {
        }
        
        /// <summary>
        /// Binds to Session.DefaultSession, so objects built this way can only be related to
        /// objects held by that same session.
        /// </summary>
        public Scadenza() : 
                base(Session.DefaultSession) {
        }
        
        /// <summary>
        /// XPO calls this only for objects newly created in code, not for ones loaded from the
        /// database; it adds nothing beyond the base behaviour.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		/// <summary>
		/// Returns nome as the display text, so a Scadenza whose nome was never set shows null.
		/// </summary>
		public override string ToString() {
			return nome;
		}

		/// <summary>
		/// Key(true) makes the database generate id on insert; a new object keeps 0 until it is
		/// saved.
		/// </summary>
		[Key(true)]
		public int id {
			get {
				return this.fid;
			}
			set {
				SetPropertyValue<int>("id", ref this.fid, value);
			}
		}
        
		[Size(50)]
		public string nome {
			get {
				return this.fnome;
			}
			set {
				SetPropertyValue<string>("nome", ref this.fnome, value);
			}
		}
        
		/// <summary>
		/// The association name must match the collection declared on TbTipoScadenza, or XPO cannot
		/// pair the two ends.
		/// </summary>
		[Association("ScadenzaReferencesTbTipoScadenza")]
		public TbTipoScadenza idTipo {
			get {
				return this.fidTipo;
			}
			set {
				SetPropertyValue<TbTipoScadenza>("idTipo", ref this.fidTipo, value);
			}
		}
        
		public bool avviso {
			get {
				return this.favviso;
			}
			set {
				SetPropertyValue<bool>("avviso", ref this.favviso, value);
			}
		}
        
		public int cadenza {
			get {
				return this.fcadenza;
			}
			set {
				SetPropertyValue<int>("cadenza", ref this.fcadenza, value);
			}
		}
        
		public bool rinviabile {
			get {
				return this.frinviabile;
			}
			set {
				SetPropertyValue<bool>("rinviabile", ref this.frinviabile, value);
			}
		}
        
		[Size(50)]
		public string codice {
			get {
				return this.fcodice;
			}
			set {
				SetPropertyValue<string>("codice", ref this.fcodice, value);
			}
		}
        
		/// <summary>
		/// userIns and userMod both reference Utente, so each has its own association name
		/// ("ScadenzaReferencesUtente" and "ScadenzaReferencesUtente1") to pair with its own
		/// collection on Utente.
		/// </summary>
		[Association("ScadenzaReferencesUtente")]
		public Utente userIns {
			get {
				return this.fuserIns;
			}
			set {
				SetPropertyValue<Utente>("userIns", ref this.fuserIns, value);
			}
		}
        
		/// <summary>
		/// Non-nullable DateTime: if it is never assigned, it holds DateTime.MinValue rather than
		/// NULL.
		/// </summary>
		public DateTime dataIns {
			get {
				return this.fdataIns;
			}
			set {
				SetPropertyValue<DateTime>("dataIns", ref this.fdataIns, value);
			}
		}
        
		[Association("ScadenzaReferencesUtente1")]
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
        
		public int preavviso {
			get {
				return this.fpreavviso;
			}
			set {
				SetPropertyValue<int>("preavviso", ref this.fpreavviso, value);
			}
		}
        
		public bool eliminato {
			get {
				return this.feliminato;
			}
			set {
				SetPropertyValue<bool>("eliminato", ref this.feliminato, value);
			}
		}
        
		public bool controlli {
			get {
				return this.fcontrolli;
			}
			set {
				SetPropertyValue<bool>("controlli", ref this.fcontrolli, value);
			}
		}
        
		[Association("ScadenzaControlloReferencesScadenza", typeof(ScadenzaControllo))]
		public XPCollection<ScadenzaControllo> ScadenzaControllos {
			get {
				return GetCollection<ScadenzaControllo>("ScadenzaControllos");
			}
		}
        
		/// <summary>
		/// Loaded lazily from the ScadenzaMezzo rows whose idScadenza is this object; it is the
		/// other end of ScadenzaMezzo.idScadenza.
		/// </summary>
		[Association("ScadenzaMezzoReferencesScadenza", typeof(ScadenzaMezzo))]
		public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
			get {
				return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
			}
		}
	}
}
