using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Works on the rows that refer to some rows of a table, whatever tables hold those references
    /// (found from the model's foreign keys): moves the references to another row, or deletes the
    /// referring rows together with the rows they refer to (an issued blank is freed instead).
    /// </summary>
    public static class ReferenceHelper
    {
        private static readonly MethodInfo RepointMethod = typeof(ReferenceHelper).GetMethod(nameof(RepointDependents), BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly MethodInfo DependentIdsMethod = typeof(ReferenceHelper).GetMethod(nameof(DependentIds), BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly MethodInfo RemoveMethod = typeof(ReferenceHelper).GetMethod(nameof(RemoveRows), BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Foreign keys that can point to a row of the type (declared on it or on a base type)
        /// </summary>
        private static List<IForeignKey> ReferencesTo(UnitOfWork unitOfWork, Type principal)
        {
            return unitOfWork.Model.GetEntityTypes()
                .SelectMany(x => x.GetDeclaredForeignKeys())
                .Where(x => x.PrincipalEntityType.ClrType.IsAssignableFrom(principal) && x.Properties.Count == 1)
                .ToList();
        }

        /// <summary>
        /// Every row of the given dependent tables (all, if none is given) whose foreign key to
        /// TPrincipal is one of fromIds gets toId instead. Saved with the unit of work.
        /// </summary>
        public static void Repoint<TPrincipal>(UnitOfWork unitOfWork, ICollection<long> fromIds, long toId, params Type[] dependents)
        {
            foreach (var foreignKey in ReferencesTo(unitOfWork, typeof(TPrincipal)))
            {
                var dependent = foreignKey.DeclaringEntityType.ClrType;
                if (dependents.Length > 0 && !dependents.Contains(dependent))
                    continue;
                var property = foreignKey.Properties[0];
                RepointMethod.MakeGenericMethod(dependent, property.ClrType)
                             .Invoke(null, new object[] { unitOfWork, property.Name, fromIds, toId });
            }
        }

        /// <summary>
        /// Stores the pending changes, then deletes the rows ids of T and, first, every row that refers
        /// to them, down to the last referring row. A blank (SpecialDocument) issued by a deleted row
        /// is not deleted but becomes free again. The deletion is saved with the unit of work.
        /// </summary>
        public static void DeleteWithDependents<T>(UnitOfWork unitOfWork, ICollection<long> ids) where T : DomainObject
        {
            // The referring rows are read from the database: references already moved away count
            // only once they are stored.
            unitOfWork.SaveChanges();
            DeleteWithDependents(unitOfWork, typeof(T), ids);
        }

        private static void DeleteWithDependents(UnitOfWork unitOfWork, Type type, ICollection<long> ids)
        {
            if (ids.Count == 0)
                return;
            foreach (var foreignKey in ReferencesTo(unitOfWork, type))
            {
                var dependent = foreignKey.DeclaringEntityType.ClrType;
                var property = foreignKey.Properties[0];
                if (dependent == typeof(SpecialDocument))
                {
                    RepointMethod.MakeGenericMethod(dependent, property.ClrType).Invoke(null, new object[] { unitOfWork, property.Name, ids, null });
                    continue;
                }
                var dependentIds = (List<long>)DependentIdsMethod.MakeGenericMethod(dependent, property.ClrType)
                    .Invoke(null, new object[] { unitOfWork, property.Name, ids });
                // A row referring to itself (a parent link) is not followed back to itself.
                dependentIds.RemoveAll(x => dependent == type && ids.Contains(x));
                DeleteWithDependents(unitOfWork, dependent, dependentIds);
            }
            RemoveMethod.MakeGenericMethod(type).Invoke(null, new object[] { unitOfWork, ids });
        }

        private static List<TKey> Keys<TKey>(ICollection<long> ids)
        {
            return ids.Select(x => (TKey)(object)x).ToList();
        }

        /// <summary>
        /// The rows whose foreign key is one of fromIds get toId; null frees them
        /// </summary>
        private static void RepointDependents<TDependent, TKey>(UnitOfWork unitOfWork, string foreignKey, ICollection<long> fromIds, long? toId) where TDependent : class
        {
            var keys = Keys<TKey>(fromIds);
            var rows = unitOfWork.DbSet<TDependent>().AsTracking().Where(x => keys.Contains(EF.Property<TKey>(x, foreignKey))).ToList();
            foreach (var row in rows)
                unitOfWork.Entry(row).Property(foreignKey).CurrentValue = (TKey)(object)toId;
        }

        private static List<long> DependentIds<TDependent, TKey>(UnitOfWork unitOfWork, string foreignKey, ICollection<long> ids) where TDependent : DomainObject
        {
            var keys = Keys<TKey>(ids);
            return unitOfWork.DbSet<TDependent>().Where(x => keys.Contains(EF.Property<TKey>(x, foreignKey))).Select(x => x.Id).ToList();
        }

        private static void RemoveRows<T>(UnitOfWork unitOfWork, ICollection<long> ids) where T : DomainObject
        {
            var rows = unitOfWork.DbSet<T>().AsTracking().Where(x => ids.Contains(x.Id)).ToList();
            unitOfWork.DbSet<T>().RemoveRange(rows);
        }
    }
}
