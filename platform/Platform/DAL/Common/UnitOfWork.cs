using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// The data context of the platform: one SQLite database through EF Core.
    /// </summary>
    public class UnitOfWork : DbContext
    {
        public UnitOfWork() : this(true)
        {
        }

        public UnitOfWork(bool tracking)
        {
            ChangeTracker.QueryTrackingBehavior = tracking ? QueryTrackingBehavior.TrackAll : QueryTrackingBehavior.NoTracking;
        }

        public DbSet<T> DbSet<T>() where T : class
        {
            return Set<T>();
        }

        public string GetTableName<T>() where T : class
        {
            return Model.FindEntityType(typeof(T))?.GetTableName() ?? typeof(T).Name;
        }
    }
}
