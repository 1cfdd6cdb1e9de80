/*
 * Persists a spare part through XPO with a name, a decimal value and audit fields, and exposes the
 * ScadenzaMezzoRicambio records linked to it. The key is generated by the database on save, and
 * ToString presents the part by its name.
 */
using System;
using DevExpress.Xpo;
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    public class Ricambio : XPLiteObject
    {
        public Ricambio() : base(Session.DefaultSession) { }
        public Ricambio(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString()
        {
            // Returns nome unchanged, so a part with no name yields null.
            return nome;
        }
        int fid;
        [Key(true)]
        public int id {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        string fnome;
        [Size(50)]
        public string nome {
            get { return fnome; }
            set { SetPropertyValue("nome", ref fnome, value); }
        }
        decimal fvalore;
        public decimal valore {
            get { return fvalore; }
            set { SetPropertyValue("valore", ref fvalore, value); }
        }
        Utente fuserIns;
        /// <summary>
        /// The two references to Utente use distinct association names, the second ending in 1, so
        /// XPO keeps the insert and modify links apart.
        /// </summary>
        [Association("RicambioReferencesUtente")]
        public Utente userIns {
            get { return fuserIns; }
            set { SetPropertyValue("userIns", ref fuserIns, value); }
        }
        DateTime fdataIns;
        public DateTime dataIns {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }
        Utente fuserMod;
        [Association("RicambioReferencesUtente1")]
        public Utente userMod {
            get { return fuserMod; }
            set { SetPropertyValue("userMod", ref fuserMod, value); }
        }
        DateTime fdataMod;
        public DateTime dataMod {
            get { return fdataMod; }
            set { SetPropertyValue("dataMod", ref fdataMod, value); }
        }
        [Association("ScadenzaMezzoRicambioReferencesRicambio")]
        public XPCollection<ScadenzaMezzoRicambio> ScadenzaMezzoRicambios
        {
            // The collection is filled from ScadenzaMezzoRicambio objects whose reference carries
            // the same association name, and adding an item here sets that item's reference to
            // this part.
            get { return GetCollection<ScadenzaMezzoRicambio>("ScadenzaMezzoRicambios"); }
        }
    }
}
