/*
 * Exercises the data access objects and the unit of work against the shared test database that the
 * constructor selects before each test. Most tests write through one UnitOfWork, dispose it, then
 * read through a fresh one, so the assertions see what reached storage rather than what a context
 * still tracks. AddTenant is the common way a test gets the key of a saved row. The remaining
 * tests cover lookups of absent keys, deactivation, deletion, foreign key versus navigation
 * assignment, and the seed rows and session user that a new database carries.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Attraction.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one and every test
        /// relies on the test database having been selected here.
        /// </summary>
        public DataLayerTests()
        {
            TestDatabase.Use();
        }

        /// <summary>
        /// Saves one active tenant in a unit of its own and returns the key it got on SaveChanges;
        /// Inspectorate_Id 1 refers to a row the new database already holds, as the seed test
        /// shows.
        /// </summary>
        private static long AddTenant()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var tenant = new Tenant { Name = "Арендатор", IsActive = true, Inspectorate_Id = 1 };
                new TenantDAO(unitOfWork).Add(tenant);
                unitOfWork.SaveChanges();
                // Read after SaveChanges, because the key is only assigned when the row is
                // inserted.
                return tenant.Id;
            }
        }

        [Fact]
        public void MissingIdGivesNoRow()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new TenantDAO(unitOfWork);
                // No row has key long.MaxValue, so GetById is expected to give null rather than
                // throw; the cast picks the nullable overload, which gives null for a null key.
                Assert.Null(dao.GetById(long.MaxValue));
                Assert.Null(dao.GetById((long?)null));
            }
        }

        [Fact]
        public void DeactivatedRowIsKeptButNotActive()
        {
            var id = AddTenant();
            using (var unitOfWork = new UnitOfWork())
            {
                new TenantDAO(unitOfWork).DeactivateAndCommit(id);
            }
            // A fresh unit reads back what the committed deactivation wrote.
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new TenantDAO(unitOfWork);
                Assert.False(dao.GetById(id).IsActive);
                // GetById still finds the row, so deactivation keeps it; the list call with these
                // arguments is expected to leave it out.
                Assert.DoesNotContain(dao.Get(null, true, true), x => x.Id == id);
            }
        }

        [Fact]
        public void ContextOpenedWithFalseSavesWhatTheCodeChanges()
        {
            var id = AddTenant();
            // Even with false, a change made to a loaded entity must reach storage on SaveChanges,
            // which the default unit below reads back.
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.DbSet<Tenant>().First(x => x.Id == id).Name = "Новый";
                unitOfWork.SaveChanges();
            }
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal("Новый", new TenantDAO(unitOfWork).GetById(id).Name);
            }
        }

        [Fact]
        public void DeletedRowIsGone()
        {
            var id = AddTenant();
            using (var unitOfWork = new UnitOfWork())
            {
                new TenantDAO(unitOfWork).DeleteAndCommit(id);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // A row that is already gone deletes nothing.
                new TenantDAO(unitOfWork).DeleteAndCommit(id);
                // Checked in the same unit after the second delete: the repeated delete must not
                // throw, and the row must stay absent.
                Assert.Null(new TenantDAO(unitOfWork).GetById(id));
            }
        }

        [Fact]
        public void UnsavedRowCannotBeDeletedFromStorage()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // A new Tenant has no key yet, so Delete is expected to throw ApplicationException
                // instead of deleting anything.
                Assert.Throws<ApplicationException>(() => new TenantDAO(unitOfWork).Delete(new Tenant()));
            }
        }

        [Fact]
        public void ForeignKeyAndNavigationAgreeAfterSave()
        {
            // Two marks point at the same inspectorate, one through the navigation property and
            // one through the foreign key only; after reading them back, both must carry the key
            // and the loaded navigation.
            long byNavigation, byKey;
            using (var unitOfWork = new UnitOfWork())
            {
                var inspectorate = unitOfWork.DbSet<Inspectorate>().Single(x => x.Id == 1);
                var first = new AttractionMark { Name = "Колесо обозрения", Inspectorate = inspectorate };
                var second = new AttractionMark { Name = "Карусель", Inspectorate_Id = 1 };
                unitOfWork.DbSet<AttractionMark>().AddRange(first, second);
                unitOfWork.SaveChanges();
                byNavigation = first.Id;
                byKey = second.Id;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // Include loads the inspectorate together with the marks, so Inspectorate is
                // filled when it is checked after the query.
                var marks = unitOfWork.DbSet<AttractionMark>().Include(x => x.Inspectorate)
                                      .Where(x => x.Id == byNavigation || x.Id == byKey).ToList();
                Assert.All(marks, x => Assert.Equal(1, x.Inspectorate_Id));
                Assert.All(marks, x => Assert.Equal(1, x.Inspectorate.Id));
            }
        }

        [Fact]
        public void NewDatabaseHasSeedRowsAndTheSessionInspector()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // These checks rely on seed rows reached by fixed keys and compare their values as
                // the seed defines them.
                Assert.Equal("0", unitOfWork.DbSet<RegionOption>().Single(x => x.Id == 322).ValueData);
                Assert.NotNull(unitOfWork.DbSet<OperationType>().SingleOrDefault(x => x.Id == 94));
                // SignIn sets the static session state read through Current; with 1 the session
                // belongs to inspectorate 1, holds the DL right on the operations table and is not
                // main.
                Current.SignIn(unitOfWork, 1);
                Assert.Equal(1, Current.Inspectorate_Id);
                Assert.True(Current.UserHasRights(unitOfWork.GetTableName<AttractionOperation>(), "DL"));
                Assert.False(Current.IsMain);

                // Seeded persons of inspectorate 1 that have a number must cover groups 1, 2 and
                // 3, and each person in group 2 must also be readable as a juridical person under
                // the same key.
                var persons = unitOfWork.DbSet<Person>().Where(x => x.Inspectorate_Id == 1 && x.Number != null).ToList();
                Assert.All(new long[] { 1, 2, 3 }, group => Assert.Contains(persons, x => x.PersonGroup_Id == group));
                Assert.All(persons.Where(x => x.PersonGroup_Id == 2), x => Assert.NotNull(new JuridicalPersonDAO(unitOfWork).GetById(x.Id)));
                // For each document type 1 to 3, the inspectorate must hold a special document
                // that is not tied to any operation.
                Assert.All(new long[] { 1, 2, 3 }, type => Assert.True(unitOfWork.DbSet<SpecialDocument>().Any(
                    x => x.Operation_Id == null && x.SpecialDocumentBlock.SpecialDocumentType_Id == type && x.SpecialDocumentBlock.Inspectorate_Id == 1)));
                Assert.All(new[] { 27L, PlatformOperationTypeConsts.CheckupDuplicateOperation }, id => Assert.NotNull(unitOfWork.DbSet<OperationType>().Find(id)));
                Assert.NotEmpty(unitOfWork.DbSet<AttractionSuspensionReason>());

                // Signing in with 2 gives a main session with the IN right; signing back in with 1
                // restores the state other tests expect, because Current is static and so is
                // shared across tests.
                Current.SignIn(unitOfWork, 2);
                Assert.True(Current.IsMain);
                Assert.True(Current.UserHasRights(unitOfWork.GetTableName<AttractionSuspensionReason>(), "IN"));
                Current.SignIn(unitOfWork, 1);
            }
        }
    }
}
