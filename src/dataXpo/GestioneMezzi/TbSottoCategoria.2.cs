namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbSottoCategoria : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fsottoCategoria;
        string fcodice;
        public TbSottoCategoria(Session session) : base(session)
        {
        }
        public TbSottoCategoria() : base(Session.DefaultSession)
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
        public string sottoCategoria
        {
            get
            {
                return fsottoCategoria;
            }
            set
            {
                SetPropertyValue("sottoCategoria", ref fsottoCategoria, value);
            }
        }
        /// <summary>
        /// Not marked unique, so two sub-categories may share a codice as far as this class is
        /// concerned.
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
        /// The association name must match the one on the Mezzo property; if it does not, XPO
        /// cannot pair the two ends.
        /// </summary>
        [AssociationAttribute("MezzoReferencesTbSottoCategoria", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos
        {
            get
            {
                return GetCollection<Mezzo>("Mezzos");
            }
        }
        /// <summary>
        /// Second association, for Noleggio, with its own name so it does not mix with the Mezzo
        /// link.
        /// </summary>
        [AssociationAttribute("NoleggioReferencesTbSottoCategoria", typeof(Noleggio))]
        public XPCollection<Noleggio> Noleggios
        {
            get
            {
                return GetCollection<Noleggio>("Noleggios");
            }
        }

        /// <summary>
        /// Shows sottoCategoria; codice is not included.
        /// </summary>
        public override string ToString()
        {
            return sottoCategoria;
        }
    }

}
