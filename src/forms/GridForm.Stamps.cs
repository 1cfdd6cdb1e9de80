/*
 * Stamps audit fields on persistent records as rows are added to or edited in the form's XPO
 * collections. Each handler matches one collection's ListChanged event and reads the affected item
 * at e.NewIndex. On ItemAdded it sets the creation time and user, and on ItemChanged it sets the
 * modification time and user. The user in both cases comes from a query on unitOfWork1 for the
 * Utente whose nome equals the form's username field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo;
using GestioneMezziDX.dataXpo.GestioneMezzi;

namespace GestioneMezziDX.forms {
    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// The sender is cast to XPCollection&lt;Noleggio&gt;, so this handler must be attached
        /// only to that collection's ListChanged event; on any other sender the cast throws
        /// InvalidCastException.
        /// </summary>
        private void cllNoleggio_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Noleggio noleggio = ((XPCollection<Noleggio>)sender)[e.NewIndex];
                noleggio.dataIns = DateTime.Now;
                // FirstOrDefault returns null when no Utente has the name held in username, and
                // userIns then becomes null. Each call runs a fresh query rather than reusing an
                // earlier result.
                noleggio.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Noleggio noleggio = ((XPCollection<Noleggio>)sender)[e.NewIndex];
                // Only items whose id is above zero get a modification stamp. A row that still has
                // id 0, such as one just added but not yet given a key, keeps only its insertion
                // stamp.
                if (noleggio.id > 0)
                {
                    noleggio.dataMod = DateTime.Now;
                    noleggio.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// This follows the same add/change pattern as the Noleggio handler, applied to
        /// TbMotivoDismissione items.
        /// </summary>
        private void cllTbMotivoDismissione_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                TbMotivoDismissione tbMotDism = ((XPCollection<TbMotivoDismissione>)sender)[e.NewIndex];
                tbMotDism.dataIns = DateTime.Now;
                tbMotDism.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                TbMotivoDismissione tbMotDism = ((XPCollection<TbMotivoDismissione>)sender)[e.NewIndex];
                if (tbMotDism.id > 0)
                {
                    tbMotDism.dataMod = DateTime.Now;
                    tbMotDism.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// This uses the same pattern for Utente rows, but the audit fields here are named
        /// data_ins, user_ins, data_mod and user_mod.
        /// </summary>
        private void cllUtente_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Utente utente = ((XPCollection<Utente>)sender)[e.NewIndex];
                utente.data_ins = DateTime.Now;
                // The user who made the insertion is looked up among the same Utente records that
                // this collection edits. If username matches no row, user_ins is set to null.
                utente.user_ins = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Utente utente = ((XPCollection<Utente>)sender)[e.NewIndex];
                if (utente.id > 0)
                {
                    utente.data_mod = DateTime.Now;
                    utente.user_mod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// There is no ItemAdded branch, so ScadenzaMezzo rows added through this collection get no
        /// insertion stamp from this handler. Only edits to rows with id above zero are stamped.
        /// </summary>
        private void cllScadenzaMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                ScadenzaMezzo scadMezzo = ((XPCollection<ScadenzaMezzo>)sender)[e.NewIndex];
                if (scadMezzo.id > 0)
                {
                    scadMezzo.dataMod = DateTime.Now;
                    scadMezzo.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// As with ScadenzaMezzo, only changes are stamped here; a newly added Notifica receives no
        /// dataIns or userIns from this code.
        /// </summary>
        private void cllNotifica_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Notifica notifica = ((XPCollection<Notifica>)sender)[e.NewIndex];
                if (notifica.id > 0)
                {
                    notifica.dataMod = DateTime.Now;
                    notifica.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// This follows the full add/change pattern for Manutenzione: insertion stamps on
        /// ItemAdded, and modification stamps on ItemChanged when id is above zero.
        /// </summary>
        private void cllManutenzione_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Manutenzione manutenzione = ((XPCollection<Manutenzione>)sender)[e.NewIndex];
                manutenzione.dataIns = DateTime.Now;
                manutenzione.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Manutenzione manutenzione = ((XPCollection<Manutenzione>)sender)[e.NewIndex];
                if (manutenzione.id > 0)
                {
                    manutenzione.dataMod = DateTime.Now;
                    manutenzione.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
        /// <summary>
        /// This follows the full add/change pattern for Scadenza, with the same id-above-zero guard
        /// on modification stamps.
        /// </summary>
        private void cllScadenza_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Scadenza scadenza = ((XPCollection<Scadenza>)sender)[e.NewIndex];
                scadenza.dataIns = DateTime.Now;
                scadenza.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Scadenza scadenza = ((XPCollection<Scadenza>)sender)[e.NewIndex];
                if (scadenza.id > 0)
                {
                    scadenza.dataMod = DateTime.Now;
                    scadenza.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }          
        }
    }
}
