/*
 * Registers SQLite with Entity Framework under both provider invariant names, "System.Data.SQLite"
 * and "System.Data.SQLite.EF6". Each name gets its own ADO.NET factory, and both share the same EF
 * provider services, so a connection string using either name resolves.
 */
namespace Konsulta.DataService
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;

    /// <summary>
    /// Registers System.Data.SQLite with Entity Framework, as .NET has no machine.config
    /// </summary>
    public class KonsultaConfiguration : DbConfiguration
    {
        public KonsultaConfiguration()
        {
            // The services come from the EF6 factory, so the plain invariant name gets EF support
            // too.
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
        }
    }
}
