/*
 * Persists a driver through DevExpress XPO. Identity, licence and CQC data are held in private
 * fields and exposed through properties whose setters call SetPropertyValue, so the session tracks
 * each change. flgAttivo marks whether the driver is active, and the Utente pair with their dates
 * records who created the row and who last changed it. Vehicles reach the driver by two separate
 * associations, a direct Mezzos link and the ConducenteMezzos records; each is loaded on demand by
 * GetCollection and paired by name with the attribute on the other class.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// Driver with licence and CQC details; ConducenteMezzos holds the vehicles driven over time.
    /// </summary>
    public class Conducente : XPLiteObject {

        int fid;

        string fnome;

        string fcognome;

        string fmatricola;

        string fnumeroCI;

        string fnumeroPatente;

        string ftipoPatente;

        string frilasciatoPatenteDa;

        /// <summary>
        /// The four licence and CQC dates are non-nullable DateTime, so an unset date reads as
        /// DateTime.MinValue rather than as an empty value.
        /// </summary>
        DateTime fdataRilascioPatente;

        DateTime fdataScadenzaPatente;

        string fnCQC;

        string fCQCRilasciataDa;

        DateTime fDataRilascioCQC;

        DateTime fScadenzaCQC;

        bool fflgAttivo;

        Utente fuserIns;

        DateTime fdataIns;

        Utente fuserMod;

        DateTime fdataMod;

        /// <summary>
        /// Uses the default session; callers editing within a UnitOfWork pass that unit to the
        /// other constructor instead.
        /// </summary>
        public Conducente() : 
                base(Session.DefaultSession) {
        }

        public Conducente(Session session) : 
                base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			// A null part becomes an empty string, so a driver with only a surname yields a
			// leading space. The driver form shows this value as its window title.
			return nome + " " + cognome;
		}

		/// <summary>
		/// Generated by XPO on save; a new driver reads 0 until the unit is committed.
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

		/// <summary>
		/// The text columns in this class are all sized at 50 characters by Size(50).
		/// </summary>
		[Size(50)]
		public string nome {
			get {
				return this.fnome;
			}
			set {
				SetPropertyValue<string>("nome", ref this.fnome, value);
			}
		}

		[Size(50)]
		public string cognome {
			get {
				return this.fcognome;
			}
			set {
				SetPropertyValue<string>("cognome", ref this.fcognome, value);
			}
		}

		[Size(50)]
		public string matricola {
			get {
				return this.fmatricola;
			}
			set {
				SetPropertyValue<string>("matricola", ref this.fmatricola, value);
			}
		}

		[Size(50)]
		public string numeroCI {
			get {
				return this.fnumeroCI;
			}
			set {
				SetPropertyValue<string>("numeroCI", ref this.fnumeroCI, value);
			}
		}

		[Size(50)]
		public string numeroPatente {
			get {
				return this.fnumeroPatente;
			}
			set {
				SetPropertyValue<string>("numeroPatente", ref this.fnumeroPatente, value);
			}
		}

		[Size(50)]
		public string tipoPatente {
			get {
				return this.ftipoPatente;
			}
			set {
				SetPropertyValue<string>("tipoPatente", ref this.ftipoPatente, value);
			}
		}

		[Size(50)]
		public string rilasciatoPatenteDa {
			get {
				return this.frilasciatoPatenteDa;
			}
			set {
				SetPropertyValue<string>("rilasciatoPatenteDa", ref this.frilasciatoPatenteDa, value);
			}
		}

		public DateTime dataRilascioPatente {
			get {
				return this.fdataRilascioPatente;
			}
			set {
				SetPropertyValue<DateTime>("dataRilascioPatente", ref this.fdataRilascioPatente, value);
			}
		}

		public DateTime dataScadenzaPatente {
			get {
				return this.fdataScadenzaPatente;
			}
			set {
				SetPropertyValue<DateTime>("dataScadenzaPatente", ref this.fdataScadenzaPatente, value);
			}
		}

		[Size(50)]
		public string nCQC {
			get {
				return this.fnCQC;
			}
			set {
				SetPropertyValue<string>("nCQC", ref this.fnCQC, value);
			}
		}

		[Size(50)]
		public string CQCRilasciataDa {
			get {
				return this.fCQCRilasciataDa;
			}
			set {
				SetPropertyValue<string>("CQCRilasciataDa", ref this.fCQCRilasciataDa, value);
			}
		}

		public DateTime DataRilascioCQC {
			get {
				return this.fDataRilascioCQC;
			}
			set {
				SetPropertyValue<DateTime>("DataRilascioCQC", ref this.fDataRilascioCQC, value);
			}
		}

		public DateTime ScadenzaCQC {
			get {
				return this.fScadenzaCQC;
			}
			set {
				SetPropertyValue<DateTime>("ScadenzaCQC", ref this.fScadenzaCQC, value);
			}
		}

		/// <summary>
		/// This is a plain bool, so a new driver starts as not active (false) unless it is set.
		/// </summary>
		public bool flgAttivo {
			get {
				return this.fflgAttivo;
			}
			set {
				SetPropertyValue<bool>("flgAttivo", ref this.fflgAttivo, value);
			}
		}

		[Association("ConducenteReferencesUtente")]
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

		/// <summary>
		/// Needs an association name separate from userIns, since both properties point at Utente.
		/// </summary>
		[Association("ConducenteReferencesUtente1")]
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

		[Association("MezzoReferencesConducente", typeof(Mezzo))]
		public XPCollection<Mezzo> Mezzos {
			get {
				return GetCollection<Mezzo>("Mezzos");
			}
		}

		/// <summary>
		/// This collection is distinct from Mezzos above: the two come from different associations,
		/// and this class never keeps them in step.
		/// </summary>
		[Association("ConducenteMezzoReferencesConducente", typeof(ConducenteMezzo))]
		public XPCollection<ConducenteMezzo> ConducenteMezzos {
			get {
				return GetCollection<ConducenteMezzo>("ConducenteMezzos");
			}
		}
	}
}
