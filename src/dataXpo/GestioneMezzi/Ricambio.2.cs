/*
 * Persists a spare part with a nome and a decimal valore, plus who inserted and changed it and
 * when. Its ScadenzaMezzoRicambios collection lists the ScadenzaMezzoRicambio rows linked to it
 * under that association name. ScadenzaMezzo reaches the same ScadenzaMezzoRicambio rows from its
 * side.
 */
using System;

namespace GestioneMezziDX.dataXpo.GestioneMezzi
{
	public class Ricambio : DevExpress.Xpo.XPLiteObject
	{
		public Ricambio(DevExpress.Xpo.Session session) : base(session)
		{
		}

		public Ricambio() : base(DevExpress.Xpo.Session.DefaultSession)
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

		private decimal fvalore;
		public decimal valore
		{
			get { return fvalore; }
			set { SetPropertyValue("valore", ref fvalore, value); }
		}

		private Utente fuserIns;
		[DevExpress.Xpo.Association("RicambioReferencesUtente")]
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
		[DevExpress.Xpo.Association("RicambioReferencesUtente1")]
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

		[DevExpress.Xpo.Association("ScadenzaMezzoRicambioReferencesRicambio", typeof(ScadenzaMezzoRicambio))]
		public DevExpress.Xpo.XPCollection<ScadenzaMezzoRicambio> ScadenzaMezzoRicambios
		{
			// GetCollection returns this object's side of the association. Adding an item to it
			// sets that item's reference back to this Ricambio.
			get { return GetCollection<ScadenzaMezzoRicambio>("ScadenzaMezzoRicambios"); }
		}

		public override string ToString()
		{
			// Lists and editors show the part by its nome; the result is null when nome is unset.
			return nome;
		}
	}
}
