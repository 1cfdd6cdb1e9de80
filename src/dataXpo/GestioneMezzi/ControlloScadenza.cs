/*
 * Persistent XPO record of a check belonging to a Manutenzione, with a short label, free-form
 * notes and insert and change audit data. ToString shows it as its label. It links both ways to
 * Manutenzione through idManutenzione and to EsitoScadenzaMezzoControllo through a lazily loaded
 * collection. Edits pass through SetPropertyValue, so the session tracks them.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using System.Data.Linq;
    
    
    public class ControlloScadenza : XPLiteObject {
        
        int fid;
        
        string fcontrollo;
        
        string fnote;
        
        Utente fuserIns;
        
        System.DateTime fdataIns;
        
        Utente fuserMod;
        
        System.DateTime fdataMod;
        
        Manutenzione fidManutenzione;
        
        /// <summary>
        /// Pass the session the record is to be saved in; the parameterless constructor falls back
        /// to Session.DefaultSession.
        /// </summary>
        public ControlloScadenza(Session session)
            : 
                base(session) {
        }
        
        public ControlloScadenza()
            : 
                base(Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Returns null when controllo has not been set.
        /// </summary>
        public override string ToString() {
            return controllo;
        }
        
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
        /// Values longer than 250 characters do not fit this column.
        /// </summary>
        [Persistent("controllo")]
        [Size(250)]
        public string controllo {
            get {
                return fcontrollo;
            }
            set {
                SetPropertyValue<string>("controllo", ref fcontrollo, value);
            }
        }
        
        /// <summary>
        /// SizeAttribute.Unlimited maps the notes to the provider's unbounded text type instead of
        /// a sized string.
        /// </summary>
        [Persistent("note")]
        [Size(SizeAttribute.Unlimited)]
        public string note {
            get {
                return fnote;
            }
            set {
                SetPropertyValue<string>("note", ref fnote, value);
            }
        }
        
        /// <summary>
        /// Separate association names let Utente keep distinct collections for records it inserted
        /// and records it last changed.
        /// </summary>
        [Persistent("userIns")]
        [Association(@"ControlloScadenzaReferencesUtente")]
        public Utente userIns {
            get {
                return fuserIns;
            }
            set {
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
        [Association(@"ControlloScadenzaReferencesUtente1")]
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
        /// With no Persistent attribute, the column takes the property name idManutenzione; the
        /// association name is the one Manutenzione.ControlloScadenzas uses.
        /// </summary>
        [Association(@"ControlloScadenzaReferencesManutenzione")]
        public Manutenzione idManutenzione {
            get {
                return fidManutenzione;
            }
            set {
                SetPropertyValue<Manutenzione>("idManutenzione", ref fidManutenzione, value);
            }
        }
        
        /// <summary>
        /// GetCollection loads the results on first access and keeps them in step with the
        /// reference on EsitoScadenzaMezzoControllo that shares this association name.
        /// </summary>
        [Association(@"EsitoScadenzaMezzoControlloReferencesControlloScadenza")]
        public XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos {
            get {
                return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos");
            }
        }
    }
}
