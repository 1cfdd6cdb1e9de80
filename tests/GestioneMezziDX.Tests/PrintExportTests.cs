using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using GestioneMezziDX;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;
using Xunit;

/// <summary>Report previews, the list's print preview and its export to each format, through the windows' own handlers.</summary>
public class PrintExportTests : IDisposable
{
    readonly UnitOfWork u;
    FormPrincipale main;
    public PrintExportTests() { TestEnv.NewStore(); u = new UnitOfWork(); }
    public void Dispose() { if (main != null) main.Dispose(); TestEnv.Reset(); }

    /// <summary>Answers the save dialog (a window of its own under Mono) with that path.</summary>
    static Action<Form> SaveAs(string path)
    {
        return d => { d.Controls.OfType<ComboBox>().ElementAt(1).Text = path; d.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick(); };
    }

    /// <summary>The texts the last preview window shows (header texts, then the table rows); the window is closed.</summary>
    static string[][] Preview()
    {
        var p = Application.OpenForms.Cast<Form>().Last(x => x.Tag is System.Collections.Generic.List<string[]>);
        var texts = ((System.Collections.Generic.List<string[]>)p.Tag).ToArray();
        p.Dispose();
        return texts;
    }

    static void SelectAll(GridForm f) { ListTests.Field<GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().Single().SelectAll(); }

    Mezzo NewMezzo(string codice, int sottoCategoria = 0)
    {
        return new Mezzo(u) { codice = codice, descrizione = "desc " + codice, idStato = u.GetObjectByKey<TbStatoMezzo>(1), idSottoCategoria = sottoCategoria == 0 ? null : u.GetObjectByKey<TbSottoCategoria>(sottoCategoria) };
    }

    Scadenza Kind(int tipo, bool controlli) { return new Scadenza(u) { nome = "tipo" + tipo, idTipo = u.GetObjectByKey<TbTipoScadenza>(tipo), controlli = controlli }; }

    ScadenzaMezzo Due(Mezzo m, Scadenza k, int stato, int daysAgo, string note)
    {
        return new ScadenzaMezzo(u) { idMezzo = m, idScadenza = k, idStato = u.GetObjectByKey<TbStatoScadenza>(stato), data = DateTime.Today.AddDays(-daysAgo), note = note };
    }

