namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbUtenteScadenza : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fnome;
        public TbUtenteScadenza(Session session) : base(session)
        {
        }
        public TbUtenteScadenza() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO assigns the key on the first save.
        /// </summary>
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
        public string nome
        {
            get
            {
                return fnome;
            }
            set
            {
                SetPropertyValue("nome", ref fnome, value);
            }
        }
        /// <summary>
        /// Lists the ScadenzaMezzo rows whose reference carries this association name. Adding one
        /// here sets that reference.
        /// </summary>
        [AssociationAttribute("ScadenzaMezzoReferencesTbUtenteScadenza", typeof(ScadenzaMezzo))]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos
        {
            get
            {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }

        /// <summary>
        /// Returns nome, or null if it is unset.
        /// </summary>
        public override string ToString()
        {
            return nome;
        }
    }

}
