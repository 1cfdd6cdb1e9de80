namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbTipoScadenza : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string ftipo;
        public TbTipoScadenza(Session session) : base(session)
        {
        }
        public TbTipoScadenza() : base(Session.DefaultSession)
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
        public string tipo
        {
            get
            {
                return ftipo;
            }
            set
            {
                SetPropertyValue("tipo", ref ftipo, value);
            }
        }
        /// <summary>
        /// Lists Scadenza objects, not ScadenzaMezzo, whose reference carries this association
        /// name. Adding one here sets that reference.
        /// </summary>
        [AssociationAttribute("ScadenzaReferencesTbTipoScadenza", typeof(Scadenza))]
        public XPCollection<Scadenza> Scadenzas
        {
            get
            {
                return GetCollection<Scadenza>("Scadenzas");
            }
        }

        /// <summary>
        /// Returns tipo, or null if it is unset.
        /// </summary>
        public override string ToString()
        {
            return tipo;
        }
    }

}
