/*
 * Persists a rental record through XPO: category and subcategory, identifying codes, site, owner,
 * daily costs, start, expected end and actual end dates, notes and audit fields. Scaduto derives
 * an overdue flag from the two end dates each time it is read and is not stored. Unlike the
 * manually keyed vehicle records, this record's key is generated by the database on save.
 */
using System;
using DevExpress.Xpo;
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    /// <summary>
    /// XPLiteObject base: there is no optimistic-locking field, so concurrent edits are not
    /// detected.
    /// </summary>
    public class Noleggio : XPLiteObject
    {
        public Noleggio() : base(Session.DefaultSession) { }
        public Noleggio(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// NonPersistent, so the value is computed on each read, never saved, and cannot be used in
        /// criteria evaluated by the database; its result changes with the clock.
        /// </summary>
        [NonPersistent]
        public bool Scaduto
        {
            get
            {
                // True only when three conditions hold: no actual end is recorded (dataFine is
                // still year 1), an expected end later than year 2000 is set, and that expected
                // end is earlier than local now. With dataFine unset and dataFinePresunta in year
                // 2001 or later and already past, it gives true. An expected end in year 2000 or
                // earlier gives false, and so does any dataFine whose year is not 1.
                return dataFine.Year == 1 && dataFinePresunta.Year > 2000 && dataFinePresunta < DateTime.Now;
            }
        }

        int fid;
        /// <summary>
        /// Key(true): the database generates id on save, so a new object reads 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int id
        {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        TbCategoriaMezzo fidCategoria;
        [Association("NoleggioReferencesTbCategoriaMezzo")]
        public TbCategoriaMezzo idCategoria
        {
            get { return fidCategoria; }
            set { SetPropertyValue("idCategoria", ref fidCategoria, value); }
        }
        TbSottoCategoria fidSottoCategoria;
        [Association("NoleggioReferencesTbSottoCategoria")]
        public TbSottoCategoria idSottoCategoria
        {
            get { return fidSottoCategoria; }
            set { SetPropertyValue("idSottoCategoria", ref fidSottoCategoria, value); }
        }
        string ftarga;
        [Size(50)]
        public string targa
        {
            get { return ftarga; }
            set { SetPropertyValue("targa", ref ftarga, value); }
        }
        string fcodice;
        [Size(50)]
        public string codice
        {
            get { return fcodice; }
            set { SetPropertyValue("codice", ref fcodice, value); }
        }
        string fmatricola;
        [Size(50)]
        public string matricola
        {
            get { return fmatricola; }
            set { SetPropertyValue("matricola", ref fmatricola, value); }
        }
        string ftelaio;
        [Size(50)]
        public string telaio
        {
            get { return ftelaio; }
            set { SetPropertyValue("telaio", ref ftelaio, value); }
        }
        string fdescrizione;
        [Size(250)]
        public string descrizione
        {
            get { return fdescrizione; }
            set { SetPropertyValue("descrizione", ref fdescrizione, value); }
        }
        /// <summary>
        /// Each reference is stored as the key of the referenced object and is null when unset.
        /// </summary>
        Cantiere fidCantiere;
        [Association("NoleggioReferencesCantiere")]
        public Cantiere idCantiere
        {
            get { return fidCantiere; }
            set { SetPropertyValue("idCantiere", ref fidCantiere, value); }
        }
        TbProprietarioNoleggio fidProprietario;
        [Association("NoleggioReferencesTbProprietarioNoleggio")]
        public TbProprietarioNoleggio idProprietario
        {
            get { return fidProprietario; }
            set { SetPropertyValue("idProprietario", ref fidProprietario, value); }
        }
        /// <summary>
        /// costoGiornaliero and costoGiornaliero21 are separate decimals; nothing here derives one
        /// from the other.
        /// </summary>
        decimal fcostoGiornaliero;
        public decimal costoGiornaliero
        {
            get { return fcostoGiornaliero; }
            set { SetPropertyValue("costoGiornaliero", ref fcostoGiornaliero, value); }
        }
        
        
        DateTime fdataInizio;
        public DateTime dataInizio
        {
            get { return fdataInizio; }
            set { SetPropertyValue("dataInizio", ref fdataInizio, value); }
        }
        DateTime fdataFinePresunta;
        public DateTime dataFinePresunta
        {
            get { return fdataFinePresunta; }
            set { SetPropertyValue("dataFinePresunta", ref fdataFinePresunta, value); }
        }
        /// <summary>
        /// Stays DateTime.MinValue until a value is assigned, and Scaduto relies on that year-1
        /// value to treat the rental as still open.
        /// </summary>
        DateTime fdataFine;
        public DateTime dataFine
        {
            get { return fdataFine; }
            set { SetPropertyValue("dataFine", ref fdataFine, value); }
        }
        string fnote;
        [Size(SizeAttribute.Unlimited)]
        public string note
        {
            get { return fnote; }
            set { SetPropertyValue("note", ref fnote, value); }
        }
        DateTime fdataIns;
        public DateTime dataIns
        {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }
        /// <summary>
        /// The audit references use distinct association names, the second ending in 1, so XPO
        /// keeps the insert and modify links to Utente apart.
        /// </summary>
        Utente fuserIns;
        [Association("NoleggioReferencesUtente")]
        public Utente userIns
        {
            get { return fuserIns; }
            set { SetPropertyValue("userIns", ref fuserIns, value); }
        }
        DateTime fdataMod;
        public DateTime dataMod
        {
            get { return fdataMod; }
            set { SetPropertyValue("dataMod", ref fdataMod, value); }
        }
        Utente fuserMod;
        [Association("NoleggioReferencesUtente1")]
        public Utente userMod
        {
            get { return fuserMod; }
            set { SetPropertyValue("userMod", ref fuserMod, value); }
        }
        decimal fcostoGiornaliero21;
        public decimal costoGiornaliero21
        {
            get { return fcostoGiornaliero21; }
            set { SetPropertyValue("costoGiornaliero21", ref fcostoGiornaliero21, value); }
        }
    }
}
