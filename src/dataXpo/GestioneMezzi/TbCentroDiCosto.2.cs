namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbCentroDiCosto : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fcentroDiCosto;
        string fcodice;
        public TbCentroDiCosto(Session session) : base(session)
        {
        }
        public TbCentroDiCosto() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO generates the key on the first save, so a new, unsaved object keeps 0.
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
        public string centroDiCosto
        {
            get
            {
                return fcentroDiCosto;
            }
            set
            {
                SetPropertyValue("centroDiCosto", ref fcentroDiCosto, value);
            }
        }
        /// <summary>
        /// Neither this field nor centroDiCosto is marked unique, so this class does not block
        /// duplicate codes.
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
        /// Shows centroDiCosto rather than codice, and returns null when that field is unset.
        /// </summary>
        public override string ToString()
        {
            return centroDiCosto;
        }
    }

}
