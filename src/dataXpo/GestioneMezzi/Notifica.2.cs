/*
 * Persists a notification row linked to a ScadenzaMezzo and a Mezzo, carrying idLivello, an eMail
 * flag, a descrizione and an elimina flag. The idScadenza association is the other end of
 * ScadenzaMezzo.Notificas, so setting it adds this row to that collection. XPO generates the long
 * id on first save.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    public class Notifica : DevExpress.Xpo.XPLiteObject
    {
        public Notifica(DevExpress.Xpo.Session session) : base(session) 
        {
        }
        public Notifica() : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// tipo is NonPersistent and its setter writes the field directly. It never reaches the
        /// database, raises no change notification, and reads 0 on every freshly loaded object.
        /// </summary>
        int ftipo;
        [DevExpress.Xpo.NonPersistentAttribute]
        public int tipo
        {
            get { return ftipo; }
            set { ftipo = value;  }
        }

        long fid;
        [DevExpress.Xpo.KeyAttribute(true)]
        public long id
        {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }

        int fidLivello;
        public int idLivello
        {
            get { return fidLivello; }
            set { SetPropertyValue("idLivello", ref fidLivello, value); }
        }

        bool feMail;
        public bool eMail
        {
            get { return feMail; }
            set { SetPropertyValue("eMail", ref feMail, value); }
        }

        string fdescrizione;
        [DevExpress.Xpo.SizeAttribute(250)]
        public string descrizione
        {
            get { return fdescrizione; }
            set { SetPropertyValue("descrizione", ref fdescrizione, value); }
        }

        /// <summary>
        /// elimina is an ordinary stored bool; setting it deletes nothing by itself.
        /// </summary>
        bool felimina;
        public bool elimina
        {
            get { return felimina; }
            set { SetPropertyValue("elimina", ref felimina, value); }
        }

        ScadenzaMezzo fidScadenza;
        [DevExpress.Xpo.Association("NotificaReferencesScadenzaMezzo")]
        public ScadenzaMezzo idScadenza
        {
            get { return fidScadenza; }
            set { SetPropertyValue("idScadenza", ref fidScadenza, value); }
        }

        DateTime fdataIns;
        public DateTime dataIns
        {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }

        DateTime fdataMod;
        public DateTime dataMod
        {
            get { return fdataMod; }
            set { SetPropertyValue("dataMod", ref fdataMod, value); }
        }

        Utente fuserMod;
        [DevExpress.Xpo.Association("NotificaReferencesUtente")]
        public Utente userMod
        {
            get { return fuserMod; }
            set { SetPropertyValue("userMod", ref fuserMod, value); }
        }

        /// <summary>
        /// Persistent("idMezzo") stores this reference in a column named idMezzo while the property
        /// keeps the name mezzo. The association name pairs it with a collection on Mezzo.
        /// </summary>
        Mezzo fmezzo;
        [DevExpress.Xpo.Association("NotificaReferencesMezzo")]
        [DevExpress.Xpo.Persistent("idMezzo")]
        public Mezzo mezzo
        {
            get { return fmezzo; }
            set { SetPropertyValue("mezzo", ref fmezzo, value); }
        }
    }
}
