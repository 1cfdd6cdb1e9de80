/*
 * Maps one check definition: a controllo text of up to 250 characters and unlimited note text,
 * tied to a Manutenzione and carrying insert and change audit fields. Setters go through
 * SetPropertyValue, so XPO tracks changes in the owning session and saves them. ToString returns
 * controllo, so lists and lookups that display the object show that text.
 * EsitoScadenzaMezzoControllos is the many side of the association whose other end is
 * EsitoScadenzaMezzoControllo.idControllo, so it holds every result recorded against this check.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    public class ControlloScadenza : DevExpress.Xpo.XPLiteObject {
        
        private int fid;
        
        private string fcontrollo;
        
        private string fnote;
        
        private Utente fuserIns;
        
        private System.DateTime fdataIns;
        
        private Utente fuserMod;
        
        private System.DateTime fdataMod;
        
        private Manutenzione fidManutenzione;
        
        public ControlloScadenza(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public ControlloScadenza() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Returns null when controllo has never been set.
        /// </summary>
        public override string ToString() {
            return this.controllo;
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
        
        [DevExpress.Xpo.SizeAttribute(250)]
        public string controllo {
            get {
                return this.fcontrollo;
            }
            set {
                base.SetPropertyValue<string>("controllo", ref this.fcontrollo, value);
            }
        }
        
        /// <summary>
        /// A size of -1 maps note to an unlimited-length text column instead of a fixed-length one.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(-1)]
        public string note {
            get {
                return this.fnote;
            }
            set {
                base.SetPropertyValue<string>("note", ref this.fnote, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("ControlloScadenzaReferencesUtente")]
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
        
        [DevExpress.Xpo.AssociationAttribute("ControlloScadenzaReferencesUtente1")]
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
        
        /// <summary>
        /// Pairs with Manutenzione.ControlloScadenzas, so assigning a Manutenzione here places this
        /// check in that object's collection.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("ControlloScadenzaReferencesManutenzione")]
        public Manutenzione idManutenzione {
            get {
                return this.fidManutenzione;
            }
            set {
                base.SetPropertyValue<Manutenzione>("idManutenzione", ref this.fidManutenzione, value);
            }
        }
        
        /// <summary>
        /// GetCollection builds the collection on first access and loads the related results from
        /// the store; the association name must equal the one on
        /// EsitoScadenzaMezzoControllo.idControllo for the ends to pair.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("EsitoScadenzaMezzoControlloReferencesControlloScadenza", typeof(EsitoScadenzaMezzoControllo))]
        public DevExpress.Xpo.XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos {
            get {
                return base.GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos");
            }
        }
    }
}
