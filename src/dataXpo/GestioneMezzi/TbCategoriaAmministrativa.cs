/*
 * Maps a TbCategoriaAmministrativa lookup row: a database-generated int id and a categoria text,
 * which ToString returns as the display value.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Data.SqlTypes;
    
    
    public class TbCategoriaAmministrativa : XPLiteObject {
        
        int fid;
        
        string fcategoria;
        
        public TbCategoriaAmministrativa(Session session) : 
                base(session) {
        }
        
        public TbCategoriaAmministrativa() : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

		public override string ToString() {
			return categoria;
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
		/// With no Size attribute, this column takes XPO's default string length of 100.
		/// </summary>
		public string categoria {
			get {
				return this.fcategoria;
			}
			set {
				SetPropertyValue<string>("categoria", ref this.fcategoria, value);
			}
		}
	}
}
