/*
 * Maps a ScadenzaMezzoRicambio row, linking a ScadenzaMezzo to a Ricambio. The row carries an int
 * quantity, an optional sequence number and value, and a free-text ricambio of up to 250
 * characters. It is the child end of ScadenzaMezzo.ScadenzaMezzoRicambios and has no ToString
 * override.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class ScadenzaMezzoRicambio : XPLiteObject {
        
        ScadenzaMezzo fidScadenzaMezzo;
        
        Ricambio fidRicambio;
        
        int? fseq;
        
        int fqta;
        
        decimal? fvalore;
        
        int fid;
        
        string fricambio;
        
        public ScadenzaMezzoRicambio(Session session) : 
                base(session) {
        }
        
        public ScadenzaMezzoRicambio() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
		/// <summary>
		/// Indexed("idRicambio") builds one index named IX_ScadenzaMezzoRicambio over
		/// idScadenzaMezzo and idRicambio together. Unique is not set, so the same pair may occur
		/// in more than one row.
		/// </summary>
		[Indexed("idRicambio", Name = "IX_ScadenzaMezzoRicambio")]
		[Association("ScadenzaMezzoRicambioReferencesScadenzaMezzo")]
		public ScadenzaMezzo idScadenzaMezzo {
			get {
				return this.fidScadenzaMezzo;
			}
			set {
				SetPropertyValue<ScadenzaMezzo>("idScadenzaMezzo", ref this.fidScadenzaMezzo, value);
			}
		}
        
		[Association("ScadenzaMezzoRicambioReferencesRicambio")]
		public Ricambio idRicambio {
			get {
				return this.fidRicambio;
			}
			set {
				SetPropertyValue<Ricambio>("idRicambio", ref this.fidRicambio, value);
			}
		}
        
		/// <summary>
		/// seq and valore are nullable and stored as NULL when absent, while qta is a plain int
		/// that starts at 0.
		/// </summary>
		public int? seq {
			get {
				return this.fseq;
			}
			set {
				SetPropertyValue<int?>("seq", ref this.fseq, value);
			}
		}
        
		public int qta {
			get {
				return this.fqta;
			}
			set {
				SetPropertyValue<int>("qta", ref this.fqta, value);
			}
		}
        
		public decimal? valore {
			get {
				return this.fvalore;
			}
			set {
				SetPropertyValue<decimal?>("valore", ref this.fvalore, value);
			}
		}
        
		/// <summary>
		/// Database-generated int key, assigned on insert.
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
		/// Text column of up to 250 characters, stored next to the idRicambio reference; the two
		/// are set independently.
		/// </summary>
		[Size(250)]
		public string ricambio {
			get {
				return this.fricambio;
			}
			set {
				SetPropertyValue<string>("ricambio", ref this.fricambio, value);
			}
		}
	}
}
