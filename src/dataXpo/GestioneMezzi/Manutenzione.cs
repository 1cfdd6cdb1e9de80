/*
 * Persistent XPO record of a maintenance type: a name of up to 50 characters plus insert and
 * change audit data. It is the one side of two associations, and ControlloScadenzas and
 * ScadenzaControllos list the records that point back at it. ToString shows the name.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using System.Data.Linq;
    
    
    /// <summary>
    /// As an XPLiteObject it has no optimistic-lock or deferred-deletion column.
    /// </summary>
    public class Manutenzione : XPLiteObject {
        
        int fid;
        
        string fmanutenzione;
        
        System.DateTime fdataIns;
        
        Utente fuserIns;
        
        System.DateTime fdataMod;
        
        Utente fuserMod;
        
        public Manutenzione(Session session)
            : 
                base(session) {
        }
        
        public Manutenzione()
            : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Returns null when manutenzione has not been set.
        /// </summary>
        public override string ToString() {
            return manutenzione;
        }
        
        /// <summary>
        /// The id is assigned by the database and reads 0 on an object not yet saved.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int id {
            get {
                return fid;
            }
            set {
                SetPropertyValue<int>("id", ref fid, value);
            }
        }
        
        /// <summary>
        /// The 50-character size sets the width of the name column.
        /// </summary>
        [Persistent("manutenzione")]
        [Size(50)]
        public string manutenzione {
            get {
                return fmanutenzione;
            }
            set {
                SetPropertyValue<string>("manutenzione", ref fmanutenzione, value);
            }
        }
        
        [Persistent("dataIns")]
        public System.DateTime dataIns {
            get {
                return fdataIns;
            }
            set {
                SetPropertyValue<System.DateTime>("dataIns", ref fdataIns, value);
            }
        }
        
        /// <summary>
        /// The two Utente references use different association names, so Utente can hold a separate
        /// collection for each.
        /// </summary>
        [Persistent("userIns")]
        [Association(@"ManutenzioneReferencesUtente")]
        public Utente userIns {
            get {
                return fuserIns;
            }
            set {
                SetPropertyValue<Utente>("userIns", ref fuserIns, value);
            }
        }
        
        [Persistent("dataMod")]
        public System.DateTime dataMod {
            get {
                return fdataMod;
            }
            set {
                SetPropertyValue<System.DateTime>("dataMod", ref fdataMod, value);
            }
        }
        
        [Persistent("userMod")]
        [Association(@"ManutenzioneReferencesUtente1")]
        public Utente userMod {
            get {
                return fuserMod;
            }
            set {
                SetPropertyValue<Utente>("userMod", ref fuserMod, value);
            }
        }
        
        /// <summary>
        /// Its contents come from ControlloScadenza.idManutenzione; adding an item here or setting
        /// that reference on the item changes the same link.
        /// </summary>
        [Association(@"ControlloScadenzaReferencesManutenzione")]
        public XPCollection<ControlloScadenza> ControlloScadenzas {
            get {
                return GetCollection<ControlloScadenza>("ControlloScadenzas");
            }
        }
        
        /// <summary>
        /// Same pattern for ScadenzaControllo, matched by the association name on that class.
        /// </summary>
        [Association(@"ScadenzaControlloReferencesManutenzione")]
        public XPCollection<ScadenzaControllo> ScadenzaControllos {
            get {
                return GetCollection<ScadenzaControllo>("ScadenzaControllos");
            }
        }
    }
}
