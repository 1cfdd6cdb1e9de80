/*
 * Ribbon and grid handlers of the grid form. Two print commands collect maintenance records
 * (ScadenzaMezzo) for the vehicles selected in the current view and bind them to
 * XtraReportOfficina1. A third command flags notifications for deletion, a date filter rewrites
 * the criteria of the rental collection bound to the grid, and a double-click opens one rental for
 * editing. All of them share the form's unitOfWork1: the queries read through it, the deletion
 * commits it, and FormNoleggio receives it. The filter keeps its parsed dates in the form fields
 * dataDa and dataA, which its criteria lambdas read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.reports;

namespace GestioneMezziDX.forms
{
    public partial class GridForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Prints the recent maintenance history of each selected vehicle. The query takes records
        /// with state id up to 2 and deadline type id 2, newest first. The loop then keeps at most
        /// 2 of state 1 and at most 10 of state 2. For example, 3 state-1 and 12 state-2 records
        /// give 2 + 10 = 12 rows.
        /// </summary>
        private void barButtonItemStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The vehicle lists show gridMezzo, the DPI list gvMezzoDPI: the rows come from the view shown.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl1.MainView;
            var mezziSelezionati = view.GetSelectedRows();
            var scadenzaList = new List<ScadenzaMezzo>();
            var report = new XtraReportOfficina1();
            // Set to false here and to true in the controls print, which otherwise builds the same
            // report.
            report.Parameters["bStampaControlli"].Value = false;

            foreach (var mezziSelezionatoInt in mezziSelezionati)
            {
                // The cast expects every selected row of the shown view to be a Mezzo.
                var m = (Mezzo) view.GetRow(mezziSelezionatoInt);
                List<ScadenzaMezzo> listaScadenzeMezzo =
                    (from s in unitOfWork1.Query<ScadenzaMezzo>()
                     where
                         s.idMezzo.id == m.id && s.idStato.id <= 2 &&
                         s.idScadenza.idTipo.id == 2
                     orderby s.data descending
                     select s).ToList();
                // A vehicle without matching records only triggers a warning, and the loop goes on
                // with the next one. The report is still previewed, even with an empty list.
                if (listaScadenzeMezzo.Count > 0)
                {
                    int controlli_fatti = 0;
                    int manutenzioni_fatte = 0;
                    foreach (ScadenzaMezzo scadenzaMezzo in listaScadenzeMezzo)
                    {
                        // Because the list is sorted by data descending, the counters keep the
                        // newest records of each state. Once a cap is reached, later records of
                        // that state are skipped without ending the loop.
                        if ((scadenzaMezzo.idStato.id == 1) && controlli_fatti < 2)
                        {
                            controlli_fatti++;
                            scadenzaList.Add(scadenzaMezzo);
                        }
                        else
                        {
                            if ((scadenzaMezzo.idStato.id == 2) && manutenzioni_fatte < 10)
                            {
                                manutenzioni_fatte++;
                                scadenzaList.Add(scadenzaMezzo);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Attenzione il mezzo selezionato non ha manutenzioni effettuate");
                }
            }
            report.DataSource = scadenzaList;
            report.ShowRibbonPreview();
        }
        /// <summary>
        /// Controls print: for each selected vehicle it adds only the most recent record with state
        /// id 2, type id 2 and a deadline marked controlli.
        /// </summary>
        private void btStampaControlli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The vehicle lists show gridMezzo, the DPI list gvMezzoDPI: the rows come from the view shown.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl1.MainView;
            var mezziSelezionati = view.GetSelectedRows();
            var scadenzaList = new List<ScadenzaMezzo>();
            var report = new XtraReportOfficina1();
            report.Parameters["bStampaControlli"].Value = true;

            foreach (var mezziSelezionatoInt in mezziSelezionati)
            {
                var m = (Mezzo) view.GetRow(mezziSelezionatoInt);
                List<ScadenzaMezzo> listaScadenzeMezzo = (from s in unitOfWork1.Query<ScadenzaMezzo>()
                                                          where
                                                              s.idMezzo.id == m.id && s.idStato.id == 2 &&
                                                              s.idScadenza.idTipo.id == 2
                                                              && s.idScadenza.controlli == true
                                                          orderby s.data descending
                                                          select s).ToList();
                if (listaScadenzeMezzo.Count > 0)
                {
                    // Count > 0 guarantees a non-null first element, which is the newest one
                    // because of the ordering.
                    ScadenzaMezzo scadenzaMezzo = listaScadenzeMezzo.FirstOrDefault();
                    scadenzaList.Add(scadenzaMezzo);
                }
                else
                {
                    MessageBox.Show(string.Format("Attenzione il mezzo {0} selezionato non ha controlli da stampare",
                                                  m.codice));
                }
            }
            // Nothing is previewed when no selected vehicle yields a record.
            if (scadenzaList.Count > 0)
            {
                if (scadenzaList.Count == 1)
                {
                    // The note goes into sNote only for a single record; with two or more, the
                    // parameter keeps its default value.
                    report.Parameters["sNote"].Value = scadenzaList[0].note;
                }
                report.DataSource = scadenzaList;
                report.ShowRibbonPreview();
            }
        } 

        private void btEliminaNotifica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Views are compared by name, so the command acts only while the notification view is
            // shown.
            if (this.gridControl1.MainView.Name == this.gridNotifica.Name)
            {
                var notSelezionate = gridNotifica.GetSelectedRows();
                foreach (var notSelInt in notSelezionate)
                {
                    var not = (Notifica) gridNotifica.GetRow(notSelInt);
                    // Rows are flagged with elimina rather than deleted. The commit below writes
                    // every pending change in the shared unit of work, not only these flags.
                    not.elimina = true;
                }
                this.barStaticItemModificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.unitOfWork1.CommitChanges();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione funzione non abilitata");
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty editor leaves the open bounds MinValue and MaxValue. Text that fails to
            // parse also leaves the field at DateTime.MinValue, and this holds for the end date
            // too.
            this.dataDa = DateTime.MinValue;
            if (this.barEditItemDataDa.EditValue != null)
                DateTime.TryParse(this.barEditItemDataDa.EditValue.ToString(), out this.dataDa);
            this.dataA = DateTime.MaxValue;
            if (this.barEditItemDataA.EditValue != null)
                DateTime.TryParse(this.barEditItemDataA.EditValue.ToString(), out this.dataA);
            bool scaduto;
            if (this.barEditItemScaduto.EditValue == null)
                scaduto = false;
            else
                scaduto = (bool) this.barEditItemScaduto.EditValue;
            // The cast requires the grid to be bound to an XPCollection<Noleggio>, that is, the
            // rental view.
            var xpCollection = (XPCollection<Noleggio>) this.gridControl1.DataSource;
            if (!scaduto)
            {
                // Matches rentals that start inside the range, or that started earlier and are
                // still open or end on or after the start date. For a range of 10–20, a rental
                // from 5 to 12 matches, one from 5 to 8 does not, and an open one from 15 matches.
                xpCollection.Criteria =
                    XPQuery<Noleggio>.TransformExpression(this.unitOfWork1,
                     o =>
                          (o.dataInizio.Date >= this.dataDa.Date &&
                           o.dataInizio.Date <= this.dataA.Date) ||
                          (o.dataInizio.Date <= this.dataDa.Date &&
                           (o.dataFine == null ||
                            o.dataFine.Date >= this.dataDa.Date)));
                xpCollection.LoadingEnabled = true;
            }
            else
            {
                // Overdue mode compares full timestamps, not dates. It keeps rentals that start in
                // the range, have no actual end, and have a presumed end at or before the current
                // time.
                xpCollection.Criteria =
                    XPQuery<Noleggio>.TransformExpression(this.unitOfWork1,
                     o =>
                         o.dataInizio >= this.dataDa &&
                         o.dataInizio <= this.dataA &&
                         o.dataFine == null &&
                         o.dataFinePresunta != null &&
                         o.dataFinePresunta <= DateTime.Now);
                xpCollection.LoadingEnabled = true;
            }

        }

        /// <summary>
        /// Opens the editor only when exactly one row is selected. It passes the shared unit of
        /// work and the username, and the form is shown modeless.
        /// </summary>
        private void gridNoleggio_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = this.gridNoleggio.GetSelectedRows();
            if (selRows.Length == 1)
            {
                Noleggio noleggio = (Noleggio) gridNoleggio.GetRow(selRows[0]);
                var formNoleggio = new FormNoleggio(noleggio, unitOfWork1, username);
                formNoleggio.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione selezionare un noleggio per modificarlo");
            }

        }
    }
}
