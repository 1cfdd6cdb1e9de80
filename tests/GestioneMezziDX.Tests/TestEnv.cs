using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

// WinForms and the static XpoDefault are shared by every test: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh copy of the seed store for each test, and answers for the modal windows a job opens.</summary>
static class TestEnv
{
    /// <summary>Connects the data layer to a new copy of the shipped seed store and returns its path.</summary>
    public static string NewStore()
    {
        string file = Path.Combine(Path.GetTempPath(), "gm-" + Guid.NewGuid() + ".xml");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GestioneMezzi.xml"), file);
        XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=InMemoryDataSet;Data Source=" + file, AutoCreateOption.None);
        XpoDefault.Session = null;
        OnDialogs();  // from the first test on, a dialog nobody expects fails the test instead of hanging it
        return file;
    }

    static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
    static readonly HashSet<Form> seen = new HashSet<Form>();
    static Timer timer;
    static string unexpected;

    /// <summary>Each modal window opened from now on goes, in order, to the next handler; the handler closes it.</summary>
    public static void OnDialogs(params Action<Form>[] actions)
    {
        foreach (var a in actions) handlers.Enqueue(a);
        if (timer != null) return;
        timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) => {
            var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
            if (f == null) return;
            seen.Add(f);
            EventHandler hidden = null;  // Mono's file dialogs show the same window again
            hidden = (o, a) => { if (!f.Visible) { seen.Remove(f); f.VisibleChanged -= hidden; } };
            f.VisibleChanged += hidden;
            // An unexpected window is closed, and the test fails when it ends (Reset), instead of hanging.
            if (handlers.Count == 0) { unexpected = f.Text + " " + Message(f); f.DialogResult = DialogResult.Cancel; return; }
            // Run after this tick, so the windows a handler opens in turn reach the next handlers:
            // Mono's timer does not tick again inside its own tick.
            var h = handlers.Dequeue();
            f.BeginInvoke((Action)(() => h(f)));
        };
        timer.Start();
    }

    /// <summary>A handler that answers a message box (or closes a window) with that result.</summary>
    public static Action<Form> Answer(DialogResult r) { return f => f.DialogResult = r; }

    /// <summary>The message a message box shows (Mono keeps it in the box's msgbox_text field).</summary>
    public static string Message(Form box)
    {
        var fi = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        return fi == null ? null : (string)fi.GetValue(box);
    }

    /// <summary>True when every queued handler has run.</summary>
    public static bool AllAnswered { get { return handlers.Count == 0; } }

    public static void Reset()
    {
        string u = unexpected;
        handlers.Clear(); unexpected = null;
        if (u != null) throw new InvalidOperationException("unexpected dialog: " + u);
    }
}
