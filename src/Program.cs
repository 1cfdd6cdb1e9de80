using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.forms;

namespace GestioneMezziDX
{
    static class Program
    {
        /// <summary>
        /// Avvio: GestioneMezziDX.exe [TipoGiglia] [username]. Collega il livello dati e apre la
        /// lista indicata (Mezzo se non indicata) per l'utente indicato (l'utente di Windows se non indicato).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
            TipoGiglia tipo = args.Length > 0 ? (TipoGiglia)Enum.Parse(typeof(TipoGiglia), args[0], true) : TipoGiglia.Mezzo;
            string username = args.Length > 1 ? args[1] : Environment.UserName;
            Application.Run(new FormPrincipale(tipo, username));
        }
    }

    /// <summary>
    /// La finestra principale (MDI): ospita la lista aperta all'avvio, che ne cambia il titolo.
    /// </summary>
    public class FormPrincipale : Form
    {
        public FormPrincipale(TipoGiglia tipo, string username)
        {
            this.IsMdiContainer = true;
            this.Text = "Gestione mezzi Lannobex";
            // the screen's size too, for displays whose window manager does not maximize
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = FormWindowState.Maximized;
            this.Load += (s, e) =>
            {
                GridForm grid = new GridForm(tipo, username, null);
                grid.MdiParent = this;
                grid.WindowState = FormWindowState.Maximized;
                grid.Show();
            };
        }
    }
}
