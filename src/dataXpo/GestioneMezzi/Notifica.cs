/*
 * Persists a notification tied to a due-date record (ScadenzaMezzo) and to a vehicle through XPO.
 * It holds a level, an e-mail flag, a description, a deletion flag and audit fields. The key is
 * generated by the database, while tipo is held only in memory and never reaches the database.
 */
using System;
using DevExpress.Xpo;
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    public class Notifica : XPLiteObject {
        public Notifica() : base(Session.DefaultSession) { }
        public Notifica(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        long fid;
        /// <summary>
        /// Key(true) on a long: the database assigns id on save, and it reads 0 before that.
        /// </summary>
        [Key(true)]
        public long id {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        int fidLivello;
        public int idLivello {
            get { return fidLivello; }
            set { SetPropertyValue("idLivello", ref fidLivello, value); }
        }
        bool feMail;
        public bool eMail {
            get { return feMail; }
            set { SetPropertyValue("eMail", ref feMail, value); }
        }
        string fdescrizione;
        [Size(250)]
        public string descrizione {
            get { return fdescrizione; }
            set { SetPropertyValue("descrizione", ref fdescrizione, value); }
        }
        /// <summary>
        /// A stored flag only; setting it to true does not delete the object.
        /// </summary>
        bool felimina;
        public bool elimina {
            get { return felimina; }
            set { SetPropertyValue("elimina", ref felimina, value); }
        }
       
        ScadenzaMezzo fidScadenza;
        [Association("NotificaReferencesScadenzaMezzo")]
        public ScadenzaMezzo idScadenza {
            get { return fidScadenza; }
            set { SetPropertyValue("idScadenza", ref fidScadenza, value); }
        }
        DateTime fdataIns;
        public DateTime dataIns {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }
        DateTime fdataMod;
        public DateTime dataMod {
            get { return fdataMod; }
            set { SetPropertyValue("dataMod", ref fdataMod, value); }
        }
        Utente fuserMod;
        [Association("NotificaReferencesUtente")]
        public Utente userMod {
            get { return fuserMod; }
            set { SetPropertyValue("userMod", ref fuserMod, value); }
        }
        Mezzo fmezzo;
        /// <summary>
        /// Persistent("idMezzo") stores the reference in a column named idMezzo instead of a column
        /// named after the property.
        /// </summary>
        [Association("NotificaReferencesMezzo"), Persistent("idMezzo")]
        public Mezzo mezzo
        {
            get { return fmezzo; }
            set { SetPropertyValue("mezzo", ref fmezzo, value); }
        }
        int ftipo;
        /// <summary>
        /// NonPersistent and written without SetPropertyValue, so a change raises no notification,
        /// does not mark the object modified, and is lost when the object is reloaded.
        /// </summary>
        [NonPersistent]
        public int tipo
        {
            get { return ftipo; }
            set { ftipo = value; }
        }
    }
}
