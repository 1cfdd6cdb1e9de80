/*
 * Maps a vehicle's administrative-data row to an XPO persistent object: cost centre, insurance,
 * fire and theft values, cards, leasing, verification dates and radio-control details. The only
 * logic is in the properties. Each setter goes through SetPropertyValue, which updates the field
 * and lets XPO track the change for the next save. The only references are to Utente, for the
 * inserting and modifying users, and to TbTipoVerifica. The key is not generated, so id has to be
 * set before the object is saved.
 */
namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using System.Data.SqlClient;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;


    public class MezzoDatiAmministrativi : DevExpress.Xpo.XPLiteObject {
        /// <summary>
        /// DateTime fields are non-nullable, so an unset date reads as DateTime.MinValue; bool and
        /// number fields default to false and 0. A check for a missing value has to test those
        /// defaults.
        /// </summary>
        int fid;
        string fcentroDiCosto;
        bool fcdp;
        bool flm;
        bool fmezzoOpera;
        DateTime fdataAssicurazione;
        int fnVeicolo;
        decimal fvaloreFurtoIncendio;
        DateTime fdataValoreFurtoIncendio;
        decimal fprossimoValoreFurtoIncendio;
        string fpremioFurtoIncedio;
        DateTime fdismessoDal;
        bool fvariazioni;
        string fcodCespite;
        string fnote;
        string fcartaCarburante;
        DateTime fscadenzaCartaCarburante;
        string fviaCard;
        string ftelepass;
        string fareaC;
        string fnoteCarta;
        string fmatricolaEnpiIspel;
        int fdataCostruzione;
        string ffabbr;
        DateTime fdataMessaInServizio;
        Utente fuserIns;
        DateTime fdataIns;
        Utente fuserMod;
        DateTime fdataMod;
        DateTime fscadLeasing;
        bool fmarcaturaCe;
        int fportataMax;
        DateTime fdataRichiestaVerifica;
        TbTipoVerifica fidTipoVerifica;
        string fdittaVerifica;
        DateTime fdataScadenzaRichVerifica;
        DateTime fdataVerificaFatta;
        DateTime fprossimaScadenzaVerifica;
        DateTime fdataVerificaStrutturale;
        DateTime fscadenzaVerificaStrutturale;
        string fnContrattoLeasing;
        DateTime fdataUltimaVerifica;
        DateTime fdataRichiestaVerificaEsterna;
        string fmatricolaRadioComando;
        DateTime fdataInstallazioneRadioComando;
        bool fdichiarazioneCERadioComando;

        public MezzoDatiAmministrativi(Session session) : base(session) { }
        /// <summary>
        /// Binds the object to XPO's Session.DefaultSession when no session is passed.
        /// </summary>
        public MezzoDatiAmministrativi() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// A plain Key without auto-generation: XPO does not assign id on insert, so the caller
        /// must set it, and two objects with the same id clash when saved.
        /// </summary>
        [Key]
        public int id {
            get { return fid; }
            // The string passed to SetPropertyValue must equal the property name, so that XPO
            // records the change under the right member.
            set { SetPropertyValue<int>("id", ref fid, value); }
        }
        /// <summary>
        /// The column is capped at 50 characters.
        /// </summary>
        [Size(50)]
        [Indexed(Name="icentroDiCosto_mezzoDatiAmministrativi")]
        public string centroDiCosto {
            get { return fcentroDiCosto; }
            set { SetPropertyValue<string>("centroDiCosto", ref fcentroDiCosto, value); }
        }
        public bool cdp {
            get { return fcdp; }
            set { SetPropertyValue<bool>("cdp", ref fcdp, value); }
        }
        public bool lm {
            get { return flm; }
            set { SetPropertyValue<bool>("lm", ref flm, value); }
        }
        public bool mezzoOpera {
            get { return fmezzoOpera; }
            set { SetPropertyValue<bool>("mezzoOpera", ref fmezzoOpera, value); }
        }
        public DateTime dataAssicurazione {
            get { return fdataAssicurazione; }
            set { SetPropertyValue<DateTime>("dataAssicurazione", ref fdataAssicurazione, value); }
        }
        public int nVeicolo {
            get { return fnVeicolo; }
            set { SetPropertyValue<int>("nVeicolo", ref fnVeicolo, value); }
        }
        /// <summary>
        /// decimal keeps the amount exact, unlike premioFurtoIncedio, which is held as text of up
        /// to 50 characters.
        /// </summary>
        public decimal valoreFurtoIncendio {
            get { return fvaloreFurtoIncendio; }
            set { SetPropertyValue<decimal>("valoreFurtoIncendio", ref fvaloreFurtoIncendio, value); }
        }
        public DateTime dataValoreFurtoIncendio {
            get { return fdataValoreFurtoIncendio; }
            set { SetPropertyValue<DateTime>("dataValoreFurtoIncendio", ref fdataValoreFurtoIncendio, value); }
        }
        public decimal prossimoValoreFurtoIncendio {
            get { return fprossimoValoreFurtoIncendio; }
            set { SetPropertyValue<decimal>("prossimoValoreFurtoIncendio", ref fprossimoValoreFurtoIncendio, value); }
        }
        [Size(50)]
        public string premioFurtoIncedio {
            get { return fpremioFurtoIncedio; }
            set { SetPropertyValue<string>("premioFurtoIncedio", ref fpremioFurtoIncedio, value); }
        }
        public DateTime dismessoDal {
            get { return fdismessoDal; }
            set { SetPropertyValue<DateTime>("dismessoDal", ref fdismessoDal, value); }
        }
        public bool variazioni {
            get { return fvariazioni; }
            set { SetPropertyValue<bool>("variazioni", ref fvariazioni, value); }
        }
        [Size(50)]
        public string codCespite {
            get { return fcodCespite; }
            set { SetPropertyValue<string>("codCespite", ref fcodCespite, value); }
        }
        /// <summary>
        /// Unlimited size maps to an unbounded text column instead of XPO's default string length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string note {
            get { return fnote; }
            set { SetPropertyValue<string>("note", ref fnote, value); }
        }
        [Size(50)]
        public string cartaCarburante {
            get { return fcartaCarburante; }
            set { SetPropertyValue<string>("cartaCarburante", ref fcartaCarburante, value); }
        }
        public DateTime scadenzaCartaCarburante {
            get { return fscadenzaCartaCarburante; }
            set { SetPropertyValue<DateTime>("scadenzaCartaCarburante", ref fscadenzaCartaCarburante, value); }
        }
        [Size(50)]
        public string viaCard {
            get { return fviaCard; }
            set { SetPropertyValue<string>("viaCard", ref fviaCard, value); }
        }
        [Size(50)]
        public string telepass {
            get { return ftelepass; }
            set { SetPropertyValue<string>("telepass", ref ftelepass, value); }
        }
        [Size(50)]
        public string areaC {
            get { return fareaC; }
            set { SetPropertyValue<string>("areaC", ref fareaC, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string noteCarta {
            get { return fnoteCarta; }
            set { SetPropertyValue<string>("noteCarta", ref fnoteCarta, value); }
        }
        [Size(50)]
        public string matricolaEnpiIspel {
            get { return fmatricolaEnpiIspel; }
            set { SetPropertyValue<string>("matricolaEnpiIspel", ref fmatricolaEnpiIspel, value); }
        }
        /// <summary>
        /// Stored as an int rather than a DateTime, unlike the other date fields, so it carries no
        /// day or time part.
        /// </summary>
        public int dataCostruzione {
            get { return fdataCostruzione; }
            set { SetPropertyValue<int>("dataCostruzione", ref fdataCostruzione, value); }
        }
        [Size(50)]
        public string fabbr {
            get { return ffabbr; }
            set { SetPropertyValue<string>("fabbr", ref ffabbr, value); }
        }
        public DateTime dataMessaInServizio {
            get { return fdataMessaInServizio; }
            set { SetPropertyValue<DateTime>("dataMessaInServizio", ref fdataMessaInServizio, value); }
        }
        /// <summary>
        /// Two distinct association names keep userIns and userMod as separate relations to Utente.
        /// </summary>
        [Association("MezzoDatiAmministrativiReferencesUtente")]
        public Utente userIns {
            get { return fuserIns; }
            set { SetPropertyValue<Utente>("userIns", ref fuserIns, value); }
        }
        public DateTime dataIns {
            get { return fdataIns; }
            set { SetPropertyValue<DateTime>("dataIns", ref fdataIns, value); }
        }
        [Association("MezzoDatiAmministrativiReferencesUtente1")]
        public Utente userMod {
            get { return fuserMod; }
            set { SetPropertyValue<Utente>("userMod", ref fuserMod, value); }
        }
        public DateTime dataMod {
            get { return fdataMod; }
            set { SetPropertyValue<DateTime>("dataMod", ref fdataMod, value); }
        }
        public DateTime scadLeasing {
            get { return fscadLeasing; }
            set { SetPropertyValue<DateTime>("scadLeasing", ref fscadLeasing, value); }
        }
        public bool marcaturaCe {
            get { return fmarcaturaCe; }
            set { SetPropertyValue<bool>("marcaturaCe", ref fmarcaturaCe, value); }
        }
        /// <summary>
        /// An int, so only whole values can be stored.
        /// </summary>
        public int portataMax {
            get { return fportataMax; }
            set { SetPropertyValue<int>("portataMax", ref fportataMax, value); }
        }
        public DateTime dataRichiestaVerifica {
            get { return fdataRichiestaVerifica; }
            set { SetPropertyValue<DateTime>("dataRichiestaVerifica", ref fdataRichiestaVerifica, value); }
        }
        /// <summary>
        /// The association name is how XPO pairs this reference with the other side of the relation
        /// to TbTipoVerifica.
        /// </summary>
        [Association("MezzoDatiAmministrativiReferencesTbTipoVerifica")]
        public TbTipoVerifica idTipoVerifica {
            get { return fidTipoVerifica; }
            set { SetPropertyValue<TbTipoVerifica>("idTipoVerifica", ref fidTipoVerifica, value); }
        }
        [Size(50)]
        public string dittaVerifica {
            get { return fdittaVerifica; }
            set { SetPropertyValue<string>("dittaVerifica", ref fdittaVerifica, value); }
        }
        public DateTime dataScadenzaRichVerifica {
            get { return fdataScadenzaRichVerifica; }
            set { SetPropertyValue<DateTime>("dataScadenzaRichVerifica", ref fdataScadenzaRichVerifica, value); }
        }
        public DateTime dataVerificaFatta {
            get { return fdataVerificaFatta; }
            set { SetPropertyValue<DateTime>("dataVerificaFatta", ref fdataVerificaFatta, value); }
        }
        public DateTime prossimaScadenzaVerifica {
            get { return fprossimaScadenzaVerifica; }
            set { SetPropertyValue<DateTime>("prossimaScadenzaVerifica", ref fprossimaScadenzaVerifica, value); }
        }
        public DateTime dataVerificaStrutturale {
            get { return fdataVerificaStrutturale; }
            set { SetPropertyValue<DateTime>("dataVerificaStrutturale", ref fdataVerificaStrutturale, value); }
        }
        public DateTime scadenzaVerificaStrutturale {
            get { return fscadenzaVerificaStrutturale; }
            set { SetPropertyValue<DateTime>("scadenzaVerificaStrutturale", ref fscadenzaVerificaStrutturale, value); }
        }
        [Size(50)]
        public string nContrattoLeasing {
            get { return fnContrattoLeasing; }
            set { SetPropertyValue<string>("nContrattoLeasing", ref fnContrattoLeasing, value); }
        }
        public DateTime dataUltimaVerifica {
            get { return fdataUltimaVerifica; }
            set { SetPropertyValue<DateTime>("dataUltimaVerifica", ref fdataUltimaVerifica, value); }
        }
        public DateTime dataRichiestaVerificaEsterna {
            get { return fdataRichiestaVerificaEsterna; }
            set { SetPropertyValue<DateTime>("dataRichiestaVerificaEsterna", ref fdataRichiestaVerificaEsterna, value); }
        }
        /// <summary>
        /// This property has no Size attribute, so its column gets XPO's default string length
        /// rather than the 50 characters used for the other codes here.
        /// </summary>
        public string matricolaRadioComando {
            get { return fmatricolaRadioComando; }
            set { SetPropertyValue<string>("matricolaRadioComando", ref fmatricolaRadioComando, value); }
        }
        public DateTime dataInstallazioneRadioComando {
            get { return fdataInstallazioneRadioComando; }
            set { SetPropertyValue<DateTime>("dataInstallazioneRadioComando", ref fdataInstallazioneRadioComando, value); }
        }
        public bool dichiarazioneCERadioComando {
            get { return fdichiarazioneCERadioComando; }
            set { SetPropertyValue<bool>("dichiarazioneCERadioComando", ref fdichiarazioneCERadioComando, value); }
        }
    }
}
