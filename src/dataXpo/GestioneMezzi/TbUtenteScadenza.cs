/*
 * Persistent lookup of names, each with a database-generated integer key and a 50-character name.
 * The ScadenzaMezzo rows referencing an entry are reachable through the association collection,
 * and ToString returns the name for display.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    public class TbUtenteScadenza : XPLiteObject {
        int fid;
        [Key(true)]
        public int id {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        string fnome;
        [Size(50)]
        public string nome {
            get {
                return fnome;
            }
            set {
                SetPropertyValue("nome", ref fnome, value);
            }
        }
        [Association(@"ScadenzaMezzoReferencesTbUtenteScadenza")]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }
    
        public TbUtenteScadenza(Session session) : base(session) { }
        public TbUtenteScadenza() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO runs AfterConstruction only for objects newly created in code, not for those loaded
        /// from the database, so defaults placed here would not overwrite stored values.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString() {
            return nome;
        }
    }
}
