/*
 * Builds XPO data stores and data layers for the application from one connection string kept in
 * settings. Connect is the only member that changes global state: it installs a new default data
 * layer and drops the default session. The other members return new objects that the caller owns.
 */
#pragma warning disable 1591

namespace GestioneMezziDX.dataXpo.GestioneMezzi {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;


	using DevExpress.Xpo;
	using DevExpress.Xpo.Metadata;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;
	using DevExpress.Xpo.DB.Exceptions;

	/// <summary>
	/// Every overload builds its store or layer from the same ConnectionString. Changing that
	/// setting moves all of them together.
	/// </summary>
	public static class ConnectionHelper {
        public static string ConnectionString { get { return Properties.Settings.Default.XpoConnectionString; } }
        public static void Connect(AutoCreateOption autoCreateOption) {
			XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
	                // Clearing the default session keeps it from staying bound to the data layer
	                // that was just replaced.
	                XpoDefault.Session = null;
		}
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption) {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }
        /// <summary>
        /// The caller also gets the objects it must dispose when it disconnects from this store.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption) {
			return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
		}
	}
}
#pragma warning restore 1591
