/*
 * Maps one Documento row attached to a Mezzo: a nome of up to 250 characters, a path of up to 500,
 * unlimited note text, and insert and change audit fields. Each setter passes through
 * SetPropertyValue, so the owning session tracks the change and persists it on save. The idMezzo
 * reference pairs with a collection on Mezzo, and userIns and userMod pair with two distinct
 * collections on Utente.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    
    
    /// <summary>
    /// As an XPLiteObject it has no optimistic-locking or deferred-deletion column, so a delete
    /// removes the row directly.
    /// </summary>
    public class Documento : DevExpress.Xpo.XPLiteObject {
        
        private int fid;
        
        private Mezzo fidMezzo;
        
        private string fnome;
        
        private string fpath;
        
        private string fnote;
        
        private Utente fuserIns;
        
        private System.DateTime fdataIns;
        
        private Utente fuserMod;
        
        private System.DateTime fdataMod;
        
        public Documento(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public Documento() : 
                base(DevExpress.Xpo.Session.DefaultSession) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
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
        
        [DevExpress.Xpo.AssociationAttribute("DocumentoReferencesMezzo")]
        public Mezzo idMezzo {
            get {
                return this.fidMezzo;
            }
            set {
                base.SetPropertyValue<Mezzo>("idMezzo", ref this.fidMezzo, value);
            }
        }
        
        /// <summary>
        /// SizeAttribute fixes the column length only when XPO creates the schema; on an existing
        /// table the database column decides what fits.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(250)]
        public string nome {
            get {
                return this.fnome;
            }
            set {
                base.SetPropertyValue<string>("nome", ref this.fnome, value);
            }
        }
        
        /// <summary>
        /// Only the length of path is constrained here; its content is stored as given.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(500)]
        public string path {
            get {
                return this.fpath;
            }
            set {
                base.SetPropertyValue<string>("path", ref this.fpath, value);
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
        
        [DevExpress.Xpo.AssociationAttribute("DocumentoReferencesUtente")]
        public Utente userIns {
            get {
                return this.fuserIns;
            }
            set {
                base.SetPropertyValue<Utente>("userIns", ref this.fuserIns, value);
            }
        }
        
        /// <summary>
        /// The class does not fill in the audit fields itself; callers must assign dataIns,
        /// dataMod, userIns and userMod.
        /// </summary>
        public System.DateTime dataIns {
            get {
                return this.fdataIns;
            }
            set {
                base.SetPropertyValue<System.DateTime>("dataIns", ref this.fdataIns, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("DocumentoReferencesUtente1")]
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
    }
}
