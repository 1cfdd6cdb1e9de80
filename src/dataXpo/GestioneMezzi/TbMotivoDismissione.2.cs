/*
 * Persists a lookup of motivo values together with audit data: which Utente created and last
 * changed each row, and when. The two user references use distinct association names, so XPO
 * treats them as separate relationships to the same Utente type. Nothing in this class fills the
 * audit fields, because AfterConstruction only calls the base, so callers must set them.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using System;
    using DevExpress.Xpo;

    public class TbMotivoDismissione : DevExpress.Xpo.XPLiteObject
    {
        int fid;
        string fmotivo;
        Utente fuserIns;
        DateTime fdataIns;
        Utente fuserMod;
        DateTime fdataMod;

        /// <summary>
        /// Uses Session.DefaultSession. Use the Session overload when the object must join a
        /// specific unit of work.
        /// </summary>
        public TbMotivoDismissione() : base(Session.DefaultSession)
        {
        }
        public TbMotivoDismissione(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO assigns the integer key on the first save.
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
        /// Has no SizeAttribute, so the column uses XPO's default string length.
        /// </summary>
        public string motivo
        {
            get
            {
                return fmotivo;
            }
            set
            {
                SetPropertyValue("motivo", ref fmotivo, value);
            }
        }
        /// <summary>
        /// References the creating user. Its association name differs from userMod's so that both
        /// links to Utente can coexist.
        /// </summary>
        [AssociationAttribute("TbMotivoDismissioneReferencesUtente")]
        public Utente userIns
        {
            get
            {
                return fuserIns;
            }
            set
            {
                SetPropertyValue("userIns", ref fuserIns, value);
            }
        }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime dataIns
        {
            get
            {
                return fdataIns;
            }
            set
            {
                SetPropertyValue("dataIns", ref fdataIns, value);
            }
        }
        /// <summary>
        /// Second reference to Utente. The trailing 1 in the association name keeps it apart from
        /// userIns.
        /// </summary>
        [AssociationAttribute("TbMotivoDismissioneReferencesUtente1")]
        public Utente userMod
        {
            get
            {
                return fuserMod;
            }
            set
            {
                SetPropertyValue("userMod", ref fuserMod, value);
            }
        }
        public DateTime dataMod
        {
            get
            {
                return fdataMod;
            }
            set
            {
                SetPropertyValue("dataMod", ref fdataMod, value);
            }
        }

        /// <summary>
        /// Returns motivo, or null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return motivo;
        }
    }

}
