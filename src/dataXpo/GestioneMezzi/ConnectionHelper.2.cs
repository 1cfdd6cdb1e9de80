using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;

namespace GestioneMezziDX.dataXpo.GestioneMezzi {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;

    // Provides easy access to IDataLayer.
    public static class ConnectionHelper {
        /// <summary>
        /// Every helper below builds on this string. Changing the provider or catalog here moves
        /// all data access.
        /// </summary>
        public const string ConnectionString = "XpoProvider=MSSqlServer;data source=dbserver.example;user id=sa;password=YOUR_PASSWORD;initial catalog=GestioneMezzi;Persist Security Info=true";

        /// <summary>
        /// Replaces the global data layer. Clearing XpoDefault.Session makes the next default
        /// session get created on the new layer, instead of reusing one tied to the old layer.
        /// </summary>
        public static void Connect(AutoCreateOption autoCreateOption) {
            DevExpress.Xpo.XpoDefault.DataLayer = GetDataLayer(autoCreateOption);
            DevExpress.Xpo.XpoDefault.Session = null;
        }

        // Creates an IDataStore based on a connection string.
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption) {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        // Creates an IDataStore based on a connection string and returns an array of IDisposable connection-maintenance objects.
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        // Creates and initializes the data layer based on the connection string.
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption) {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
