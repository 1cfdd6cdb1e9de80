using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;

namespace GestioneMezziDX.dataXpo
{
    /// <summary>
    /// Typed DataSet with the lists that fill the check editors of FormMezzo: the distinct check
    /// names (ControlloPeriodicoMezzo) and the distinct interval units (ControlloPeriodicoMezzo1).
    /// </summary>
    public class DataSet1 : DataSet
    {
        /// <summary>A table of one string column whose rows are enumerated as TRow.</summary>
        public abstract class Tabella<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            protected Tabella(string nome, string colonna) : base(nome) { Columns.Add(colonna, typeof(string)); }
            public void Aggiungi(string valore) { DataRow r = NewRow(); r[0] = valore; Rows.Add(r); }
            protected override Type GetRowType() { return typeof(TRow); }
            public IEnumerator<TRow> GetEnumerator() { return Rows.Cast<TRow>().GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public class ControlloPeriodicoMezzoDataTable : Tabella<ControlloPeriodicoMezzoRow>
        {
            public ControlloPeriodicoMezzoDataTable() : base("ControlloPeriodicoMezzo", "controllo") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlloPeriodicoMezzoRow(builder); }
        }

        public class ControlloPeriodicoMezzo1DataTable : Tabella<ControlloPeriodicoMezzo1Row>
        {
            public ControlloPeriodicoMezzo1DataTable() : base("ControlloPeriodicoMezzo1", "umIntervallo") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlloPeriodicoMezzo1Row(builder); }
        }

        public class ControlloPeriodicoMezzoRow : DataRow
        {
            internal ControlloPeriodicoMezzoRow(DataRowBuilder builder) : base(builder) { }
            public string controllo { get { return (string)this[0]; } set { this[0] = value; } }
        }

        public class ControlloPeriodicoMezzo1Row : DataRow
        {
            internal ControlloPeriodicoMezzo1Row(DataRowBuilder builder) : base(builder) { }
            public string umIntervallo { get { return (string)this[0]; } set { this[0] = value; } }
        }

        /// <summary>
        /// The distinct non-empty values of one field over every stored ControlloPeriodicoMezzo,
        /// read through XPO's default session, sorted.
        /// </summary>
        internal static IEnumerable<string> Distinti(Func<ControlloPeriodicoMezzo, string> campo)
        {
            return new XPQuery<ControlloPeriodicoMezzo>(Session.DefaultSession).AsEnumerable()
                .Select(campo).Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v);
        }
    }
}

namespace GestioneMezziDX.dataXpo.DataSet1TableAdapters
{
    /// <summary>Reads the distinct check names (controllo) of ControlloPeriodicoMezzo.</summary>
    public class ControlloPeriodicoMezzoTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true; // designer setting: every call returns a new table

        public DataSet1.ControlloPeriodicoMezzoDataTable GetDataControllo()
        {
            DataSet1.ControlloPeriodicoMezzoDataTable table = new DataSet1.ControlloPeriodicoMezzoDataTable();
            foreach (string v in DataSet1.Distinti(c => c.controllo)) table.Aggiungi(v);
            return table;
        }
    }

    /// <summary>Reads the distinct interval units (umIntervallo) of ControlloPeriodicoMezzo.</summary>
    public class ControlloPeriodicoMezzoUMTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true; // designer setting: every call returns a new table

        public DataSet1.ControlloPeriodicoMezzo1DataTable GetDataUM()
        {
            DataSet1.ControlloPeriodicoMezzo1DataTable table = new DataSet1.ControlloPeriodicoMezzo1DataTable();
            foreach (string v in DataSet1.Distinti(c => c.umIntervallo)) table.Aggiungi(v);
            return table;
        }
    }
}
