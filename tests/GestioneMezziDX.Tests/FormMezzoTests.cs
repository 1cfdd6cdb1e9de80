/*
 * Drives the vehicle window FormMezzo through the same entry points the vehicle list uses, each
 * test on a fresh store, and checks both what the window shows and what a separate UnitOfWork
 * reads back after saving. A test seeds rows through u and commits them. Open then builds the main
 * window and the vehicle list, runs Nuovo or the list's private double-click handler, and returns
 * the newest FormMezzo. Private fields and ribbon items are reached by name through
 * ListTests.Field. Message boxes and child dialogs are answered by handlers queued with
 * TestEnv.OnDialogs, in the order they appear.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using Xunit;

/// <summary>The vehicle window's jobs, opened from the vehicle list as GridForm opens it (double-click or Nuovo).</summary>
public class FormMezzoTests : IDisposable
{
    /// <summary>
    /// Seeding session for the test data. Windows only see what is committed through it, and every
    /// read-back uses a new UnitOfWork, so assertions see the store rather than this session's
    /// cache.
    /// </summary>
    readonly UnitOfWork u;
    /// <summary>
    /// Filled by ListTests.Open through ref, so each Open replaces it; Dispose frees the last one.
    /// </summary>
    FormPrincipale main;
    /// <summary>
    /// The vehicle list from the latest Open; tests click its own Salva to check what the list's
    /// unit writes after a vehicle window closes.
    /// </summary>
    GridForm list;

    /// <summary>
    /// The store is created before the unit. The unit and every fresh UnitOfWork(new Container())
    /// below then work on this test's store.
    /// </summary>
    public FormMezzoTests() { TestEnv.NewStore(); u = new UnitOfWork(new Container()); }
    public void Dispose()
    {
        // ToList takes a snapshot first, because disposing a form removes it from
        // Application.OpenForms while the loop would still be enumerating it.
        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is FormMezzo).ToList()) f.Dispose();
        // main stays null when a test never called Open.
        if (main != null) main.Dispose();
        TestEnv.Reset();
    }

    static T F<T>(object o, string name) { return ListTests.Field<T>(o, name); }
    /// <summary>
    /// PerformClick raises the item's click. DoEvents then pumps the queue so posted work, such as
    /// dialogs or BeginInvoke calls, runs before the test continues.
    /// </summary>
    static void Click(object f, string item) { F<BarItem>(f, item).PerformClick(); Application.DoEvents(); }
    UnitOfWork ListUnit { get { return F<UnitOfWork>(list, "unitOfWork1"); } }

    /// <summary>Opens the vehicle list as user and runs Nuovo (code null) or double-clicks the vehicle with that code.</summary>
    FormMezzo Open(string codice, string user = "admin")
    {
        // Every call rebuilds the main window through ref, so windows from an earlier Open in the
        // same test stay listed in OpenForms.
        list = ListTests.Open(ref main, TipoGiglia.Mezzo, user);
        if (codice == null) Click(list, "barButtonItemNuovo");
        else
        {
            var view = (GridView)ListTests.View(list);
            // Single throws if the code is missing from the list or appears twice. The index found
            // is used directly as the row handle.
            int row = Enumerable.Range(0, ListTests.RowCount(view)).Single(i => ((Mezzo)view.GetRow(i)).codice == codice);
            // The handler works on the focused row, so focus must be set before it is invoked. It
            // is private, so reflection calls it with the view as sender, as the grid event would.
            view.FocusedRowHandle = row;
            typeof(GridForm).GetMethod("gridMezzo_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { view, EventArgs.Empty });
        }
        Application.DoEvents();
        // The window just opened is the last one in OpenForms. Earlier vehicle windows from the
        // same test may still be listed before it.
        return Application.OpenForms.OfType<FormMezzo>().Last();
    }

    /// <summary>
    /// stato defaults to key 1; passing null leaves idStato unset. The commit makes the vehicle
    /// visible to the list's own session.
    /// </summary>
    Mezzo Saved(string codice, int? stato = 1)
    {
        var m = new Mezzo(u) { codice = codice, descrizione = "Mezzo " + codice, idStato = stato == null ? null : u.GetObjectByKey<TbStatoMezzo>(stato.Value), userIns = GestioneMezziDX.util.Util.getUtente(u, "admin") };
        u.CommitChanges();
        return m;
    }

    /// <summary>
    /// Nuovo must create and commit the vehicle at once, so it has an id and a fresh unit finds it.
    /// The window is titled NUOVO, shown modeless and already editable, and three "Nuovo mezzo "
    /// notifications are written, at levels 2, 3 and 4.
    /// </summary>
    [Fact]
    public void NewVehicleOpensEditableAndIsSavedAtOnce()
    {
        var f = Open(null);
        var m = F<Mezzo>(f, "mezzo");
        Assert.True(m.id > 0);
        Assert.Equal("NUOVO", f.Text);
        Assert.True(f.Visible && !f.Modal);
        Assert.Equal(DefaultBoolean.False, F<DataLayoutControl>(f, "dataLayoutControl4").OptionsView.IsReadOnly);
        using (var fresh = new UnitOfWork(new Container()))
        {
            Assert.NotNull(fresh.GetObjectByKey<Mezzo>(m.id));
            // The description is matched including its trailing space; ordering the levels makes
            // the check independent of insert order.
            Assert.Equal(new[] { 2, 3, 4 }, fresh.Query<Notifica>().Where(n => n.mezzo.id == m.id && n.descrizione == "Nuovo mezzo ").Select(n => n.idLivello).OrderBy(l => l).ToArray());
        }
    }

    /// <summary>
    /// Counts the rows a named grid view shows. Items copies a combo's list so it can be compared
    /// as an array.
    /// </summary>
    static int Rows(object f, string view) { return ListTests.RowCount(F<GridView>(f, view)); }
    static object[] Items(object f, string combo) { return F<ComboBoxEdit>(f, combo).Properties.Items.ToArray(); }
    /// <summary>
    /// Builds a deadline in u without committing it; callers commit after seeding everything else.
    /// </summary>
    ScadenzaMezzo Due(Mezzo m, Scadenza k, int stato, DateTime data)
    {
        return new ScadenzaMezzo(u) { idMezzo = m, idScadenza = k, idStato = u.GetObjectByKey<TbStatoScadenza>(stato), data = data };
    }
    Scadenza Kind(string nome, int tipo) { return new Scadenza(u) { nome = nome, idTipo = u.GetObjectByKey<TbTipoScadenza>(tipo) }; }

    /// <summary>
    /// A stored vehicle opens with its officina and administrative rows, its five related grids,
    /// and combos filled from the store, all read-only. btSblocca unlocks the three layouts and the
    /// code editor together. The dismissal reason is enabled only while the state combo holds
    /// Dismesso.
    /// </summary>
    [Fact]
    public void SavedVehicleOpensWithItsRecordsReadOnlyUntilSblocca()
    {
        var m = Saved("M1");
        var open = new Cantiere(u) { codice = 1, cantiere = "Aperto" };
        new Cantiere(u) { codice = 2, cantiere = "Chiuso", dataChiusura = DateTime.Today };
        Scadenza k1 = Kind("amm", 1), k2 = Kind("off", 2), k3 = Kind("sic", 3);
        // Two deadlines of the same kind, in states 2 and 3. Only the state-2 one counts toward
        // the single row gridScadenze shows, since state 3 is hidden by default (see the
        // MostraEliminati test).
        var done = Due(m, k2, 2, DateTime.Today);
        Due(m, k2, 3, DateTime.Today);
        // The check hangs on the state-2 deadline, so gridView1 shows exactly one check.
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = done, esito = true };
        new Documento(u) { idMezzo = m, nome = "a.pdf" };
        new UbicazioneMezzo(u) { idMezzo = m, idCantiere = open };
        new ConducenteMezzo(u) { idMezzo = m, idConducente = new Conducente(u) { nome = "Mario" } };
        // A periodic check not tied to any vehicle. It alone feeds both the check combo and the
        // unit combo, hence the one-item lists expected below.
        new ControlloPeriodicoMezzo(u) { controllo = "Olio", umIntervallo = "km" };
        u.CommitChanges();

        var f = Open("M1", "officina");
        Assert.Equal("Mezzo M1", f.Text);
        // The officina and administrative rows share the vehicle's id as their key, so element 0
        // of each collection must carry m.id.
        Assert.Equal(m.id, ((MezzoDatiOfficina)F<XPCollection>(f, "xpCollectionDatiOfficina")[0]).id);
        Assert.Equal(m.id, ((MezzoDatiAmministrativi)F<XPCollection>(f, "xpCollectionDatiAmministrativi")[0]).id);
        Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { "gridScadenze", "gridView1", "gridDocumento", "gridView3", "gridView2" }.Select(v => Rows(f, v)));
        // The site with dataChiusura set is left out; only open sites are offered.
        Assert.Equal(new object[] { "Aperto" }, Items(f, "cmbEditCantiere").Select(c => ((Cantiere)c).cantiere));
        // For the officina user, only the kinds of type 2 and 3 are offered; "amm", of type 1, is
        // not.
        Assert.Equal(new[] { "off", "sic" }, F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBoxManutenzione").Items.Cast<Scadenza>().Select(s => s.nome));
        Assert.Equal(new object[] { "Olio" }, F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBoxControllo").Items.ToArray());
        Assert.Equal(new object[] { "km" }, F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBoxUM").Items.ToArray());

        var layouts = new[] { "dataLayoutControl4", "dataLayoutControl6", "dataLayoutControl7" }.Select(n => F<DataLayoutControl>(f, n)).ToArray();
        var codice = F<TextEdit>(f, "textEdit12");
        Assert.True(layouts.All(l => l.OptionsView.IsReadOnly == DefaultBoolean.True) && codice.ReadOnly);
        Assert.False(F<ComboBoxEdit>(f, "cmbEditMotivoDismissione").Enabled);
        Click(f, "btSblocca");
        // A single Sblocca clears read-only on all three layouts and on the code editor.
        Assert.True(layouts.All(l => l.OptionsView.IsReadOnly == DefaultBoolean.False) && !codice.ReadOnly);
        var stato = F<ComboBoxEdit>(f, "cmbEditStato");
        // Items are picked by their state name, so Single fails if the state table lacks Dismesso
        // or Attivo.
        stato.SelectedItem = stato.Items.Cast<TbStatoMezzo>().Single(s => s.stato == "Dismesso");
        Assert.True(F<ComboBoxEdit>(f, "cmbEditMotivoDismissione").Enabled);
        stato.SelectedItem = stato.Items.Cast<TbStatoMezzo>().Single(s => s.stato == "Attivo");
        Assert.False(F<ComboBoxEdit>(f, "cmbEditMotivoDismissione").Enabled);
    }

    /// <summary>
    /// With no state at all, the dismissal reason starts enabled, unlike a vehicle in state 1,
    /// which opens with it disabled.
    /// </summary>
    [Fact]
    public void VehicleWithoutStateOpensWithDismissalReasonEnabled()
    {
        Saved("M1", null);
        Assert.True(F<ComboBoxEdit>(Open("M1"), "cmbEditMotivoDismissione").Enabled);
    }

    /// <summary>Shows the editor's tab, types a value (or picks the item at index value) in it and leaves it, so its binding writes the value (as validation does).</summary>
    static void Type(object f, string editor, object value, bool pick = false)
    {
        var c = F<Control>(f, editor);
        // Climbs the parents to the enclosing TabPage; an editor outside a tab page ends in a null
        // parent and throws.
        var page = c.Parent;
        while (!(page is TabPage)) page = page.Parent;
        ((TabControl)page.Parent).SelectedTab = (TabPage)page;
        Application.DoEvents();
        // pick requires an editor deriving from ComboBox and an int index in value.
        if (pick) ((ComboBox)c).SelectedIndex = (int)value;
        else c.GetType().GetProperty("EditValue").SetValue(c, value);
        // WriteValue pushes the value into the bound object now, as leaving the editor would, so
        // model-side handlers run before the next step.
        foreach (Binding b in c.DataBindings) b.WriteValue();
        Application.DoEvents();
    }

    /// <summary>
    /// Typing a code another vehicle already has shows a warning. Any edit stamps userMod and
    /// dataMod with the current user and today, and sets bModificato. Salva clears the flag, stores
    /// the fields, and writes one history row each for site and driver. SalvaChiudi saves the next
    /// edit and hides or disposes the window.
    /// </summary>
    [Fact]
    public void EditingStampsWarnsOnDuplicateCodiceAndSalvaWritesHistory()
    {
        // OTHER exists only so that typing it into the code field collides with a stored vehicle.
        Saved("OTHER");
        var m = Saved("M1");
        m.idCategoriaAmministrativa = new TbCategoriaAmministrativa(u) { categoria = "A" };
        var site = new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        var driver = new Conducente(u) { nome = "Mario" };
        u.CommitChanges();
        var f = Open("M1", "officina");
        Click(f, "btSblocca");
        string warned = null;
        TestEnv.OnDialogs(d => { warned = TestEnv.Message(d); d.Close(); });
        Type(f, "textEdit12", "OTHER");
        Assert.Equal("Attenzione esiste già un mezzo con lo stesso codice!", warned);
        var own = F<Mezzo>(f, "mezzo");
        // The duplicate-code edit has already stamped the vehicle with the officina user and
        // today's date.
        Assert.Equal(Tuple.Create("officina", DateTime.Today), Tuple.Create(own.userMod.nome, own.dataMod.Date));
        Assert.True(F<bool>(f, "bModificato"));
        // Replaces the colliding code with a unique one, so the save below stores M2.
        Type(f, "textEdit12", "M2");
        Type(f, "textEdit33", "rosso");
        Type(f, "centroDiCostoTextEdit", "CC1");
        var mdo = (MezzoDatiOfficina)F<XPCollection>(f, "xpCollectionDatiOfficina")[0];
        var mda = (MezzoDatiAmministrativi)F<XPCollection>(f, "xpCollectionDatiAmministrativi")[0];
        Assert.Equal("rosso|CC1", mdo.colore + "|" + mda.centroDiCosto);
        // Edits on the officina and administrative pages stamp those rows' own userMod, not just
        // the vehicle's.
        Assert.Equal(new[] { "officina", "officina" }, new[] { mdo.userMod, mda.userMod }.Select(x => x == null ? null : x.nome));
        Type(f, "cmbEditCantiere", 0, true);
        Type(f, "comboBoxEditConducente", 0, true);
        Click(f, "barButtonItemSave");
        Assert.False(F<bool>(f, "bModificato"));
        using (var fresh = new UnitOfWork(new Container()))
        {
            var saved = fresh.GetObjectByKey<Mezzo>(m.id);
            Assert.Equal(new object[] { "M2", "Ponte", "Mario", "rosso", "CC1" }, new object[] { saved.codice, saved.idCantiere.cantiere, saved.idConducente.nome, fresh.GetObjectByKey<MezzoDatiOfficina>(m.id).colore, fresh.GetObjectByKey<MezzoDatiAmministrativi>(m.id).centroDiCosto });
            Assert.Equal("Ponte", fresh.Query<UbicazioneMezzo>().Single(h => h.idMezzo.id == m.id).idCantiere.cantiere);
            Assert.Equal("Mario", fresh.Query<ConducenteMezzo>().Single(h => h.idMezzo.id == m.id).idConducente.nome);
            // Two site-change notifications and one driver-change notification, all naming the
            // code at save time, M2 rather than M1. Ordering makes the comparison independent of
            // insert order.
            Assert.Equal(new[] { "Cambio cantiere mezzo M2", "Cambio cantiere mezzo M2", "Cambio conducente mezzo M2" }, fresh.Query<Notifica>().Where(n => n.mezzo.id == m.id && n.descrizione.StartsWith("Cambio")).Select(n => n.descrizione).OrderBy(d => d).ToArray());
        }
        Type(f, "textEdit33", "blu");
        Click(f, "barButtonItemSalvaChiudi");
        // Either outcome counts, since the window may be hidden or disposed after closing.
        Assert.True(f.IsDisposed || !f.Visible);
        using (var fresh = new UnitOfWork(new Container())) Assert.Equal("blu", fresh.GetObjectByKey<MezzoDatiOfficina>(m.id).colore);
    }

    /// <summary>
    /// State, driver and category chosen on a new vehicle and saved in its window must still be
    /// stored after the window closes and the list's own Salva runs.
    /// </summary>
    [Fact]
    public void NewVehicleKeepsStateDriverAndCategoryAfterClosingAndSavingTheList()
    {
        new TbCategoriaAmministrativa(u) { categoria = "A" };
        new Conducente(u) { nome = "Mario" };
        u.CommitChanges();
        var f = Open(null);
        Click(f, "btSblocca");
        // Index 0 of the state combo is expected to be stored as Attivo.
        Type(f, "cmbEditStato", 0, true);
        Type(f, "comboBoxEditConducente", 0, true);
        Type(f, "cmbEditCategoriaAmm", 0, true);
        Click(f, "barButtonItemSave");
        var m = F<Mezzo>(f, "mezzo");
        f.Close();
        Application.DoEvents();
        // The list's unit also holds the new vehicle, so its save must not write back older values
        // over the window's.
        Click(list, "barButtonItemSave");
        using (var fresh = new UnitOfWork(new Container()))
        {
            var saved = fresh.GetObjectByKey<Mezzo>(m.id);
            Assert.Equal("Attivo|Mario|A", saved.idStato?.stato + "|" + saved.idConducente?.nome + "|" + saved.idCategoriaAmministrativa?.categoria);
            Assert.Empty(fresh.Query<Notifica>().Where(n => n.mezzo.id == m.id && n.descrizione.StartsWith("Cambio conducente")));  // the driver was set before the category
        }
    }

    /// <summary>
    /// Text typed into the site combo that matches no item must not survive Salva: the editor ends
    /// null and the stored vehicle has no site.
    /// </summary>
    [Fact]
    public void FreeTextInALookupComboIsRefusedOnSalva()
    {
        var m = Saved("M1");
        new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        u.CommitChanges();
        var f = Open("M1");
        Click(f, "btSblocca");
        var c = F<ComboBoxEdit>(f, "cmbEditCantiere");
        Type(f, "cmbEditCantiere", null);                // shows its tab
        c.Focus();
        Application.DoEvents();
        c.Text = "Nessuno";                               // typed: no item
        // Setting Text alone does not raise TextUpdate, which ComboBox raises only for user
        // typing, so OnTextUpdate is invoked to act as the keyboard.
        typeof(ComboBox).GetMethod("OnTextUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        Click(f, "barButtonItemSave");
        Assert.Null(c.EditValue);
        using (var fresh = new UnitOfWork(new Container())) Assert.Null(fresh.GetObjectByKey<Mezzo>(m.id).idCantiere);
    }

    /// <summary>
    /// Annulla asks only when there are unsaved edits. No keeps the window open with the edit; Yes
    /// hides it and drops the edit, so even the list's Salva stores the old plate. With nothing
    /// changed, Annulla hides the window without asking.
    /// </summary>
    [Fact]
    public void AnnullaAsksOnlyWithUnsavedChangesAndYesDropsThem()
    {
        var m = Saved("M1");
        m.targa = "AB123CD";
        u.CommitChanges();
        var f = Open("M1");
        Click(f, "btSblocca");
        Type(f, "textEdit11", "ZZ999ZZ");
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.No));
        Click(f, "barButtonItemCancel");
        // AllAnswered confirms that the queued No was used, so the question was really shown.
        Assert.True(TestEnv.AllAnswered && f.Visible);
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemCancel");
        Assert.True(TestEnv.AllAnswered && !f.Visible);
        Click(list, "barButtonItemSave");
        using (var fresh = new UnitOfWork(new Container())) Assert.Equal("AB123CD", fresh.GetObjectByKey<Mezzo>(m.id).targa);
        var g = Open("M1");
        // No handler is queued here, so a question would go unanswered; the window hiding shows
        // none was asked.
        Click(g, "barButtonItemCancel");
        Assert.False(g.Visible);
    }

    /// <summary>
    /// Finds On&lt;evt&gt;(EventArgs) on the control's runtime type and calls it, raising the event
    /// the designer wired. A missing method throws.
    /// </summary>
    static void Raise(Control c, string evt)
    {
        c.GetType().GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
        Application.DoEvents();
    }

    /// <summary>
    /// New maintenance first requires a kind in barEditItemManutenzione and warns without one. With
    /// a kind, it opens the deadline dialog for this vehicle. Saving there adds a row to
    /// gridScadenze and stores the dialog's date as the vehicle's dataKm and its site as the
    /// vehicle's site.
    /// </summary>
    [Fact]
    public void NuovaManutenzioneNeedsAKindAndMovesTheKmDateAndSite()
    {
        var m = Saved("M1");
        // dataKm starts earlier than the date chosen in the dialog, so the stored change can be
        // told from the old value.
        m.dataKm = new DateTime(2024, 6, 1);
        new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        Kind("Tagliando", 1);
        u.CommitChanges();
        var f = Open("M1");
        string warned = null;
        TestEnv.OnDialogs(d => { warned = TestEnv.Message(d); d.Close(); });
        Click(f, "barButtonItemNuovaManutenzione");
        Assert.Equal("Attenzione selezionare un tipo di scadenza", warned);

        F<BarEditItem>(f, "barEditItemManutenzione").EditValue = F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBoxManutenzione").Items[0];
        // Runs inside the deadline dialog: checks that it edits a deadline of M1, sets the date
        // and the first site, then saves and closes.
        TestEnv.OnDialogs(d => {
            var module = F<Control>(d, "scadenzaModule1");
            Assert.Equal("M1", ((GestioneMezziDX.modules.ScadenzaModule)module).sm.idMezzo.codice);
            F<DateEdit>(module, "dateEditData").EditValue = new DateTime(2024, 7, 1);
            var site = F<ComboBoxEdit>(module, "cmbEditCantiere");
            site.EditValue = site.Properties.Items[0];
            Click(d, "barButtonItemSalvaChiudi");
        });
        Click(f, "barButtonItemNuovaManutenzione");
        Assert.True(TestEnv.AllAnswered);
        Assert.Equal(1, Rows(f, "gridScadenze"));
        using (var fresh = new UnitOfWork(new Container()))
        {
            var saved = fresh.GetObjectByKey<Mezzo>(m.id);
            Assert.Equal(Tuple.Create(new DateTime(2024, 7, 1), "Ponte"), Tuple.Create(saved.dataKm, saved.idCantiere.cantiere));
            Assert.Equal("Tagliando", fresh.Query<ScadenzaMezzo>().Single(s => s.idMezzo.id == m.id).idScadenza.nome);
        }
    }

    /// <summary>
    /// Double-clicking a deadline opens it in the dialog with its stored note. Elimina there,
    /// confirmed with Yes, deletes it from both the grid and the store.
    /// </summary>
    [Fact]
    public void DoubleClickEditsADeadlineWhoseElimnaRemovesIt()
    {
        var m = Saved("M1");
        Due(m, Kind("Tagliando", 1), 1, DateTime.Today).note = "prima";
        u.CommitChanges();
        var f = Open("M1");
        F<GridView>(f, "gridScadenze").FocusedRowHandle = 0;
        string opened = null;
        TestEnv.OnDialogs(d => {
            opened = ((GestioneMezziDX.modules.ScadenzaModule)F<Control>(d, "scadenzaModule1")).sm.note;
            // The confirmation appears inside the dialog, so its answer is queued from within this
            // handler, before the remove click.
            TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Yes));
            // BeginInvoke posts the click, so it runs once the dialog's own message loop is
            // running rather than inside the handler that is showing it.
            d.BeginInvoke((Action)(() => Click(d, "barButtonItemRemove")));
        });
        Raise(F<Control>(f, "gridControlScadenze"), "DoubleClick");
        Assert.True(TestEnv.AllAnswered);
        Assert.Equal("prima", opened);
        Assert.Equal(0, Rows(f, "gridScadenze"));
        using (var fresh = new UnitOfWork(new Container())) Assert.Empty(fresh.Query<ScadenzaMezzo>());
    }

    /// <summary>
    /// By default, deadlines in state 3 and their checks are hidden. barCheckItem1 toggles them in
    /// and out.
    /// </summary>
    [Fact]
    public void MostraEliminatiShowsAndHidesRemovedDeadlinesAndTheirChecks()
    {
        var m = Saved("M1");
        var k = Kind("Tagliando", 1);
        var removed = Due(m, k, 3, DateTime.Today);
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = removed, esito = true };
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = Due(m, k, 2, DateTime.Today), esito = true };
        Due(m, k, 1, DateTime.Today);
        u.CommitChanges();
        var f = Open("M1");
        Func<string> shown = () => Rows(f, "gridScadenze") + "/" + Rows(f, "gridView1");
        // Shown as "deadlines/checks": states 1 and 2 give 2 deadlines, and only the state-2 one's
        // check shows. Toggling adds the state-3 deadline and its check, giving 3/2.
        Assert.Equal("2/1", shown());
        Click(f, "barCheckItem1");
        Assert.Equal("3/2", shown());
        Click(f, "barCheckItem1");
        Assert.Equal("2/1", shown());
    }

    /// <summary>
    /// A picked file is copied to documenti/&lt;vehicle id&gt;/&lt;name&gt; under the base
    /// directory, and a Documento row records it, stamped by the user. Picking a file with the same
    /// name again asks to overwrite, then updates the row's userMod. Double-click opens the copy,
    /// and Elimina removes both file and row.
    /// </summary>
    [Fact]
    public void DocumentsAreCopiedUnderTheVehicleIdOpenedAndDeleted()
    {
        var m = Saved("M1");
        // A unique temporary folder keeps parallel or repeated runs from sharing the source file.
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string src = Path.Combine(dir, "apri.sh"), opened = Path.Combine(dir, "opened");
        File.WriteAllText(src, "#!/bin/sh\necho libretto > " + opened + "\n");  // opening a script runs it: Mono opens no other kind of file
        // The script must be executable for opening it to run it.
        System.Diagnostics.Process.Start("chmod", "+x " + src).WaitForExit();
        string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "documenti", m.id.ToString(), "apri.sh");
        if (Directory.Exists(Path.GetDirectoryName(copy))) Directory.Delete(Path.GetDirectoryName(copy), true);  // left by an earlier run's vehicle 1
        var f = Open("M1");
        Action<Form> pick = d => {  // Mono's file dialog is a window of its own: type the path in its name box, press Open
            d.Controls.OfType<ComboBox>().ElementAt(1).Text = src;
            d.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        };
        TestEnv.OnDialogs(pick);
        Click(f, "barButtonItemNuovoDoc");
        Assert.Contains("libretto", File.ReadAllText(copy));
        var doc = u.Query<Documento>().Single();
        // Backslashes become slashes, so the stored path compares equal on either separator style.
        Assert.Equal(Tuple.Create(m.id, "apri.sh", "admin", copy), Tuple.Create(doc.idMezzo.id, doc.nome, doc.userIns.nome, doc.path.Replace('\\', '/')));
        Assert.Equal(1, Rows(f, "gridDocumento"));

        // New script text, so what the opened copy writes shows whether the second attach really
        // replaced the copy.
        File.WriteAllText(src, "#!/bin/sh\necho nuovo > " + opened + "\n");
        // The file dialog first, then Yes to the overwrite question.
        TestEnv.OnDialogs(pick, TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemNuovoDoc");
        Assert.True(TestEnv.AllAnswered);
        // Single shows that the second attach updated the existing row instead of adding one.
        using (var fresh = new UnitOfWork(new Container())) Assert.Equal("admin", fresh.Query<Documento>().Single().userMod.nome);

        F<GridView>(f, "gridDocumento").FocusedRowHandle = 0;
        Raise(F<Control>(f, "gridControl1"), "DoubleClick");
        // The opened script runs in its own process, so this polls up to 50 times at 100 ms, about
        // 5 seconds, until the output file has content.
        for (int i = 0; i < 50 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++) System.Threading.Thread.Sleep(100);
        // "nuovo" proves that the copy opened is the one replaced by the second attach.
        Assert.Equal("nuovo\n", File.ReadAllText(opened));

        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemEliminaDoc");
        Assert.True(TestEnv.AllAnswered);
        Assert.False(File.Exists(copy));
        using (var fresh = new UnitOfWork(new Container())) Assert.Empty(fresh.Query<Documento>());
        Assert.Equal(0, Rows(f, "gridDocumento"));

        File.Copy(src, copy);  // a file put in the folder by hand has no row: attaching it over that one adds the row
        TestEnv.OnDialogs(pick, TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemNuovoDoc");
        using (var fresh = new UnitOfWork(new Container())) Assert.Equal("apri.sh", fresh.Query<Documento>().Single().nome);
    }

    /// <summary>
    /// When a document cannot be opened, the user sees a warning and the vehicle window stays open.
    /// </summary>
    [Fact]
    public void OpeningAPlainDocumentShowsAMessageAndTheWindowStaysOpen()
    {
        var m = Saved("M1");
        string plain = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        File.WriteAllText(plain, "nota");
        new Documento(u) { idMezzo = m, nome = "nota.txt", path = plain };
        u.CommitChanges();
        var f = Open("M1");
        string said = null;
        TestEnv.OnDialogs(d => { said = TestEnv.Message(d); d.Close(); });
        F<GridView>(f, "gridDocumento").FocusedRowHandle = 0;
        Raise(F<Control>(f, "gridControl1"), "DoubleClick");  // Mono starts no plain document
        Assert.Equal("Attenzione nessuna applicazione adatta ad aprire il file", said);
        Assert.True(f.Visible);
    }
}
