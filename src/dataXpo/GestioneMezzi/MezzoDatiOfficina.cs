/*
 * Persists workshop and registration data for a vehicle through XPO. It covers the registration
 * date, engine and power, masses, seats, tyres, fuel, dimensions, axles, emission class, wear
 * state, km and hour readings with their date, and insert/modify audit fields. Each property
 * stores a private field and writes it through SetPropertyValue so the Session tracks the change.
 * id is a plain key, not generated, so the caller must set it before saving. Nothing in the class
 * cross-checks values, such as front seats against total seats.
 */
using System;
using DevExpress.Xpo;
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    /// <summary>
    /// XPLiteObject base: there is no optimistic-locking column, so two sessions editing the same
    /// row both save without conflict detection.
    /// </summary>
    public class MezzoDatiOfficina : XPLiteObject
    {
        public MezzoDatiOfficina(Session session) : base(session) { }
        /// <summary>
        /// Uses Session.DefaultSession, so an object created this way belongs to that session and
        /// not to a caller's unit of work.
        /// </summary>
        public MezzoDatiOfficina() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fid;
        /// <summary>
        /// Manually assigned key: an unset id is 0, and a second object with the same id clashes on
        /// insert.
        /// </summary>
        [Key]
        public int id
        {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }
        DateTime fdata_immatricolazione;
        public DateTime data_immatricolazione
        {
            get { return fdata_immatricolazione; }
            set { SetPropertyValue("data_immatricolazione", ref fdata_immatricolazione, value); }
        }
        /// <summary>
        /// cilindrata and massaComplessiva are strings of at most 50 characters, while massaTara,
        /// massaPortata and massaRimorchio are ints, so comparing masses means parsing the text
        /// value first.
        /// </summary>
        string fcilindrata;
        [Size(50)]
        public string cilindrata
        {
            get { return fcilindrata; }
            set { SetPropertyValue("cilindrata", ref fcilindrata, value); }
        }
        int fpotenzaKw;
        public int potenzaKw
        {
            get { return fpotenzaKw; }
            set { SetPropertyValue("potenzaKw", ref fpotenzaKw, value); }
        }
        int fpotenzaFiscale;
        public int potenzaFiscale
        {
            get { return fpotenzaFiscale; }
            set { SetPropertyValue("potenzaFiscale", ref fpotenzaFiscale, value); }
        }
        string fmassaComplessiva;
        [Size(50)]
        public string massaComplessiva
        {
            get { return fmassaComplessiva; }
            set { SetPropertyValue("massaComplessiva", ref fmassaComplessiva, value); }
        }
        int fpostiAnteriori;
        public int postiAnteriori
        {
            get { return fpostiAnteriori; }
            set { SetPropertyValue("postiAnteriori", ref fpostiAnteriori, value); }
        }
        int fpostiComplessivi;
        public int postiComplessivi
        {
            get { return fpostiComplessivi; }
            set { SetPropertyValue("postiComplessivi", ref fpostiComplessivi, value); }
        }
        string fpneumatici;
        [Size(50)]
        public string pneumatici
        {
            get { return fpneumatici; }
            set { SetPropertyValue("pneumatici", ref fpneumatici, value); }
        }
        string fcarburante;
        [Size(50)]
        public string carburante
        {
            get { return fcarburante; }
            set { SetPropertyValue("carburante", ref fcarburante, value); }
        }
        string fcolore;
        [Size(50)]
        public string colore
        {
            get { return fcolore; }
            set { SetPropertyValue("colore", ref fcolore, value); }
        }
        string fequipaggiamento;
        [Size(50)]
        public string equipaggiamento
        {
            get { return fequipaggiamento; }
            set { SetPropertyValue("equipaggiamento", ref fequipaggiamento, value); }
        }

        /// <summary>
        /// Stored as the key of the referenced TbStatoUsura row, and null when no wear state is
        /// set.
        /// </summary>
        TbStatoUsura fstatoUsura;
        [Association("MezzoDatiOfficinaReferencesTbStatoUsura")]
        public TbStatoUsura statoUsura
        {
            get { return fstatoUsura; }
            set { SetPropertyValue("statoUsura", ref fstatoUsura, value); }
        }
        /// <summary>
        /// km and ore are independent counters, and dataKm is not updated when either changes, so
        /// the caller has to set it alongside a new reading.
        /// </summary>
        int fkm;
        public int km
        {
            get { return fkm; }
            set { SetPropertyValue("km", ref fkm, value); }
        }
        int fore;
        public int ore
        {
            get { return fore; }
            set { SetPropertyValue("ore", ref fore, value); }
        }
        string fnote;
        /// <summary>
        /// Unlimited size maps note to an unbounded text column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string note
        {
            get { return fnote; }
            set { SetPropertyValue("note", ref fnote, value); }
        }
        /// <summary>
        /// The dimensions are ints with no unit or range check, so zero or negative values are
        /// saved as given.
        /// </summary>
        int flunghezza;
        public int lunghezza
        {
            get { return flunghezza; }
            set { SetPropertyValue("lunghezza", ref flunghezza, value); }
        }
        int flarghezza;
        public int larghezza
        {
            get { return flarghezza; }
            set { SetPropertyValue("larghezza", ref flarghezza, value); }
        }
        int fsbalzo;
        public int sbalzo
        {
            get { return fsbalzo; }
            set { SetPropertyValue("sbalzo", ref fsbalzo, value); }
        }
        int faltezza;
        public int altezza
        {
            get { return faltezza; }
            set { SetPropertyValue("altezza", ref faltezza, value); }
        }
        int fassi;
        public int assi
        {
            get { return fassi; }
            set { SetPropertyValue("assi", ref fassi, value); }
        }
        int fdistanzaAssi;
        public int distanzaAssi
        {
            get { return fdistanzaAssi; }
            set { SetPropertyValue("distanzaAssi", ref fdistanzaAssi, value); }
        }
        int fmassaTara;
        public int massaTara
        {
            get { return fmassaTara; }
            set { SetPropertyValue("massaTara", ref fmassaTara, value); }
        }
        int fmassaPortata;
        public int massaPortata
        {
            get { return fmassaPortata; }
            set { SetPropertyValue("massaPortata", ref fmassaPortata, value); }
        }
        int fmassaRimorchio;
        public int massaRimorchio
        {
            get { return fmassaRimorchio; }
            set { SetPropertyValue("massaRimorchio", ref fmassaRimorchio, value); }
        }

        /// <summary>
        /// An int, so an emission class that was never set reads as 0.
        /// </summary>
        int fnormativaEuro;
        public int normativaEuro
        {
            get { return fnormativaEuro; }
            set { SetPropertyValue("normativaEuro", ref fnormativaEuro, value); }
        }
        DateTime fdataKm;
        public DateTime dataKm
        {
            get { return fdataKm; }
            set { SetPropertyValue("dataKm", ref fdataKm, value); }
        }
        /// <summary>
        /// userIns and userMod use distinct association names, the second ending in 1, so XPO keeps
        /// the two links to Utente apart; nothing here fills them or the matching dates.
        /// </summary>
        Utente fuserIns;
        [Association("MezzoDatiOfficinaReferencesUtente")]
        public Utente userIns
        {
            get { return fuserIns; }
            set { SetPropertyValue("userIns", ref fuserIns, value); }
        }
        DateTime fdataIns;
        public DateTime dataIns
        {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }
        Utente fuserMod;
        [Association("MezzoDatiOfficinaReferencesUtente1")]
        public Utente userMod
        {
            get { return fuserMod; }
            set { SetPropertyValue("userMod", ref fuserMod, value); }
        }
        DateTime fdataMod;
        public DateTime dataMod
        {
            get { return fdataMod; }
            set { SetPropertyValue("dataMod", ref fdataMod, value); }
        }
    }
}
