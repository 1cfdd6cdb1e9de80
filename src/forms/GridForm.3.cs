/*
 * Stamps audit fields on records as they are edited in bound XPO collections. Each handler reacts
 * to its collection's ListChanged event, takes the affected item at e.NewIndex, and writes the
 * current local time plus the Utente whose nome equals the form's username field. Added items get
 * the insert date and user. Changed items get the modification date and user, but only when their
 * id is greater than zero. The ScadenzaMezzo and Notifica handlers have no branch for added items,
 * so their insert fields are not set here.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.dataXpo;

namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        //******************************
        #region Noleggio
        private void cllNoleggio_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ItemAdded and ItemChanged are tested separately, so any other change type, such as a
            // deletion or a reset, leaves the item untouched.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // The cast assumes this handler is attached only to an XPCollection<Noleggio>; a
                // sender of any other type throws InvalidCastException.
                Noleggio element = ((XPCollection<Noleggio>)sender)[e.NewIndex];
                element.dataIns = System.DateTime.Now;
                // The user is looked up through unitOfWork1 on every event, so the stamped Utente
                // comes from that unit of work; FirstOrDefault sets null when no nome matches
                // username.
                element.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Noleggio element = ((XPCollection<Noleggio>)sender)[e.NewIndex];
                // The id > 0 guard means an item whose id is still zero or negative gets no
                // modification stamp, even though it raised ItemChanged.
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion Noleggio

        //******************************
        #region TbMotivoDismissione
        
        private void cllTbMotivoDismissione_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Same pattern as the Noleggio handler: on add, the insert date and user are written
            // through the dataIns and userIns properties.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                TbMotivoDismissione element = ((XPCollection<TbMotivoDismissione>)sender)[e.NewIndex];
                element.dataIns = System.DateTime.Now;
                element.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                TbMotivoDismissione element = ((XPCollection<TbMotivoDismissione>)sender)[e.NewIndex];
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion TbMotivoDismissione


        //******************************
        #region Utente
        private void cllUtente_ListChanged(object sender, ListChangedEventArgs e)
        {
            // For Utente the audit properties use underscore names (data_ins, user_ins, data_mod,
            // user_mod), so this handler cannot share code with the others without a mapping.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Utente element = ((XPCollection<Utente>)sender)[e.NewIndex];
                element.data_ins = System.DateTime.Now;
                // The user who creates a new Utente is itself looked up from the Utente table by
                // name, so the new record and its creator are objects of the same type.
                element.user_ins = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Utente element = ((XPCollection<Utente>)sender)[e.NewIndex];
                if (element.id > 0)
                {
                    element.data_mod = System.DateTime.Now;
                    element.user_mod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion Utente

        //******************************
        #region ScadenzaMezzo
        private void cllScadenzaMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            
            // There is no ItemAdded branch, so a newly added ScadenzaMezzo gets no insert stamp
            // from this handler; only later edits to items with a positive id are stamped.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                ScadenzaMezzo element = ((XPCollection<ScadenzaMezzo>)sender)[e.NewIndex];
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion ScadenzaMezzo

        //******************************
        #region Notifica
        private void cllNotifica_ListChanged(object sender, ListChangedEventArgs e)
        {
            
            // As with ScadenzaMezzo, only changes are handled; a Notifica added through the grid
            // keeps whatever insert values it already has.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Notifica element = ((XPCollection<Notifica>)sender)[e.NewIndex];
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion Notifica

        //******************************
        #region Manutenzione
        private void cllManutenzione_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Manutenzione follows the full pattern: insert stamp on add, modification stamp on
            // change once id is positive.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Manutenzione element = ((XPCollection<Manutenzione>)sender)[e.NewIndex];
                element.dataIns = System.DateTime.Now;
                element.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Manutenzione element = ((XPCollection<Manutenzione>)sender)[e.NewIndex];
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion Manutenzione
        
        //******************************
        #region Scadenza
        private void cllScadenza_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Scadenza element = ((XPCollection<Scadenza>)sender)[e.NewIndex];
                element.dataIns = System.DateTime.Now;
                // The query here matches the other handlers despite the different spacing: it
                // compares nome with username and takes the first match or null.
                element.userIns =unitOfWork1.Query<Utente>().Where(u=>u.nome==username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Scadenza element = ((XPCollection<Scadenza>)sender)[e.NewIndex];
                // Example: editing a row that was just added, with id still 0, raises ItemChanged,
                // but dataMod and userMod stay unset until the item has a positive id.
                if (element.id > 0)
                {
                    element.dataMod = System.DateTime.Now;
                    element.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
        #endregion Scadenza
    }
}
