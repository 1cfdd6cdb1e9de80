/*
 * Persists one row of workshop data for a vehicle through XPO. Every setter goes through
 * SetPropertyValue, so the session sees each change and writes it on the next commit. Because the
 * class derives from XPLiteObject, the table holds only the columns declared here, with no
 * optimistic-locking or deferred-deletion column added. The TbStatoUsura and Utente references are
 * associations whose names must match the collection declared on the other type.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class MezzoDatiOfficina : DevExpress.Xpo.XPLiteObject
	{
		public MezzoDatiOfficina(DevExpress.Xpo.Session session) : base(session)
		{
		}

		/// <summary>
		/// Binds the object to the global Session.DefaultSession. XPO does not let objects from
		/// different sessions reference each other, so code working in its own session or unit of
		/// work should use the session overload.
		/// </summary>
		public MezzoDatiOfficina() : base(DevExpress.Xpo.Session.DefaultSession)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private int fid;
		/// <summary>
		/// Key without autogeneration: XPO does not assign id, so the caller must set a unique
		/// value before the first commit. Left at 0, every new row would try to use key 0.
		/// </summary>
		[DevExpress.Xpo.KeyAttribute]
		public int id
		{
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		/// <summary>
		/// DateTime is not nullable, so an unset date stays DateTime.MinValue rather than null. The
		/// same holds for dataKm, dataIns and dataMod.
		/// </summary>
		private DateTime fdata_immatricolazione;
		public DateTime data_immatricolazione
		{
			get { return fdata_immatricolazione; }
			set { SetPropertyValue("data_immatricolazione", ref fdata_immatricolazione, value); }
		}

		private string fcilindrata;
		/// <summary>
		/// Size(50) maps the string to a column of length 50. Nothing here truncates longer text;
		/// what happens to it on commit is up to the database.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(50)]
		public string cilindrata
		{
			get { return fcilindrata; }
			set { SetPropertyValue("cilindrata", ref fcilindrata, value); }
		}

		/// <summary>
		/// Integer values default to 0, so a stored 0 cannot be told apart from a value never
		/// entered. This applies to every int property of this class.
		/// </summary>
		private int fpotenzaKw;
		public int potenzaKw
		{
			get { return fpotenzaKw; }
			set { SetPropertyValue("potenzaKw", ref fpotenzaKw, value); }
		}

		private int fpotenzaFiscale;
		public int potenzaFiscale
		{
			get { return fpotenzaFiscale; }
			set { SetPropertyValue("potenzaFiscale", ref fpotenzaFiscale, value); }
		}

		private string fmassaComplessiva;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string massaComplessiva
		{
			get { return fmassaComplessiva; }
			set { SetPropertyValue("massaComplessiva", ref fmassaComplessiva, value); }
		}

		private int fpostiAnteriori;
		public int postiAnteriori
		{
			get { return fpostiAnteriori; }
			set { SetPropertyValue("postiAnteriori", ref fpostiAnteriori, value); }
		}

		private int fpostiComplessivi;
		public int postiComplessivi
		{
			get { return fpostiComplessivi; }
			set { SetPropertyValue("postiComplessivi", ref fpostiComplessivi, value); }
		}

		private string fpneumatici;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string pneumatici
		{
			get { return fpneumatici; }
			set { SetPropertyValue("pneumatici", ref fpneumatici, value); }
		}

		private string fcarburante;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string carburante
		{
			get { return fcarburante; }
			set { SetPropertyValue("carburante", ref fcarburante, value); }
		}

		private string fcolore;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string colore
		{
			get { return fcolore; }
			set { SetPropertyValue("colore", ref fcolore, value); }
		}

		private string fequipaggiamento;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string equipaggiamento
		{
			get { return fequipaggiamento; }
			set { SetPropertyValue("equipaggiamento", ref fequipaggiamento, value); }
		}

		private TbStatoUsura fstatoUsura;
		/// <summary>
		/// The association name pairs this reference with a collection on TbStatoUsura. Renaming it
		/// on only one side breaks the pairing.
		/// </summary>
		[DevExpress.Xpo.Association("MezzoDatiOfficinaReferencesTbStatoUsura")]
		public TbStatoUsura statoUsura
		{
			get { return fstatoUsura; }
			set { SetPropertyValue("statoUsura", ref fstatoUsura, value); }
		}

		private int fkm;
		public int km
		{
			get { return fkm; }
			set { SetPropertyValue("km", ref fkm, value); }
		}

		private int fore;
		public int ore
		{
			get { return fore; }
			set { SetPropertyValue("ore", ref fore, value); }
		}

		private string fnote;
		/// <summary>
		/// Size(-1) is XPO's unlimited size, so note maps to a large text column instead of a fixed
		/// length.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string note
		{
			get { return fnote; }
			set { SetPropertyValue("note", ref fnote, value); }
		}

		private int flunghezza;
		public int lunghezza
		{
			get { return flunghezza; }
			set { SetPropertyValue("lunghezza", ref flunghezza, value); }
		}

		private int flarghezza;
		public int larghezza
		{
			get { return flarghezza; }
			set { SetPropertyValue("larghezza", ref flarghezza, value); }
		}

		private int fsbalzo;
		public int sbalzo
		{
			get { return fsbalzo; }
			set { SetPropertyValue("sbalzo", ref fsbalzo, value); }
		}

		private int faltezza;
		public int altezza
		{
			get { return faltezza; }
			set { SetPropertyValue("altezza", ref faltezza, value); }
		}

		private int fassi;
		public int assi
		{
			get { return fassi; }
			set { SetPropertyValue("assi", ref fassi, value); }
		}

		private int fdistanzaAssi;
		public int distanzaAssi
		{
			get { return fdistanzaAssi; }
			set { SetPropertyValue("distanzaAssi", ref fdistanzaAssi, value); }
		}

		private int fmassaTara;
		public int massaTara
		{
			get { return fmassaTara; }
			set { SetPropertyValue("massaTara", ref fmassaTara, value); }
		}

		private int fmassaPortata;
		public int massaPortata
		{
			get { return fmassaPortata; }
			set { SetPropertyValue("massaPortata", ref fmassaPortata, value); }
		}

		private int fmassaRimorchio;
		public int massaRimorchio
		{
			get { return fmassaRimorchio; }
			set { SetPropertyValue("massaRimorchio", ref fmassaRimorchio, value); }
		}

		private int fnormativaEuro;
		public int normativaEuro
		{
			get { return fnormativaEuro; }
			set { SetPropertyValue("normativaEuro", ref fnormativaEuro, value); }
		}

		private DateTime fdataKm;
		public DateTime dataKm
		{
			get { return fdataKm; }
			set { SetPropertyValue("dataKm", ref fdataKm, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("MezzoDatiOfficinaReferencesUtente")]
		public Utente userIns
		{
			get { return fuserIns; }
			set { SetPropertyValue("userIns", ref fuserIns, value); }
		}

		private DateTime fdataIns;
		public DateTime dataIns
		{
			get { return fdataIns; }
			set { SetPropertyValue("dataIns", ref fdataIns, value); }
		}

		private Utente fuserMod;
		/// <summary>
		/// Utente is referenced twice, so the two associations need distinct names. The trailing 1
		/// keeps userMod apart from userIns.
		/// </summary>
		[DevExpress.Xpo.Association("MezzoDatiOfficinaReferencesUtente1")]
		public Utente userMod
		{
			get { return fuserMod; }
			set { SetPropertyValue("userMod", ref fuserMod, value); }
		}

		private DateTime fdataMod;
		public DateTime dataMod
		{
			get { return fdataMod; }
			set { SetPropertyValue("dataMod", ref fdataMod, value); }
		}
	}
}
