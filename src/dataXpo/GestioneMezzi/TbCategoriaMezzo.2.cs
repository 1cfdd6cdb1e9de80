/*
 * Persists a category lookup row with a label and a code, each limited to 50 characters, and lists
 * the Mezzo and Noleggio objects that point at it. The two collections are the one-to-many ends of
 * named associations. XPO fills them from the referencing objects and keeps them in step when
 * those references change. ToString gives the label, so the object reads as its categoria wherever
 * it is turned into text.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class TbCategoriaMezzo : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fcategoria;
        string fcodice;
        public TbCategoriaMezzo(Session session) : base(session)
        {
        }
        public TbCategoriaMezzo() : base(Session.DefaultSession)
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
        /// The association name must match the one on the Mezzo reference property for XPO to pair
        /// the two ends. Adding a Mezzo here sets that reference to this row.
        /// </summary>
        [AssociationAttribute("MezzoReferencesTbCategoriaMezzo", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos
        {
            get
            {
                return GetCollection<Mezzo>("Mezzos");
            }
        }
        /// <summary>
        /// Same pattern for Noleggio, under its own association name so the two relationships stay
        /// separate.
        /// </summary>
        [AssociationAttribute("NoleggioReferencesTbCategoriaMezzo", typeof(Noleggio))]
        public XPCollection<Noleggio> Noleggios
        {
            get
            {
                return GetCollection<Noleggio>("Noleggios");
            }
        }

        /// <summary>
        /// Shows categoria rather than codice, and returns null if categoria is unset.
        /// </summary>
        public override string ToString()
        {
            return categoria;
        }
    }

}
