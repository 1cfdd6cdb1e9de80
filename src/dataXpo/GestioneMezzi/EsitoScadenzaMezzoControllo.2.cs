namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    public class EsitoScadenzaMezzoControllo : DevExpress.Xpo.XPLiteObject {
        
        private ScadenzaMezzo fidScadenzaMezzo;
        
        private ControlloScadenza fidControllo;
        
        private bool fesito;
        
        private string fnote;
        
        private Utente fuserIns;
        
        private System.DateTime fdataIns;
        
        private Utente fuserMod;
        
        private System.DateTime fdataMod;
        
        private long fid;
        
        private string fcontrollo;
        
        public EsitoScadenzaMezzoControllo(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public EsitoScadenzaMezzoControllo() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// With "idControllo" as an extra column, the attribute builds one composite index named
        /// IX_EsitoScadenzaMezzoControllo over idScadenzaMezzo then idControllo. Because Unique is
        /// not set, several results for the same pair are allowed.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute("idControllo", Name="IX_EsitoScadenzaMezzoControllo")]
        [DevExpress.Xpo.AssociationAttribute("EsitoScadenzaMezzoControlloReferencesScadenzaMezzo")]
        public ScadenzaMezzo idScadenzaMezzo {
            get {
                return this.fidScadenzaMezzo;
            }
            set {
                base.SetPropertyValue<ScadenzaMezzo>("idScadenzaMezzo", ref this.fidScadenzaMezzo, value);
            }
        }
        
        /// <summary>
        /// Pairs with ControlloScadenza.EsitoScadenzaMezzoControllos, so this result appears in the
        /// collection of whichever check it references.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("EsitoScadenzaMezzoControlloReferencesControlloScadenza")]
        public ControlloScadenza idControllo {
            get {
                return this.fidControllo;
            }
            set {
                base.SetPropertyValue<ControlloScadenza>("idControllo", ref this.fidControllo, value);
            }
        }
        
        /// <summary>
        /// A non-nullable bool, so a new result holds false until esito is set.
        /// </summary>
        public bool esito {
            get {
                return this.fesito;
            }
            set {
                base.SetPropertyValue<bool>("esito", ref this.fesito, value);
            }
        }
        
        [DevExpress.Xpo.SizeAttribute(-1)]
        public string note {
            get {
                return this.fnote;
            }
            set {
                base.SetPropertyValue<string>("note", ref this.fnote, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("EsitoScadenzaMezzoControlloReferencesUtente")]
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
        
        [DevExpress.Xpo.AssociationAttribute("EsitoScadenzaMezzoControlloReferencesUtente1")]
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
        public long id {
            get {
                return this.fid;
            }
            set {
                base.SetPropertyValue<long>("id", ref this.fid, value);
            }
        }
        
        /// <summary>
        /// controllo is stored separately from idControllo; the class does not copy
        /// ControlloScadenza.controllo into it, so the two can differ.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(250)]
        public string controllo {
            get {
                return this.fcontrollo;
            }
            set {
                base.SetPropertyValue<string>("controllo", ref this.fcontrollo, value);
            }
        }
    }
}
