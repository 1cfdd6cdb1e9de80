/*
 * Maps a lookup table of wear states to an XPO persistent object: each row has a
 * database-generated integer key, a description and a code, each capped at 50 characters.
 * MezzoDatiOfficina rows point at it, and the inverse list is exposed here. ToString returns the
 * description, so any list or combo box that shows the object shows that text.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    public class TbStatoUsura : XPLiteObject {
        int fid;
        [Key(true)]
        public int id {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        string fstato;
        [Size(50)]
        public string stato {
            get {
                return fstato;
            }
            set {
                SetPropertyValue("stato", ref fstato, value);
            }
        }
        string fcodice;
        [Size(50)]
        public string codice {
            get {
                return fcodice;
            }
            set {
                SetPropertyValue("codice", ref fcodice, value);
            }
        }
        /// <summary>
        /// XPO pairs this collection with the reference on MezzoDatiOfficina that carries the same
        /// association name, so renaming the string on only one side breaks the link.
        /// </summary>
        [Association(@"MezzoDatiOfficinaReferencesTbStatoUsura")]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas {
            get {
                return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas");
            }
        }
    
        public TbStatoUsura(Session session) : base(session) { }
        public TbStatoUsura() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString() {
            return stato;
        }
    }
}
