/*
 * Maps a TbLivelloUtente lookup row: a livello name used as display text, an int icona, and the
 * Utente rows that reference it through the UtenteReferencesTbLivelloUtente association.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class TbLivelloUtente : XPLiteObject {
        
        int fid;
        
        string flivello;
        
        int ficona;
        
        public TbLivelloUtente(Session session) : 
                base(session) {
        }
        
        public TbLivelloUtente() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return livello;
        }

		/// <summary>
		/// Key without autogeneration: code must assign a distinct id before saving, and two new
		/// rows both left at 0 would clash on insert.
		/// </summary>
		[Key]
		public int id {
			get {
				return this.fid;
			}
			set {
				SetPropertyValue<int>("id", ref this.fid, value);
			}
		}
        
		[Size(50)]
		public string livello {
			get {
				return this.flivello;
			}
			set {
				SetPropertyValue<string>("livello", ref this.flivello, value);
			}
		}
        
		public int icona {
			get {
				return this.ficona;
			}
			set {
				SetPropertyValue<int>("icona", ref this.ficona, value);
			}
		}
        
		/// <summary>
		/// Loaded lazily; Utente must declare a reference with the same association name for the
		/// two ends to pair.
		/// </summary>
		[Association("UtenteReferencesTbLivelloUtente", typeof(Utente))]
		public XPCollection<Utente> Utentes {
			get {
				return GetCollection<Utente>("Utentes");
			}
		}
	}
}
