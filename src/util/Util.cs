using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;

namespace GestioneMezziDX.util
{
    public static class Util
    {
        /// <summary>
        /// The Utente whose nome is username, read through the given session; null when there is none.
        /// </summary>
        public static Utente getUtente(Session session, string username)
        {
            return session.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
        }

        /// <summary>
        /// Makes the editor being edited (the form's innermost active control, or the editor containing it)
        /// post its value to its data bindings, so a save sees the last change. A value its field cannot take
        /// (e.g. free text typed into a lookup combo) is refused: the field keeps its value and the editor shows it.
        /// </summary>
        public static void forzaUltimaModificaControllo(Form form)
        {
            Control c = form.ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            for (; c != null && c != form; c = c.Parent)
                foreach (Binding b in c.DataBindings)
                    try { b.WriteValue(); }
                    catch (InvalidCastException) { b.ReadValue(); }
                    catch (FormatException) { b.ReadValue(); }
        }
    }
}
