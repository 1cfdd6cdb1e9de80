/*
 * Maps a TbStatoScadenza lookup row: an id, a statoScadenza text used as the display value, and
 * the ScadenzaMezzo rows whose idStato points to it.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class TbStatoScadenza : XPLiteObject {
        
        int fid;
        
        string fstatoScadenza;
        
        public TbStatoScadenza(Session session) : 
                base(session) {
        }
        
        public TbStatoScadenza() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			return statoScadenza;
		}

		/// <summary>
		/// Key() without true does not generate ids, so each row's id must be set in code before it
		/// is saved.
		/// </summary>
		[Key()]
		public int id {
			get {
				return this.fid;
			}
			set {
				SetPropertyValue<int>("id", ref this.fid, value);
			}
		}
        
		[Size(50)]
		public string statoScadenza {
			get {
				return this.fstatoScadenza;
			}
			set {
				SetPropertyValue<string>("statoScadenza", ref this.fstatoScadenza, value);
			}
		}
        
		/// <summary>
		/// The other end of ScadenzaMezzo.idStato; it is loaded lazily the first time it is read.
		/// </summary>
		[Association("ScadenzaMezzoReferencesTbStatoScadenza", typeof(ScadenzaMezzo))]
		public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
			get {
				return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
			}
		}
	}
}
