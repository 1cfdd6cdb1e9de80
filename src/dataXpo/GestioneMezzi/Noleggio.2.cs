/*
 * Persists one rental record through XPO. It ties targa, codice, matricola, telaio and descrizione
 * to a category and subcategory, a Cantiere, an owner, a daily cost and start and end dates. Each
 * reference is an association, so XPO updates the matching collections on TbCategoriaMezzo,
 * TbSottoCategoria, Cantiere, TbProprietarioMezzo and Utente when a reference changes. Setters use
 * SetPropertyValue, so the session tracks every change and writes it on commit.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class Noleggio : DevExpress.Xpo.XPLiteObject
	{
		public Noleggio() : base(DevExpress.Xpo.Session.DefaultSession)
		{
		}

		public Noleggio(DevExpress.Xpo.Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private int fid;
		/// <summary>
		/// Key(true) lets XPO generate id on the first save. New objects leave it at 0 and read the
		/// assigned value after commit.
		/// </summary>
		[DevExpress.Xpo.KeyAttribute(true)]
		public int id
		{
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		private TbCategoriaMezzo fidCategoria;
		[DevExpress.Xpo.Association("NoleggioReferencesTbCategoriaMezzo")]
		public TbCategoriaMezzo idCategoria
		{
			get { return fidCategoria; }
			set { SetPropertyValue("idCategoria", ref fidCategoria, value); }
		}

		private TbSottoCategoria fidSottoCategoria;
		[DevExpress.Xpo.Association("NoleggioReferencesTbSottoCategoria")]
		public TbSottoCategoria idSottoCategoria
		{
			get { return fidSottoCategoria; }
			set { SetPropertyValue("idSottoCategoria", ref fidSottoCategoria, value); }
		}

		private string ftarga;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string targa
		{
			get { return ftarga; }
			set { SetPropertyValue("targa", ref ftarga, value); }
		}

		private string fcodice;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string codice
		{
			get { return fcodice; }
			set { SetPropertyValue("codice", ref fcodice, value); }
		}

		private string fmatricola;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string matricola
		{
			get { return fmatricola; }
			set { SetPropertyValue("matricola", ref fmatricola, value); }
		}

		private string ftelaio;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string telaio
		{
			get { return ftelaio; }
			set { SetPropertyValue("telaio", ref ftelaio, value); }
		}

		private string fdescrizione;
		[DevExpress.Xpo.SizeAttribute(250)]
		public string descrizione
		{
			get { return fdescrizione; }
			set { SetPropertyValue("descrizione", ref fdescrizione, value); }
		}

		private Cantiere fidCantiere;
		[DevExpress.Xpo.Association("NoleggioReferencesCantiere")]
		public Cantiere idCantiere
		{
			get { return fidCantiere; }
			set { SetPropertyValue("idCantiere", ref fidCantiere, value); }
		}

		private TbProprietarioMezzo fidProprietario;
		[DevExpress.Xpo.Association("NoleggioReferencesTbProprietarioMezzo")]
		public TbProprietarioMezzo idProprietario
		{
			get { return fidProprietario; }
			set { SetPropertyValue("idProprietario", ref fidProprietario, value); }
		}

		/// <summary>
		/// decimal keeps costoGiornaliero exact. Nothing here computes a total over the rental
		/// dates; any such figure is worked out elsewhere.
		/// </summary>
		private decimal fcostoGiornaliero;
		public decimal costoGiornaliero
		{
			get { return fcostoGiornaliero; }
			set { SetPropertyValue("costoGiornaliero", ref fcostoGiornaliero, value); }
		}

		private DateTime fdataInizio;
		public DateTime dataInizio
		{
			get { return fdataInizio; }
			set { SetPropertyValue("dataInizio", ref fdataInizio, value); }
		}

		/// <summary>
		/// dataFinePresunta and dataFine are both non-nullable, so a rental with no end recorded
		/// holds DateTime.MinValue in dataFine unless the caller stores another value.
		/// </summary>
		private DateTime fdataFinePresunta;
		public DateTime dataFinePresunta
		{
			get { return fdataFinePresunta; }
			set { SetPropertyValue("dataFinePresunta", ref fdataFinePresunta, value); }
		}

		private DateTime fdataFine;
		public DateTime dataFine
		{
			get { return fdataFine; }
			set { SetPropertyValue("dataFine", ref fdataFine, value); }
		}

		private string fnote;
		/// <summary>
		/// Size(-1) maps note to an unlimited-length text column.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string note
		{
			get { return fnote; }
			set { SetPropertyValue("note", ref fnote, value); }
		}

		private DateTime fdataIns;
		public DateTime dataIns
		{
			get { return fdataIns; }
			set { SetPropertyValue("dataIns", ref fdataIns, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("NoleggioReferencesUtente")]
		public Utente userIns
		{
			get { return fuserIns; }
			set { SetPropertyValue("userIns", ref fuserIns, value); }
		}

		private DateTime fdataMod;
		public DateTime dataMod
		{
			get { return fdataMod; }
			set { SetPropertyValue("dataMod", ref fdataMod, value); }
		}

		private Utente fuserMod;
		/// <summary>
		/// This is the second Utente association. Its name differs from userIns's so that XPO can
		/// pair each reference with its own collection on Utente.
		/// </summary>
		[DevExpress.Xpo.Association("NoleggioReferencesUtente1")]
		public Utente userMod
		{
			get { return fuserMod; }
			set { SetPropertyValue("userMod", ref fuserMod, value); }
		}
	}
}
