/*
 * Persistent lookup of check types with a database-generated key and a name. It lists the
 * MezzoDatiAmministrativi rows that reference each type. ToString returns the name, so the object
 * shows as its type in any display.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    public class TbTipoVerifica : XPLiteObject {
        int fid;
        [Key(true)]
        public int id {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        string ftipo;
        [Size(50)]
        public string tipo {
            get {
                return ftipo;
            }
            set {
                SetPropertyValue("tipo", ref ftipo, value);
            }
        }
        /// <summary>
        /// GetCollection loads the referencing rows lazily on first read. The list is tied to the
        /// reference property on MezzoDatiAmministrativi by this association name.
        /// </summary>
        [Association(@"MezzoDatiAmministrativiReferencesTbTipoVerifica")]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis {
            get {
                return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis");
            }
        }
    
        public TbTipoVerifica(Session session) : base(session) { }
        public TbTipoVerifica() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString() {
            return tipo;
        }
    }
}
