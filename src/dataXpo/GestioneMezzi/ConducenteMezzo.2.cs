/*
 * Maps one persisted link between a Mezzo and a Conducente, with dataInizio and dataFine bounding
 * it and fields recording who inserted and last changed it and when. Each property reads its
 * private field and writes through SetPropertyValue, so XPO sees every change and saves it with
 * the session that owns the object. That session is the one passed to the constructor, or the
 * default session when none is passed. The Mezzo, Conducente and two Utente references each pair,
 * by association name, with a collection on the other class.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    /// <summary>
    /// As an XPLiteObject it carries no optimistic-locking or deferred-deletion column, so deleting
    /// an instance removes its row outright.
    /// </summary>
    public class ConducenteMezzo : DevExpress.Xpo.XPLiteObject {
        
        private Mezzo fidMezzo;
        
        private Conducente fidConducente;
        
        private System.DateTime fdataInizio;
        
        private System.DateTime fdataFine;
        
        private Utente fuserIns;
        
        private System.DateTime fdataIns;
        
        private Utente fuserMod;
        
        private System.DateTime fdataMod;
        
        private int fid;
        
        public ConducenteMezzo(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public ConducenteMezzo() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        /// <summary>
        /// XPO calls this only for objects created in code, not for rows loaded from the database,
        /// so values set here affect new links only.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.AssociationAttribute("ConducenteMezzoReferencesMezzo")]
        public Mezzo idMezzo {
            get {
                return this.fidMezzo;
            }
            // SetPropertyValue skips the assignment when the value is unchanged; otherwise it
            // stores the new value and raises the change notification that marks the object as
            // modified.
            set {
                base.SetPropertyValue<Mezzo>("idMezzo", ref this.fidMezzo, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("ConducenteMezzoReferencesConducente")]
        public Conducente idConducente {
            get {
                return this.fidConducente;
            }
            set {
                base.SetPropertyValue<Conducente>("idConducente", ref this.fidConducente, value);
            }
        }
        
        public System.DateTime dataInizio {
            get {
                return this.fdataInizio;
            }
            set {
                base.SetPropertyValue<System.DateTime>("dataInizio", ref this.fdataInizio, value);
            }
        }
        
        /// <summary>
        /// dataFine is a non-nullable DateTime, so a link whose end date was never set holds
        /// default(DateTime) rather than null.
        /// </summary>
        public System.DateTime dataFine {
            get {
                return this.fdataFine;
            }
            set {
                base.SetPropertyValue<System.DateTime>("dataFine", ref this.fdataFine, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("ConducenteMezzoReferencesUtente")]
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
        
        /// <summary>
        /// A second association name is needed because userIns already pairs with one collection on
        /// Utente; the trailing 1 keeps the two Utente references on separate collections.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("ConducenteMezzoReferencesUtente1")]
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
    }
}
