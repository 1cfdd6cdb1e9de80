/*
 * Maps a TbMotivoDismissione lookup row: a generated id, a motivo text that ToString returns, and
 * two audit pairs of Utente and DateTime for insert and modify. The two audit users reference
 * Utente through separately named associations.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class TbMotivoDismissione : XPLiteObject {
        
        int fid;
        
        string fmotivo;
        
        Utente fuserIns;
        
        DateTime fdataIns;
        
        Utente fuserMod;
        
        DateTime fdataMod;
        
        public TbMotivoDismissione() : 
                base(Session.DefaultSession) {
        }
        
        /// <summary>
        /// The Session passed here must also hold any Utente assigned to userIns or userMod, since
        /// XPO relates only objects of one session.
        /// </summary>
        public TbMotivoDismissione(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			return motivo;
		}
        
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
		/// With no Size attribute, XPO's default string length applies.
		/// </summary>
		public string motivo {
			get {
				return this.fmotivo;
			}
			set {
				SetPropertyValue<string>("motivo", ref this.fmotivo, value);
			}
		}
        
		[Association("TbMotivoDismissioneReferencesUtente")]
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
        
		/// <summary>
		/// Uses a different name from userIns's association, so each Utente reference pairs with
		/// its own collection.
		/// </summary>
		[Association("TbMotivoDismissioneReferencesUtente1")]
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
	}
}
