/*
 * Persists a deadline definition: nome, codice, a TbTipoScadenza type, cadenza, preavviso, and the
 * flags avviso, rinviabile, eliminato and controlli. ScadenzaControllos gathers the
 * ScadenzaControllo rows whose idScadenza points here. ScadenzaMezzos gathers the ScadenzaMezzo
 * rows whose idScadenza points here, so every per-vehicle occurrence shares this definition.
 * ToString returns nome, which ScadenzaMezzo.ToString and ScadenzaMezzo.descrizione use.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class Scadenza : DevExpress.Xpo.XPLiteObject
	{
		public Scadenza(DevExpress.Xpo.Session session) : base(session)
		{
		}

		public Scadenza() : base(DevExpress.Xpo.Session.DefaultSession)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private int fid;
		[DevExpress.Xpo.KeyAttribute(true)]
		public int id
		{
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		private string fnome;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string nome
		{
			get { return fnome; }
			set { SetPropertyValue("nome", ref fnome, value); }
		}

		private TbTipoScadenza fidTipo;
		[DevExpress.Xpo.Association("ScadenzaReferencesTbTipoScadenza")]
		public TbTipoScadenza idTipo
		{
			get { return fidTipo; }
			set { SetPropertyValue("idTipo", ref fidTipo, value); }
		}

		private bool favviso;
		public bool avviso
		{
			get { return favviso; }
			set { SetPropertyValue("avviso", ref favviso, value); }
		}

		/// <summary>
		/// cadenza and preavviso are plain ints with no unit or range enforced here. 0 is both
		/// their default and a storable value.
		/// </summary>
		private int fcadenza;
		public int cadenza
		{
			get { return fcadenza; }
			set { SetPropertyValue("cadenza", ref fcadenza, value); }
		}

		private bool frinviabile;
		public bool rinviabile
		{
			get { return frinviabile; }
			set { SetPropertyValue("rinviabile", ref frinviabile, value); }
		}

		private string fcodice;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string codice
		{
			get { return fcodice; }
			set { SetPropertyValue("codice", ref fcodice, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("ScadenzaReferencesUtente")]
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
		[DevExpress.Xpo.Association("ScadenzaReferencesUtente1")]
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

		private int fpreavviso;
		public int preavviso
		{
			get { return fpreavviso; }
			set { SetPropertyValue("preavviso", ref fpreavviso, value); }
		}

		/// <summary>
		/// eliminato is stored like any other column. Nothing here filters rows flagged true out of
		/// queries or out of the collections below.
		/// </summary>
		private bool feliminato;
		public bool eliminato
		{
			get { return feliminato; }
			set { SetPropertyValue("eliminato", ref feliminato, value); }
		}

		private bool fcontrolli;
		public bool controlli
		{
			get { return fcontrolli; }
			set { SetPropertyValue("controlli", ref fcontrolli, value); }
		}

		[DevExpress.Xpo.Association("ScadenzaControlloReferencesScadenza", typeof(ScadenzaControllo))]
		public DevExpress.Xpo.XPCollection<ScadenzaControllo> ScadenzaControllos
		{
			get { return GetCollection<ScadenzaControllo>("ScadenzaControllos"); }
		}

		/// <summary>
		/// Paired by name with ScadenzaMezzo.idScadenza; changing the name on either side breaks
		/// the link.
		/// </summary>
		[DevExpress.Xpo.Association("ScadenzaMezzoReferencesScadenza", typeof(ScadenzaMezzo))]
		public DevExpress.Xpo.XPCollection<ScadenzaMezzo> ScadenzaMezzos
		{
			get { return GetCollection<ScadenzaMezzo>("ScadenzaMezzos"); }
		}

		public override string ToString()
		{
			// A null nome makes ScadenzaMezzo.descrizione start with an empty part, because string
			// interpolation prints null as empty.
			return nome;
		}
	}
}
