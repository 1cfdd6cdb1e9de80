namespace GestioneMezziDX.Properties {
    using System;
    using System.Configuration;
    using System.IO;

    /// <summary>
    /// The program's settings, read from GestioneMezziDX.exe.config (App.config); the defaults below apply when
    /// a value is missing there.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Data layer connection string; the in-memory store's file is resolved against the program's folder.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("XpoProvider=InMemoryDataSet;Data Source=GestioneMezzi.xml")]
        public string XpoConnectionString {
            get {
                return ((string)(this["XpoConnectionString"]));
            }
        }

        /// <summary>
        /// Root of the vehicles' document folders; a relative value is under the program's folder.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("documenti")]
        public string fileFolder {
            get {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ((string)(this["fileFolder"])));
            }
        }

        /// <summary>
        /// Connection string of the LINQ to SQL classes (linq/DataClasses1), which nothing opens.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("")]
        public string cnn {
            get {
                return ((string)(this["cnn"]));
            }
        }
    }
}
