/*
 * Persists an owner record with a name, address fields and free-form notes, plus the same creation
 * and modification audit fields used by other classes in this folder. It also lists the Mezzo and
 * Noleggio objects that point at the owner, through named associations that XPO keeps in step with
 * their reference properties. AfterConstruction only calls the base, so the audit references and
 * dates stay empty until the caller assigns them. ToString returns nome, so the owner reads as its
 * name wherever it is turned into text.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    using System;
    using DevExpress.Xpo;

    public class TbProprietarioMezzo : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields. Writing them directly skips SetPropertyValue, and with it change
        /// tracking and association updates.
        /// </summary>
        int fid;
        string fnome;
        string findirizzo;
        string fcap;
        string fcitta;
        string fnote;
        Utente fuserIns;
        DateTime fdataIns;
        Utente fuserMod;
        DateTime fdataMod;
        public TbProprietarioMezzo(Session session) : base(session)
        {
        }
        public TbProprietarioMezzo() : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// XPO assigns the integer key on the first save, so read it only after the Session has
        /// committed.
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
        public string nome
        {
            get
            {
                return fnome;
            }
            set
            {
                SetPropertyValue("nome", ref fnome, value);
            }
        }
        [SizeAttribute(50)]
        public string indirizzo
        {
            get
            {
                return findirizzo;
            }
            set
            {
                SetPropertyValue("indirizzo", ref findirizzo, value);
            }
        }
        /// <summary>
        /// Stored as a 50-character string rather than a number, so any leading zeros are kept
        /// exactly as entered.
        /// </summary>
        [SizeAttribute(50)]
        public string cap
        {
            get
            {
                return fcap;
            }
            set
            {
                SetPropertyValue("cap", ref fcap, value);
            }
        }
        [SizeAttribute(50)]
        public string citta
        {
            get
            {
                return fcitta;
            }
            set
            {
                SetPropertyValue("citta", ref fcitta, value);
            }
        }
        /// <summary>
        /// SizeAttribute.Unlimited maps to the provider's large text type instead of a fixed-length
        /// column, so long notes are not cut to a size limit.
        /// </summary>
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string note
        {
            get
            {
                return fnote;
            }
            set
            {
                SetPropertyValue("note", ref fnote, value);
            }
        }
        /// <summary>
        /// References the creating user. Its association name is distinct from userMod's, so both
        /// references to Utente can exist side by side.
        /// </summary>
        [AssociationAttribute("TbProprietarioMezzoReferencesUtente")]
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
        /// Non-nullable DateTime, so it reads DateTime.MinValue until it is set; nothing in this
        /// class assigns it.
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
        /// References the last modifying user. The trailing 1 in the association name separates it
        /// from userIns.
        /// </summary>
        [AssociationAttribute("TbProprietarioMezzoReferencesUtente1")]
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
        /// <summary>
        /// Like dataIns, this stays DateTime.MinValue until the caller sets it on each change.
        /// </summary>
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
        /// Adding a Mezzo here sets its owner reference to this object, and changing that reference
        /// on the Mezzo moves it from one owner's collection to the other's.
        /// </summary>
        [AssociationAttribute("MezzoReferencesTbProprietarioMezzo", typeof(Mezzo))]
        public XPCollection<Mezzo> Mezzos
        {
            get
            {
                return GetCollection<Mezzo>("Mezzos");
            }
        }
        /// <summary>
        /// Same two-way link for Noleggio, under a separate association name.
        /// </summary>
        [AssociationAttribute("NoleggioReferencesTbProprietarioMezzo", typeof(Noleggio))]
        public XPCollection<Noleggio> Noleggios
        {
            get
            {
                return GetCollection<Noleggio>("Noleggios");
            }
        }

        /// <summary>
        /// Returns null if nome was never set.
        /// </summary>
        public override string ToString()
        {
            return nome;
        }
    }

}
