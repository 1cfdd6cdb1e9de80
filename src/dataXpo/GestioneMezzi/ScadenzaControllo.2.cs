/*
 * Persists one check line belonging to a Scadenza, with a seq number, a link to a Manutenzione,
 * and insert and change audit fields. idScadenza is the other end of Scadenza.ScadenzaControllos,
 * so setting it places the row in that definition's collection.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class ScadenzaControllo : DevExpress.Xpo.XPLiteObject
	{
		public ScadenzaControllo(DevExpress.Xpo.Session session) : base(session)
		{
		}

		public ScadenzaControllo() : base(DevExpress.Xpo.Session.DefaultSession)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private Scadenza fidScadenza;
		[DevExpress.Xpo.Association("ScadenzaControlloReferencesScadenza")]
		public Scadenza idScadenza
		{
			get { return fidScadenza; }
			set { SetPropertyValue("idScadenza", ref fidScadenza, value); }
		}

		/// <summary>
		/// seq is a plain int. Nothing here keeps it unique or contiguous within one Scadenza.
		/// </summary>
		private int fseq;
		public int seq
		{
			get { return fseq; }
			set { SetPropertyValue("seq", ref fseq, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("ScadenzaControlloReferencesUtente")]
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
		[DevExpress.Xpo.Association("ScadenzaControlloReferencesUtente1")]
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

		/// <summary>
		/// The key is declared after the other fields; XPO finds it by the Key attribute, not by
		/// position. Because autogeneration is on, the id is assigned on first save.
		/// </summary>
		private long fid;
		[DevExpress.Xpo.KeyAttribute(true)]
		public long id
		{
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		private Manutenzione fidManutenzione;
		[DevExpress.Xpo.Association("ScadenzaControlloReferencesManutenzione")]
		public Manutenzione idManutenzione
		{
			get { return fidManutenzione; }
			set { SetPropertyValue("idManutenzione", ref fidManutenzione, value); }
		}
	}
}
