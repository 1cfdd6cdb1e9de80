/*
 * Maps one Manutenzione row: a manutenzione text of up to 50 characters plus insert and change
 * audit fields, with setters going through SetPropertyValue for change tracking. Two collections
 * hang off it. ControlloScadenzas pairs with ControlloScadenza.idManutenzione. ScadenzaControllos
 * pairs with a reference on ScadenzaControllo through the ScadenzaControlloReferencesManutenzione
 * association.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    public class Manutenzione : DevExpress.Xpo.XPLiteObject {
        
        private int fid;
        
        private string fmanutenzione;
        
        private System.DateTime fdataIns;
        
        private Utente fuserIns;
        
        private System.DateTime fdataMod;
        
        private Utente fuserMod;
        
        public Manutenzione(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public Manutenzione() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Lookups and lists that display a Manutenzione show this text, or null when it is unset.
        /// </summary>
        public override string ToString() {
            return this.manutenzione;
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
        /// When XPO creates the schema, manutenzione gets a 50-character column, which is shorter
        /// than the 250-character controllo text on ControlloScadenza.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(50)]
        public string manutenzione {
            get {
                return this.fmanutenzione;
            }
            set {
                base.SetPropertyValue<string>("manutenzione", ref this.fmanutenzione, value);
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
        
        [DevExpress.Xpo.AssociationAttribute("ManutenzioneReferencesUtente")]
        public Utente userIns {
            get {
                return this.fuserIns;
            }
            set {
                base.SetPropertyValue<Utente>("userIns", ref this.fuserIns, value);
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
        
        [DevExpress.Xpo.AssociationAttribute("ManutenzioneReferencesUtente1")]
        public Utente userMod {
            get {
                return this.fuserMod;
            }
            set {
                base.SetPropertyValue<Utente>("userMod", ref this.fuserMod, value);
            }
        }
        
        /// <summary>
        /// GetCollection creates the collection on first access and loads it lazily; it holds each
        /// ControlloScadenza whose idManutenzione points to this object.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("ControlloScadenzaReferencesManutenzione", typeof(ControlloScadenza))]
        public DevExpress.Xpo.XPCollection<ControlloScadenza> ControlloScadenzas {
            get {
                return base.GetCollection<ControlloScadenza>("ControlloScadenzas");
            }
        }
        
        /// <summary>
        /// The name passed here must match the association name on the ScadenzaControllo reference
        /// exactly, or XPO cannot pair the two ends.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("ScadenzaControlloReferencesManutenzione", typeof(ScadenzaControllo))]
        public DevExpress.Xpo.XPCollection<ScadenzaControllo> ScadenzaControllos {
            get {
                return base.GetCollection<ScadenzaControllo>("ScadenzaControllos");
            }
        }
    }
}
