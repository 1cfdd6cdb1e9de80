using System;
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
    readonly List<string> said = new List<string>();

    public RentalTests()
    {
        TestEnv.NewStore();
        u = new UnitOfWork();
        new Cantiere(u) { codice = 7, cantiere = "Ponte" };
        new Cantiere(u) { codice = 8, cantiere = "Diga" };
        new TbProprietarioNoleggio(u) { nome = "NOLO" };
    }
    public void Dispose()
    {
        foreach (var f in Application.OpenForms.OfType<FormNoleggio>().ToList()) f.Dispose();
        if (main != null) main.Dispose();
        TestEnv.Reset();
    }

    static T F<T>(object o, string name) { return ListTests.Field<T>(o, name); }
    static void Click(object form, string item) { F<BarItem>(form, item).PerformClick(); Application.DoEvents(); }
    /// <summary>The user focuses the editor and types (the editor left before is validated, so its value reaches the rental).</summary>
    static void Type(object form, string editor, string text) { var c = F<Control>(form, editor); c.Focus(); c.Text = text; }
    static void Pick(object form, string combo, string item)
    {
        var c = F<ComboBox>(form, combo);
        c.Focus();
        c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == item);
    }
    static void Date(object form, string editor, DateTime? d) { var c = F<DateEdit>(form, editor); c.Focus(); c.EditValue = d; }
    /// <summary>Answers a message box with r, noting its text.</summary>
    Action<Form> Say(DialogResult r = DialogResult.OK) { return b => { said.Add(TestEnv.Message(b)); b.DialogResult = r; }; }
    static Noleggio Stored(int id) { return new UnitOfWork().GetObjectByKey<Noleggio>(id); }

    GridForm Open(TipoGiglia tipo) { u.CommitChanges(); return list = ListTests.Open(ref main, tipo, "admin"); }
    /// <summary>Nuovo in the rentals list; the rental window goes to drive, then the message boxes it opens to the answers.</summary>
    Noleggio New(Action<FormNoleggio> drive, params Action<Form>[] answers)
    {
        Noleggio n = null;
        Exception failed = null;
        TestEnv.OnDialogs(new Action<Form>[] { f => {
            try { n = F<Noleggio>(f, "noleggio"); drive((FormNoleggio)f); }
            catch (Exception e) { failed = e; }
            if (f.Visible) f.Close();
        } }.Concat(answers).ToArray());
        Click(Open(TipoGiglia.Noleggio), "barButtonItemNuovo");
        if (failed != null) throw new Exception("in the rental window", failed);
        Assert.True(TestEnv.AllAnswered);
        return n;
    }
    /// <summary>Modifica in the rentals list on its only row.</summary>
    FormNoleggio Edit()
    {
        ListTests.View(Open(TipoGiglia.Noleggio)).FocusedRowHandle = 0;
        Click(list, "barButtonItemEdit");
        return Application.OpenForms.OfType<FormNoleggio>().Single();
    }
    Noleggio Rental(string codice, TbProprietarioNoleggio owner)
    {
        return new Noleggio(u) { codice = codice, descrizione = "Gru", idProprietario = owner, idCantiere = Site(7), dataInizio = DateTime.Today.AddDays(-5) };
    }
    Cantiere Site(int codice) { return u.Query<Cantiere>().Single(c => c.codice == codice); }
    TbProprietarioNoleggio Owner(string nome) { return u.Query<TbProprietarioNoleggio>().Single(p => p.nome == nome); }

    [Fact]
    public void NewRentalOfAnOwnVehicleCopiesItLocksItsDataAndMovesTheVehicleToTheSite()
    {
        var m = new Mezzo(u) { codice = "M1", descrizione = "Gru", telaio = "T1", matricola = "S1", targa = "AB123", costoGiornaliero = 40m,
            idCategoria = new TbCategoriaMezzo(u) { categoria = "Sollevamento" }, idSottoCategoria = u.GetObjectByKey<TbSottoCategoria>(99) };
        new Mezzo(u) { codice = "M2" };
        var n = New(f => {
            var look = All(f).OfType<SearchLookUpEdit>().Single();
            Assert.Equal(new[] { "M1" }, look.Items.Cast<Mezzo>().Select(x => x.codice));
            look.SelectedIndex = 0;
            var r = F<Noleggio>(f, "noleggio");
            Assert.Equal(new object[] { "M1", "Gru", "T1", "S1", "AB123", "LANNOBEX", "Sollevamento", "DPI", 40m },
                new object[] { r.codice, r.descrizione, r.telaio, r.matricola, r.targa, r.idProprietario.nome, r.idCategoria.categoria, r.idSottoCategoria.ToString(), r.costoGiornaliero });
            Assert.Equal("AB123", F<TextEdit>(f, "textEditTarga").Text);
            foreach (var e in new[] { "textEditCodice", "textEditTarga", "comboBoxEditSocieta", "cmbEditCategoria", "textEditCostoGiorno" })
                Assert.False(F<Control>(f, e).Enabled, e);
            Assert.True(F<Control>(f, "cmbEditCantiere").Enabled);
            Pick(f, "cmbEditCantiere", "7 - Ponte");
            Click(f, "barButtonItemSalvaChiudi");
            Assert.False(f.Visible);
        }, Say(DialogResult.Yes));
        Assert.Equal(new[] { "Aggiorno il cantiere corrente del mezzo?" }, said);
        Assert.Single(ListTests.Rows(list), n);
        Assert.Equal("Ponte", Stored(n.id).idCantiere.cantiere);
        Assert.Equal("M1", Stored(n.id).codice);
        Assert.Equal("Ponte", new UnitOfWork().GetObjectByKey<Mezzo>(m.id).idCantiere.cantiere);
    }

    static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
}
