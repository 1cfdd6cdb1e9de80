/*
 * Maps one row tied to a Mezzo that holds a controllo string, an intervallo number with an
 * umIntervallo string beside it, a seq number, and insert and change audit fields. Properties read
 * their backing fields and write through SetPropertyValue, so XPO records each change in the
 * owning session and persists it on save. The mezzo reference pairs with a collection on Mezzo
 * through its association name, while userIns and userMod pair with two separate collections on
 * Utente.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    public class ControlloPeriodicoMezzo : DevExpress.Xpo.XPLiteObject {
        
        private Utente fuserIns;
        
        private System.DateTime fdataIns;
        
        private Utente fuserMod;
        
        private System.DateTime fdataMod;
        
        private int fid;
        
        private string fcontrollo;
        
        private int fintervallo;
        
        private string fumIntervallo;
        
        private Mezzo fmezzo;
        
        private int fseq;
        
        /// <summary>
        /// The parameterless constructor puts the object in Session.DefaultSession; pass a Session
        /// instead when the object must be saved or rolled back together with other objects.
        /// </summary>
        public ControlloPeriodicoMezzo() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        public ControlloPeriodicoMezzo(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        /// <summary>
        /// Called by XPO only for objects created in code, not for ones loaded from the database.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.AssociationAttribute("ControlloPeriodicoMezzoReferencesUtente")]
        public Utente userIns {
            get {
                return this.fuserIns;
            }
            set {
                base.SetPropertyValue<Utente>("userIns", ref this.fuserIns, value);
            }
        }
        
        public System.DateTime dataIns {
            get {
                return this.fdataIns;
            }
            set {
                base.SetPropertyValue<System.DateTime>("dataIns", ref this.fdataIns, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("ControlloPeriodicoMezzoReferencesUtente1")]
        public Utente userMod {
            get {
                return this.fuserMod;
            }
            set {
                base.SetPropertyValue<Utente>("userMod", ref this.fuserMod, value);
            }
        }
        
        public System.DateTime dataMod {
            get {
                return this.fdataMod;
            }
            set {
                base.SetPropertyValue<System.DateTime>("dataMod", ref this.fdataMod, value);
            }
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public int id {
            get {
                return this.fid;
            }
            set {
                base.SetPropertyValue<int>("id", ref this.fid, value);
            }
        }
        
        /// <summary>
        /// With no SizeAttribute, controllo and umIntervallo get XPO's default string size of 100
        /// characters when XPO creates the schema.
        /// </summary>
        public string controllo {
            get {
                return this.fcontrollo;
            }
            set {
                base.SetPropertyValue<string>("controllo", ref this.fcontrollo, value);
            }
        }
        
        /// <summary>
        /// intervallo is a plain int with no check here, so zero or negative values are stored
        /// exactly as given.
        /// </summary>
        public int intervallo {
            get {
                return this.fintervallo;
            }
            set {
                base.SetPropertyValue<int>("intervallo", ref this.fintervallo, value);
            }
        }
        
        public string umIntervallo {
            get {
                return this.fumIntervallo;
            }
            set {
                base.SetPropertyValue<string>("umIntervallo", ref this.fumIntervallo, value);
            }
        }
        
        /// <summary>
        /// This association name must match, character for character, the one on the Mezzo
        /// collection that lists these rows, or XPO cannot pair the two ends.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("controlloPeriodicoMezzoReferencesMezzo")]
        public Mezzo mezzo {
            get {
                return this.fmezzo;
            }
            set {
                base.SetPropertyValue<Mezzo>("mezzo", ref this.fmezzo, value);
            }
        }
        
        /// <summary>
        /// seq is stored as given; nothing here keeps it unique or contiguous for a mezzo.
        /// </summary>
        public int seq {
            get {
                return this.fseq;
            }
            set {
                base.SetPropertyValue<int>("seq", ref this.fseq, value);
            }
        }
    }
}
