// Stand-in for DevExpress XtraGrid (not served by any registry): only the members GestioneMezziDX calls.
// Export of the shown rows and columns (as displayed) to CSV, Excel 2003 XML (.xls), a plain .xlsx workbook and a
// text-table PDF. Plain formats: no styles, no images.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid {
    public partial class GridControl {
        /// <summary>The header row then one row per shown row: the texts the grid displays (also used for printing).</summary>
        internal List<string[]> GetShownTable() {
            EnsureBuilt();
            var t = new List<string[]> { shown.Select(c => c.GetCaption()).ToArray() };
            if (View is ColumnView v) foreach (var r in rows) t.Add(shown.Select(c => { var x = GetCellValue(v, r, c); return x is byte[] || x is System.Drawing.Image ? "" : Format(c, x); }).ToArray());
            return t;
        }

        internal float[] ShownWidths() { EnsureBuilt(); return shown.Select(c => (float)Math.Max(20, c.Width)).ToArray(); }

        public void ExportToCsv(string filePath) {
            string sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            string Q(string s) => s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            File.WriteAllLines(filePath, GetShownTable().Select(r => string.Join(sep, r.Select(Q))), new UTF8Encoding(true));
        }

        /// <summary>
        /// DevExpress writes a binary Excel 97-2003 workbook here. This stub writes the Excel 2003
        /// XML spreadsheet format under the same .xls extension, and every cell is typed String.
        /// </summary>
        public void ExportToXls(string filePath) {
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n<Worksheet ss:Name=\"Foglio1\"><Table>\n");
            foreach (var r in GetShownTable()) sb.Append("<Row>").Append(string.Concat(r.Select(c => "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(c) + "</Data></Cell>"))).Append("</Row>\n");
            File.WriteAllText(filePath, sb.Append("</Table></Worksheet></Workbook>\n").ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Every cell is written as an inline string, so numbers and dates shown in the grid land
        /// in the workbook as text. DevExpress's data-aware export keeps them as typed values.
        /// </summary>
        public void ExportToXlsx(string filePath) {
            string Col(int i) => i < 26 ? ((char)('A' + i)).ToString() : Col(i / 26 - 1) + (char)('A' + i % 26);
            var t = GetShownTable(); var sheet = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
                sheet.Append("<row r=\"" + (i + 1) + "\">").Append(string.Concat(t[i].Select((c, j) => "<c r=\"" + Col(j) + (i + 1) + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(c) + "</t></is></c>"))).Append("</row>");
            const string X = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string> {
                ["[Content_Types].xml"] = X + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = X + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + R + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = X + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + R + "\"><sheets><sheet name=\"Foglio1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = X + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + R + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = X + "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sheet + "</sheetData></worksheet>",
            };
            using (var z = new ZipArchive(File.Create(filePath), ZipArchiveMode.Create))
                foreach (var p in parts) using (var w = new StreamWriter(z.CreateEntry(p.Key).Open(), new UTF8Encoding(false))) w.Write(p.Value);
        }

        /// <summary>A landscape A4 PDF listing the rows as a text table (Helvetica; long texts wrap in their column), as many pages as needed.</summary>
        public void ExportToPdf(string filePath) {
            var t = GetShownTable(); int cols = Math.Max(1, t[0].Length);
            const float W = 842, H = 595, M = 30, LH = 10, FS = 8;
            float cw = (W - 2 * M) / cols; int n = Math.Max(1, (int)(cw / (FS * 0.6f)) - 1);
            string Esc(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
            IEnumerable<string[]> Wrap(string[] r) {
                var parts = r.Select(c => Enumerable.Range(0, Math.Max(1, (c.Length + n - 1) / n)).Select(k => c.Substring(k * n, Math.Min(n, c.Length - k * n))).ToArray()).ToArray();
                return Enumerable.Range(0, parts.Max(p => p.Length)).Select(k => parts.Select(p => k < p.Length ? p[k] : "").ToArray());
            }
            var head = Wrap(t[0]).ToList(); var body = t.Skip(1).SelectMany(Wrap).ToList();
            int perPage = Math.Max(1, (int)((H - 2 * M) / LH) - head.Count - 1);
            var pages = new List<string>();
            for (int start = 0; start < body.Count || pages.Count == 0; start += perPage) {
                var sb = new StringBuilder("BT /F1 " + FS + " Tf\n");
                var lines = head.Concat(body.Skip(start).Take(perPage)).ToList();
                for (int i = 0; i < lines.Count; i++)
                    for (int j = 0; j < lines[i].Length; j++)
                        if (lines[i][j].Length > 0) sb.Append(string.Format(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.##} {1:0.##} Tm ({2}) Tj\n", M + j * cw, H - M - (i + 1) * LH, Esc(lines[i][j])));
                pages.Add(sb.Append("ET").ToString());
            }
            // Page text is written as ISO-8859-1 bytes with the built-in Helvetica font and no
            // embedded fonts. Characters outside Latin-1 are therefore lost, which the DevExpress
            // PDF export does not do.
            var enc = Encoding.GetEncoding(28591); var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var p in pages) {
                objs.Add("<< /Length " + enc.GetByteCount(p) + " >>\nstream\n" + p + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + W + " " + H + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count) + " 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            using (var s = File.Create(filePath)) {
                var offs = new List<long>();
                void Put(string x) { var b = enc.GetBytes(x); s.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++) { offs.Add(s.Position); Put((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long xref = s.Position;
                Put("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offs.Select(o => o.ToString("D10") + " 00000 n \n")));
                Put("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
