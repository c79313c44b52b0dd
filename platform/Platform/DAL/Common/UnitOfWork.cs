using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Configuration;
using System.Linq;
using System.Reflection;
using IS.DaldeNia.Platform.Core.Data;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// The data context of the platform: one SQLite database through EF Core.
    /// A database file that does not exist yet is created on first use and filled with the seed data.
    /// </summary>
    public class UnitOfWork : DbContext
    {
        /// <summary>
        /// Name of the connection string in the program's App.config.
        /// </summary>
        public const string ConnectionStringName = "Attraction";

        private static readonly HashSet<string> _openedDatabases = new HashSet<string>();

        private static string _connectionString;

        /// <summary>
        /// Connection string of the database; read from App.config unless set.
        /// </summary>
        public static string ConnectionString
        {
            get { return _connectionString ?? ConfigurationManager.ConnectionStrings[ConnectionStringName].ConnectionString; }
            set { _connectionString = value; }
        }

        public UnitOfWork() : this(true)
        {
        }

        /// <summary>
        /// The callers pass false for a context they mostly read through, yet some of them change
        /// rows in it too; so every context tracks what it reads, and SaveChanges stores what the
        /// code changed.
        /// </summary>
        public UnitOfWork(bool tracking)
        {
            EnsureDatabase();
        }

        public DbSet<T> DbSet<T>() where T : class
        {
            return Set<T>();
        }

        /// <summary>
        /// Forgets every row read so far, so that the next queries give the rows as stored, with
        /// what other units of work saved since. Changes not yet saved are dropped with them.
        /// </summary>
        public void ClearTracking()
        {
            foreach (var entry in ChangeTracker.Entries().ToList())
            {
                entry.State = EntityState.Detached;
            }
        }

        public string GetTableName<T>() where T : class
        {
            return Model.FindEntityType(typeof(T))?.GetTableName() ?? typeof(T).Name;
        }

        private static List<Type> _entityTypes;

        /// <summary>
        /// Entity types of the data layer: every class of this assembly built on DomainObject,
        /// except the rows that DAOs build by a query ([NotMapped], names ending in "View").
        /// </summary>
        public static IEnumerable<Type> EntityTypes
        {
            get
            {
                if (_entityTypes == null)
                {
                    _entityTypes = DomainObjectTypes()
                        .Where(t => !t.IsAbstract && !t.Name.EndsWith("View") && t.GetCustomAttribute<NotMappedAttribute>() == null)
                        .ToList();
                }
                return _entityTypes;
            }
        }

        /// <summary>
        /// The classes built on DomainObject, read type by type: under Mono a class whose members
        /// name WPF types does not load, so Assembly.GetTypes and IsAssignableFrom fail on them.
        /// </summary>
        private static IEnumerable<Type> DomainObjectTypes()
        {
            var module = typeof(DomainObject).Assembly.ManifestModule;
            // Metadata tokens of type definitions are 0x02000001 and up; 1 is the <Module> type.
            for (int row = 2; ; row++)
            {
                Type type;
                bool isDomainObject = false;
                try
                {
                    type = module.ResolveType(0x02000000 | row);
                    for (var baseType = type.BaseType; baseType != null && !isDomainObject; baseType = baseType.BaseType)
                    {
                        isDomainObject = baseType == typeof(DomainObject);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    yield break;
                }
                catch (Exception)
                {
                    continue;
                }
                if (isDomainObject)
                {
                    yield return type;
                }
            }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            var entityTypes = EntityTypes.ToList();
            foreach (var type in entityTypes)
            {
                modelBuilder.Entity(type);
            }

            // Each pair X_Id + X is one foreign key; a list of the dependent type in X is its other end.
            foreach (var type in entityTypes)
            {
                foreach (var navigation in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                               .Where(p => entityTypes.Contains(p.PropertyType)))
                {
                    if (type.GetProperty(navigation.Name + "_Id") == null)
                    {
                        continue;
                    }
                    var inverse = navigation.PropertyType.GetProperties()
                        .FirstOrDefault(p => p.PropertyType == typeof(List<>).MakeGenericType(type));
                    modelBuilder.Entity(type)
                        .HasOne(navigation.PropertyType, navigation.Name)
                        .WithMany(inverse?.Name)
                        .HasForeignKey(navigation.Name + "_Id");
                }
            }
        }

        /// <summary>
        /// Creates the database on the first use of its connection string in this process
        /// and loads the seed data into a database that was just created.
        /// </summary>
        private void EnsureDatabase()
        {
            var connectionString = ConnectionString;
            lock (_openedDatabases)
            {
                if (_openedDatabases.Contains(connectionString))
                {
                    return;
                }
                if (Database.EnsureCreated())
                {
                    SeedData.Load(this);
                }
                _openedDatabases.Add(connectionString);
            }
        }
    }
}
