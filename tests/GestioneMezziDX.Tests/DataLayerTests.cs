/*
 * Tests of the data layer through the program's own classes. The constructor copies the seed XML
 * store to a unique temp file and points XpoDefault at an in-memory dataset over that copy. Each
 * test then works through one UnitOfWork, acting as the admin user. The tests check that
 * Mezzo.noleggiato and Noleggio.Scaduto follow the rental dates, and that saving a Mezzo writes
 * Notifica and UbicazioneMezzo rows. XpoDefault is global state, so the class joins the shared
 * collection, and Dispose deletes the copy.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.util;
using Xunit;

/// <summary>The data layer through the program's own classes, each test on its own copy of the seed store.</summary>
[Collection("XpoDefault")]
public class DataLayerTests : IDisposable
{
    /// <summary>
    /// The Guid gives each test instance its own copy, so one test's commits never reach another
    /// test.
    /// </summary>
    readonly string file = Path.Combine(Path.GetTempPath(), "gm-" + Guid.NewGuid() + ".xml");
    readonly UnitOfWork u;
    readonly Utente admin;

    public DataLayerTests()
    {
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GestioneMezzi.xml"), file);
        // Connect must run before the UnitOfWork is created, because a Container-based unit of
        // work binds to whatever XpoDefault.DataLayer holds at that moment.
        Connect();
        u = new UnitOfWork(new Container());
        admin = Util.getUtente(u, "admin");
    }
    public void Dispose() { File.Delete(file); }
    void Connect()
    {
        // AutoCreateOption.None creates no schema, so every table must already be present in the
        // seed file.
        XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=InMemoryDataSet;Data Source=" + file, AutoCreateOption.None);
        // Clearing the default session stops any session bound to an earlier copy's data layer
        // from being reused.
        XpoDefault.Session = null;
    }

    [Fact]
    public void NoleggiatoWhileARentalOfTheSameCodiceIsOpen()
    {
        var m = new Mezzo(u) { codice = "N1", userIns = admin };
        // The closed rental has a dataFine, so only the open one, with dataFine unset, makes the
        // vehicle noleggiato. Setting its dataFine later must clear the flag.
        var closed = new Noleggio(u) { codice = "N1", dataInizio = DateTime.Today.AddDays(-9), dataFine = DateTime.Today.AddDays(-5) };
        var open = new Noleggio(u) { codice = "N1", dataInizio = DateTime.Today };
        u.CommitChanges();
        Assert.True(m.noleggiato);
        open.dataFine = DateTime.Today;
        u.CommitChanges();
        Assert.False(m.noleggiato);
    }

    [Fact]
    public void ScadutoWhenTheExpectedEndIsPastAndTheRentalIsOpen()
    {
        var late = new Noleggio(u) { codice = "S1", dataInizio = DateTime.Today.AddDays(-5), dataFinePresunta = DateTime.Now.AddDays(-1) };
        var due = new Noleggio(u) { codice = "S2", dataInizio = DateTime.Today, dataFinePresunta = DateTime.Now.AddDays(1) };
        u.CommitChanges();
        Assert.True(late.Scaduto);
        Assert.False(due.Scaduto);
        late.dataFine = DateTime.Now;
        Assert.False(late.Scaduto);
    }

    [Fact]
    public void SavedMezzoWritesNotificheWhenDismessoAndWhenItsSiteChanges()
    {
        var c1 = new Cantiere(u) { codice = 1 };
        var c2 = new Cantiere(u) { codice = 2 };
        var m = new Mezzo(u) { codice = "B1", userIns = admin, idCantiere = c1, idCategoriaAmministrativa = new TbCategoriaAmministrativa(u) { categoria = "C" } };
        u.CommitChanges();
        // Each read uses a new UnitOfWork, so it sees only committed rows and not u's cached
        // objects. The levels are sorted so that the comparison ignores store order.
        Func<string, int[]> livelli = d => new UnitOfWork(new Container()).Query<Notifica>().Where(n => n.mezzo.id == m.id && n.descrizione == d).Select(n => n.idLivello).OrderBy(l => l).ToArray();

        m.idStato = u.GetObjectByKey<TbStatoMezzo>(2);
        u.CommitChanges();
        Assert.Equal(new[] { 2 }, livelli("Cambio stato mezzo B1"));

        m.idCantiere = c2;
        u.CommitChanges();
        Assert.Equal(new[] { 2, 3, 3, 4, 4 }, livelli("Cambio cantiere mezzo B1"));  // 3, 4 for the first site, set before the first save
        // The move to c2 must also record a location row stamped with the saving user.
        Assert.True(new UnitOfWork(new Container()).Query<UbicazioneMezzo>().Any(um => um.idMezzo.id == m.id && um.idCantiere.id == c2.id && um.userIns.nome == "admin"));
    }
}
