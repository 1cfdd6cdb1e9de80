// Stand-in for DevExpress WinForms (not served by any registry): base types shared by grid and editors.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>How a value is shown: FormatString applied through string.Format when FormatType is set.</summary>
    public class FormatInfo {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public string Format(object v) {
            if (v == null) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || !(v is IFormattable f)) return v.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, v) : f.ToString(FormatString, null);
        }
    }
    public class AppearanceOptions { public bool UseBackColor { get; set; } public bool UseFont { get; set; } public bool UseTextOptions { get; set; } }
    public class TextOptions { public WordWrap WordWrap { get; set; } }
    public class AppearanceObject {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraEditors.Repository {
    /// <summary>Editor settings shared by a cell, a bar item or an editor control.</summary>
    public class RepositoryItem : Component, ISupportInitialize {
        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        /// <summary>Editors showing these settings follow ReadOnly at once.</summary>
        public bool ReadOnly { get => readOnly; set { readOnly = value; PropertiesChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler PropertiesChanged;
        /// <summary>Raised by any editor showing these settings, with sender = that editor.</summary>
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        /// <summary>A new editor control over these settings (bar items and cells host it).</summary>
        public virtual System.Windows.Forms.Control CreateEditor() => new TextEdit();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
