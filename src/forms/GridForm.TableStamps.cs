/*
 * Stamps audit fields on rows of six XPO collections as their lists change: each handler fills
 * dataIns/userIns when a row is added, and dataMod/userMod when a row with a positive id is
 * edited. All six share the same shape and read two form members: unitOfWork1 for the user lookup
 * and username for the name to match. Each handler casts sender to the XPCollection of its own row
 * type, so it works only when attached to a collection of that type.
 */
#pragma warning disable 1591

namespace GestioneMezziDX.forms
{
    using System;
    using System.Linq;

    public partial class GridForm
    {
        /// <summary>
        /// Imposta i campi dataIns/userIns e dataMod/userMod alla data corrente e all'utente collegato
        /// </summary>
        private void cllControlloScadenza_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // One event carries a single ListChangedType, so at most one of the two branches runs;
            // other types, such as ItemDeleted or Reset, leave the row untouched.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // NewIndex is the position of the added row in the sender collection, so the stamp
                // lands on exactly that object.
                dataXpo.GestioneMezzi.ControlloScadenza newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.ControlloScadenza>)sender)[e.NewIndex];
                // DateTime.Now is local machine time, not UTC.
                newItem.dataIns = System.DateTime.Now;
                // The user is matched by nome equal to username through unitOfWork1.
                // FirstOrDefault yields null when no Utente matches, leaving userIns empty, and
                // takes the first hit if several share the name.
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.ControlloScadenza newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.ControlloScadenza>)sender)[e.NewIndex];

                // Rows whose id is still 0 or negative get no change stamp here, so edits made
                // before the row has an id keep only the insert stamp.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    // Each edit sets both fields again, so a row edited several times ends with
                    // the time and user of its last edit.
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// This does the same stamping as cllControlloScadenza_ListChanged, for Ricambio rows. The change stamp
        /// needs an id above zero.
        /// </summary>
        private void cllRicambio_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // Same cast as the other handlers, typed to Ricambio; an event from a collection
                // of another type would throw InvalidCastException here.
                dataXpo.GestioneMezzi.Ricambio newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Ricambio>)sender)[e.NewIndex];
                newItem.dataIns = System.DateTime.Now;
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.Ricambio newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Ricambio>)sender)[e.NewIndex];

                // For example, a Ricambio with id 7 that is edited gets dataMod and userMod, while
                // one with id 0 does not.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// This does the same stamping as cllControlloScadenza_ListChanged, for Cantiere rows.
        /// </summary>
        private void cllCantiere_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // For Cantiere rows, the added item is read by NewIndex just as above.
                dataXpo.GestioneMezzi.Cantiere newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Cantiere>)sender)[e.NewIndex];
                newItem.dataIns = System.DateTime.Now;
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.Cantiere newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Cantiere>)sender)[e.NewIndex];

                // Only an existing Cantiere with an id above zero has its modification stamp
                // refreshed.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// This does the same stamping as cllControlloScadenza_ListChanged, for Mezzo rows.
        /// </summary>
        private void cllMezzo_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // A new Mezzo at NewIndex gets the current time and the matched user as its insert
                // stamp.
                dataXpo.GestioneMezzi.Mezzo newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Mezzo>)sender)[e.NewIndex];
                newItem.dataIns = System.DateTime.Now;
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.Mezzo newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.Mezzo>)sender)[e.NewIndex];

                // A Mezzo edited while its id is 0 keeps dataMod and userMod unchanged.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// This does the same stamping as cllControlloScadenza_ListChanged, for TbProprietarioMezzo rows.
        /// </summary>
        private void cllTbProprietarioMezzo_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // For TbProprietarioMezzo rows, the added item is stamped the same way.
                dataXpo.GestioneMezzi.TbProprietarioMezzo newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.TbProprietarioMezzo>)sender)[e.NewIndex];
                newItem.dataIns = System.DateTime.Now;
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.TbProprietarioMezzo newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.TbProprietarioMezzo>)sender)[e.NewIndex];

                // The id check keeps change stamps off TbProprietarioMezzo rows whose id is not
                // above zero.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// This does the same stamping as cllControlloScadenza_ListChanged, for TbProprietarioNoleggio rows.
        /// </summary>
        private void cllTbProprietarioNoleggio_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                // For TbProprietarioNoleggio rows, the added item gets its insert stamp here.
                dataXpo.GestioneMezzi.TbProprietarioNoleggio newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.TbProprietarioNoleggio>)sender)[e.NewIndex];
                newItem.dataIns = System.DateTime.Now;
                newItem.userIns = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
            }

            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                dataXpo.GestioneMezzi.TbProprietarioNoleggio newItem = ((DevExpress.Xpo.XPCollection<dataXpo.GestioneMezzi.TbProprietarioNoleggio>)sender)[e.NewIndex];

                // A TbProprietarioNoleggio row with id 0 or below gets no change stamp.
                if (newItem.id > 0)
                {
                    newItem.dataMod = System.DateTime.Now;
                    // userMod becomes null when username matches no Utente, and dataMod is still
                    // set on the line above.
                    newItem.userMod = this.unitOfWork1.Query<dataXpo.GestioneMezzi.Utente>().Where(u => u.nome == username).FirstOrDefault();
                }
            }
        }
    }
}
#pragma warning restore 1591
