/*
 * Opens each list through the main MDI window with a given list kind and user name, then checks
 * the window title and the rows bound to its grid against objects committed to a fresh store. Each
 * test seeds rows through its own UnitOfWork and commits them so the forms' own sessions can read
 * them, then compares the codes, notes or counts the grid's DataSource holds. The constructor
 * creates the store before the UnitOfWork, and Dispose closes the last main window before
 * resetting the environment, so every test starts empty. The static helpers are also used by the
 * other test classes to open lists and reach private form fields.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using Xunit;

/// <summary>Each list opened as the start opens it (the MDI parent and its GridForm child), with the rows its rules select.</summary>
public class ListTests : IDisposable
{
    /// <summary>
    /// Kept apart from the forms' own sessions, which see these rows only after CommitChanges.
    /// </summary>
    readonly UnitOfWork u;
    /// <summary>
    /// Holds the latest main window opened through Open; Dispose closes it at the end of the test.
    /// </summary>
    FormPrincipale main;

    public ListTests() { TestEnv.NewStore(); u = new UnitOfWork(new Container()); }
    public void Dispose() { if (main != null) main.Dispose(); TestEnv.Reset(); }

    /// <summary>
    /// Shows the main window and pumps the message queue once so it creates its GridForm child. The
    /// parent goes out through ref so the caller can dispose it, and Single throws if there is no
    /// child or more than one.
    /// </summary>
    internal static GridForm Open(ref FormPrincipale main, TipoGiglia tipo, string user)
    {
        main = new FormPrincipale(tipo, user);
        main.Show();
        Application.DoEvents();
        return (GridForm)main.MdiChildren.Single();
    }

    /// <summary>
    /// Reads a private instance field by name through reflection, since the tests drive the forms'
    /// designer controls; a misspelled name makes GetField return null and the call throw.
    /// </summary>
    internal static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Casts the MainView of GridForm's private gridControl1 to a ColumnView.
    /// </summary>
    internal static ColumnView View(GridForm f) { return (ColumnView)Field<GridControl>(f, "gridControl1").MainView; }

    /// <summary>How many rows the view shows (GetRow is null past the last).</summary>
    internal static int RowCount(ColumnView v) { int n = 0; while (v.GetRow(n) != null) n++; return n; }

    /// <summary>
    /// Returns the objects in the grid's DataSource, the rows the list's query selected, as an
    /// array.
    /// </summary>
    internal static object[] Rows(GridForm f) { return ((IEnumerable)View(f).DataSource).Cast<object>().ToArray(); }

    /// <summary>
    /// Counts the stored objects of a type; it gives the expected row count of each lookup list.
    /// </summary>
    int Count<T>() { return u.Query<T>().Count(); }

    /// <summary>
    /// Opens the list and returns its rows' codes, sorted so the assertions do not depend on grid
    /// order; a row that is neither Mezzo nor Noleggio fails the cast.
    /// </summary>
    string[] Codes(TipoGiglia tipo, string user = "admin")
    {
        return Rows(Open(ref main, tipo, user)).Select(o => o is Mezzo ? ((Mezzo)o).codice : ((Noleggio)o).codice).OrderBy(c => c).ToArray();
    }

    /// <summary>
    /// Builds an uncommitted vehicle. A null state leaves idStato empty and a sottoCategoria of 0
    /// leaves idSottoCategoria empty; otherwise each is looked up by key among the seeded rows.
    /// </summary>
    Mezzo NewMezzo(string codice, int? stato, int sottoCategoria = 0)
    {
        return new Mezzo(u) {
            codice = codice,
            idStato = stato == null ? null : u.GetObjectByKey<TbStatoMezzo>(stato.Value),
            idSottoCategoria = sottoCategoria == 0 ? null : u.GetObjectByKey<TbSottoCategoria>(sottoCategoria)
        };
    }

    [Fact]
    public void LookupListsShowTheirTitleAndEveryRow()
    {
        new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        new Conducente(u) { nome = "Mario" };
        new TbCategoriaMezzo(u) { categoria = "Autocarri" };
        u.CommitChanges();
        // Expected counts are read after the commit, so lists whose tables already hold seeded
        // rows are checked against the whole table and not only the three rows added here.
        var expected = new[] {
            Tuple.Create(TipoGiglia.Cantiere, "Elenco cantieri", Count<Cantiere>()),
            Tuple.Create(TipoGiglia.Conducente, "Elenco conducenti", Count<Conducente>()),
            Tuple.Create(TipoGiglia.Categoria, "Elenco categorie", Count<TbCategoriaMezzo>()),
            Tuple.Create(TipoGiglia.SottoCategoria, "Elenco sotto categorie", Count<TbSottoCategoria>()),
            Tuple.Create(TipoGiglia.TipoScadenza, "Elenco tipi scadenza", Count<TbTipoScadenza>()),
            Tuple.Create(TipoGiglia.Utente, "Elenco utenti", Count<Utente>()),
            Tuple.Create(TipoGiglia.Proprietario, "Elenco proprietari", Count<TbProprietarioMezzo>()),
            Tuple.Create(TipoGiglia.SocietaNoleggio, "Elenco società noleggio", Count<TbProprietarioNoleggio>()),
            Tuple.Create(TipoGiglia.Ricambio, "Elenco ricambi", Count<Ricambio>()),
            Tuple.Create(TipoGiglia.ControlliScadenza, "Elenco controlli", Count<ControlloScadenza>()),
            Tuple.Create(TipoGiglia.Scadenza, "Elenco scadenze", Count<Scadenza>()),
            Tuple.Create(TipoGiglia.Manutezione, "Elenco manutenzione", Count<Manutenzione>()),
            Tuple.Create(TipoGiglia.CategoriaAmministrativa, "Elenco categorie amministrative", Count<TbCategoriaAmministrativa>()),
            Tuple.Create(TipoGiglia.MotivoDismissione, "Elenco motivo dismissione", Count<TbMotivoDismissione>()),
        };
        foreach (var e in expected)
        {
            var f = Open(ref main, e.Item1, "admin");
            Assert.Equal(e.Item2, f.Text);
            Assert.Equal(e.Item3, Rows(f).Length);
            // Each pass opens a new main window into main, so the current one is disposed before
            // the next Open.
            main.Dispose();
        }
    }

    [Fact]
    public void VehicleListsSplitActiveRetiredAndDpiAndHideDeleted()
    {
        // The test expects rows with no state or state 1 in the main list, state 2 only in the
        // retired list, sub-category 99 only in the DPI list, and the DELETED- vehicle in none of
        // them.
        NewMezzo("A-NOSTATE", null);
        NewMezzo("B-ACTIVE", 1);
        NewMezzo("C-RETIRED", 2);
        NewMezzo("D-DPI", 1, 99);
        NewMezzo("E-DPI-RETIRED", 2, 99);
        NewMezzo("DELETED-F", 1);
        u.CommitChanges();
        Assert.Equal(new[] { "A-NOSTATE", "B-ACTIVE", "D-DPI" }, Codes(TipoGiglia.Mezzo));
        Assert.Equal("Elenco mezzi", main.MdiChildren[0].Text);
        Assert.Equal(new[] { "C-RETIRED", "E-DPI-RETIRED" }, Codes(TipoGiglia.MezzoDismesso));
        Assert.Equal(new[] { "D-DPI" }, Codes(TipoGiglia.MezzoDPI));
    }

    [Fact]
    public void NotificationsOfTheUsersLevelOrSecondLevelNotDeleted()
    {
        // amministrazione is expected to see only the level 2 row that is not deleted. Once its
        // idLivello2 is set to level 3, the level 3 row joins, and level 4 stays hidden
        // throughout.
        new Notifica(u) { idLivello = 2, descrizione = "mine" };
        new Notifica(u) { idLivello = 2, descrizione = "deleted", elimina = true };
        new Notifica(u) { idLivello = 3, descrizione = "second" };
        new Notifica(u) { idLivello = 4, descrizione = "other" };
        u.CommitChanges();
        Func<string[]> shown = () => Rows(Open(ref main, TipoGiglia.Notifica, "amministrazione")).Cast<Notifica>().Select(n => n.descrizione).OrderBy(d => d).ToArray();
        Assert.Equal(new[] { "mine" }, shown());
        // Disposed before the second call because shown opens a fresh main window into main.
        main.Dispose();
        GestioneMezziDX.util.Util.getUtente(u, "amministrazione").idLivello2 = u.GetObjectByKey<TbLivelloUtente>(3);
        u.CommitChanges();
        Assert.Equal(new[] { "mine", "second" }, shown());
    }

    [Fact]
    public void DeadlinesToDoByLevelTypeWithoutRetiredOrDeletedVehicles()
    {
        var active = NewMezzo("M1", 1);
        var retired = NewMezzo("M2", 2);
        var deleted = NewMezzo("DELETED-M3", 1);
        var noState = NewMezzo("M4", null);  // listed among the active vehicles too
        // Three deadline kinds with idTipo keys 1, 2 and 3, which the assertions tie to
        // amministrazione, officina and sicurezza; admin sees all three.
        Func<int, Scadenza> kind = t => new Scadenza(u) { nome = "tipo" + t, idTipo = u.GetObjectByKey<TbTipoScadenza>(t) };
        Scadenza k1 = kind(1), k2 = kind(2), k3 = kind(3);
        Func<Mezzo, Scadenza, int, string, ScadenzaMezzo> due = (m, k, s, n) =>
            new ScadenzaMezzo(u) { idMezzo = m, idScadenza = k, idStato = u.GetObjectByKey<TbStatoScadenza>(s), note = n };
        due(active, k1, 1, "t1"); due(active, k2, 1, "t2"); due(active, k3, 1, "t3");
        // Only state 1 deadlines of vehicles in the active list are expected. The state 2 one, the
        // retired vehicle's and the DELETED- vehicle's are never shown.
        due(active, k1, 2, "done"); due(retired, k1, 1, "retired"); due(deleted, k1, 1, "deleted"); due(noState, k1, 1, "t1 no state");
        u.CommitChanges();
        Func<string, string[]> shown = user => {
            // Each user needs its own main window, so the one from the previous call is disposed
            // first.
            if (main != null) main.Dispose();
            var f = Open(ref main, TipoGiglia.ScadenzaMezzo, user);
            Assert.Equal("Elenco scadenze da fare", f.Text);
            return Rows(f).Cast<ScadenzaMezzo>().Select(s => s.note).OrderBy(n => n).ToArray();
        };
        Assert.Equal(new[] { "t1", "t1 no state" }, shown("amministrazione"));
        Assert.Equal(new[] { "t2" }, shown("officina"));
        Assert.Equal(new[] { "t3" }, shown("sicurezza"));
        Assert.Equal(new[] { "t1", "t1 no state", "t2", "t3" }, shown("admin"));
    }

    [Fact]
    public void RentalsStartedSinceAYearAgoOpenOrEndedByNow()
    {
        // Dates are relative to today. OPEN and ENDED started two months ago and are shown; OLD
        // started two years ago and ENDS-LATER ends in ten days, so neither is expected.
        DateTime today = DateTime.Today;
        new Noleggio(u) { codice = "OPEN", dataInizio = today.AddMonths(-2) };
        new Noleggio(u) { codice = "ENDED", dataInizio = today.AddMonths(-2), dataFine = today.AddDays(-1) };
        new Noleggio(u) { codice = "OLD", dataInizio = today.AddYears(-2) };
        new Noleggio(u) { codice = "ENDS-LATER", dataInizio = today.AddMonths(-1), dataFine = today.AddDays(10) };
        u.CommitChanges();
        Assert.Equal(new[] { "ENDED", "OPEN" }, Codes(TipoGiglia.Noleggio));
        Assert.Equal("Elenco mezzi in noleggio", main.MdiChildren[0].Text);
    }
}
