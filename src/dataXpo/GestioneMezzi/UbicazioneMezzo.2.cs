/*
 * Records a link between a Mezzo and a Cantiere with a date, plus the usual creation and
 * modification audit fields. Each row references one Mezzo and one Cantiere through named
 * associations, so the rows also appear in the matching collections on those objects. The key is a
 * Guid generated by XPO, unlike the integer keys of the lookup tables. Nothing in this class sets
 * data or the audit fields, because AfterConstruction only calls the base, so callers must fill
 * them.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using System;
    using DevExpress.Xpo;

    public class UbicazioneMezzo : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields. Go through the properties so XPO tracks changes and updates the
        /// association collections.
        /// </summary>
        Mezzo fidMezzo;
        Cantiere fidCantiere;
        DateTime fdata;
        Utente fuserIns;
        DateTime fdataIns;
        Utente fuserMod;
        DateTime fdataMod;
        Guid fid;
        public UbicazioneMezzo(Session session) : base(session)
        {
        }
        public UbicazioneMezzo() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Setting idMezzo moves this row into the new Mezzo's association collection and out of
        /// the previous one's.
        /// </summary>
        [AssociationAttribute("UbicazioneMezzoReferencesMezzo")]
        public Mezzo idMezzo
        {
            get
            {
                return fidMezzo;
            }
            set
            {
                SetPropertyValue("idMezzo", ref fidMezzo, value);
            }
        }
        /// <summary>
        /// Same two-way behaviour toward Cantiere, under its own association name.
        /// </summary>
        [AssociationAttribute("UbicazioneMezzoReferencesCantiere")]
        public Cantiere idCantiere
        {
            get
            {
                return fidCantiere;
            }
            set
            {
                SetPropertyValue("idCantiere", ref fidCantiere, value);
            }
        }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime data
        {
            get
            {
                return fdata;
            }
            set
            {
                SetPropertyValue("data", ref fdata, value);
            }
        }
        /// <summary>
        /// References the creating user; the association name is distinct from userMod's.
        /// </summary>
        [AssociationAttribute("UbicazioneMezzoReferencesUtente")]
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
        /// The trailing 1 keeps this Utente link apart from userIns, so both can point at the same
        /// type.
        /// </summary>
        [AssociationAttribute("UbicazioneMezzoReferencesUtente1")]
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
        /// KeyAttribute(true) on a Guid makes XPO supply a new Guid for each new row, instead of
        /// relying on a database-generated integer.
        /// </summary>
        [KeyAttribute(true)]
        public Guid id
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
    }

}
