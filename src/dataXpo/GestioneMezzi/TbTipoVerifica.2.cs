namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbTipoVerifica : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string ftipo;
        public TbTipoVerifica(Session session) : base(session)
        {
    }
        public TbTipoVerifica() : base(Session.DefaultSession)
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
        /// Adding an item here sets its reference to this row, and removing it clears that
        /// reference.
        /// </summary>
        [AssociationAttribute("MezzoDatiAmministrativiReferencesTbTipoVerifica", typeof(MezzoDatiAmministrativi))]
        public XPCollection<MezzoDatiAmministrativi> MezzoDatiAmministrativis
        {
            get
            {
                return GetCollection<MezzoDatiAmministrativi>("MezzoDatiAmministrativis");
            }
        }

        /// <summary>
        /// Returns tipo, or null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return tipo;
        }
    }

}
