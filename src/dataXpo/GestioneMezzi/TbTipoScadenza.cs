/*
 * Persistent lookup of deadline types, each with a database-generated integer key and a type name
 * of up to 50 characters. The Scadenza rows that reference a type are reachable through the
 * one-to-many collection below.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    public class TbTipoScadenza : XPLiteObject {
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
        [Association(@"ScadenzaReferencesTbTipoScadenza")]
        public XPCollection<Scadenza> Scadenzas {
            get {
                return GetCollection<Scadenza>("Scadenzas");
            }
        }
    
        /// <summary>
        /// Objects built with this constructor belong to the given session and can only be linked
        /// to objects from that same session.
        /// </summary>
        public TbTipoScadenza(Session session) : base(session) { }
        public TbTipoScadenza() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString() {
            return tipo;
        }
    }
}
