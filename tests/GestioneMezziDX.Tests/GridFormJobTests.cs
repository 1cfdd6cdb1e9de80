/*
 * Exercises GridForm, the shared list window, for several list kinds (TipoGiglia) through the
 * handlers its designer wires to the grid view and the ribbon. The cases cover in-place editing,
 * insert and change stamps, saving, and the unsaved-edits question on close. They also cover
 * opening vehicle, rental and deadline windows, the right-click mini toolbar, maintenance for
 * several vehicles, notification delete, the filter panel, and rental reload by date range. The
 * grid renders through one DataGridView inside gridControl1. Helpers map row handles onto its
 * rows, assuming a new-item row when present sits above the data: handle h is table row RowCount −
 * shown rows + h.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using Xunit;

/// <summary>The list window's own jobs, through the handlers GridForm's designer wires to its grid views and ribbon.</summary>
public class GridFormJobTests : IDisposable
{
    /// <summary>
    /// Seeding session; everything the lists load must be committed through it first.
    /// </summary>
    readonly UnitOfWork u;
    FormPrincipale main;

    public GridFormJobTests() { TestEnv.NewStore(); u = new UnitOfWork(new Container()); }
    public void Dispose()
    {
        // ToList snapshots the open vehicle and rental windows before disposing them, since
        // disposal changes OpenForms.
        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is FormMezzo || f is FormNoleggio).ToList()) f.Dispose();
        if (main != null) main.Dispose();
        TestEnv.Reset();
    }

    GridForm Open(TipoGiglia tipo, string user = "admin")
    {
        // Disposing the previous main window first means a test that opens a second list still has
        // one main window, whose children are the only list.
        if (main != null) main.Dispose();
        return ListTests.Open(ref main, tipo, user);
    }

    static T F<T>(object o, string name) { return ListTests.Field<T>(o, name); }
    static ColumnView View(GridForm f) { return ListTests.View(f); }
    /// <summary>
    /// Single throws unless the grid control holds exactly one table.
    /// </summary>
    static DataGridView Table(GridForm f) { return F<GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().Single(); }
    /// <summary>
    /// First throws when the view has no column bound to that field.
    /// </summary>
    static GridColumn Col(GridForm f, string field) { return View(f).Columns.First(c => c.FieldName == field); }
    /// <summary>The table cell showing column c of the row at handle h (a user's edit of it writes the row).</summary>
    static DataGridViewCell Cell(GridForm f, int h, GridColumn c) { var t = Table(f); var v = View(f); return t.Rows[t.RowCount - ListTests.RowCount(v) + h].Cells[v.VisibleColumns.IndexOf(c)]; }
    static void Click(GridForm f, string item) { F<BarItem>(f, item).PerformClick(); Application.DoEvents(); }

    /// <summary>Raises a view event (Click, DoubleClick, MouseUp) as the grid does, so it reaches what the designer wired.</summary>
    static void Raise(GridForm f, string evt, EventArgs e = null)
    {
        var v = View(f);
        // The view's Raise<evt> method is non-public, so it is called by reflection with the given
        // arguments, or EventArgs.Empty.
        v.GetType().GetMethod("Raise" + evt, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(v, new object[] { e ?? EventArgs.Empty });
        Application.DoEvents();
    }

    /// <summary>Selects the rows at these handles of the shown rows (as a user's clicks do).</summary>
    static void Select(GridForm f, params object[] rows)
    {
        var t = Table(f); var v = View(f);
        // Clearing first leaves only the given rows selected.
        t.ClearSelection();
        var all = Enumerable.Range(0, ListTests.RowCount(v)).ToList();
        // Each row is found by reference among the shown rows and mapped past any new-item row.
        // The whole row is selected in full-row mode, otherwise only its first cell. A row not
        // shown makes First throw.
        foreach (var r in rows) { int h = all.First(i => v.GetRow(i) == r); var r2 = t.Rows[t.RowCount - all.Count + h]; if (t.SelectionMode == DataGridViewSelectionMode.FullRowSelect) r2.Selected = true; else r2.Cells[0].Selected = true; }
    }


    /// <summary>
    /// DoEvents first, so a window opened by posted work is already listed.
    /// </summary>
    static T Opened<T>() where T : Form { Application.DoEvents(); return Application.OpenForms.OfType<T>().Last(); }

    /// <summary>A dialog handler that records the window and closes it.</summary>
    static Action<Form> Catch(Action<Form> seen) { return f => { seen(f); f.DialogResult = DialogResult.Cancel; f.Close(); }; }

    /// <summary>
    /// Uncommitted vehicle in state key 1; callers commit.
    /// </summary>
    Mezzo NewMezzo(string codice) { return new Mezzo(u) { codice = codice, idStato = u.GetObjectByKey<TbStatoMezzo>(1) }; }
    /// <summary>
    /// Each call reads through a new unit, so it sees only what is committed in the store.
    /// </summary>
    T Fresh<T>(int id) { return new UnitOfWork(new Container()).GetObjectByKey<T>(id); }
    /// <summary>
    /// The window counts as modified while the status item barStaticItemModificato is visible.
    /// </summary>
    bool Modificato(GridForm f) { return F<BarStaticItem>(f, "barStaticItemModificato").Visibility == BarItemVisibility.Always; }

    /// <summary>
    /// Typing in the new-item row adds a site stamped with the user and marks the list modified;
    /// Salva stores it and clears the mark. Editing a saved row stamps userMod. Closing with
    /// unsaved edits asks: No keeps the window as the only child with nothing saved, Yes closes it
    /// and the main caption returns to its base title.
    /// </summary>
    [Fact]
    public void EditableListAddsEditsSavesAndAsksBeforeLeavingUnsavedEdits()
    {
        new Cantiere(u) { codice = 1, cantiere = "Ponte" };
        u.CommitChanges();
        var f = Open(TipoGiglia.Cantiere);
        var t = Table(f); var v = View(f);
        int ci = v.VisibleColumns.IndexOf(Col(f, "cantiere"));
        Assert.False(Modificato(f));
        t.Rows[0].Cells[ci].Value = "Diga";                  // the new item row at the top
        // The pattern match gives null when the data source is not a list, which NotNull then
        // reports.
        var added = v.DataSource is IList l ? l.Cast<Cantiere>().Single(c => c.cantiere == "Diga") : null;
        Assert.NotNull(added);
        Assert.Equal("admin", added.userIns.nome);
        Assert.True(Modificato(f));
        Click(f, "barButtonItemSave");
        Assert.False(Modificato(f));
        Assert.True(added.id > 0);
        Assert.Equal("Diga", Fresh<Cantiere>(added.id).cantiere);

        int h = Enumerable.Range(0, ListTests.RowCount(v)).First(i => v.GetRow(i) == added);
        Cell(f, h, Col(f, "cantiere")).Value = "Diga nord";
        Assert.True(Modificato(f));
        Assert.Equal("admin", added.userMod.nome);
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.No));
        f.Close();
        Application.DoEvents();
        Assert.True(TestEnv.AllAnswered);
        Assert.False(f.IsDisposed);
        Assert.Same(f, main.MdiChildren.Single());
        // The No answer neither saved nor closed, so the store still holds the earlier name.
        Assert.Equal("Diga", Fresh<Cantiere>(added.id).cantiere);
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Yes));
        f.Close();
        Application.DoEvents();
        Assert.Empty(main.MdiChildren);
        Assert.Equal("Gestione mezzi Lannobex", main.Text);
    }

    /// <summary>
    /// Typing into the new-item row and moving on commits the row, and the current cell stays where
    /// the user moved, not where the row ended up after sorting.
    /// </summary>
    [Fact]
    public void TypingInTheNewRowKeepsTheCurrentCellWhereTheUserMovesOn()
    {
        new Cantiere(u) { codice = 0, cantiere = "Ponte" };  // listed before the new row's site (code 0 too)
        u.CommitChanges();
        var f = Open(TipoGiglia.Cantiere);
        var t = Table(f); var v = View(f);
        int ci = v.VisibleColumns.IndexOf(Col(f, "cantiere"));
        t.CurrentCell = t.Rows[0].Cells[ci];                // the new item row at the top
        // BeginEdit, new text in the editing control, and NotifyCurrentCellDirty together act as
        // typing, so the table treats the cell as changed.
        t.BeginEdit(true);
        t.EditingControl.Text = "Diga";
        t.NotifyCurrentCellDirty(true);
        t.CurrentCell = t.Rows[0].Cells[ci + 1];            // Tab
        Application.DoEvents();
        Assert.Equal("Diga", ((Cantiere)v.GetRow(v.FocusedRowHandle)).cantiere);
        Assert.Equal(ci + 1, t.CurrentCell.ColumnIndex);
    }

    /// <summary>
    /// In the DPI list, a vehicle with no purchase date shows an empty year cell, while D1 shows
    /// the year of its dataAcquisto.
    /// </summary>
    [Fact]
    public void AnUnsetPurchaseDateShowsBlankInTheDpiList()
    {
        Mezzo d1 = NewMezzo("D1"), d2 = NewMezzo("D2");
        d1.idSottoCategoria = d2.idSottoCategoria = u.GetObjectByKey<TbSottoCategoria>(99);
        d1.dataAcquisto = new DateTime(2019, 5, 1);
        u.CommitChanges();
        var f = Open(TipoGiglia.MezzoDPI);
        var v = View(f);
        // The column is found by its caption text through ToString, not by field name.
        var year = v.VisibleColumns.Single(c => c.ToString() == "anno fabbricazione");
        Assert.Equal(new[] { "D1 2019", "D2 " }, Enumerable.Range(0, ListTests.RowCount(v)).Select(h => ((Mezzo)v.GetRow(h)).codice + " " + Cell(f, h, year).FormattedValue).OrderBy(x => x));
    }

    /// <summary>
    /// For each list, AddNew stamps the insert fields with the user and the time, except on
    /// Notifica, which has none. An edit to a row not yet saved leaves userMod null. After Salva,
    /// the next edit stamps dataMod and userMod.
    /// </summary>
    [Fact]
    public void StampsInsertOnAddAndChangeOnlyOnSavedRows()
    {
        // list, insert stamp fields (none: the handler stamps only changes), change stamp fields, a field to edit
        var cases = new[] {
            new[] { "Conducente", "dataIns", "userIns", "dataMod", "userMod", "nome" },
            new[] { "Cantiere", "dataIns", "userIns", "dataMod", "userMod", "cantiere" },
            new[] { "Mezzo", "dataIns", "userIns", "dataMod", "userMod", "codice" },
            new[] { "Proprietario", "dataIns", "userIns", "dataMod", "userMod", "nome" },
            new[] { "Ricambio", "dataIns", "userIns", "dataMod", "userMod", "nome" },
            new[] { "ControlliScadenza", "dataIns", "userIns", "dataMod", "userMod", "controllo" },
            new[] { "Scadenza", "dataIns", "userIns", "dataMod", "userMod", "nome" },
            new[] { "Manutezione", "dataIns", "userIns", "dataMod", "userMod", "manutenzione" },
            new[] { "Utente", "data_ins", "user_ins", "data_mod", "user_mod", "nome" },
            new[] { "MotivoDismissione", "dataIns", "userIns", "dataMod", "userMod", "motivo" },
            new[] { "Noleggio", "dataIns", "userIns", "dataMod", "userMod", "codice" },
            new[] { "SocietaNoleggio", "dataIns", "userIns", "dataMod", "userMod", "nome" },
            new[] { "Notifica", null, null, "dataMod", "userMod", "descrizione" },
        };
        foreach (var c in cases)
        {
            // Each case's first entry is parsed as the list kind, so a name missing from
            // TipoGiglia throws.
            var f = Open((TipoGiglia)Enum.Parse(typeof(TipoGiglia), c[0]), "officina");
            var list = (IBindingList)View(f).DataSource;
            object row = list.AddNew();
            Func<string, object> get = p => row.GetType().GetProperty(p).GetValue(row);
            // Writes "x" plus the current ticks, so each edit is a new value; the field in c[5]
            // must be a string property.
            Action<string> edit = p => row.GetType().GetProperty(p).SetValue(row, "x" + DateTime.Now.Ticks);
            if (row is Noleggio) ((Noleggio)row).dataInizio = DateTime.Now;
            // "Now" means within the last minute, which allows for a slow run.
            if (c[1] != null) { Assert.True(((DateTime)get(c[1])) > DateTime.Now.AddMinutes(-1), c[0]); Assert.Equal("officina", ((Utente)get(c[2])).nome); }
            edit(c[5]);
            Assert.Null(get(c[4]));                              // a row not yet saved keeps only its insert stamp
            Click(f, "barButtonItemSave");
            edit(c[5]);
            Assert.True(((DateTime)get(c[3])) > DateTime.Now.AddMinutes(-1), c[0]);
            Assert.Equal("officina", ((Utente)get(c[4])).nome);
        }
    }

    /// <summary>
    /// The users list decodes the stored firma bytes into an image for the FirmaImg column. Writing
    /// other bytes into the cell and saving stores them.
    /// </summary>
    [Fact]
    public void UsersListShowsAndWritesTheSignature()
    {
        // Builds a 4×2 PNG with one coloured pixel, so the red and blue versions differ as bytes.
        Func<Color, byte[]> png = col => { var b = new Bitmap(4, 2); b.SetPixel(0, 0, col); var ms = new MemoryStream(); b.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); };
        var admin = GestioneMezziDX.util.Util.getUtente(u, "admin");
        admin.firma = png(Color.Red);
        u.CommitChanges();
        var f = Open(TipoGiglia.Utente);
        var v = View(f); var col = Col(f, "FirmaImg");
        int h = Enumerable.Range(0, ListTests.RowCount(v)).First(i => ((Utente)v.GetRow(i)).nome == "admin");
        // A 4×2 size shows the cell holds the decoded image, not the raw bytes.
        Assert.Equal(new Size(4, 2), ((Image)Cell(f, h, col).FormattedValue).Size);
        var other = png(Color.Blue);
        Cell(f, h, col).Value = other;
        Click(f, "barButtonItemSave");
        Assert.Equal(other, Fresh<Utente>(((Utente)v.GetRow(h)).id).firma);
    }

    /// <summary>
    /// Clicking a vehicle puts it in the main caption. Double-click and Modifica open FormMezzo on
    /// the same instance the list holds. Nuovo creates a NUOVO vehicle stamped by the user and adds
    /// it to the list. Closing the list restores the main caption.
    /// </summary>
    [Fact]
    public void VehicleListOpensVehiclesCreatesNewOnesAndShowsTheVehicleInTheCaption()
    {
        var a = NewMezzo("A1"); NewMezzo("B2");
        u.CommitChanges();
        var f = Open(TipoGiglia.Mezzo);
        var v = View(f);
        var rowA = v.DataSource is IList l ? l.Cast<Mezzo>().Single(m => m.codice == "A1") : null;
        Select(f, rowA);
        Raise(f, "Click");
        Assert.StartsWith(rowA.ToString(), main.Text);    // (Mono adds the maximized child's title)
        Raise(f, "DoubleClick");
        Assert.Same(rowA, F<Mezzo>(Opened<FormMezzo>(), "mezzo"));
        Opened<FormMezzo>().Dispose();
        Click(f, "barButtonItemEdit");
        Assert.Same(rowA, F<Mezzo>(Opened<FormMezzo>(), "mezzo"));
        Opened<FormMezzo>().Dispose();

        Click(f, "barButtonItemNuovo");
        var nuovo = F<Mezzo>(Opened<FormMezzo>(), "mezzo");
        Assert.Equal("NUOVO", nuovo.descrizione);
        Assert.Equal("admin", nuovo.userIns.nome);
        Assert.Contains(nuovo, ((IList)v.DataSource).Cast<Mezzo>());
        Opened<FormMezzo>().Dispose();

        f.Close();
        Application.DoEvents();
        Assert.Equal("Gestione mezzi Lannobex", main.Text);
    }

    /// <summary>
    /// A right-click on a multi-row selection shows the mini toolbar, whose site combo offers only
    /// open sites. Nuova destinazione asks first: No changes nothing, Yes gives every selected
    /// vehicle the site and stores it, leaving unselected vehicles untouched.
    /// </summary>
    [Fact]
    public void MiniToolbarGivesSelectedVehiclesTheChosenOpenSite()
    {
        Mezzo a = NewMezzo("A1"), b = NewMezzo("B2"), c = NewMezzo("C3");
        new Cantiere(u) { codice = 1, cantiere = "Chiuso", dataChiusura = DateTime.Today };
        new Cantiere(u) { codice = 2, cantiere = "Aperto" };
        u.CommitChanges();
        var f = Open(TipoGiglia.Mezzo);
        var rows = ((IList)View(f).DataSource).Cast<Mezzo>().ToList();
        Select(f, rows[0], rows[1]);
        Raise(f, "MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
        Assert.True(F<ContextMenuStrip>(F<object>(f, "ribbonMiniToolbar1"), "menu").Visible);
        var offered = F<RepositoryItemComboBox>(f, "repositoryItemComboBoxCantiere").Items.Cast<Cantiere>().Single();
        Assert.Equal("Aperto", offered.cantiere);
        F<BarEditItem>(f, "barEditItem1").EditValue = offered;
        // One answer per click: No for the first, Yes for the second.
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.No), TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemNuovaDestinazione");
        Assert.Null(rows[0].idCantiere);
        Click(f, "barButtonItemNuovaDestinazione");
        Assert.True(TestEnv.AllAnswered);
        Assert.Equal(new[] { "Aperto", "Aperto", null }, new[] { a, b, c }.Select(m => Fresh<Mezzo>(m.id).idCantiere?.cantiere));
    }

    [Fact]
    public void RightClickOnASelectedVehicleKeepsTheSelectionTheMiniToolbarMoves()
    {
        Mezzo a = NewMezzo("A1"), b = NewMezzo("B2"), c = NewMezzo("C3");
        var site = new Cantiere(u) { codice = 2, cantiere = "Aperto" };
        u.CommitChanges();
        var f = Open(TipoGiglia.Mezzo);
        var rows = ((IList)View(f).DataSource).Cast<Mezzo>().ToList();
        Select(f, rows[0], rows[1]);
        var t = Table(f);
        // Cell rectangle of the second data row, offset past any new-item row, so the click lands
        // on an already selected row.
        var at = t.GetCellDisplayRectangle(0, t.RowCount - rows.Count + 1, false);
        var right = new MouseEventArgs(MouseButtons.Right, 1, at.X + 5, at.Y + 5, 0);
        // MouseDown then MouseUp are invoked on the table itself, as a real right-click would, so
        // the table's own selection handling runs.
        foreach (var m in new[] { "OnMouseDown", "OnMouseUp" }) typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { right });
        Application.DoEvents();
        Assert.True(F<ContextMenuStrip>(F<object>(f, "ribbonMiniToolbar1"), "menu").Visible);
        F<BarEditItem>(f, "barEditItem1").EditValue = F<RepositoryItemComboBox>(f, "repositoryItemComboBoxCantiere").Items[0];
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Yes));
        Click(f, "barButtonItemNuovaDestinazione");
        // Both vehicles got the site, so the right-click kept the two-row selection.
        Assert.Equal(new[] { "Aperto", "Aperto", null }, new[] { a, b, c }.Select(m => Fresh<Mezzo>(m.id).idCantiere?.cantiere));
    }

    /// <summary>
    /// New maintenance without a kind shows a message. With a kind, one deadline dialog opens per
    /// selected vehicle, in selection order. Saving each copies the deadline's km, date and site
    /// onto its vehicle.
    /// </summary>
    [Fact]
    public void NewMaintenanceNeedsAKindThenCarriesKmDateAndSiteOntoEachVehicle()
    {
        Mezzo a = NewMezzo("A1"), b = NewMezzo("B2");
        var site = new Cantiere(u) { codice = 5, cantiere = "Cava" };
        var kind = new Scadenza(u) { nome = "Tagliando", idTipo = u.GetObjectByKey<TbTipoScadenza>(2) };
        u.CommitChanges();
        var f = Open(TipoGiglia.Mezzo);
        var rows = ((IList)View(f).DataSource).Cast<Mezzo>().ToList();
        Select(f, rows[0], rows[1]);
        string said = null;
        TestEnv.OnDialogs(Catch(m => said = TestEnv.Message(m)));
        Click(f, "barButtonItemNuovaManutenzione");
        Assert.True(TestEnv.AllAnswered);
        Assert.Contains("Selezionare un tipo di operazione", said);

        F<BarEditItem>(f, "barEditItemManutenzione").EditValue = F<RepositoryItemComboBox>(f, "repositoryItemComboBoxManutenzione").Items.Cast<Scadenza>().Single();
        var opened = new System.Collections.Generic.List<ScadenzaMezzo>();
        Action<Form> save = x => {
            var sm = ((GestioneMezziDX.modules.ScadenzaModule)F<object>(x, "scadenzaModule1")).sm;
            opened.Add(sm);
            // km is 1000 plus the dialog's count, so the second dialog writes 1002 and day 2,
            // which rows[1] must carry. The site is fetched in the dialog's own session, because
            // XPO rejects references to objects from another session.
            sm.km = 1000 + opened.Count; sm.data = new DateTime(2024, 3, opened.Count); sm.cantiere = sm.Session.GetObjectByKey<Cantiere>(site.id);
            // The dialog's private save handler is called directly with null sender and arguments,
            // then the dialog is closed.
            x.GetType().GetMethod("barButtonItemSave_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { null, null });
            x.Close();
        };
        TestEnv.OnDialogs(save, save);
        Click(f, "barButtonItemNuovaManutenzione");
        Assert.True(TestEnv.AllAnswered);
        Assert.Equal(new[] { rows[0], rows[1] }, opened.Select(s => s.idMezzo));
        Assert.All(opened, s => Assert.Equal(kind.id, s.idScadenza.id));
        var saved = Fresh<Mezzo>(rows[1].id);
        Assert.Equal(1002, saved.km);
        Assert.Equal(new DateTime(2024, 3, 2), saved.dataKm);
        Assert.Equal(site.id, saved.idCantiere.id);
    }

    ScadenzaMezzo Due(Mezzo m, string note)
    {
        // Each deadline gets its own kind, named after its note.
        var kind = new Scadenza(u) { nome = "k" + note, idTipo = u.GetObjectByKey<TbTipoScadenza>(1) };
        return new ScadenzaMezzo(u) { idMezzo = m, idScadenza = kind, idStato = u.GetObjectByKey<TbStatoScadenza>(1), note = note, data = DateTime.Today };
    }

    /// <summary>
    /// Double-clicking a notification with a deadline opens the deadline dialog, and one without
    /// opens the vehicle window. Elimina stores elimina true on the selected rows only, and a
    /// reopened notification list leaves them out.
    /// </summary>
    [Fact]
    public void NotificationsOpenTheirDeadlineOrVehicleAndDeletedOnesLeaveTheList()
    {
        var m = NewMezzo("A1");
        var sm = Due(m, "olio");
        new Notifica(u) { idLivello = 1, descrizione = "scad", idScadenza = sm, mezzo = m };
        new Notifica(u) { idLivello = 1, descrizione = "mezzo", mezzo = m };
        new Notifica(u) { idLivello = 1, descrizione = "keep" };
        u.CommitChanges();
        var f = Open(TipoGiglia.Notifica);
        Func<string, Notifica> row = t => ((IList)View(f).DataSource).Cast<Notifica>().Single(n => n.descrizione == t);
        ScadenzaMezzo seen = null;
        TestEnv.OnDialogs(Catch(x => seen = ((GestioneMezziDX.modules.ScadenzaModule)F<object>(x, "scadenzaModule1")).sm));
        Select(f, row("scad"));
        Raise(f, "DoubleClick");
        Assert.Equal(sm.id, seen.id);
        Select(f, row("mezzo"));
        Raise(f, "DoubleClick");
        Assert.Equal(m.id, F<Mezzo>(Opened<FormMezzo>(), "mezzo").id);

        Select(f, row("scad"), row("mezzo"));
        Click(f, "btEliminaNotifica");
        Assert.Equal(new[] { true, true, false }, new[] { "scad", "mezzo", "keep" }.Select(t => new UnitOfWork(new Container()).Query<Notifica>().Single(n => n.descrizione == t).elimina));
        // Opening again disposes the current main window and loads the list anew from the store.
        var left = ((IList)View(Open(TipoGiglia.Notifica)).DataSource).Cast<Notifica>().Select(n => n.descrizione).ToList();
        Assert.Contains("keep", left);
        Assert.DoesNotContain("scad", left);
        Assert.DoesNotContain("mezzo", left);
    }

    /// <summary>
    /// Criteria typed into the filter control's first child, applied with simpleButton1, narrow the
    /// list of deadlines to do.
    /// </summary>
    [Fact]
    public void TheFilterPanelFiltersTheDeadlinesToDo()
    {
        var m = NewMezzo("A1");
        Due(m, "alpha"); Due(m, "beta");
        u.CommitChanges();
        var f = Open(TipoGiglia.ScadenzaMezzo);
        var v = View(f);
        Assert.Equal(2, ListTests.RowCount(v));
        F<FilterControl>(f, "filterControl1").Controls[0].Text = "[note] = 'beta'";
        F<SimpleButton>(f, "simpleButton1").PerformClick();
        Assert.Equal("beta", ((ScadenzaMezzo)v.GetRow(0)).note);
        Assert.Equal(1, ListTests.RowCount(v));
    }

    Noleggio Rental(string code, DateTime start, DateTime? end = null, DateTime? expectedEnd = null, decimal perDay = 0)
    {
        // A missing end or expected end is stored as DateTime.MinValue.
        return new Noleggio(u) { codice = code, dataInizio = start, dataFine = end ?? DateTime.MinValue, dataFinePresunta = expectedEnd ?? DateTime.MinValue, costoGiornaliero = perDay };
    }

    /// <summary>
    /// Sets the range and the overdue flag, reloads through barButtonItem4, and returns the shown
    /// codes sorted.
    /// </summary>
    string[] Reload(GridForm f, DateTime? from, DateTime? to, bool overdue)
    {
        F<BarEditItem>(f, "barEditItemDataDa").EditValue = from;
        F<BarEditItem>(f, "barEditItemDataA").EditValue = to;
        F<BarEditItem>(f, "barEditItemScaduto").EditValue = overdue;
        Click(f, "barButtonItem4");
        var v = View(f);
        return Enumerable.Range(0, ListTests.RowCount(v)).Select(i => ((Noleggio)v.GetRow(i)).codice).OrderBy(c => c).ToArray();
    }

    /// <summary>
    /// With a range from day 10 to day 20, the list holds rentals that overlap it: those ending
    /// before or starting after it are left out. A start in the evening of the last day still
    /// counts. The overdue flag keeps only open rentals whose expected end has passed, and no range
    /// with no flag lists all ten.
    /// </summary>
    [Fact]
    public void RentalsReloadByDateRangeOrOverdueAndCostTheDaysInTheRange()
    {
        DateTime d10 = new DateTime(2023, 3, 10), d20 = new DateTime(2023, 3, 20);
        Rental("IN", d10.AddDays(5), d10.AddDays(8), null, 50);
        Rental("OPEN-BEFORE", d10.AddDays(-9), null, null, 1);
        Rental("ENDS-IN", d10.AddDays(-9), d10.AddDays(2), null, 10);
        Rental("ENDED-BEFORE", d10.AddDays(-9), d10.AddDays(-5));
        Rental("ENDS-AFTER", d20.AddDays(-1), d20.AddDays(5), null, 1);
        Rental("AFTER", d20.AddDays(5));
        Rental("LAST-DAY-EVENING", d20.AddHours(18));
        Rental("LATE", d10.AddDays(5), null, new DateTime(2023, 4, 1));
        Rental("NOT-YET-LATE", d10.AddDays(5), null, DateTime.Today.AddDays(10));
        Rental("LATE-OUT-OF-RANGE", d20.AddDays(5), null, new DateTime(2023, 4, 1));
        u.CommitChanges();
        var f = Open(TipoGiglia.Noleggio);
        Assert.Equal(new[] { "ENDS-AFTER", "ENDS-IN", "IN", "LAST-DAY-EVENING", "LATE", "NOT-YET-LATE", "OPEN-BEFORE" }, Reload(f, d10, d20, false));
        // The cost counts the days of the rental inside the range, both ends included, times the
        // daily cost: 4 × 50 = 200, 3 × 10 = 30, 11 × 1 = 11, and 2 × 1 = 2.
        var v = View(f); var cost = Col(f, "costoNoleggio2");
        // The cost cell's formatted text is parsed back to a number for comparison.
        Func<string, object> costOf = c => double.Parse((string)Cell(f, Enumerable.Range(0, ListTests.RowCount(v)).First(i => ((Noleggio)v.GetRow(i)).codice == c), cost).FormattedValue);
        Assert.Equal(200.0, costOf("IN"));                 // 15..18 March, both ends counted
        Assert.Equal(30.0, costOf("ENDS-IN"));             // from the range start, 10..12 March
        Assert.Equal(11.0, costOf("OPEN-BEFORE"));         // open: up to the range end, 10..20 March
        Assert.Equal(2.0, costOf("ENDS-AFTER"));           // ended after the range: up to its end, 19..20 March
        Assert.Equal(new[] { "LATE" }, Reload(f, d10, d20, true));
        Assert.Equal(new[] { "LATE", "LATE-OUT-OF-RANGE" }, Reload(f, null, null, true));
        Assert.Equal(10, Reload(f, null, null, false).Length);
    }

    /// <summary>
    /// Double-click and Modifica open FormNoleggio on the same rental instance. Nuovo creates and
    /// commits a NUOVO rental stamped by the user, which joins the list even when its window is
    /// closed with Cancel.
    /// </summary>
    [Fact]
    public void RentalsOpenOnDoubleClickOrModificaAndNewOnesJoinTheListOnceSaved()
    {
        var r = Rental("R1", DateTime.Today.AddDays(-3));
        u.CommitChanges();
        var f = Open(TipoGiglia.Noleggio);
        var row = (Noleggio)View(f).GetRow(0);
        Select(f, row);
        Raise(f, "DoubleClick");
        Assert.Same(row, F<Noleggio>(Opened<FormNoleggio>(), "noleggio"));
        Opened<FormNoleggio>().Dispose();
        Click(f, "barButtonItemEdit");
        Assert.Same(row, F<Noleggio>(Opened<FormNoleggio>(), "noleggio"));
        Opened<FormNoleggio>().Dispose();
        Noleggio seen = null;
        TestEnv.OnDialogs(Catch(x => seen = F<Noleggio>(x, "noleggio")));
        Click(f, "barButtonItemNuovo");
        Assert.Equal("NUOVO", seen.descrizione);
        Assert.Equal("admin", seen.userIns.nome);
        Assert.True(seen.id > 0);
        Assert.Contains(seen, ((IList)View(f).DataSource).Cast<Noleggio>());
    }
}
