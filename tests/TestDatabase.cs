using System;
using System.IO;
using IS.DaldeNia.Platform.DAL.Common;

namespace Attraction.Tests
{
    /// <summary>
    /// One fresh SQLite database file for the whole test run; it is created and seeded on first use.
    /// </summary>
    public static class TestDatabase
    {
        static TestDatabase()
        {
            UnitOfWork.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "attraction-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>
        /// Makes the data layer use the test database.
        /// </summary>
        public static void Use()
        {
        }
    }
}
