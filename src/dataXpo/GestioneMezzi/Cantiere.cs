/*
 * Persists a work site through DevExpress XPO. Each private field backs a property whose setter
 * goes through SetPropertyValue, so the session sees the change and flags the object as modified.
 * The two Utente references record who inserted the row and who last changed it; the matching
 * dates are plain values that this class never fills itself. The three collections are loaded on
 * demand by GetCollection from the association named in their attribute, and that name must match
 * the one declared on the Mezzo, Noleggio and UbicazioneMezzo side.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// Work site where vehicles are placed; an open site has no dataChiusura.
    /// </summary>
    public class Cantiere : XPLiteObject {

        int fid;

        int fcodice;

        string fcantiere;

        string findirizzo;

        string fcap;

        string fcitta;

        DateTime fdataApertura;

        DateTime? fdataChiusura;

        string fnote;

        Utente fuserIns;

        DateTime fdataIns;

        Utente fuserMod;

        DateTime fdataMod;

        /// <summary>
        /// Binds to the session-wide default session. Code working inside a UnitOfWork must use the
        /// other constructor so that the object belongs to that unit.
        /// </summary>
        public Cantiere() : 
                base(Session.DefaultSession) {
        }

        public Cantiere(Session session) : 
                base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			// String concatenation turns a null name into an empty string, so codice 12 with no
			// name gives "12 - ".
			return codice + " - " + cantiere;
		}

		/// <summary>
		/// Key(true) lets XPO generate the id on save, so a new site reads 0 until it is committed.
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

		public int codice {
			get {
				return this.fcodice;
			}
			set {
				SetPropertyValue<int>("codice", ref this.fcodice, value);
			}
		}

		[Size(250)]
		public string cantiere {
			get {
				return this.fcantiere;
			}
			set {
				SetPropertyValue<string>("cantiere", ref this.fcantiere, value);
			}
		}

		[Size(50)]
		public string indirizzo {
			get {
				return this.findirizzo;
			}
			set {
				SetPropertyValue<string>("indirizzo", ref this.findirizzo, value);
			}
		}

		[Size(50)]
		public string cap {
			get {
				return this.fcap;
			}
			set {
				SetPropertyValue<string>("cap", ref this.fcap, value);
			}
		}

		[Size(50)]
		public string citta {
			get {
				return this.fcitta;
			}
			set {
				SetPropertyValue<string>("citta", ref this.fcitta, value);
			}
		}

		public DateTime dataApertura {
			get {
				return this.fdataApertura;
			}
			set {
				SetPropertyValue<DateTime>("dataApertura", ref this.fdataApertura, value);
			}
		}

		public DateTime? dataChiusura {
			get {
				return this.fdataChiusura;
			}
			set {
				SetPropertyValue<DateTime?>("dataChiusura", ref this.fdataChiusura, value);
			}
		}

		[Size(SizeAttribute.Unlimited)]
		public string note {
			get {
				return this.fnote;
			}
			set {
				SetPropertyValue<string>("note", ref this.fnote, value);
			}
		}

		/// <summary>
		/// Two associations point at Utente, so each needs its own name; the 1 suffix keeps the
		/// modifier link apart from the inserter link.
		/// </summary>
		[Association("CantiereReferencesUtente")]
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

		[Association("CantiereReferencesUtente1")]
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

		[Association("MezzoReferencesCantiere", typeof(Mezzo))]
		public XPCollection<Mezzo> Mezzos {
			get {
				return GetCollection<Mezzo>("Mezzos");
			}
		}

		[Association("NoleggioReferencesCantiere", typeof(Noleggio))]
		public XPCollection<Noleggio> Noleggios {
			get {
				return GetCollection<Noleggio>("Noleggios");
			}
		}

		[Association("UbicazioneMezzoReferencesCantiere", typeof(UbicazioneMezzo))]
		public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
			get {
				return GetCollection<UbicazioneMezzo>("UbicazioneMezzos");
			}
		}
	}
}
