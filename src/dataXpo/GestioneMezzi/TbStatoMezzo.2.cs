namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbStatoMezzo : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fstato;
        public TbStatoMezzo(Session session) : base(session)
        {
    }
        public TbStatoMezzo() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO assigns this key on the first save.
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
        /// This association name contains a lowercase tb. It must be written identically on the
        /// Mezzo side for XPO to pair the two ends.
        /// </summary>
        [AssociationAttribute("MezzoReferencestbStatoMezzo", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos
        {
            get
            {
                return GetCollection<Mezzo>("Mezzos");
            }
        }

        /// <summary>
        /// Returns stato, or null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return stato;
        }
    }

}
