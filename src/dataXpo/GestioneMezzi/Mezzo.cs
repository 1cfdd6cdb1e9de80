namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using System.Linq;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using System.Data.Linq;
    
    
    /// <summary>
    /// Central vehicle record. Drivers over time, documents, deadlines, locations, notifications
    /// and periodic checks all hang off it through the collections at the end of the class.
    /// </summary>
    public class Mezzo : XPLiteObject {
        
        int fid;
        
        TbCategoriaMezzo fidCategoria;
        
        TbSottoCategoria fidSottoCategoria;
        
        string ftarga;
        
        string fcodice;
        
        string fmatricola;
        
        string ftelaio;
        
        string fdescrizione;
        
        TbProprietarioMezzo fidProprietario;
        
        System.DateTime fdataAcquisto;
        
        System.DateTime fdataIns;
        
        Utente fuserIns;
        
        System.DateTime fdataMod;
        
        Utente fuserMod;
        
        Cantiere fidCantiere;
        
        TbStatoMezzo fidStato;
        
        Conducente fidConducente;
        
        int fkm;
        
        System.DateTime fdataKm;
        
        TbCategoriaAmministrativa fidCategoriaAmministrativa;
        
        System.DateTime fdataImmatricolazione;
        
        TbMotivoDismissione fmotivoDismissione;
        
        int fidHydra;
        
        decimal fcostoGiornaliero;
        
        /// <summary>
        /// Binds to Session.DefaultSession, which ConnectionHelper.Connect clears. Objects that
        /// must be saved together should share the Session passed to the other constructor.
        /// </summary>
        public Mezzo()
            : 
                base(Session.DefaultSession) {
        }
        
        public Mezzo(Session session)
            : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Null parts concatenate as empty strings. For example, codice "M12" with descrizione null
        /// displays as "M12 - ".
        /// </summary>
        public override string ToString() {
            return (codice + (" - " + descrizione));
        }
        
        /// <summary>
        /// Not persisted, because it is read-only with no Persistent attribute. It is true when at
        /// least one Noleggio with the same codice is still open. It is false when there are none,
        /// or when every one has an end date.
        /// </summary>
        public bool noleggiato {
            get {
                bool result = false;
                // Rentals are matched by the codice text, not by an object reference. Changing
                // codice detaches the vehicle from its earlier rentals. Each read runs a database
                // query, so binding this to many grid rows costs one query per row.
                var noleggiati = this.Session.Query<Noleggio>().Where( n => (n.codice == this.codice)).ToList();
                foreach(Noleggio n in noleggiati) {
                  // Year 1 is DateTime.MinValue, the value an unset non-nullable dataFine holds.
                  // For example, one closed rental plus one with dataFine at MinValue gives true.
                  if (n.dataFine.Year == 1)  {
                    result = true;
                    break;
                  }
                }
                return result;
            }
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
        
        [Persistent("idCategoria")]
        [Association(@"MezzoReferencesTbCategoriaMezzo")]
        public TbCategoriaMezzo idCategoria {
            get {
                return fidCategoria;
            }
            set {
                SetPropertyValue<TbCategoriaMezzo>("idCategoria", ref fidCategoria, value);
            }
        }
        
        [Persistent("idSottoCategoria")]
        [Association(@"MezzoReferencesTbSottoCategoria")]
        public TbSottoCategoria idSottoCategoria {
            get {
                return fidSottoCategoria;
            }
            set {
                SetPropertyValue<TbSottoCategoria>("idSottoCategoria", ref fidSottoCategoria, value);
            }
        }
        
        [Persistent("targa")]
        [Size(50)]
        public string targa {
            get {
                return ftarga;
            }
            set {
                SetPropertyValue<string>("targa", ref ftarga, value);
            }
        }
        
        /// <summary>
        /// Besides display, noleggiato uses this value to find the vehicle's rentals.
        /// </summary>
        [Persistent("codice")]
        [Size(50)]
        public string codice {
            get {
                return fcodice;
            }
            set {
                SetPropertyValue<string>("codice", ref fcodice, value);
            }
        }
        
        [Persistent("matricola")]
        [Size(50)]
        public string matricola {
            get {
                return fmatricola;
            }
            set {
                SetPropertyValue<string>("matricola", ref fmatricola, value);
            }
        }
        
        [Persistent("telaio")]
        [Size(50)]
        public string telaio {
            get {
                return ftelaio;
            }
            set {
                SetPropertyValue<string>("telaio", ref ftelaio, value);
            }
        }
        
        [Persistent("descrizione")]
        [Size(250)]
        public string descrizione {
            get {
                return fdescrizione;
            }
            set {
                SetPropertyValue<string>("descrizione", ref fdescrizione, value);
            }
        }
        
        [Persistent("idProprietario")]
        [Association(@"MezzoReferencesTbProprietarioMezzo")]
        public TbProprietarioMezzo idProprietario {
            get {
                return fidProprietario;
            }
            set {
                SetPropertyValue<TbProprietarioMezzo>("idProprietario", ref fidProprietario, value);
            }
        }
        
        [Persistent("dataAcquisto")]
        public System.DateTime dataAcquisto {
            get {
                return fdataAcquisto;
            }
            set {
                SetPropertyValue<System.DateTime>("dataAcquisto", ref fdataAcquisto, value);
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
        
        [Persistent("userIns")]
        [Association(@"MezzoReferencesUtente")]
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
        [Association(@"MezzoReferencesUtente1")]
        public Utente userMod {
            get {
                return fuserMod;
            }
            set {
                SetPropertyValue<Utente>("userMod", ref fuserMod, value);
            }
        }
        
        [Persistent("idCantiere")]
        [Association(@"MezzoReferencesCantiere")]
        public Cantiere idCantiere {
            get {
                return fidCantiere;
            }
            set {
                SetPropertyValue<Cantiere>("idCantiere", ref fidCantiere, value);
            }
        }
        
        [Persistent("idStato")]
        [Association(@"MezzoReferencestbStatoMezzo")]
        public TbStatoMezzo idStato {
            get {
                return fidStato;
            }
            set {
                SetPropertyValue<TbStatoMezzo>("idStato", ref fidStato, value);
            }
        }
        
        /// <summary>
        /// This current-driver reference is stored on its own column. It is independent of the
        /// ConducenteMezzos assignment rows.
        /// </summary>
        [Persistent("idConducente")]
        [Association(@"MezzoReferencesConducente")]
        public Conducente idConducente {
            get {
                return fidConducente;
            }
            set {
                SetPropertyValue<Conducente>("idConducente", ref fidConducente, value);
            }
        }
        
        /// <summary>
        /// Non-nullable int: 0 when no reading has been entered. The date field below is
        /// non-nullable in the same way and reads as DateTime.MinValue when unset.
        /// </summary>
        [Persistent("km")]
        public int km {
            get {
                return fkm;
            }
            set {
                SetPropertyValue<int>("km", ref fkm, value);
            }
        }
        
        [Persistent("dataKm")]
        public System.DateTime dataKm {
            get {
                return fdataKm;
            }
            set {
                SetPropertyValue<System.DateTime>("dataKm", ref fdataKm, value);
            }
        }
        
        /// <summary>
        /// There is no Association attribute, so this is a plain foreign-key column.
        /// TbCategoriaAmministrativa has no collection back to the vehicles that use it.
        /// </summary>
        [Persistent("idCategoriaAmministrativa")]
        public TbCategoriaAmministrativa idCategoriaAmministrativa {
            get {
                return fidCategoriaAmministrativa;
            }
            set {
                SetPropertyValue<TbCategoriaAmministrativa>("idCategoriaAmministrativa", ref fidCategoriaAmministrativa, value);
            }
        }
        
        [Persistent("dataImmatricolazione")]
        public System.DateTime dataImmatricolazione {
            get {
                return fdataImmatricolazione;
            }
            set {
                SetPropertyValue<System.DateTime>("dataImmatricolazione", ref fdataImmatricolazione, value);
            }
        }
        
        /// <summary>
        /// Like idCategoriaAmministrativa, this is a reference without an association, so no
        /// inverse collection exists.
        /// </summary>
        [Persistent("motivoDismissione")]
        public TbMotivoDismissione motivoDismissione {
            get {
                return fmotivoDismissione;
            }
            set {
                SetPropertyValue<TbMotivoDismissione>("motivoDismissione", ref fmotivoDismissione, value);
            }
        }
        
        /// <summary>
        /// Non-nullable int: 0 when never set.
        /// </summary>
        [Persistent("idHydra")]
        public int idHydra {
            get {
                return fidHydra;
            }
            set {
                SetPropertyValue<int>("idHydra", ref fidHydra, value);
            }
        }
        
        [Persistent("costoGiornaliero")]
        public decimal costoGiornaliero {
            get {
                return fcostoGiornaliero;
            }
            set {
                SetPropertyValue<decimal>("costoGiornaliero", ref fcostoGiornaliero, value);
            }
        }
        
        /// <summary>
        /// XPO loads each of these collections on first access. Their Association names must match
        /// the reference properties on the child classes exactly.
        /// </summary>
        [Association(@"ConducenteMezzoReferencesMezzo")]
        public XPCollection<ConducenteMezzo> ConducenteMezzos {
            get {
                return GetCollection<ConducenteMezzo>("ConducenteMezzos");
            }
        }
        
        [Association(@"DocumentoReferencesMezzo")]
        public XPCollection<Documento> Documentos {
            get {
                return GetCollection<Documento>("Documentos");
            }
        }
        
        [Association(@"ScadenzaMezzoReferencesMezzo")]
        public XPCollection<ScadenzaMezzo> ScadenzaMezzos {
            get {
                return GetCollection<ScadenzaMezzo>("ScadenzaMezzos");
            }
        }
        
        [Association(@"UbicazioneMezzoReferencesMezzo")]
        public XPCollection<UbicazioneMezzo> UbicazioneMezzos {
            get {
                return GetCollection<UbicazioneMezzo>("UbicazioneMezzos");
            }
        }
        
        [Association(@"NotificaReferencesMezzo")]
        public XPCollection<Notifica> Notificas {
            get {
                return GetCollection<Notifica>("Notificas");
            }
        }
        
        /// <summary>
        /// This collection name differs from the class name in style. The string passed to
        /// GetCollection must stay equal to the property name.
        /// </summary>
        [Association(@"controlloPeriodicoMezzoReferencesMezzo")]
        public XPCollection<ControlloPeriodicoMezzo> controlliPeriodici {
            get {
                return GetCollection<ControlloPeriodicoMezzo>("controlliPeriodici");
            }
        }
    }
}
