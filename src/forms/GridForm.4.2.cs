/*
 * Stamps audit fields on records edited through this form's XPO collections, and handles the save
 * and print-preview ribbon buttons. Each ListChanged handler casts its sender to a typed
 * XPCollection and reads the affected object at e.NewIndex. On ItemAdded it sets the insertion
 * time and user. On ItemChanged it sets the modification time and user, but only for objects whose
 * id is above zero. The user is the Utente whose nome equals the form's username, looked up
 * through unitOfWork1. That is the same unit of work the save button commits, so the stamps reach
 * the database only on save.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using DevExpress.XtraEditors;
using Utility;
using AutoUpdate;
using DevExpress.XtraGrid.Columns;
using ChildForm = AutoUpdate.ChildForm;
using GestioneMezziDX.Properties;

#endregion

namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        #region eventi

        /// <summary>
        /// Sets audit fields on ControlloScadenza rows. The handlers for Ricambio, Cantiere, Mezzo,
        /// TbProprietarioMezzo and Conducente repeat the same steps for their own types.
        /// </summary>
        private void cllControlloScadenza_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region ControlloScadenza collection

            // For ItemAdded, e.NewIndex is the position of the new object in the sending
            // collection, so indexing the sender yields that object.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                ControlloScadenza item = (ControlloScadenza) ((XPCollection<ControlloScadenza>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                // FirstOrDefault gives null when no Utente has nome equal to username, so userIns
                // is then set to null rather than the call throwing.
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            // ItemChanged is raised once per edit, so the modification stamps are refreshed on
            // every change to a row, not once per save.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                ControlloScadenza item = (ControlloScadenza) ((XPCollection<ControlloScadenza>) sender)[e.NewIndex];
                // Only objects with a positive id receive modification stamps. An object whose id
                // is zero or negative keeps only whatever insertion stamps it has.
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    // The Utente query runs again on every qualifying edit, each time through
                    // unitOfWork1.
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Same stamping as for ControlloScadenza, applied to Ricambio objects.
        /// </summary>
        private void cllRicambio_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region Ricambio collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Ricambio item = (Ricambio) ((XPCollection<Ricambio>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Ricambio item = (Ricambio) ((XPCollection<Ricambio>) sender)[e.NewIndex];
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Same stamping as for ControlloScadenza, applied to Cantiere objects.
        /// </summary>
        private void cllCantiere_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region Cantiere collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Cantiere item = (Cantiere) ((XPCollection<Cantiere>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Cantiere item = (Cantiere) ((XPCollection<Cantiere>) sender)[e.NewIndex];
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Same stamping as for ControlloScadenza, applied to Mezzo objects.
        /// </summary>
        private void cllMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region Mezzo collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Mezzo item = (Mezzo) ((XPCollection<Mezzo>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Mezzo item = (Mezzo) ((XPCollection<Mezzo>) sender)[e.NewIndex];
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Same stamping as for ControlloScadenza, applied to TbProprietarioMezzo objects.
        /// </summary>
        private void cllTbProprietarioMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region TbProprietarioMezzo collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                TbProprietarioMezzo item = (TbProprietarioMezzo) ((XPCollection<TbProprietarioMezzo>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                TbProprietarioMezzo item = (TbProprietarioMezzo) ((XPCollection<TbProprietarioMezzo>) sender)[e.NewIndex];
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Same stamping as for ControlloScadenza, applied to Conducente objects.
        /// </summary>
        private void cllConducente_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region Conducente collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Conducente item = (Conducente) ((XPCollection<Conducente>) sender)[e.NewIndex];
                item.dataIns = DateTime.Now;
                item.userIns = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Conducente item = (Conducente) ((XPCollection<Conducente>) sender)[e.NewIndex];
                if (item.id > 0)
                {
                    item.dataMod = DateTime.Now;
                    item.userMod = unitOfWork1.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }

            #endregion
        }

        /// <summary>
        /// Reacts only to ItemAdded and has no ItemChanged branch, so TbCategoriaMezzo objects
        /// never get modification stamps from this form.
        /// </summary>
        private void cllTbCategoriaMezzo_ListChanged(object sender, ListChangedEventArgs e)
        {
            #region TbCategoriaMezzo collection

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // The added object is read from the collection, but no audit field is assigned to
                // it.
                TbCategoriaMezzo item = (TbCategoriaMezzo) ((XPCollection<TbCategoriaMezzo>) sender)[e.NewIndex];
            }

            #endregion
        }

        #endregion

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The modified indicator is hidden before the commit runs, so it is already hidden if
            // CommitChanges throws.
            barStaticItemModificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Writes all pending changes held in unitOfWork1, including the audit stamps set by
            // the ListChanged handlers above.
            unitOfWork1.CommitChanges();
        }

        private void barButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The printable document has to be built from the linked component before the preview
            // can display it.
            printableComponentLink1.CreateDocument();
            // The preview opens in a ribbon-style window using the application's default look and
            // feel.
            printableComponentLink1.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }
    }
}
