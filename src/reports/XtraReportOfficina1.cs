/*
 * Renders deadline rows as plain text rows and draws the hidden note into the page header. Both
 * hidden parameters start as false and empty, so checks and the note appear only when the caller
 * sets them before printing. GetTable reads bStampaControlli once and then walks every row.
 * DrawHeader runs after the base header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using GestioneMezziDX.dataXpo.GestioneMezzi;

namespace GestioneMezziDX.reports
{
    /// <summary>
    /// Workshop sheet over a list of ScadenzaMezzo (DataSource): one row per deadline with its vehicle, kind,
    /// date, km, site, state and note; with bStampaControlli each deadline's checks and outcomes follow it.
    /// sNote, when given, is printed under the title.
    /// </summary>
    public class XtraReportOfficina1 : XtraReport
    {
        public XtraReportOfficina1()
        {
            DisplayName = "Scheda officina";
            Landscape = true;
            Parameters.Add(new Parameter { Name = "bStampaControlli", Type = typeof(bool), Value = false, Visible = false });
            Parameters.Add(new Parameter { Name = "sNote", Type = typeof(string), Value = "", Visible = false });
        }

        protected override IList<string[]> GetTable()
        {
            // The is-bool test makes a null or non-bool parameter value count as false, so the
            // cast cannot throw.
            bool controlli = Parameters["bStampaControlli"].Value is bool && (bool)Parameters["bStampaControlli"].Value;
            List<string[]> righe = new List<string[]>();
            // Every row, the header included, has nine cells, so check rows and deadline rows
            // share the same columns.
            righe.Add(new[] { "Codice", "Descrizione", "Targa", "Operazione", "Data", "Km", "Cantiere", "Stato", "Note" });
            // OfType drops any row that is not a ScadenzaMezzo, nulls included.
            foreach (ScadenzaMezzo s in Rows.OfType<ScadenzaMezzo>())
            {
                Mezzo m = s.idMezzo;
                // A missing vehicle, kind, site or state gives an empty cell, and km is printed
                // only when it has a value.
                righe.Add(new[] { m != null ? m.codice : "", m != null ? m.descrizione : "", m != null ? m.targa : "",
                    s.idScadenza != null ? s.idScadenza.nome : "", s.data.ToShortDateString(), s.km.HasValue ? s.km.ToString() : "",
                    s.cantiere != null ? s.cantiere.ToString() : "", s.idStato != null ? s.idStato.statoScadenza : "", s.note });
                // Check rows leave the vehicle, date, km and site cells blank. They put "- " plus
                // the check under Operazione and OK or NON OK under Stato.
                if (controlli)
                    foreach (EsitoScadenzaMezzoControllo e in s.EsitoScadenzaMezzoControllos)
                        righe.Add(new[] { "", "", "", "- " + e.controllo, "", "", "", e.esito ? "OK" : "NON OK", e.note });
            }
            return righe;
        }

        protected override void DrawHeader(BrickGraphics g)
        {
            base.DrawHeader(g);
            string note = Parameters["sNote"].Value as string;
            if (!string.IsNullOrEmpty(note))
            {
                g.Font = new Font("Tahoma", 9);
                // The note box is 35 units from the top, as wide as the page and 40 high. It is
                // drawn after the base header.
                g.DrawString("Note: " + note, Color.Black, new RectangleF(0, 35, g.ClientPageSize.Width, 40), BorderSide.None);
            }
        }
    }
}
