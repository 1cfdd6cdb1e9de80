/*
 * UI tests of the deadline windows. The constructor builds a fresh store and seeds one vehicle, a
 * site, and two deadline kinds: Revisione, with cadenza 30 and the Freni maintenance, and
 * Tagliando, with neither. It also seeds two maintenances with their checks. Each test opens the
 * forms as the program does, reaches controls by field name through ListTests.Field, and clicks
 * bar items. Handlers queued with TestEnv.OnDialogs answer the modal windows each click raises,
 * and AllAnswered confirms that every handler ran. Results are read through Fresh, so only
 * committed data counts.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using GestioneMezziDX.modules;
using Xunit;

/// <summary>The deadline windows: FormScadenzaMezzo (with ScadenzaModule) and FormScadenza, opened as the program opens them.</summary>
public class DeadlineTests : IDisposable
{
    readonly UnitOfWork u;
    FormPrincipale main;
    readonly Mezzo mezzo;
    readonly Cantiere ponte;
    readonly Scadenza revisione, tagliando;
    readonly Manutenzione freni, luci;
    /// <summary>
    /// A fixed date keeps the cadenza arithmetic exact: 10 January plus Revisione's 30 days gives 9
    /// February, as asserted later.
    /// </summary>
    static readonly DateTime gen10 = new DateTime(2024, 1, 10);

    public DeadlineTests()
    {
        TestEnv.NewStore();
        u = new UnitOfWork(new Container());
        // km 100 and dataKm 1 June are the baseline that the save test expects older deadlines to
        // leave unchanged.
        mezzo = new Mezzo(u) { codice = "M1", idStato = u.GetObjectByKey<TbStatoMezzo>(1), km = 100, dataKm = new DateTime(2024, 6, 1) };
        mezzo.userIns = GestioneMezziDX.util.Util.getUtente(u, "admin");
        ponte = new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        revisione = new Scadenza(u) { nome = "Revisione", idTipo = u.GetObjectByKey<TbTipoScadenza>(2), cadenza = 30 };
        tagliando = new Scadenza(u) { nome = "Tagliando", idTipo = u.GetObjectByKey<TbTipoScadenza>(1) };
        freni = new Manutenzione(u) { manutenzione = "Freni" };
        luci = new Manutenzione(u) { manutenzione = "Luci" };
        // Freni has two checks and Luci one. Only Revisione is linked to a maintenance (Freni), so
        // its checks are Pastiglie and Dischi, and Tagliando starts with none.
        new ControlloScadenza(u) { controllo = "Pastiglie", idManutenzione = freni };
        new ControlloScadenza(u) { controllo = "Dischi", idManutenzione = freni };
        new ControlloScadenza(u) { controllo = "Fari", idManutenzione = luci };
        new ScadenzaControllo(u) { idScadenza = revisione, idManutenzione = freni, seq = 1 };
        // The commit makes the seed visible to the units of work that the opened forms create for
        // themselves.
        u.CommitChanges();
    }

    /// <summary>
    /// main is set through ref by ListTests.Open, so it is null when a test opens no list.
    /// </summary>
    public void Dispose() { if (main != null) main.Dispose(); TestEnv.Reset(); }

    static T F<T>(object o, string name) { return ListTests.Field<T>(o, name); }
    static void Click(object form, string item) { F<BarItem>(form, item).PerformClick(); }
    static ScadenzaModule Module(Form f) { return F<ScadenzaModule>(f, "scadenzaModule1"); }
    static EsitoScadenzaMezzoControllo[] Checks(Form f) { return ((IEnumerable)F<DevExpress.XtraGrid.GridControl>(Module(f), "gridControlControlli").DataSource).Cast<EsitoScadenzaMezzoControllo>().ToArray(); }
    static UnitOfWork Fresh() { return new UnitOfWork(new Container()); }
    /// <summary>
    /// Each handler closes a message box with the given result.
    /// </summary>
    static Action<Form> Yes = TestEnv.Answer(DialogResult.Yes), No = TestEnv.Answer(DialogResult.No), Ok = TestEnv.Answer(DialogResult.OK);

    /// <summary>GridForm's Nuova manutenzione on the vehicle list, with the kind chosen; the handlers drive the windows it opens.</summary>
    GridForm NewFromVehicleList(Scadenza kind, params Action<Form>[] dialogs)
    {
        var g = ListTests.Open(ref main, TipoGiglia.Mezzo, "admin");
        ListTests.View(g).FocusedRowHandle = 0;
        // The kind is reloaded by id in the grid's own unit of work, so the editor holds an object
        // of the form's session rather than one of u's.
        F<BarEditItem>(g, "barEditItemManutenzione").EditValue = F<UnitOfWork>(g, "unitOfWork1").GetObjectByKey<Scadenza>(kind.id);
        // The handlers must be queued before the click, because the click opens modal windows that
        // block until answered.
        TestEnv.OnDialogs(dialogs);
        Click(g, "barButtonItemNuovaManutenzione");
        Assert.True(TestEnv.AllAnswered);
        return g;
    }

    ScadenzaMezzo Due(Scadenza kind, DateTime data, int stato, Cantiere cantiere = null)
    {
        // The tests pass 1 for a pending and 2 for a done state, as the variable names at the call
        // sites show.
        return new ScadenzaMezzo(u) { idMezzo = mezzo, idScadenza = kind, data = data, idStato = u.GetObjectByKey<TbStatoScadenza>(stato), cantiere = cantiere };
    }

    /// <summary>Opens the deadline as FormMezzo's and the notifications' double-click do, runs Salva and answers its questions.</summary>
    void Save(ScadenzaMezzo sm, params Action<Form>[] answers)
    {
        // Disposing the form in using closes it even when an assertion fails.
        using (var f = new FormScadenzaMezzo(u, "admin"))
        {
            f.editScadenza(sm);
            TestEnv.OnDialogs(answers);
            Click(f, "barButtonItemSave");
            Assert.True(TestEnv.AllAnswered);
        }
    }

    [Fact]
    public void NewDeadlineFromTheVehicleListIsEditedAndSavedWithSaveAndClose()
    {
        bool modificato = false;
        object[] made = null;
        NewFromVehicleList(tagliando, f => {
            var sm = Module(f).sm;
            // Values are captured before saving: id 0 shows the deadline is not stored yet, and
            // state 1 with today's date is the default.
            made = new object[] { sm.idMezzo.codice, sm.idScadenza.nome, sm.idStato.id, sm.data, sm.userIns.nome, sm.id };
            F<DevExpress.XtraEditors.SpinEdit>(Module(f), "spinEditKm").EditValue = 1234m;
            F<DevExpress.XtraEditors.MemoEdit>(Module(f), "memoEditNote").EditValue = "olio";
            modificato = Module(f).bModificato;
            Click(f, "barButtonItemSalvaChiudi");
        });
        Assert.Equal(new object[] { "M1", "Tagliando", 1, DateTime.Today, "admin", 0L }, made);
        Assert.True(modificato);
        var saved = Fresh().Query<ScadenzaMezzo>().Single();
        // The km entered on the deadline, 1234, must also be copied onto the vehicle.
        Assert.Equal(new object[] { 1234, "olio", 1234 }, new object[] { saved.km, saved.note, saved.idMezzo.km });
    }

    [Fact]
    public void CancelWithChangesAsksAndAnUnsavedNewDeadlineIsNotKept()
    {
        // -1 stays only if the handler never ran. 0 means the window was still visible after No.
        int closedAfterNo = -1;
        NewFromVehicleList(tagliando, f => {
            F<DevExpress.XtraEditors.MemoEdit>(Module(f), "memoEditNote").EditValue = "x";
            // The first Cancel is answered No and must keep the window open. The second, answered
            // Yes, closes it and discards the new deadline.
            TestEnv.OnDialogs(No);
            Click(f, "barButtonItemCancel");
            closedAfterNo = f.Visible ? 0 : 1;
            TestEnv.OnDialogs(Yes);
            Click(f, "barButtonItemCancel");
        });
        Assert.Equal(0, closedAfterNo);
        Assert.Empty(Fresh().Query<ScadenzaMezzo>());
    }

    [Fact]
    public void NotificationOpensTheDeadlineWithItsOutcomesAndRemoveDeletesItOnYes()
    {
        var sm = Due(tagliando, gen10, 1);
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = sm, controllo = "Fari", esito = true };
        // The notification points at the deadline, so double-clicking its row opens that deadline.
        new Notifica(u) { idLivello = 1, descrizione = "n", idScadenza = sm };
        u.CommitChanges();
        var g = ListTests.Open(ref main, TipoGiglia.Notifica, "admin");
        ListTests.View(g).FocusedRowHandle = 0;
        string[] shown = null;
        TestEnv.OnDialogs(f => {
            shown = Checks(f).Select(c => c.controllo + c.esito).ToArray();
            // Remove is answered No first, which must keep the row, and then Yes, which deletes
            // it.
            TestEnv.OnDialogs(No);
            Click(f, "barButtonItemRemove");
            TestEnv.OnDialogs(Yes);
            Click(f, "barButtonItemRemove");
        });
        // The double-click handler is private, so it is invoked by reflection with the view as
        // sender.
        g.GetType().GetMethod("gridNotifica_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { ListTests.View(g), EventArgs.Empty });
        Assert.Equal(new[] { "FariTrue" }, shown);
        Assert.Empty(Fresh().Query<ScadenzaMezzo>());
    }

    [Fact]
    public void ChecksComeFromTheKindAndFromAChosenMaintenanceAndAreSavedWithTheirOutcomes()
    {
        string[] kindChecks = null;
        string warned = null;
        NewFromVehicleList(revisione, f => {
            Click(f, "barButtonItemControlli");
            kindChecks = Checks(f).Select(c => c.controllo + c.esito).ToArray();
            // Adding with no maintenance chosen must raise a warning, which Ok dismisses. After
            // Luci is chosen, the second Add brings in Fari.
            TestEnv.OnDialogs(d => { warned = TestEnv.Message(d); Ok(d); });
            Click(f, "barButtonItemAddManutenzione");
            F<BarEditItem>(f, "barEditItemManutezione").EditValue = ((IEnumerable)F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBoxManutenzione").Items).Cast<Manutenzione>().Single(m => m.manutenzione == "Luci");
            Click(f, "barButtonItemAddManutenzione");
            Checks(f)[1].esito = false;
            Click(f, "barButtonItemSalvaChiudi");
        });
        Assert.Equal(new[] { "PastiglieTrue", "DischiTrue" }, kindChecks);
        Assert.Equal("Attenzione selezionare una manutenzione", warned);
        var saved = Fresh().Query<ScadenzaMezzo>().Single();
        // The saved outcomes are sorted, so the assertion does not depend on store order.
        Assert.Equal(new[] { "DischiFalse", "FariFalse", "PastiglieTrue" }, saved.EsitoScadenzaMezzoControllos.Select(c => c.controllo + c.esito).OrderBy(c => c));
    }

    [Fact]
    public void PrintShowsThisDeadlineInTheWorkshopSheet()
    {
        Form preview = null;
        NewFromVehicleList(tagliando, f => {
            Module(f).sm.note = "nota";
            Click(f, "barButtonItemStampa");
            // The print preview is taken as the most recently opened form.
            preview = Application.OpenForms.Cast<Form>().Last();
            Click(f, "barButtonItemSalvaChiudi");
        });
        Assert.Equal("Scheda officina", preview.Text);
        // The note must appear in the ninth column (SubItems[8]) of the only row, in the ListView
        // nested three controls deep.
        Assert.Equal("nota", preview.Controls[0].Controls[0].Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single().SubItems[8].Text);
        preview.Dispose();
    }

    [Fact]
    public void SaveMovesTheKmDateOnlyForwardAndTheSiteOnlyFromTheLatestDoneWorkshopDeadline()
    {
        // The older deadline, done on 1 March with km 500 and site ponte, must not touch the
        // vehicle. 1 March is before dataKm 1 June, and it is not the latest done Revisione, which
        // is 1 May.
        var older = Due(revisione, new DateTime(2024, 3, 1), 2, ponte);
        var latest = Due(revisione, new DateTime(2024, 5, 1), 2);
        older.km = 500;
        u.CommitChanges();
        // The single No declines the question that saving a done Revisione asks.
        Save(older, No);
        Assert.Equal(new object[] { 100, new DateTime(2024, 6, 1), null }, new object[] { mezzo.km, mezzo.dataKm, mezzo.idCantiere });
        // Once the latest done deadline carries ponte, saving it moves the vehicle there.
        latest.cantiere = ponte;
        Save(latest, No);
        Assert.Equal(ponte, mezzo.idCantiere);
        var later = Due(tagliando, new DateTime(2024, 8, 1), 2, ponte);
        // Tagliando has no cadenza, so saving it asks nothing. 1 August is after 1 June, so dataKm
        // moves forward.
        Save(later);
        Assert.Equal(new DateTime(2024, 8, 1), Fresh().GetObjectByKey<Mezzo>(mezzo.id).dataKm);
    }

    [Fact]
    public void DoneRecurringDeadlineOffersTheNextOneAndRemovesOlderPendingOnesOnYes()
    {
        var pending = Due(revisione, new DateTime(2023, 12, 1), 1);
        var otherKind = Due(tagliando, new DateTime(2023, 12, 1), 1);
        var done = Due(revisione, gen10, 2);
        u.CommitChanges();
        // Both questions are answered Yes. The next Revisione is created at 10 January + 30 = 9
        // February, and the older pending Revisione of 1 December is removed. The pending
        // Tagliando is a different kind and stays.
        Save(done, Yes, Yes);
        var rows = Fresh().Query<ScadenzaMezzo>().Where(s => s.idStato.id == 1).ToList();
        Assert.Equal(new[] { "Revisione" + new DateTime(2024, 2, 9), "Tagliando" + new DateTime(2023, 12, 1) }, rows.Select(s => s.idScadenza.nome + s.data).OrderBy(s => s));
        // Answering No twice creates nothing and removes nothing, so the two pending rows remain.
        Save(done, No, No);
        Assert.Equal(2, Fresh().Query<ScadenzaMezzo>().Count(s => s.idStato.id == 1));
    }

    [Fact]
    public void NewDeadlineKindFromTheListIsSavedStampedWithItsChecks()
    {
        var g = ListTests.Open(ref main, TipoGiglia.Scadenza, "admin");
        int before = ListTests.Rows(g).Length;
        // The first new kind is closed with Annulla, so the list must not grow.
        TestEnv.OnDialogs(f => F<DevExpress.XtraEditors.SimpleButton>(f, "simpleButtonAnnulla").PerformClick());
        Click(g, "barButtonItemNuovo");                    // closed unsaved: not added
        Assert.Equal(before, ListTests.Rows(g).Length);
        TestEnv.OnDialogs(f => {
            F<DevExpress.XtraEditors.TextEdit>(f, "textEditNome").EditValue = "Collaudo";
            F<DevExpress.XtraEditors.SpinEdit>(f, "spinEditCadenza").EditValue = 365m;
            F<DevExpress.XtraEditors.CheckEdit>(f, "checkEditAvviso").EditValue = true;
            // Choosing Items[2] stores type id 3, as the final assertion shows.
            F<DevExpress.XtraEditors.ComboBoxEdit>(f, "cmbEditTipo").EditValue = F<DevExpress.XtraEditors.ComboBoxEdit>(f, "cmbEditTipo").Properties.Items[2];
            F<DevExpress.XtraEditors.SimpleButton>(f, "simpleButtonAggiungi").PerformClick();
            // Aggiungi adds one check row, and its maintenance is then set to Luci.
            var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewControlli");
            ((ScadenzaControllo)view.GetRow(0)).idManutenzione = ((IEnumerable)F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemManutenzione").Items).Cast<Manutenzione>().First(m => m.manutenzione == "Luci");
            F<DevExpress.XtraEditors.SimpleButton>(f, "simpleButtonSalva").PerformClick();
        });
        Click(g, "barButtonItemNuovo");
        Assert.Equal(before + 1, ListTests.Rows(g).Length);
        // Only the list's save writes the new kind, stamping userIns.
        Click(g, "barButtonItemSave");                     // the list stamps the kind it adds
        var s = Fresh().Query<Scadenza>().Single(x => x.nome == "Collaudo");
        Assert.True(s.id > 0);
        Assert.Equal(new object[] { 365, true, 3, "admin", "Luci" }, new object[] { s.cadenza, s.avviso, s.idTipo.id, s.userIns.nome, s.ScadenzaControllos.Single().idManutenzione.manutenzione });
    }

    [Fact]
    public void DeadlineKindFromTheListIsEditedAndCancelLeavesItAsItWas()
    {
        var g = ListTests.Open(ref main, TipoGiglia.Scadenza, "admin");
        var view = ListTests.View(g);
        // The Revisione row is found by scanning handles because the grid order is not fixed.
        view.FocusedRowHandle = Enumerable.Range(0, ListTests.RowCount(view)).First(h => ((Scadenza)view.GetRow(h)).nome == "Revisione");
        string check = null;
        Action<string, string> edit = (cadenza, button) => {
            TestEnv.OnDialogs(f => {
                check = ((ScadenzaControllo)F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewControlli").GetRow(0)).idManutenzione.manutenzione;
                F<DevExpress.XtraEditors.SpinEdit>(f, "spinEditCadenza").EditValue = decimal.Parse(cadenza);
                F<DevExpress.XtraEditors.SimpleButton>(f, button).PerformClick();
            });
            g.GetType().GetMethod("gridScadenza_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { view, EventArgs.Empty });
        };
        // Annulla after changing cadenza to 7 must leave it at 30, and the dialog shows Freni as
        // the first check.
        edit("7", "simpleButtonAnnulla");
        Assert.Equal("Freni", check);
        Assert.Equal(30, ((Scadenza)view.GetRow(view.FocusedRowHandle)).cadenza);
        // Salva with 60 must persist the new cadenza and stamp userMod.
        edit("60", "simpleButtonSalva");
        var s = Fresh().GetObjectByKey<Scadenza>(revisione.id);
        Assert.Equal(new object[] { 60, "admin" }, new object[] { s.cadenza, s.userMod.nome });
    }
}
