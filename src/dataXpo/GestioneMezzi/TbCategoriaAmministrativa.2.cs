namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbCategoriaAmministrativa : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fcategoria;
        public TbCategoriaAmministrativa(Session session) : base(session)
        {
        }
        public TbCategoriaAmministrativa() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO assigns the key when a new row is first saved; until then it reads 0.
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
        /// <summary>
        /// Has no SizeAttribute, so the column takes XPO's default string length.
        /// </summary>
        public string categoria
        {
            get
            {
                return fcategoria;
            }
            set
            {
                SetPropertyValue("categoria", ref fcategoria, value);
            }
        }
        /// <summary>
        /// Returns null when categoria has not been set.
        /// </summary>
        public override string ToString()
        {
            return categoria;
        }
    }

}
