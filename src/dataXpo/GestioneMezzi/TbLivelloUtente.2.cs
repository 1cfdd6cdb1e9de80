namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbLivelloUtente : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string flivello;
        int ficona;
        public TbLivelloUtente(Session session) : base(session)
        {
        }
        public TbLivelloUtente() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Plain KeyAttribute without true: XPO does not generate this value, so the caller must
        /// set a unique id before saving. Two new rows both left at 0 would clash.
        /// </summary>
        [KeyAttribute]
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
        public string livello
        {
            get
            {
                return flivello;
            }
            set
            {
                SetPropertyValue("livello", ref flivello, value);
            }
        }
        /// <summary>
        /// Non-nullable int, so a new object starts at 0 unless icona is set.
        /// </summary>
        public int icona
        {
            get
            {
                return ficona;
            }
            set
            {
                SetPropertyValue("icona", ref ficona, value);
            }
        }
        /// <summary>
        /// Many side of the link: it lists each Utente whose reference carries this association
        /// name, and adding one here sets that reference.
        /// </summary>
        [AssociationAttribute("UtenteReferencesTbLivelloUtente", typeof(Utente))]
        public XPCollection<Utente> Utentes
        {
            get
            {
                return GetCollection<Utente>("Utentes");
            }
        }

        /// <summary>
        /// Returns livello, or null if it is unset.
        /// </summary>
        public override string ToString()
        {
            return livello;
        }
    }

}