    [Fact]
    public void StampaPrintsTheTwoLatestToDoAndTenLatestDoneWorkshopDeadlinesOfEachSelectedVehicle()
    {
        Mezzo a = NewMezzo("A"); NewMezzo("B-NONE");
        Scadenza officina = Kind(2, false), altro = Kind(1, false);
        for (int i = 1; i <= 3; i++) Due(a, officina, 1, i, "todo" + i);
        for (int i = 1; i <= 11; i++) Due(a, officina, 2, i, "done" + i);
        Due(a, officina, 3, 0, "deleted"); Due(a, altro, 2, 0, "other kind");
        u.CommitChanges();
        var f = ListTests.Open(ref main, TipoGiglia.Mezzo, "admin");
        SelectAll(f);
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.OK));   // B has no workshop deadlines
        ListTests.Field<BarItem>(f, "barButtonItemStampa").PerformClick();
        Assert.True(TestEnv.AllAnswered);
        var rows = Preview().Where(r => r.Length > 1).Skip(1).ToArray();
        Assert.Equal(new[] { "todo1", "todo2" }.Concat(Enumerable.Range(1, 10).Select(i => "done" + i)).OrderBy(n => n), rows.Select(r => r[8]).OrderBy(n => n));
        Assert.All(rows, r => Assert.Equal("A", r[0]));
    }

    [Fact]
    public void StampaControlliPrintsTheLatestDoneCheckedDeadlineWithItsChecksAndNote()
    {
        Mezzo a = NewMezzo("A"), b = NewMezzo("B");
        Scadenza conControlli = Kind(2, true), senza = Kind(2, false);
        Due(a, conControlli, 2, 5, "older"); Due(a, conControlli, 1, 0, "to do"); Due(a, senza, 2, 0, "no checks");
        var latest = Due(a, conControlli, 2, 1, "latest");
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = latest, controllo = "Freni", esito = true, note = "ok freni" };
        u.CommitChanges();
        var f = ListTests.Open(ref main, TipoGiglia.Mezzo, "admin");
        SelectAll(f);
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.OK));   // B has no checks to print
        ListTests.Field<BarItem>(f, "btStampaControlli").PerformClick();
        Assert.True(TestEnv.AllAnswered);
        var texts = Preview();
        Assert.Contains(texts, t => t.Length == 1 && t[0] == "Note: latest");
        var rows = texts.Where(r => r.Length > 1).Skip(1).ToArray();
        Assert.Equal(2, rows.Length);
        Assert.Equal(new[] { "latest", "ok freni" }, rows.Select(r => r[8]));
        Assert.Equal(new[] { "- Freni", "OK" }, new[] { rows[1][3], rows[1][7] });
    }

    [Fact]
    public void VehicleAndDeadlineWindowsPrintTheirDeadlines()
    {
        Mezzo a = NewMezzo("A");
        Scadenza officina = Kind(2, true);
        var older = Due(a, officina, 2, 5, "older");
        var newer = Due(a, officina, 1, 1, "newer");
        new EsitoScadenzaMezzoControllo(u) { idScadenzaMezzo = older, controllo = "Luci", esito = false, note = "" };
        u.CommitChanges();
        using (var fm = new FormMezzo(a, u, "admin"))
        {
            fm.Show();
            Application.DoEvents();
            var grid = ListTests.Field<GridControl>(fm, "gridControlScadenze");
            for (Control c = grid; c.Parent != null; c = c.Parent) if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            grid.Controls.OfType<DataGridView>().Single().SelectAll();
            ListTests.Field<BarItem>(fm, "barButtonItemScadenze").PerformClick();
            var rows = Preview().Where(r => r.Length > 1).Skip(1);
            Assert.Equal(new[] { "newer", "older" }, rows.Select(r => r[8]));
            ListTests.Field<BarItem>(fm, "barButtonItemControli").PerformClick();
            var texts = Preview();
            Assert.DoesNotContain(texts, t => t[0].StartsWith("Note:"));
            Assert.Equal(new[] { "newer", "older", "" }, texts.Where(r => r.Length > 1).Skip(1).Select(r => r[8]));
        }
        using (var fs = new FormScadenzaMezzo(u, "admin"))
        {
            fs.editScadenza(older);
            fs.Show();
            ListTests.Field<BarItem>(fs, "barButtonItemStampa").PerformClick();
            var texts = Preview();
            Assert.Contains(texts, t => t[0] == "Note: older");
            Assert.Equal(new[] { "- Luci", "NON OK" }, texts.Last().Where((c, i) => i == 3 || i == 7));
        }
    }

    [Fact]
    public void AnteprimaShowsTheShownRowsLandscapeUnderTheDpiHeader()
    {
        NewMezzo("D1", 99); NewMezzo("D2", 99); NewMezzo("N1");
        u.CommitChanges();
        var f = ListTests.Open(ref main, TipoGiglia.MezzoDPI, "admin");
        ListTests.Field<DevExpress.XtraEditors.FilterControl>(f, "filterControl1").Controls[0].Text = "[codice] = 'D1'";
        f.GetType().GetMethod("simpleButton1_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        ListTests.Field<BarItem>(f, "barButtonPreview").PerformClick();
        var page = Application.OpenForms.Cast<Form>().Last().Controls[0].Controls[0];
        Assert.True(page.Width > page.Height);
        var texts = Preview();
        Assert.Equal("REGISTRO DPI", texts[0][0]);
        Assert.Contains(texts, t => t[0] == "FILTRO APPLICATO: [codice] = 'D1'");
        var table = texts.Where(t => t.Length > 1).ToArray();
        Assert.Equal(2, table.Length);
        Assert.Contains("D1", table[1]);
    }

    [Fact]
    public void ExportWritesTheShownColumnsAndRowsInEachFormat()
    {
        new Mezzo(u) { codice = "M1", descrizione = "Gru <grande> & \"bella\"", targa = "AB123CD", idStato = u.GetObjectByKey<TbStatoMezzo>(1) };
        new Mezzo(u) { codice = "M2", descrizione = "Furgone, città", idStato = u.GetObjectByKey<TbStatoMezzo>(1) };
        u.CommitChanges();
        var f = ListTests.Open(ref main, TipoGiglia.Mezzo, "admin");
        string dir = Path.Combine(Path.GetTempPath(), "gm-export-" + Guid.NewGuid());
        Directory.CreateDirectory(dir);
        Func<string, string, string> export = (item, ext) => {
            string path = Path.Combine(dir, "out." + ext);
            TestEnv.OnDialogs(SaveAs(path), TestEnv.Answer(DialogResult.No));
            ListTests.Field<BarItem>(f, item).PerformClick();
            Assert.True(TestEnv.AllAnswered);
            return path;
        };
        string csv = File.ReadAllText(export("barButtonItem2", "cvs"));
        string xls = string.Join("|", XDocument.Load(export("barButtonItemExcel", "xls")).Descendants().Where(e => e.Name.LocalName == "Data").Select(e => e.Value));
        string xlsx;
        using (var z = ZipFile.OpenRead(export("barButtonItem1", "xlsx")))
            xlsx = string.Join("|", XDocument.Load(z.GetEntry("xl/worksheets/sheet1.xml").Open()).Descendants().Where(e => e.Name.LocalName == "t").Select(e => e.Value));
        string pdf = string.Join("|", Regex.Matches(File.ReadAllText(export("barButtonItemEpdf", "pdf"), System.Text.Encoding.GetEncoding(28591)), @"\((.*?)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
        foreach (var s in new[] { csv, xls, xlsx, pdf }) { Assert.Contains("AB123CD", s); Assert.Contains("Furgone", s); }
        TestEnv.OnDialogs(TestEnv.Answer(DialogResult.Cancel));   // a cancelled dialog writes nothing and asks nothing
        ListTests.Field<BarItem>(f, "barButtonItemEpdf").PerformClick();
        Assert.True(TestEnv.AllAnswered);
        Assert.Equal(4, Directory.GetFiles(dir).Length);
        Directory.Delete(dir, true);
    }
}
