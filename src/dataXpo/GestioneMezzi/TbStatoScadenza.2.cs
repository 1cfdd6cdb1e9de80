/*
 * Persists a status lookup for ScadenzaMezzo rows. It has a hand-assigned key, a 50-character
 * label, and the collection of ScadenzaMezzo objects that reference it.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbStatoScadenza : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fstatoScadenza;
        public TbStatoScadenza(Session session) : base(session)
        {
        }
        public TbStatoScadenza() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// KeyAttribute without true: the id is not generated, so each new row needs an explicit,
        /// unique value before it is saved.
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
        public string statoScadenza
        {
            get
            {
                return fstatoScadenza;
            }
            set
            {
                SetPropertyValue("statoScadenza", ref fstatoScadenza, value);
            }
        }
        /// <summary>
        /// Many side of the status link. Adding a ScadenzaMezzo here sets that object's reference
        /// to this row, and removing it clears the reference.
        /// </summary>
        [AssociationAttribute("ScadenzaMezzoReferencesTbStatoScadenza", typeof(ScadenzaMezzo))]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos
        {
            get
            {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }

        /// <summary>
        /// Returns statoScadenza, or null if it is unset.
        /// </summary>
        public override string ToString()
        {
            return statoScadenza;
        }
    }

}
