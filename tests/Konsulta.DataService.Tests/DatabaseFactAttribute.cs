namespace Konsulta.DataService.Tests
{
    using System.Runtime.InteropServices;
    using Xunit;

    /// <summary>
    /// A test that opens the SQLite database: System.Data.SQLite ships its native library for x86-64 only
    /// </summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        public DatabaseFactAttribute()
        {
            // Skipped on other architectures, so those test runs report a skip instead of failing
            // to load SQLite.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "System.Data.SQLite has no native library for " + RuntimeInformation.ProcessArchitecture;
            }
        }
    }
}
