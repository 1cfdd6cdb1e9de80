/*
 * Maps a TbStatoMezzo lookup row: a generated id, a stato text of up to 50 characters that
 * ToString returns, and the Mezzo rows whose state reference points here.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class TbStatoMezzo : XPLiteObject {
        
        int fid;
        
        string fstato;
        
        public TbStatoMezzo(Session session) : 
                base(session) {
        }
        
        public TbStatoMezzo() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			return stato;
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
        
		[Size(50)]
		public string stato {
			get {
				return this.fstato;
			}
			set {
				SetPropertyValue<string>("stato", ref this.fstato, value);
			}
		}
        
		/// <summary>
		/// The association name must match the one on Mezzo's state reference exactly, including
		/// the lowercase "tb", or XPO cannot pair the two ends.
		/// </summary>
		[Association("MezzoReferencestbStatoMezzo", typeof(Mezzo))]
		public XPCollection<Mezzo> Mezzos {
			get {
				return GetCollection<Mezzo>("Mezzos");
			}
		}
	}
}
