/*
 * Persistent XPO record of one periodic check on a vehicle: the check text, an interval with its
 * unit, a sequence number and insert and change audit data. Every setter goes through
 * SetPropertyValue, so the owning session sees the change and saves it with the object. The mezzo
 * reference and the two Utente references are two-way associations, and their names must match the
 * ones on the other class.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using System.Data.Linq;
    
    
    /// <summary>
    /// Derives from XPLiteObject, so rows carry no optimistic-lock or deferred-deletion column and
    /// a delete removes the row.
    /// </summary>
    public class ControlloPeriodicoMezzo : XPLiteObject {
        
        Utente fuserIns;
        
        System.DateTime fdataIns;
        
        Utente fuserMod;
        
        System.DateTime fdataMod;
        
        int fid;
        
        string fcontrollo;
        
        int fintervallo;
        
        string fumIntervallo;
        
        Mezzo fmezzo;
        
        int fseq;
        
        /// <summary>
        /// Binds the object to the global Session.DefaultSession; use the Session overload to keep
        /// it inside a specific session or unit of work.
        /// </summary>
        public ControlloPeriodicoMezzo()
            : 
                base(Session.DefaultSession) {
        }
        
        public ControlloPeriodicoMezzo(Session session)
            : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// The insert and change users both point at the Utente class, so each association needs
        /// its own name to map to a separate collection there.
        /// </summary>
        [Persistent("userIns")]
        [Association(@"ControlloPeriodicoMezzoReferencesUtente")]
        public Utente userIns {
            get {
                return fuserIns;
            }
            set {
                // SetPropertyValue only stores the value and raises a change when it differs from
                // the current one.
                SetPropertyValue<Utente>("userIns", ref fuserIns, value);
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
        
        [Persistent("userMod")]
        [Association(@"ControlloPeriodicoMezzoReferencesUtente1")]
        public Utente userMod {
            get {
                return fuserMod;
            }
            set {
                SetPropertyValue<Utente>("userMod", ref fuserMod, value);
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
        
        /// <summary>
        /// The database generates the key, so id stays 0 until the first save.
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
        
        [Persistent("controllo")]
        public string controllo {
            get {
                return fcontrollo;
            }
            set {
                SetPropertyValue<string>("controllo", ref fcontrollo, value);
            }
        }
        
        /// <summary>
        /// The number has no unit of its own; read it together with umIntervallo.
        /// </summary>
        [Persistent("intervallo")]
        public int intervallo {
            get {
                return fintervallo;
            }
            set {
                SetPropertyValue<int>("intervallo", ref fintervallo, value);
            }
        }
        
        [Persistent("umIntervallo")]
        public string umIntervallo {
            get {
                return fumIntervallo;
            }
            set {
                SetPropertyValue<string>("umIntervallo", ref fumIntervallo, value);
            }
        }
        
        /// <summary>
        /// This name is shared with Mezzo.controlliPeriodici, which lists every check whose mezzo
        /// is that vehicle.
        /// </summary>
        [Persistent("mezzo")]
        [Association(@"controlloPeriodicoMezzoReferencesMezzo")]
        public Mezzo mezzo {
            get {
                return fmezzo;
            }
            set {
                SetPropertyValue<Mezzo>("mezzo", ref fmezzo, value);
            }
        }
        
        [Persistent("seq")]
        public int seq {
            get {
                return fseq;
            }
            set {
                SetPropertyValue<int>("seq", ref fseq, value);
            }
        }
    }
}
