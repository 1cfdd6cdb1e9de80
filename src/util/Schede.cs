using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace GestioneMezziDX.util
{
    /// <summary>What the windows share: binding editors, placing them in a layout, keeping field values.</summary>
    internal static class Schede
    {
        /// <summary>Binds the editor's EditValue to the field of fonte (an object or a collection's current one).</summary>
        public static void lega(Control editor, object fonte, string campo, DataSourceUpdateMode modo = DataSourceUpdateMode.OnPropertyChanged)
        {
            Binding binding = new Binding("EditValue", fonte, campo, true, modo);
            // A spin editor's decimal goes to an int or int? field (Mono's binding does not convert to int?).
            binding.Parse += (s, e) =>
            {
                Type tipo = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
                if (e.Value is decimal && tipo != typeof(decimal))
                    e.Value = Convert.ChangeType(e.Value, tipo);
            };
            editor.DataBindings.Add(binding);
        }

        /// <summary>
        /// Puts the editor in the layout inside the item's area and returns the item: the caption, if any, starts
        /// at margine in the area and is larghezzaTesto wide, the editor follows it 5 pixels on.
        /// </summary>
        public static LayoutControlItem voce(LayoutControl layout, string testo, Control editor, Rectangle area, int larghezzaTesto, Point margine)
        {
            int sinistra = margine.X + (testo.Length > 0 ? larghezzaTesto + 5 : 0);
            editor.Location = new Point(area.X + sinistra, area.Y + margine.Y);
            editor.Size = new Size(area.Width - sinistra - 5, area.Height - 4);
            layout.Controls.Add(editor);
            LayoutControlItem item = new LayoutControlItem();
            item.Control = editor;
            item.Text = testo;
            item.Location = area.Location;
            item.Size = area.Size;
            item.TextSize = new Size(larghezzaTesto, 13);
            return item;
        }

        /// <summary>A card's field (two columns of 390, rows of 24): the editor with its caption, bound unless campo is null.</summary>
        public static LayoutControlItem campo(LayoutControl layout, object fonte, Control editor, string campo, string testo, int colonna, int riga)
        {
            if (campo != null)
                lega(editor, fonte, campo, DataSourceUpdateMode.OnValidation);
            editor.TabIndex = riga * 2 + colonna;
            LayoutControlItem item = voce(layout, testo, editor, new Rectangle(colonna * 390, riga * 24, 390, 24), 120, new Point(10, 12));
            item.Name = "ItemFor" + (campo ?? testo);
            return item;
        }

        /// <summary>The values of the object's fields, by name.</summary>
        public static object[] valori(object o, string[] campi)
        {
            return campi.Select(c => o.GetType().GetProperty(c).GetValue(o, null)).ToArray();
        }

        /// <summary>Gives the object's fields back the values valori read.</summary>
        public static void ripristina(object o, string[] campi, object[] valori)
        {
            for (int i = 0; i < campi.Length; i++)
                o.GetType().GetProperty(campi[i]).SetValue(o, valori[i], null);
        }
    }
}
