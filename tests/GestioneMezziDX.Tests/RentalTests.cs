/*
 * Drives the rental window and the driver dialog as a user would, through their lists, private
 * editors and bar buttons. It then checks both the window's bound object and what a fresh
 * UnitOfWork reads back from the store. The constructor seeds two sites, with codes 7 and 8, and
 * one rental company; each test adds its own rows to u, and Open commits them before the list
 * opens. Say handlers queued with TestEnv.OnDialogs answer the window's message boxes and record
 * each message's text in said, so tests can compare the exact questions and warnings. A modal
 * window is driven from inside a queued handler, while Edit leaves an existing rental's window
 * open for the test body to drive.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using Xunit;

/// <summary>The rental window (new, existing, own vehicle or hired) and the driver dialog, opened from their lists.</summary>
public class RentalTests : IDisposable
{
    readonly UnitOfWork u;
    FormPrincipale main;
    GridForm list;
    /// <summary>
    /// Texts of every message box answered through Say, in the order they appeared.
    /// </summary>
    readonly List<string> said = new List<string>();

    public RentalTests()
    {
        TestEnv.NewStore();
        u = new UnitOfWork(new Container());
        new Cantiere(u) { codice = 7, cantiere = "Ponte" };
        new Cantiere(u) { codice = 8, cantiere = "Diga" };
        new TbProprietarioNoleggio(u) { nome = "NOLO" };
        u.CommitChanges();
    }
    public void Dispose()
    {
        // Windows opened by Edit stay open after the test, so they are disposed before the main
        // window and the environment reset.
        foreach (var f in Application.OpenForms.OfType<FormNoleggio>().ToList()) f.Dispose();
        if (main != null) main.Dispose();
        TestEnv.Reset();
    }

    static T F<T>(object o, string name) { return ListTests.Field<T>(o, name); }
    /// <summary>
    /// Pumps the message queue after the click so its effects on the window settle before the next
    /// step.
    /// </summary>
    static void Click(object form, string item) { F<BarItem>(form, item).PerformClick(); Application.DoEvents(); }
    /// <summary>The user focuses the editor and types (the editor left before is validated, so its value reaches the rental).</summary>
    static void Type(object form, string editor, string text) { var c = F<Control>(form, editor); c.Focus(); c.Text = text; }
    /// <summary>
    /// Focuses the combo so the editor left before is validated, then selects the item whose text
    /// matches. An unmatched text gives index -1, which clears the selection.
    /// </summary>
    static void Pick(object form, string combo, string item)
    {
        var c = F<ComboBox>(form, combo);
        c.Focus();
        c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == item);
    }
    /// <summary>
    /// Focuses the DateEdit before setting its value; null clears the date.
    /// </summary>
    static void Date(object form, string editor, DateTime? d) { var c = F<DateEdit>(form, editor); c.Focus(); c.EditValue = d; }
    /// <summary>Answers a message box with r, noting its text.</summary>
    Action<Form> Say(DialogResult r = DialogResult.OK) { return b => { said.Add(TestEnv.Message(b)); b.DialogResult = r; }; }
    /// <summary>
    /// Reads the rental through a new UnitOfWork, so only committed changes are seen; the result is
    /// null when no stored row has that id.
    /// </summary>
    static Noleggio Stored(int id) { return new UnitOfWork(new Container()).GetObjectByKey<Noleggio>(id); }

    /// <summary>
    /// Commits the seeded rows first so the list's own session sees them, and keeps the list for
    /// later row checks.
    /// </summary>
    GridForm Open(TipoGiglia tipo) { u.CommitChanges(); return list = ListTests.Open(ref main, tipo, "admin"); }
    /// <summary>Nuovo in the rentals list; the rental window goes to drive, then the message boxes it opens to the answers.</summary>
    Noleggio New(Action<FormNoleggio> drive, params Action<Form>[] answers)
    {
        Noleggio n = null;
        Exception failed = null;
        // The first queued handler takes the rental window. It keeps the window's private
        // noleggio, runs drive and closes the window if drive left it open, so the modal Nuovo
        // click can return. An exception from drive is kept and rethrown after the click with this
        // context.
        TestEnv.OnDialogs(new Action<Form>[] { f => {
            try { n = F<Noleggio>(f, "noleggio"); drive((FormNoleggio)f); }
            catch (Exception e) { failed = e; }
            if (f.Visible) f.Close();
        } }.Concat(answers).ToArray());
        Click(Open(TipoGiglia.Noleggio), "barButtonItemNuovo");
        if (failed != null) throw new Exception("in the rental window", failed);
        // Every queued message box answer must have been used.
        Assert.True(TestEnv.AllAnswered);
        return n;
    }
    /// <summary>Modifica in the rentals list on its only row.</summary>
    FormNoleggio Edit()
    {
        // Focuses the first row so Modifica opens that rental; the window stays open after the
        // click, so it is found among the open forms.
        ListTests.View(Open(TipoGiglia.Noleggio)).FocusedRowHandle = 0;
        Click(list, "barButtonItemEdit");
        return Application.OpenForms.OfType<FormNoleggio>().Single();
    }
    Noleggio Rental(string codice, TbProprietarioNoleggio owner)
    {
        // Seeded rental at site 7 that started five days before today.
        return new Noleggio(u) { codice = codice, descrizione = "Gru", idProprietario = owner, idCantiere = Site(7), dataInizio = DateTime.Today.AddDays(-5) };
    }
    Cantiere Site(int codice) { return u.Query<Cantiere>().Single(c => c.codice == codice); }
    TbProprietarioNoleggio Owner(string nome) { return u.Query<TbProprietarioNoleggio>().Single(p => p.nome == nome); }

    [Fact]
    public void NewRentalOfAnOwnVehicleCopiesItLocksItsDataAndMovesTheVehicleToTheSite()
    {
        // M1 carries every field the window copies; M2 has only a code and is expected to be
        // absent from the lookup.
        var m = new Mezzo(u) { codice = "M1", descrizione = "Gru", telaio = "T1", matricola = "S1", targa = "AB123", costoGiornaliero = 40m, userIns = GestioneMezziDX.util.Util.getUtente(u, "admin"),
            idCategoria = new TbCategoriaMezzo(u) { categoria = "Sollevamento" }, idSottoCategoria = u.GetObjectByKey<TbSottoCategoria>(99) };
        new Mezzo(u) { codice = "M2" };
        var n = New(f => {
            var look = All(f).OfType<SearchLookUpEdit>().Single();
            Assert.Equal(new[] { "M1" }, look.Items.Cast<Mezzo>().Select(x => x.codice));
            look.SelectedIndex = 0;
            var r = F<Noleggio>(f, "noleggio");
            // Selecting the vehicle copies its data into the rental, with the fixed owner name the
            // assertion expects and the DPI sub-category of key 99.
            Assert.Equal(new object[] { "M1", "Gru", "T1", "S1", "AB123", "LANNOBEX", "Sollevamento", "DPI", 40m },
                new object[] { r.codice, r.descrizione, r.telaio, r.matricola, r.targa, r.idProprietario.nome, r.idCategoria.categoria, r.idSottoCategoria.ToString(), r.costoGiornaliero });
            Assert.Equal("AB123", F<TextEdit>(f, "textEditTarga").Text);
            foreach (var e in new[] { "textEditCodice", "textEditTarga", "comboBoxEditSocieta", "cmbEditCategoria", "textEditCostoGiorno" })
                Assert.False(F<Control>(f, e).Enabled, e);
            Assert.True(F<Control>(f, "cmbEditCantiere").Enabled);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(look, new object[] { new KeyEventArgs(Keys.Control | Keys.Delete) });  // cleared: the copied data goes and the fields open again
            Assert.Equal(new object[] { null, null, true }, new object[] { r.codice, r.idProprietario, F<Control>(f, "textEditCodice").Enabled });
            look.SelectedIndex = 0;
            // The site combo shows each site as its code, a dash and its name.
            Pick(f, "cmbEditCantiere", "7 - Ponte");
            // Saving with a site asks whether to move the vehicle; the queued Yes answer also
            // gives the stored vehicle the site Ponte.
            Click(f, "barButtonItemSalvaChiudi");
            Assert.False(f.Visible);
        }, Say(DialogResult.Yes));
        Assert.Equal(new[] { "Aggiorno il cantiere corrente del mezzo?" }, said);
        // The saved rental is the list's only row.
        Assert.Single(ListTests.Rows(list), n);
        Assert.Equal("Ponte", Stored(n.id).idCantiere.cantiere);
        Assert.Equal("M1", Stored(n.id).codice);
        Assert.Equal("Ponte", new UnitOfWork(new Container()).GetObjectByKey<Mezzo>(m.id).idCantiere.cantiere);
    }

    [Fact]
    public void NewHiredRentalIsTypedWithItsCompanySavedAndJoinsTheList()
    {
        var n = New(f => {
            Type(f, "textEditCodice", "N1");
            Type(f, "textEditDescrizione", "Escavatore");
            Type(f, "textEditTarga", "ZZ999");
            Pick(f, "comboBoxEditSocieta", "NOLO");
            Pick(f, "cmbEditCantiere", "8 - Diga");
            Type(f, "textEditCostoGiorno", "50");
            // Save keeps the window open and clears bModificato, so the following Cancel closes it
            // without a question.
            Click(f, "barButtonItemSave");
            Assert.True(f.Visible);
            Assert.False(F<bool>(f, "bModificato"));
            Click(f, "barButtonItemCancel");
            Assert.False(f.Visible);
        });
        Assert.Empty(said);
        Assert.Single(ListTests.Rows(list), n);
        var s = Stored(n.id);
        Assert.Equal(new object[] { "N1", "Escavatore", "ZZ999", "NOLO", "Diga", 50m },
            new object[] { s.codice, s.descrizione, s.targa, s.idProprietario.nome, s.idCantiere.cantiere, s.costoGiornaliero });
    }

    [Fact]
    public void SavingChecksTheSiteThenTheRentalCompanyAndKeepsTheWindowOpen()
    {
        New(f => {
            Type(f, "textEditCodice", "N1");
            // With no site, this save only warns and keeps the window. After the site is picked,
            // Save warns about the missing company and bModificato stays true; once the company is
            // chosen, Save and close succeeds.
            Click(f, "barButtonItemSalvaChiudi");
            Pick(f, "cmbEditCantiere", "7 - Ponte");
            Click(f, "barButtonItemSave");
            Assert.True(f.Visible);
            Assert.True(F<bool>(f, "bModificato"));
            Pick(f, "comboBoxEditSocieta", "NOLO");
            Click(f, "barButtonItemSalvaChiudi");
            Assert.False(f.Visible);
        }, Say(), Say());
        Assert.Equal(new[] { "Attenzione nessun cantiere selezionato!", "Attenzione nessuna società di noleggio selezionata!" }, said);
    }

    [Fact]
    public void CostTotalIsTheDailyCostTimesWholeDaysUpToTheEndOrNow()
    {
        // Start at 08:00 and end ten days and six hours later: TimeSpan.Days is 10, so a daily
        // cost of 50 gives 500, and before the daily cost is typed the total is 0.
        DateTime start = new DateTime(2024, 3, 1, 8, 0, 0);
        New(f => {
            Func<string> total = () => (string)F<TextEdit>(f, "textEditCostoTotale").EditValue;
            Date(f, "dateEditInizio", start);
            Date(f, "dateEditFine", start.AddDays(10).AddHours(6));
            Assert.Equal(0m.ToString("c2"), total());
            Type(f, "textEditCostoGiorno", "50");
            Assert.Equal(500m.ToString("c2"), total());
            // With no end date the days run up to now.
            Date(f, "dateEditFine", null);
            Assert.Equal((50m * (DateTime.Now - start).Days).ToString("c2"), total());
            // An end two days before the start gives -2 days, so 50 × -2 = -100.
            Date(f, "dateEditFine", start.AddDays(-2));
            Assert.Equal((-100m).ToString("c2"), total());
            // Typing 300 here and then leaving the editor sets the daily cost to 210, so the total
            // becomes 210 × -2 = -420.
            Type(f, "textEditCosto21", "300");
            F<Control>(f, "textEditDescrizione").Focus();
            Assert.Equal(210m, F<Noleggio>(f, "noleggio").costoGiornaliero);
            Assert.Equal((-420m).ToString("c2"), total());
        });
    }

    [Fact]
    public void CancelWithChangesAsksAndDiscardsThem()
    {
        var n = New(f => {
            // The two edits mark the window as changed, so Cancel asks. No keeps it open; Yes
            // closes it, and the typed code is dropped from both the window's rental and the
            // store.
            Type(f, "textEditCodice", "N1");
            Type(f, "textEditDescrizione", "Gru");
            Click(f, "barButtonItemCancel");
            Assert.True(f.Visible);
            Click(f, "barButtonItemCancel");
            Assert.False(f.Visible);
        }, Say(DialogResult.No), Say(DialogResult.Yes));
        Assert.Equal(2, said.Count(t => t == "Attenzione uscire senza salvare?"));
        Assert.Null(n.codice);
        Assert.Null(Stored(n.id).codice);
    }

    [Fact]
    public void ExistingRentalIsReadOnlyUntilUnlockedThenEditsAreStampedAndSaved()
    {
        var r = Rental("R1", Owner("NOLO"));
        var f = Edit();
        // The existing rental opens locked: typing changes neither the editor nor the rental until
        // Sblocca is clicked.
        Type(f, "textEditCodice", "X");
        Assert.Equal("R1", F<TextEdit>(f, "textEditCodice").Text);
        Assert.Equal("R1", r.codice);
        Click(f, "barButtonItemSblocca");
        DateTime before = DateTime.Now;
        Type(f, "textEditDescrizione", "Gru grande");
        Pick(f, "cmbEditCantiere", "8 - Diga");
        var n = F<Noleggio>(f, "noleggio");
        // Each change after unlocking stamps the rental with the current user and a modification
        // time.
        Assert.Equal("admin", n.userMod.nome);
        Assert.True(n.dataMod >= before);
        // Save asks nothing here, and the store then holds the new description, site and user.
        Click(f, "barButtonItemSave");
        var s = Stored(r.id);
        Assert.Equal(new object[] { "Gru grande", "Diga", "admin" }, new object[] { s.descrizione, s.idCantiere.cantiere, s.userMod.nome });
        Assert.Empty(said);
    }

    [Fact]
    public void ChangingTheSiteOfAnOwnVehiclesRentalAsksWhetherToMoveTheVehicle()
    {
        var m = new Mezzo(u) { codice = "M1", costoGiornaliero = 40m, idCantiere = Site(7), userIns = GestioneMezziDX.util.Util.getUtente(u, "admin") };
        // A rental whose code matches an own vehicle opens with textEditCodice disabled. After
        // unlocking, a new site makes Save ask whether to move the vehicle, and the No answer
        // moves only the rental.
        var r = Rental("M1", Owner("LANNOBEX"));
        var f = Edit();
        Assert.False(F<Control>(f, "textEditCodice").Enabled);
        Click(f, "barButtonItemSblocca");
        Pick(f, "cmbEditCantiere", "8 - Diga");
        TestEnv.OnDialogs(Say(DialogResult.No));
        Click(f, "barButtonItemSave");
        Assert.Equal(new[] { "Aggiorno il cantiere corrente del mezzo?" }, said);
        Assert.Equal("Diga", Stored(r.id).idCantiere.cantiere);
        Assert.Equal("Ponte", new UnitOfWork(new Container()).GetObjectByKey<Mezzo>(m.id).idCantiere.cantiere);
    }

    [Fact]
    public void DeleteAsksThenRemovesTheRental()
    {
        var r = Rental("R1", Owner("NOLO"));
        var f = Edit();
        // No to the first delete question keeps the window and the rental; Yes to the second
        // removes the rental from the store and the list and closes the window.
        TestEnv.OnDialogs(Say(DialogResult.No), Say(DialogResult.Yes));
        Click(f, "btElimina");
        Assert.True(f.Visible);
        Click(f, "btElimina");
        Assert.False(f.Visible);
        Assert.Equal(2, said.Count);
        Assert.Null(Stored(r.id));
        Assert.Empty(ListTests.Rows(list));
    }

    [Fact]
    public void DriverDialogShowsEditsAndSavesStampedOrDiscards()
    {
        var d = new Conducente(u) { nome = "Mario", cognome = "Rossi", numeroPatente = "P1", dataScadenzaPatente = new DateTime(2030, 1, 1), nCQC = "C1", flgAttivo = true };
        // Open commits the driver row, so the dialog edits the stored driver.
        Open(TipoGiglia.Conducente);
        Action<Action<Form>> open = drive => {
            TestEnv.OnDialogs(drive);
            ListTests.View(list).FocusedRowHandle = 0;
            // Opens the driver dialog by calling the grid's private double-click handler on the
            // focused first row; AllAnswered shows the dialog was handled.
            typeof(GridForm).GetMethod("gridConducente_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { ListTests.View(list), EventArgs.Empty });
            Assert.True(TestEnv.AllAnswered);
        };
        // Finds an editor by control name anywhere in the dialog; Single fails on no match or on
        // several.
        Func<Form, string, Control> ed = (f, field) => f.Controls.Find(field, true).Single();
        DateTime before = DateTime.Now;
        open(f => {
            Assert.Equal(new object[] { "Mario", "Rossi", "P1", "C1", new DateTime(2030, 1, 1), true },
                new[] { "nome", "cognome", "numeroPatente", "nCQC", "dataScadenzaPatente", "flgAttivo" }.Select(x => ((dynamic)ed(f, x)).EditValue).Cast<object>().ToArray());
            // Each editor is focused before it changes, so the editor left before is validated
            // into the driver.
            ed(f, "nome").Focus(); ed(f, "nome").Text = "Luigi";
            ((CheckEdit)ed(f, "flgAttivo")).Focus(); ((CheckEdit)ed(f, "flgAttivo")).Checked = false;
            Click(f, "barButtonItemSave");
        });
        var s = new UnitOfWork(new Container()).GetObjectByKey<Conducente>(d.id);
        // The save reached the store with the new name, the cleared active flag and the
        // modification stamp.
        Assert.Equal(new object[] { "Luigi", false, "admin", true }, new object[] { s.nome, s.flgAttivo, s.userMod.nome, s.dataMod >= before });
        open(f => {
            ed(f, "cognome").Focus(); ed(f, "cognome").Text = "Verdi";
            // Moving focus validates the surname edit before Cancel, so Cancel is tested on a
            // change that has already left its editor.
            ed(f, "nome").Focus();
            Click(f, "barButtonItemCancel");
        });
        // Both the list's row and the store keep the original surname.
        Assert.Equal("Rossi", ((Conducente)ListTests.Rows(list)[0]).cognome);
        Assert.Equal("Rossi", new UnitOfWork(new Container()).GetObjectByKey<Conducente>(d.id).cognome);
    }

    /// <summary>
    /// Every descendant of c, depth first, with each control before its children.
    /// </summary>
    static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
}
