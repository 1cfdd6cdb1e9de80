/*
 * Persists one deadline occurrence for one vehicle. It links a Mezzo to a Scadenza definition with
 * a date, a state, an executing TbUtenteScadenza, nullable km, notifica and esitoPositivo values,
 * and audit fields. It owns EsitoScadenzaMezzoControllos, ScadenzaMezzoRicambios (also reached
 * from Ricambio) and Notificas (paired with Notifica.idScadenza). allDay, dataFine and descrizione
 * are computed, never stored, and discard assigned values. ToString and descrizione dereference
 * related objects, so those references must be set.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class ScadenzaMezzo : DevExpress.Xpo.XPLiteObject
	{
		public ScadenzaMezzo(DevExpress.Xpo.Session session) : base(session)
		{
		}

		public ScadenzaMezzo() : base(DevExpress.Xpo.Session.DefaultSession)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private Mezzo fidMezzo;
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesMezzo")]
		public Mezzo idMezzo
		{
			get { return fidMezzo; }
			set { SetPropertyValue("idMezzo", ref fidMezzo, value); }
		}

		private DateTime fdata;
		public DateTime data
		{
			get { return fdata; }
			set { SetPropertyValue("data", ref fdata, value); }
		}

		private Scadenza fidScadenza;
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesScadenza")]
		public Scadenza idScadenza
		{
			get { return fidScadenza; }
			set { SetPropertyValue("idScadenza", ref fidScadenza, value); }
		}

		private string fnote;
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string note
		{
			get { return fnote; }
			set { SetPropertyValue("note", ref fnote, value); }
		}

		private TbStatoScadenza fidStato;
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesTbStatoScadenza")]
		public TbStatoScadenza idStato
		{
			get { return fidStato; }
			set { SetPropertyValue("idStato", ref fidStato, value); }
		}

		private TbUtenteScadenza fidUtenteEsecuzione;
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesTbUtenteScadenza")]
		public TbUtenteScadenza idUtenteEsecuzione
		{
			get { return fidUtenteEsecuzione; }
			set { SetPropertyValue("idUtenteEsecuzione", ref fidUtenteEsecuzione, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesUtente")]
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
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesUtente1")]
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

		private long fid;
		[DevExpress.Xpo.KeyAttribute(true)]
		public long id
		{
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		/// <summary>
		/// Nullable types let km, notifica and esitoPositivo store NULL for "not recorded". The int
		/// and DateTime fields instead fall back to 0 and DateTime.MinValue.
		/// </summary>
		private int? fkm;
		public int? km
		{
			get { return fkm; }
			set { SetPropertyValue("km", ref fkm, value); }
		}

		private bool? fnotifica;
		public bool? notifica
		{
			get { return fnotifica; }
			set { SetPropertyValue("notifica", ref fnotifica, value); }
		}

		private Cantiere fcantiere;
		/// <summary>
		/// Persistent("idCantiere") maps cantiere to the idCantiere column without an association,
		/// so Cantiere gets no matching collection for these rows.
		/// </summary>
		[DevExpress.Xpo.Persistent("idCantiere")]
		public Cantiere cantiere
		{
			get { return fcantiere; }
			set { SetPropertyValue("cantiere", ref fcantiere, value); }
		}

		private bool? fesitoPositivo;
		public bool? esitoPositivo
		{
			get { return fesitoPositivo; }
			set { SetPropertyValue("esitoPositivo", ref fesitoPositivo, value); }
		}

		private int fidHydra;
		public int idHydra
		{
			get { return fidHydra; }
			set { SetPropertyValue("idHydra", ref fidHydra, value); }
		}

		[DevExpress.Xpo.Association("EsitoScadenzaMezzoControlloReferencesScadenzaMezzo", typeof(EsitoScadenzaMezzoControllo))]
		public DevExpress.Xpo.XPCollection<EsitoScadenzaMezzoControllo> EsitoScadenzaMezzoControllos
		{
			get { return GetCollection<EsitoScadenzaMezzoControllo>("EsitoScadenzaMezzoControllos"); }
		}

		[DevExpress.Xpo.Association("ScadenzaMezzoRicambioReferencesScadenzaMezzo", typeof(ScadenzaMezzoRicambio))]
		public DevExpress.Xpo.XPCollection<ScadenzaMezzoRicambio> ScadenzaMezzoRicambios
		{
			get { return GetCollection<ScadenzaMezzoRicambio>("ScadenzaMezzoRicambios"); }
		}

		[DevExpress.Xpo.Association("NotificaReferencesScadenzaMezzo", typeof(Notifica))]
		public DevExpress.Xpo.XPCollection<Notifica> Notificas
		{
			get { return GetCollection<Notifica>("Notificas"); }
		}

		public override string ToString()
		{
			// Yields the definition's nome, and throws NullReferenceException when idScadenza is
			// null.
			return this.idScadenza.nome;
		}

		[DevExpress.Xpo.NonPersistentAttribute]
		public bool allDay
		{
			// Always true; the empty setter accepts an assigned value and has no effect.
			get { return true; }
			set { }
		}

		[DevExpress.Xpo.NonPersistentAttribute]
		public DateTime dataFine
		{
			// Mirrors data, so each occurrence starts and ends on the same date; assignments are
			// ignored.
			get { return this.data; }
			set { }
		}

		[DevExpress.Xpo.NonPersistentAttribute]
		public string descrizione
		{
			// Builds the Scadenza's text, "----", the Mezzo's text, a newline, then the vehicle's
			// idCantiere text or "". For example, nome Revisione and a Mezzo printing AB123 with
			// no site give "Revisione----AB123\n". Reading idCantiere throws when idMezzo is null.
			get { return $"{this.idScadenza}----{this.idMezzo}\n{(this.idMezzo.idCantiere != null ? this.idMezzo.idCantiere.ToString() : "")}"; }
			set { }
		}
	}
}
