/*
 * Event handlers for a ribbon grid form, all working through the shared unitOfWork1. One builds a
 * report from the newest matching ScadenzaMezzo of each selected Mezzo row. One flags selected
 * Notifica rows and commits them. One rebinds gridControl1 to a Noleggio collection filtered by a
 * date range and an optional three-state choice. Dispose releases the designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using System.Linq;
using GestioneMezziDX.dataXpo;
using GestioneMezziDX.dataXpo.XpoHelper;
using GestioneMezziDX.reports;
using DevExpress.XtraBars.Ribbon;
using GestioneMezziDX.forms;
using System.Linq.Expressions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using DevExpress.XtraBars;
using DevExpress.Xpo.DB;
using DevExpress.Data;

namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        private void btStampaControlli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selected row handles; GetRow turns each back into its Mezzo object.
            int[] myObj = gridMezzo.GetSelectedRows();
            List<ScadenzaMezzo> listaScadenzaMezzi = new List<ScadenzaMezzo>();
            XtraReportOfficina1 rep = new XtraReportOfficina1();
            rep.Parameters["bStampaControlli"].Value = true;
            for (int y = 0; y < myObj.Length; y++)
            {
                int item = (int)myObj[y];
                Mezzo m = (Mezzo)gridMezzo.GetRow(item);
                // Newest data comes first, so FirstOrDefault below takes the latest matching
                // record for this Mezzo.
                List<ScadenzaMezzo> lOSM = unitOfWork1.Query<ScadenzaMezzo>().Where(s => (s.idMezzo.id == m.id && s.idStato.id == 2 && s.idScadenza.idTipo.id == 2 && s.idScadenza.controlli == true)).OrderByDescending(s => s.data).ToList();

                if (lOSM.Count() > 0)
                {
                    ScadenzaMezzo osm = lOSM.FirstOrDefault();
                    listaScadenzaMezzi.Add(osm);
                }
                else
                {
                    // A Mezzo with no match only raises this message; the other selected rows are
                    // still collected.
                    MessageBox.Show(string.Format("Attenzione il mezzo {0} selezionato non ha controlli da stampare", m.codice));
                }
            }
            // With no collected records, no report preview opens.
            if (listaScadenzaMezzi.Count > 0)
            {
                if (listaScadenzaMezzi.Count == 1)
                {
                    // sNote is filled only for exactly one record; with two or more it keeps
                    // whatever value the report already had.
                    rep.Parameters["sNote"].Value = listaScadenzaMezzi[0].note;
                }
                rep.DataSource = listaScadenzaMezzi;
                rep.ShowRibbonPreview();
            }


        }

        private void btEliminaNotifica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The handler acts only when gridNotifica is the grid's current main view.
            if (gridControl1.MainView.Name == gridNotifica.Name)
            {
                int[] myObj = gridNotifica.GetSelectedRows();

                for (int y = 0; y < myObj.Length; y++)
                {
                    int item = (int)myObj[y];
                    Notifica m = (Notifica)gridNotifica.GetRow(item);
                    // Sets the elimina flag instead of deleting the object; the single
                    // CommitChanges below saves every flag together.
                    m.elimina = true;
                }

                barStaticItemModificato.Visibility = BarItemVisibility.Always;
                unitOfWork1.CommitChanges();
            }
            else
            {
                XtraMessageBox.Show("Attenzione funzione non abilitata");
            }


        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These casts throw if either date editor is empty.
            dataDa = (DateTime)barEditItemDataDa.EditValue;
            dataA = (DateTime)barEditItemDataA.EditValue;

            // A null EditValue means neither choice is made, so open and closed rentals are both
            // listed.
            if (barEditItemScaduto.EditValue == null)
            {
                XPCollection<Noleggio> collezione = new XPCollection<Noleggio>(unitOfWork1, false);
                collezione.LoadingEnabled = true;
                // A rental that starts on or after dataDa and has no dataFine is included; one
                // whose dataFine is after dataA is not.
                collezione.Filter = XPQuery<Noleggio>.TransformExpression(unitOfWork1, o => o.dataInizio >= dataDa && (o.dataFine == null || o.dataFine <= dataA));
                gridControl1.DataSource = collezione;
            }
            else
            {
                bool dataFineSel = (bool)barEditItemScaduto.EditValue;
                XPCollection<Noleggio> collezione = new XPCollection<Noleggio>(unitOfWork1, false);
                collezione.LoadingEnabled = true;
                if (dataFineSel)
                {
                    // True keeps only rentals with a dataFine no later than dataA.
                    collezione.Filter = XPQuery<Noleggio>.TransformExpression(unitOfWork1, o => o.dataInizio >= dataDa && o.dataFine != null && o.dataFine <= dataA);
                }
                else
                {
                    // False keeps only rentals that have no dataFine.
                    collezione.Filter = XPQuery<Noleggio>.TransformExpression(unitOfWork1, o => o.dataInizio >= dataDa && o.dataFine == null);
                }
                gridControl1.DataSource = collezione;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
