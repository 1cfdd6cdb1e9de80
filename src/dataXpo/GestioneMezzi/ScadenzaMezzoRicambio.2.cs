/*
 * Persists one row linking a ScadenzaMezzo to a Ricambio, with a quantity, an optional sequence
 * number, an optional decimal value and a text field of up to 250 characters. Each property setter
 * stores its value through SetPropertyValue, so XPO records the change and writes it when the
 * owning Session commits. Both references take part in named associations, so XPO keeps them in
 * step with the matching collections on the referenced objects.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using DevExpress.Xpo;

    public class ScadenzaMezzoRicambio : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields for the persistent properties. Code should go through the properties,
        /// because writing a field directly skips change tracking and association updates.
        /// </summary>
        ScadenzaMezzo fidScadenzaMezzo;
        Ricambio fidRicambio;
        int? fseq;
        int fqta;
        decimal? fvalore;
        int fid;
        string fricambio;
        /// <summary>
        /// Binds the object to the given Session, so it loads and saves in that session's unit of
        /// work.
        /// </summary>
        public ScadenzaMezzoRicambio(Session session) : base(session)
        {
        }
        /// <summary>
        /// Uses Session.DefaultSession, so objects built this way share the process-wide default
        /// session instead of one passed in.
        /// </summary>
        public ScadenzaMezzoRicambio() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// The index attribute builds an index named IX_ScadenzaMezzoRicambio over this column
        /// together with idRicambio. It is not declared unique, so the same pair may appear more
        /// than once.
        /// </summary>
        [IndexedAttribute("idRicambio", Name= "IX_ScadenzaMezzoRicambio"), AssociationAttribute("ScadenzaMezzoRicambioReferencesScadenzaMezzo")]
        public ScadenzaMezzo idScadenzaMezzo
        {
            get
            {
                return fidScadenzaMezzo;
            }
            set
            {
                SetPropertyValue("idScadenzaMezzo", ref fidScadenzaMezzo, value);
            }
        }
        /// <summary>
        /// Setting this reference moves the row into the new Ricambio's association collection and
        /// out of the previous one's.
        /// </summary>
        [AssociationAttribute("ScadenzaMezzoRicambioReferencesRicambio")]
        public Ricambio idRicambio
        {
            get
            {
                return fidRicambio;
            }
            set
            {
                SetPropertyValue("idRicambio", ref fidRicambio, value);
            }
        }
        public int? seq
        {
            get
            {
                return fseq;
            }
            set
            {
                SetPropertyValue("seq", ref fseq, value);
            }
        }
        /// <summary>
        /// Non-nullable, unlike seq and valore, so a new row starts with qta 0 unless it is set.
        /// </summary>
        public int qta
        {
            get
            {
                return fqta;
            }
            set
            {
                SetPropertyValue("qta", ref fqta, value);
            }
        }
        public decimal? valore
        {
            get
            {
                return fvalore;
            }
            set
            {
                SetPropertyValue("valore", ref fvalore, value);
            }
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
        /// <summary>
        /// Holds up to 250 characters. Nothing in this class derives it from idRicambio or keeps
        /// the two in step.
        /// </summary>
        [SizeAttribute(250)]
        public string ricambio
        {
            get
            {
                return fricambio;
            }
            set
            {
                SetPropertyValue("ricambio", ref fricambio, value);
            }
        }
    }

}
