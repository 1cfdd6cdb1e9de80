/*
 * Supplies values for unbound grid columns and draws the printed report header. A user's signature
 * bytes are passed both ways between the grid and the Utente object. A rental's cost is computed
 * from its daily rate and the date window held in the form fields dataDa and dataA. The header
 * shows a title, the print date, any active filter on gvMezzoDPI and a logo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GestioneMezziDX.util;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using GestioneMezziDX.dataXpo.GestioneMezzi;
using GestioneMezziDX.dataXpo;

namespace GestioneMezziDX.forms
{
    public partial class GridForm : RibbonForm
    {
        private void gridUtente_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
         

            Utente u;
            // The grid reads firma straight from the row; edits are cast back to byte[] and stored
            // on the same object.
            if (e.Column == gridColumnFirma && e.IsGetData)
            {
                u = (Utente)e.Row;
                e.Value = u.firma;
            }

            if (e.Column == gridColumnFirma && e.IsSetData)
            {
                u = (Utente)e.Row;
                u.firma = (byte[])e.Value;
            }

        }

        private void link_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {

            string reportHeader = "REGISTRO DPI";

            // Layout: the logo sits at top right (120×45), the date box is just left of it, the
            // title spans the first 20 units and the filter line starts at y=25.
            RectangleF logoBounds2 = new RectangleF(e.Graph.ClientPageSize.Width - 120, 0, 120, 45);
            RectangleF logoBounds = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            RectangleF logoBounds3 = new RectangleF(e.Graph.ClientPageSize.Width - 350, 0, 230, 20);
            RectangleF logoBounds4 = new RectangleF(0, 25, e.Graph.ClientPageSize.Width, 20);

            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            e.Graph.DrawString(reportHeader, Color.Black, logoBounds, BorderSide.None);

            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Far);
            e.Graph.DrawString("Data stampa:" + DateTime.Now.ToShortDateString(), Color.Black, logoBounds3, BorderSide.None);

            // The filter line is drawn only when the grid reports a non-empty filter text.
            if (gvMezzoDPI.FilterPanelText != "")
            {
                e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
                e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
                e.Graph.DrawString("FILTRO APPLICATO: " + gvMezzoDPI.FilterPanelText, Color.Black, logoBounds4, BorderSide.None);
            }

            Image image = Properties.Resources.logoLannobex;
            e.Graph.DrawImage(image, logoBounds2);
        }

        private void gridNoleggio_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only rows whose exact type is Noleggio get a value, and only when reading
            // costoNoleggio2 on gridNoleggio.
            if (gridView.Name == "gridNoleggio" && e.Column.FieldName == "costoNoleggio2" && e.IsGetData && e.Row.GetType() == typeof(Noleggio))
            {
                Noleggio n = (Noleggio)e.Row;

                // A year of 1 marks an open rental, which ends at dataA, or today if dataA is the
                // max date. Otherwise the end is the earlier of dataA and dataFine. The start is
                // the later of dataDa and dataInizio. Both ends count, so a rate of 10 from the
                // 1st to the 3rd gives 3 days and a cost of 30.
                if (n.dataFine.Year == 1)
                    e.Value = (double)n.costoGiornaliero * ((dataA.Date == DateTime.MaxValue.Date ? DateTime.Now.Date : dataA.Date).AddDays(1) - (dataDa == DateTime.MinValue ? n.dataInizio : (dataDa > n.dataInizio ? dataDa : n.dataInizio)).Date).TotalDays;
                else
                    e.Value = (double)n.costoGiornaliero * ((dataA.Date < n.dataFine.Date ? dataA.Date : n.dataFine.Date).AddDays(1) - (dataDa == DateTime.MinValue ? n.dataInizio : (dataDa > n.dataInizio ? dataDa : n.dataInizio)).Date).TotalDays;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
