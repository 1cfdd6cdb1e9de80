namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbStatoUsura : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fstato;
        string fcodice;
        public TbStatoUsura(Session session) : base(session)
    {
    }
        public TbStatoUsura() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        [KeyAttribute(true)]
        public int id
        {
            get
            {
                return fid;
            }
            set
            {
                SetPropertyValue("id", ref fid, value);
            }
        }
        [SizeAttribute(50)]
        public string stato
        {
            get
            {
                return fstato;
            }
            set
            {
                SetPropertyValue("stato", ref fstato, value);
            }
        }
        /// <summary>
        /// Neither codice nor stato is declared unique here, so duplicates are not blocked by this
        /// class.
        /// </summary>
        [SizeAttribute(50)]
        public string codice
        {
            get
            {
                return fcodice;
            }
            set
            {
                SetPropertyValue("codice", ref fcodice, value);
            }
        }
        /// <summary>
        /// XPO keeps this list and each MezzoDatiOfficina reference in step through the shared
        /// association name.
        /// </summary>
        [AssociationAttribute("MezzoDatiOfficinaReferencesTbStatoUsura", typeof(MezzoDatiOfficina))]
        public XPCollection<MezzoDatiOfficina> MezzoDatiOfficinas
        {
            get
            {
                return GetCollection<MezzoDatiOfficina>("MezzoDatiOfficinas");
            }
        }

        /// <summary>
        /// Returns stato, or null if it is unset.
        /// </summary>
        public override string ToString()
        {
            return stato;
        }
    }

}
