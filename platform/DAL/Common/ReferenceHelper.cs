using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Moves every reference to some rows of a table onto another row of it, whatever tables hold
    /// those references (found from the model's foreign keys).
    /// </summary>
    public static class ReferenceHelper
    {
        /// <summary>
        /// Every row whose foreign key to TPrincipal is one of fromIds gets toId instead. The changes
        /// stay in the unit of work until it is saved.
        /// </summary>
        public static void Repoint<TPrincipal>(UnitOfWork unitOfWork, ICollection<long> fromIds, long toId) where TPrincipal : DomainObject
        {
            var foreignKeys = unitOfWork.Model.GetEntityTypes()
                .SelectMany(x => x.GetForeignKeys())
                .Where(x => x.PrincipalEntityType.ClrType == typeof(TPrincipal) && x.Properties.Count == 1)
                .ToList();
            var method = typeof(ReferenceHelper).GetMethod("RepointDependents", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            foreach (var foreignKey in foreignKeys)
            {
                // A key declared on a base type is met once, through the root of its hierarchy.
                var dependent = foreignKey.DeclaringEntityType;
                method.MakeGenericMethod(dependent.ClrType)
                      .Invoke(null, new object[] { unitOfWork, foreignKey.Properties[0].Name, fromIds, toId });
            }
        }

        private static void RepointDependents<TDependent>(UnitOfWork unitOfWork, string foreignKey, ICollection<long> fromIds, long toId) where TDependent : class
        {
            var property = typeof(TDependent).GetProperty(foreignKey);
            var rows = unitOfWork.DbSet<TDependent>().AsTracking()
                .Where(x => fromIds.Contains(EF.Property<long>(x, foreignKey)))
                .ToList();
            foreach (var row in rows)
                unitOfWork.Entry(row).Property(foreignKey).CurrentValue = Convert.ChangeType(toId, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
        }
    }
}
