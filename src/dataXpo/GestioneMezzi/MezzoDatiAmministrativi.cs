/*
 * Persists one record of administrative data for a vehicle through DevExpress XPO: cost centre,
 * insurance and theft/fire values, fuel and toll cards, leasing, inspection dates, remote-control
 * details and insert/modify audit fields. Every property follows the same pattern. A private
 * backing field is read by the getter and written through SetPropertyValue, which records the
 * change so the Session knows to save it. The key id is not generated by the database, so the
 * caller must assign it before the object is committed. Dates are plain DateTime values, so an
 * unset date reads back as DateTime.MinValue (year 1).
 */
using System;
using DevExpress.Xpo;
namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
    /// <summary>
    /// Derives from XPLiteObject, so it carries no optimistic-locking or deferred-deletion columns:
    /// XPO does not detect a concurrent edit, and a delete removes the row.
    /// </summary>
    public class MezzoDatiAmministrativi : XPLiteObject
    {
        /// <summary>
        /// Binds the object to the given Session, whose data layer then loads and saves it.
        /// </summary>
        public MezzoDatiAmministrativi(Session session) : base(session) { }
        /// <summary>
        /// Falls back to Session.DefaultSession, so an object built this way belongs to the default
        /// session and not to any unit of work the caller holds.
        /// </summary>
        public MezzoDatiAmministrativi() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database; here it adds nothing beyond the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fid;
        /// <summary>
        /// Plain [Key] without autogeneration: an id left unset stays 0, and two objects given the
        /// same id collide on save.
        /// </summary>
        [Key]
        public int id
        {
            get { return fid; }
            // The string passed to SetPropertyValue must match the property name, because that
            // name is the one reported in the change notification.
            set { SetPropertyValue("id", ref fid, value); }
        }
        string fcentroDiCosto;
        /// <summary>
        /// Size(50) limits the column to 50 characters, and the named index serves lookups by cost
        /// centre.
        /// </summary>
        [Size(50), Indexed(Name = "icentroDiCosto_mezzoDatiAmministrativi")]
        public string centroDiCosto
        {
            get { return fcentroDiCosto; }
            set { SetPropertyValue("centroDiCosto", ref fcentroDiCosto, value); }
        }
        /// <summary>
        /// cdp, lm and mezzoOpera are independent flags; nothing here makes them exclusive, so any
        /// combination can be saved.
        /// </summary>
        bool fcdp;
        public bool cdp
        {
            get { return fcdp; }
            set { SetPropertyValue("cdp", ref fcdp, value); }
        }
        bool flm;
        public bool lm
        {
            get { return flm; }
            set { SetPropertyValue("lm", ref flm, value); }
        }
        bool fmezzoOpera;
        public bool mezzoOpera
        {
            get { return fmezzoOpera; }
            set { SetPropertyValue("mezzoOpera", ref fmezzoOpera, value); }
        }
        /// <summary>
        /// Non-nullable DateTime: while no insurance date is set it holds DateTime.MinValue, so
        /// readers have to treat year 1 as empty.
        /// </summary>
        DateTime fdataAssicurazione;
        public DateTime dataAssicurazione
        {
            get { return fdataAssicurazione; }
            set { SetPropertyValue("dataAssicurazione", ref fdataAssicurazione, value); }
        }
        int fnVeicolo;
        public int nVeicolo
        {
            get { return fnVeicolo; }
            set { SetPropertyValue("nVeicolo", ref fnVeicolo, value); }
        }
        /// <summary>
        /// valoreFurtoIncendio, dataValoreFurtoIncendio and prossimoValoreFurtoIncendio are
        /// separate fields; nothing here derives the next value or its date from the current one.
        /// </summary>
        decimal fvaloreFurtoIncendio;
        public decimal valoreFurtoIncendio
        {
            get { return fvaloreFurtoIncendio; }
            set { SetPropertyValue("valoreFurtoIncendio", ref fvaloreFurtoIncendio, value); }
        }
        DateTime fdataValoreFurtoIncendio;
        public DateTime dataValoreFurtoIncendio
        {
            get { return fdataValoreFurtoIncendio; }
            set { SetPropertyValue("dataValoreFurtoIncendio", ref fdataValoreFurtoIncendio, value); }
        }
        decimal fprossimoValoreFurtoIncendio;
        public decimal prossimoValoreFurtoIncendio
        {
            get { return fprossimoValoreFurtoIncendio; }
            set { SetPropertyValue("prossimoValoreFurtoIncendio", ref fprossimoValoreFurtoIncendio, value); }
        }
        /// <summary>
        /// Kept as text of up to 50 characters rather than a decimal, so arithmetic on it needs
        /// parsing first and the input is not checked as a number.
        /// </summary>
        string fpremioFurtoIncedio;
        [Size(50)]
        public string premioFurtoIncedio
        {
            get { return fpremioFurtoIncedio; }
            set { SetPropertyValue("premioFurtoIncedio", ref fpremioFurtoIncedio, value); }
        }
        /// <summary>
        /// Stays DateTime.MinValue until a date is assigned, so a check on it has to test for year
        /// 1 rather than for null.
        /// </summary>
        DateTime fdismessoDal;
        public DateTime dismessoDal
        {
            get { return fdismessoDal; }
            set { SetPropertyValue("dismessoDal", ref fdismessoDal, value); }
        }
        bool fvariazioni;
        public bool variazioni
        {
            get { return fvariazioni; }
            set { SetPropertyValue("variazioni", ref fvariazioni, value); }
        }
        string fcodCespite;
        [Size(50)]
        public string codCespite
        {
            get { return fcodCespite; }
            set { SetPropertyValue("codCespite", ref fcodCespite, value); }
        }
        string fnote;
        /// <summary>
        /// SizeAttribute.Unlimited maps note to an unbounded text column instead of the
        /// 50-character limit used for most strings here.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string note
        {
            get { return fnote; }
            set { SetPropertyValue("note", ref fnote, value); }
        }
        string fcartaCarburante;
        [Size(50)]
        public string cartaCarburante
        {
            get { return fcartaCarburante; }
            set { SetPropertyValue("cartaCarburante", ref fcartaCarburante, value); }
        }
        DateTime fscadenzaCartaCarburante;
        public DateTime scadenzaCartaCarburante
        {
            get { return fscadenzaCartaCarburante; }
            set { SetPropertyValue("scadenzaCartaCarburante", ref fscadenzaCartaCarburante, value); }
        }
        string fviaCard;
        [Size(50)]
        public string viaCard
        {
            get { return fviaCard; }
            set { SetPropertyValue("viaCard", ref fviaCard, value); }
        }
        string ftelepass;
        [Size(50)]
        public string telepass
        {
            get { return ftelepass; }
            set { SetPropertyValue("telepass", ref ftelepass, value); }
        }
        string fareaC;

        [Size(50)]

        public string areaC
        {
            get { return fareaC; }
            set { SetPropertyValue("areaC", ref fareaC, value); }
        }
        string fnoteCarta;
        [Size(SizeAttribute.Unlimited)]
        public string noteCarta
        {
            get { return fnoteCarta; }
            set { SetPropertyValue("noteCarta", ref fnoteCarta, value); }
        }

        string fmatricolaEnpiIspel;
        [Size(50)]
        public string matricolaEnpiIspel
        {
            get { return fmatricolaEnpiIspel; }
            set { SetPropertyValue("matricolaEnpiIspel", ref fmatricolaEnpiIspel, value); }
        }
        /// <summary>
        /// Held as an int rather than a DateTime, so an unset value reads as 0 and not as
        /// DateTime.MinValue.
        /// </summary>
        int fdataCostruzione;
        public int dataCostruzione
        {
            get { return fdataCostruzione; }
            set { SetPropertyValue("dataCostruzione", ref fdataCostruzione, value); }
        }
        string ffabbr;
        [Size(50)]
        public string fabbr
        {
            get { return ffabbr; }
            set { SetPropertyValue("fabbr", ref ffabbr, value); }
        }
        DateTime fdataMessaInServizio;
        public DateTime dataMessaInServizio
        {
            get { return fdataMessaInServizio; }
            set { SetPropertyValue("dataMessaInServizio", ref fdataMessaInServizio, value); }
        }
        /// <summary>
        /// The two references to Utente use distinct association names, the second ending in 1,
        /// which XPO needs to tell the insert link and the modify link apart.
        /// </summary>
        Utente fuserIns;
        [Association("MezzoDatiAmministrativiReferencesUtente")]
        public Utente userIns
        {
            get { return fuserIns; }
            set { SetPropertyValue("userIns", ref fuserIns, value); }
        }
        /// <summary>
        /// The audit dates and users are plain fields; nothing in this class stamps them on save,
        /// so they hold whatever the caller assigns.
        /// </summary>
        DateTime fdataIns;
        public DateTime dataIns
        {
            get { return fdataIns; }
            set { SetPropertyValue("dataIns", ref fdataIns, value); }
        }
        Utente fuserMod;
        [Association("MezzoDatiAmministrativiReferencesUtente1")]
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
        DateTime fscadLeasing;
        public DateTime scadLeasing
        {
            get { return fscadLeasing; }
            set { SetPropertyValue("scadLeasing", ref fscadLeasing, value); }
        }

        bool fmarcaturaCe;
        public bool marcaturaCe
        {
            get { return fmarcaturaCe; }
            set { SetPropertyValue("marcaturaCe", ref fmarcaturaCe, value); }
        }
        int fportataMax;
        public int portataMax
        {
            get { return fportataMax; }
            set { SetPropertyValue("portataMax", ref fportataMax, value); }
        }
        /// <summary>
        /// The inspection dates (request, request deadline, done, next due, structural, last,
        /// external request) are separate columns; none is computed from another here, so keeping
        /// them consistent is up to the caller.
        /// </summary>
        DateTime fdataRichiestaVerifica;
        public DateTime dataRichiestaVerifica
        {
            get { return fdataRichiestaVerifica; }
            set { SetPropertyValue("dataRichiestaVerifica", ref fdataRichiestaVerifica, value); }
        }
        /// <summary>
        /// Stored as the key of the referenced TbTipoVerifica row, and null when no check type is
        /// chosen.
        /// </summary>
        TbTipoVerifica fidTipoVerifica;
        [Association("MezzoDatiAmministrativiReferencesTbTipoVerifica")]
        public TbTipoVerifica idTipoVerifica
        {
            get { return fidTipoVerifica; }
            set { SetPropertyValue("idTipoVerifica", ref fidTipoVerifica, value); }
        }
        string fdittaVerifica;
        [Size(50)]
        public string dittaVerifica
        {
            get { return fdittaVerifica; }
            set { SetPropertyValue("dittaVerifica", ref fdittaVerifica, value); }
        }
        DateTime fdataScadenzaRichVerifica;
        public DateTime dataScadenzaRichVerifica
        {
            get { return fdataScadenzaRichVerifica; }
            set { SetPropertyValue("dataScadenzaRichVerifica", ref fdataScadenzaRichVerifica, value); }
        }
        DateTime fdataVerificaFatta;
        public DateTime dataVerificaFatta
        {
            get { return fdataVerificaFatta; }
            set { SetPropertyValue("dataVerificaFatta", ref fdataVerificaFatta, value); }
        }
        DateTime fprossimaScadenzaVerifica;
        public DateTime prossimaScadenzaVerifica
        {
            get { return fprossimaScadenzaVerifica; }
            set { SetPropertyValue("prossimaScadenzaVerifica", ref fprossimaScadenzaVerifica, value); }
        }

        DateTime fdataVerificaStrutturale;
        public DateTime dataVerificaStrutturale
        {
            get { return fdataVerificaStrutturale; }
            set { SetPropertyValue("dataVerificaStrutturale", ref fdataVerificaStrutturale, value); }
        }
        DateTime fscadenzaVerificaStrutturale;
        public DateTime scadenzaVerificaStrutturale
        {
            get { return fscadenzaVerificaStrutturale; }
            set { SetPropertyValue("scadenzaVerificaStrutturale", ref fscadenzaVerificaStrutturale, value); }
        }
        string fnContrattoLeasing;
        [Size(50)]
        public string nContrattoLeasing
        {
            get { return fnContrattoLeasing; }
            set { SetPropertyValue("nContrattoLeasing", ref fnContrattoLeasing, value); }
        }
        DateTime fdataUltimaVerifica;
        public DateTime dataUltimaVerifica
        {
            get { return fdataUltimaVerifica; }
            set { SetPropertyValue("dataUltimaVerifica", ref fdataUltimaVerifica, value); }
        }
        DateTime fdataRichiestaVerificaEsterna;
        public DateTime dataRichiestaVerificaEsterna
        {
            get { return fdataRichiestaVerificaEsterna; }
            set { SetPropertyValue("dataRichiestaVerificaEsterna", ref fdataRichiestaVerificaEsterna, value); }
        }
        /// <summary>
        /// Has no Size attribute, so XPO applies its default string length of 100 rather than the
        /// 50 used for the other codes.
        /// </summary>
        string fmatricolaRadioComando;
        public string matricolaRadioComando
        {
            get { return fmatricolaRadioComando; }
            set { SetPropertyValue("matricolaRadioComando", ref fmatricolaRadioComando, value); }
        }
        DateTime fdataInstallazioneRadioComando;
        public DateTime dataInstallazioneRadioComando
        {
            get { return fdataInstallazioneRadioComando; }
            set { SetPropertyValue("dataInstallazioneRadioComando", ref fdataInstallazioneRadioComando, value); }
        }

        bool fdichiarazioneCERadioComando;
        public bool dichiarazioneCERadioComando
        {
            get { return fdichiarazioneCERadioComando; }
            set { SetPropertyValue("dichiarazioneCERadioComando", ref fdichiarazioneCERadioComando, value); }
        }
    }
}
