/*
 * Integration tests of the attraction data-access classes against a shared test database.
 * DaoTestData creates an inspectorate and person per test, and each of its helpers opens its own
 * UnitOfWork, saves, and disposes it, so rows are stored before a test opens a fresh UnitOfWork to
 * query the DAO under test. Count reads through yet another unit of work, so assertions see saved
 * state rather than objects tracked in memory. DictionaryDaoTests cover tenants, owners, marks,
 * education and certificates. OperationDaoTests cover registration, change and renewal saves,
 * deletion cascades, list views and reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Attraction.Tests
{
    /// <summary>
    /// Rows for the DAO tests. Each test makes its own inspectorate, person and attractions, so the
    /// tests share the database without seeing each other's rows.
    /// </summary>
    internal class DaoTestData
    {
        /// <summary>
        /// Person numbers are random in [1000000, int.MaxValue), so queries by person number in one
        /// test see only that test's attractions.
        /// </summary>
        private static readonly Random Numbers = new Random();

        /// <summary>
        /// Saved through the person's navigation property in the constructor. Its Code of 7
        /// reappears as InspectorateCodeText in the mark tests.
        /// </summary>
        public readonly Inspectorate Inspectorate;
        /// <summary>
        /// Its Id is used as Person_Id on operations, and its Number is used by the view and report
        /// queries that look up attractions by owner.
        /// </summary>
        public readonly Person Person;

        public DaoTestData()
        {
            // Called before the first UnitOfWork is opened, so a test that starts with new
            // DaoTestData() needs no call of its own.
            TestDatabase.Use();
            using (var unitOfWork = new UnitOfWork())
            {
                // The Guid suffix keeps inspectorate names distinct across tests that share the
                // database.
                Inspectorate = new Inspectorate { Name = "Инспекция " + Guid.NewGuid(), Code = 7 };
                Person = new Person { Name = "Владелец", Number = Numbers.Next(1000000, int.MaxValue), PersonGroup_Id = 2, Inspectorate = Inspectorate };
                // Adding only the person also inserts the new inspectorate it references, in one
                // SaveChanges.
                unitOfWork.Add(Person);
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// A saved registration (type 1) of a new attraction of a new mark, on the given date; fill sets
        /// further fields before the save
        /// </summary>
        public AttractionOperation Register(DateTime date, AttractionMark mark = null, Action<AttractionOperation> fill = null)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // A mark passed in belongs to another, disposed unit of work, so it is reloaded
                // with AsTracking here and the new attraction refers to the existing row. Without
                // a mark, a new active mark named "Колесо" is created with the attraction.
                var operation = new AttractionOperation
                {
                    OperationDate = date,
                    OperationType_Id = 1,
                    Person_Id = Person.Id,
                    Attraction = new IS.DaldeNia.Core.Data.Attraction
                    {
                        AttractionMark = mark != null ? unitOfWork.DbSet<AttractionMark>().AsTracking().Single(x => x.Id == mark.Id)
                                                      : new AttractionMark { Name = "Колесо", IsActive = true }
                    }
                };
                // fill runs after the defaults are set and before the save, so it can set
                // attraction and operation fields that the card view test reads back.
                fill?.Invoke(operation);
                // The certificate is issued on a blank, as the registration form does.
                unitOfWork.Add(new SpecialDocument { Number = 123, Operation = operation, SpecialDocumentBlock = Block("АБ", 2) });
                // The ref message is required by the save signature and is not read afterwards.
                var message = "";
                // The save receives 1 as the second argument and this inspectorate's Id as the
                // third. The registration test reads them back as Inspector_Id and as
                // Inspectorate_Id on both the operation and the attraction. The special document
                // added just above shares this unit of work, so it is stored with the operation.
                new AttractionOperationDAO(unitOfWork).SaveAttractionRegistrationOperation(operation, 1, Inspectorate.Id, "wp", false, ref message,
                                                                                          Person.Number.Value, null, null, null);
                // The returned object carries the Id and Attraction_Id assigned by the save, which
                // later helpers and asserts use after this unit of work is disposed.
                return operation;
            }
        }

        /// <summary>
        /// A saved operation that follows parent (a change, type 2, or a renewal, type 95)
        /// </summary>
        public AttractionOperation Follow(AttractionOperation parent, long operationType, DateTime date)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // Unlike Register, this bypasses the DAO save. Nothing is copied from the parent
                // and no blank is issued, so Inspectorate_Id is set by hand and the parent link
                // comes only from Parent_Id and the shared Attraction_Id.
                var operation = new AttractionOperation
                {
                    OperationDate = date, OperationType_Id = operationType, Person_Id = Person.Id,
                    Attraction_Id = parent.Attraction_Id, Parent_Id = parent.Id, Inspectorate_Id = Inspectorate.Id
                };
                unitOfWork.Add(operation);
                unitOfWork.SaveChanges();
                return operation;
            }
        }

        /// <summary>
        /// The block is not saved here; it is inserted together with the special document that
        /// references it, and each call makes a new block row for this inspectorate.
        /// </summary>
        public SpecialDocumentBlock Block(string serie, long specialDocumentType)
        {
            return new SpecialDocumentBlock { Serie = serie, SpecialDocumentType_Id = specialDocumentType, Inspectorate_Id = Inspectorate.Id };
        }

        /// <summary>
        /// Saves the row, including any child collections set on it (such as PaidAction or
        /// AttractionConstraintRemoval), and returns it with generated Ids. The returned object
        /// then belongs to a disposed unit of work, so tests use only its Ids afterwards.
        /// </summary>
        public T Add<T>(T row) where T : DomainObject
        {
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.Add(row);
                unitOfWork.SaveChanges();
                return row;
            }
        }

        /// <summary>
        /// The whole table of T is loaded and then filtered in memory with a plain delegate, so the
        /// filter may use any C# expression. A new unit of work each time shows only what has been
        /// saved.
        /// </summary>
        public static int Count<T>(Func<T, bool> filter) where T : class
        {
            using (var unitOfWork = new UnitOfWork())
                return unitOfWork.DbSet<T>().AsEnumerable().Count(filter);
        }
    }

    /// <summary>
    /// Every test here builds its own rows through DaoTestData, then queries them through a fresh
    /// unit of work.
    /// </summary>
    public class DictionaryDaoTests
    {
        [Fact]
        public void ListIsFilteredByInspectorateAndActivity()
        {
            var data = new DaoTestData();
            // A second inspectorate whose active tenant must be filtered out of the
            // inspectorate-scoped lists.
            var other = data.Add(new Inspectorate { Name = "Другая инспекция" });
            var own = data.Add(new Tenant { Name = "Свой", IsActive = true, Inspectorate_Id = data.Inspectorate.Id });
            var inactive = data.Add(new Tenant { Name = "Бывший", IsActive = false, Inspectorate_Id = data.Inspectorate.Id });
            var foreign = data.Add(new Tenant { Name = "Чужой", IsActive = true, Inspectorate_Id = other.Id });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new TenantDAO(unitOfWork);
                // With arguments (false, true) the list holds only the active tenant of this
                // inspectorate: the inactive one and the other inspectorate's tenant are missing.
                var local = dao.Get(data.Inspectorate, false, true).Select(x => x.Id).ToList();
                Assert.Contains(own.Id, local);
                Assert.DoesNotContain(inactive.Id, local);
                Assert.DoesNotContain(foreign.Id, local);

                // With (true, false) both of this inspectorate's tenants come back whatever their
                // activity. The Ids are sorted before comparing, so Get's own order is not part of
                // the check.
                var chosen = dao.Get(data.Inspectorate, true, false).Select(x => x.Id).ToList();
                Assert.Equal(new[] { own.Id, inactive.Id }, chosen.OrderBy(x => x));

                // The cast fixes which Get overload receives null. With no inspectorate the list
                // spans inspectorates, so the other inspectorate's tenant and the inactive one
                // both appear.
                var all = dao.Get((object)null, true, false).Select(x => x.Id).ToList();
                Assert.Contains(foreign.Id, all);
                Assert.Contains(inactive.Id, all);
            }
        }

        [Fact]
        public void OwnersOfAMainInspectorateAreThoseOfTheChosenInspectorate()
        {
            var data = new DaoTestData();
            var other = data.Add(new Inspectorate { Name = "Другая инспекция" });
            var own = data.Add(new AttractionOwner { Name = "Свой", IsActive = true, Inspectorate_Id = data.Inspectorate.Id });
            data.Add(new AttractionOwner { Name = "Чужой", IsActive = true, Inspectorate_Id = other.Id });
            // GetQuery with (false, true) yields exactly this inspectorate's owner; the other
            // inspectorate's active owner is excluded.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(new[] { own.Id }, new AttractionOwnerDAO(unitOfWork).GetQuery(data.Inspectorate, false, true).Select(x => x.Id).ToList());
        }

        [Fact]
        public void MarkListGivesRowsOfInspectorateAndActivity()
        {
            var data = new DaoTestData();
            var own = data.Add(new AttractionMark { Name = "Своя", IsActive = true, Inspectorate_Id = data.Inspectorate.Id });
            var inactive = data.Add(new AttractionMark { Name = "Старая", IsActive = false, Inspectorate_Id = data.Inspectorate.Id });
            // A mark with no inspectorate, used to show it is missing from inspectorate lists and
            // has a null code in GetByIds.
            var common = data.Add(new AttractionMark { Name = "Общая", IsActive = true });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AttractionMarkDAO(unitOfWork);
                // Only the active mark of this inspectorate is returned. The inactive mark and the
                // mark with no inspectorate are left out, and the code 7 comes from
                // Inspectorate.Code set in DaoTestData.
                var row = Assert.Single(dao.Get(data.Inspectorate, null, true, true, false));
                Assert.Equal((own.Id, "Своя", (int?)7), (row.Id, row.Name, row.InspectorateCodeText));
                // With the third argument false the inactive mark joins the list; own was added
                // first, so it comes first.
                Assert.Equal(new[] { own.Id, inactive.Id }, dao.Get(data.Inspectorate, null, false, true, false).Select(x => x.Id));
                Assert.Equal("Старая", dao.Get(inactive.Id).Name);
                // Results come back in name order, not list or Id order: common was added after
                // own yet comes first, and its code is null because it has no inspectorate.
                Assert.Equal(new[] { ("Общая", (int?)null), ("Своя", 7) },
                             dao.GetByIds(new List<long> { own.Id, common.Id }).Select(x => (x.Name, x.InspectorateCodeText)));
            }
        }

        [Fact]
        public void MarkFoundByNameComesWithItsGroup()
        {
            var data = new DaoTestData();
            var name = "Марка " + Guid.NewGuid();
            // The mark is saved with a group and a parent group in one Add, giving a two-level
            // chain to check after loading.
            data.Add(new AttractionMark { Name = name, IsActive = true, Inspectorate_Id = data.Inspectorate.Id,
                                          AttractionMarkGroup = new AttractionMarkGroup { Name = "Карусели", ParentAttractionMarkGroup = new AttractionMarkGroup { Name = "Механические" } } });
            using (var unitOfWork = new UnitOfWork())
            {
                // Both levels of the group chain are loaded by the name lookup, so neither
                // navigation is null in a fresh unit of work.
                var group = new AttractionMarkDAO(unitOfWork).GetMarkByNameAndInspectorate(name, data.Inspectorate.Id).AttractionMarkGroup;
                Assert.Equal(("Карусели", "Механические"), (group.Name, group.ParentAttractionMarkGroup.Name));
            }
        }

        [Fact]
        public void EducationIsReloadedWithItsInstitutionAndQualification()
        {
            var data = new DaoTestData();
            // Institution and qualification are inserted with the education in one save.
            var education = data.Add(new AttractionEducation { Institution = new Institution { Name = "Колледж" }, Qualification = new Qualification { Name = "Механик" } });
            using (var unitOfWork = new UnitOfWork())
            {
                // GetById loads both navigations; a fresh unit of work has nothing tracked that
                // could fill them otherwise.
                var reloaded = new AttractionEducationDAO(unitOfWork).GetById(education.Id);
                Assert.Equal("Колледж", reloaded.Institution.Name);
                Assert.Equal("Механик", reloaded.Qualification.Name);
            }
        }

        [Fact]
        public void ConcatMarksMovesAttractionsAndMergesFactories()
        {
            var data = new DaoTestData();
            var factory = data.Add(new AttractionOriginFactory { Name = "Завод", IsActive = true });
            var certificate = data.Add(new AttractionCertificate { Name = "Сертификат", IsActive = true, AttractionOriginFactory_Id = factory.Id });
            var main = data.Add(new AttractionMark { Name = "Основная", IsActive = true });
            var merged = data.Add(new AttractionMark { Name = "Дубль", IsActive = true });
            // Both marks link to the same factory, and only the merged mark's link carries the
            // certificate, so the merge has to fold one link into the other.
            var mainLink = data.Add(new AttractionMarkOriginFactory { AttractionMark_Id = main.Id, AttractionOriginFactory_Id = factory.Id, IsDefault = true });
            var mergedLink = data.Add(new AttractionMarkOriginFactory { AttractionMark_Id = merged.Id, AttractionOriginFactory_Id = factory.Id, IsDefault = true });
            data.Add(new AttractionMarkOriginFactoryCertificate { AttractionMarkOriginFactory_Id = mergedLink.Id, AttractionCertificate_Id = certificate.Id });
            // An attraction registered under the mark that will be merged away.
            var attraction = data.Register(DateTime.Today, merged).Attraction_Id;

            // ConcatMarks gets every mark Id, the kept one included, and the Id of the mark that
            // survives. The asserts that follow read through new units of work, so the merge
            // stores its own changes.
            using (var unitOfWork = new UnitOfWork(false))
                new AttractionMarkDAO(unitOfWork).ConcatMarks(new List<long> { main.Id, merged.Id }, main.Id);

            // After the merge the duplicate mark is gone and its attraction points at main.
            Assert.Equal(0, DaoTestData.Count<AttractionMark>(x => x.Id == merged.Id));
            Assert.Equal(1, DaoTestData.Count<IS.DaldeNia.Core.Data.Attraction>(x => x.Id == attraction && x.AttractionMark_Id == main.Id));
            // Main still has a single factory link, and the certificate now hangs on main's
            // original link rather than a second one.
            Assert.Equal(1, DaoTestData.Count<AttractionMarkOriginFactory>(x => x.AttractionMark_Id == main.Id));
            Assert.Equal(1, DaoTestData.Count<AttractionMarkOriginFactoryCertificate>(x => x.AttractionMarkOriginFactory_Id == mainLink.Id));
        }

        [Fact]
        public void CertificateOfTwoMarksIsInUse()
        {
            var data = new DaoTestData();
            var factory = data.Add(new AttractionOriginFactory { Name = "Завод", IsActive = true });
            var certificate = data.Add(new AttractionCertificate { Name = "Общий", IsActive = true, AttractionOriginFactory_Id = factory.Id });
            foreach (var name in new[] { "Первая", "Вторая" })
            {
                // Each pass makes a new mark and a link to the shared factory, then attaches the
                // certificate to that link.
                var mark = data.Add(new AttractionMark { Name = name, IsActive = true });
                var link = data.Add(new AttractionMarkOriginFactory { AttractionMark_Id = mark.Id, AttractionOriginFactory_Id = factory.Id });
                using (var unitOfWork = new UnitOfWork())
                {
                    var dao = new AttractionMarkOriginFactoryCertificateDAO(unitOfWork);
                    // This is true on both passes: before the first link and while one link holds
                    // the certificate. A single use still counts as not in use.
                    Assert.True(dao.CheckNotInUse(certificate.Id));
                    // The certificate is loaded from this unit of work before being linked. The
                    // link is visible to the next unit of work, so the call stores it.
                    dao.AddCertificateToMarkOriginFactoryCertificate(unitOfWork.DbSet<AttractionCertificate>().Single(x => x.Id == certificate.Id),
                        new AttractionMarkOriginFactoryCertificate { AttractionMarkOriginFactory_Id = link.Id });
                }
            }
            using (var unitOfWork = new UnitOfWork())
                Assert.False(new AttractionMarkOriginFactoryCertificateDAO(unitOfWork).CheckNotInUse(certificate.Id));
        }
    }

    /// <summary>
    /// Operation tests: saves, deletion cascades, list views and reports, each reading results
    /// through a fresh unit of work.
    /// </summary>
    public class OperationDaoTests
    {
        [Fact]
        public void RegistrationSaveLinksOperationToItsNewAttraction()
        {
            var data = new DaoTestData();
            var operation = data.Register(new DateTime(2024, 3, 1));
            using (var unitOfWork = new UnitOfWork())
            {
                // GetById reloads the saved registration in a new unit of work, so each field
                // checked here was stored, not kept in memory.
                var saved = new AttractionOperationDAO(unitOfWork).GetById(operation.Id);
                Assert.NotNull(saved.Attraction);
                // The attraction and the operation both take the inspectorate Id passed as the
                // third save argument, and Inspector_Id is the 1 passed as the second.
                Assert.Equal(data.Inspectorate.Id, saved.Attraction.Inspectorate_Id);
                Assert.Equal(data.Inspectorate.Id, saved.Inspectorate_Id);
                Assert.Equal(1L, saved.Inspector_Id);
                // The view row for the attraction has the registration's Id. Its DratSerie "АБ"
                // and DratNumber 123 come from the blank issued in Register.
                var view = new AttractionViewDAO(unitOfWork).GetByAttractionId(saved.Attraction_Id.Value);
                Assert.Equal(operation.Id, view.Id);
                Assert.Equal("АБ", view.DratSerie);
                Assert.Equal(123, view.DratNumber);
            }
        }

        [Fact]
        public void RegistrationFormQueriesLoadTheAttractionsTechnicalCheckup()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 3, 1));
            // The checkup row references the attraction, not the operation, so both loaders have
            // to reach it through the attraction.
            data.Add(new AttractionTechnicalCheckup { Attraction_Id = registration.Attraction_Id, SerieNumber = "ТО-1" });
            // Edit and view load the operation; change and renewal load the attraction.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal("ТО-1", new AttractionOperationDAO(unitOfWork).GetById(registration.Id).Attraction.AttractionTechnicalCheckup.Single().SerieNumber);
            // Each loader runs in its own unit of work, so neither sees objects the other already
            // loaded.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal("ТО-1", new AttractionDAO(unitOfWork).GetById(registration.Attraction_Id.Value).AttractionTechnicalCheckup.Single().SerieNumber);
        }

        [Fact]
        public void RenewalLiftsSuspensionAndItsDeletionRestoresIt()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            // A suspension dated between the registration (10 Jan) and the renewal (1 Mar).
            var suspension = data.Add(new AttractionSuspension { Attraction_Id = registration.Attraction_Id, DateSuspension = new DateTime(2024, 2, 1) });
            AttractionOperation renewal;
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AttractionOperationDAO(unitOfWork);
                renewal = new AttractionOperation { OperationDate = new DateTime(2024, 3, 1), OperationType_Id = 95, Person_Id = data.Person.Id };
                // The registration is the attraction's only operation, so it is the active one and
                // becomes the renewal's parent.
                renewal.Parent = dao.GetActiveOperation(unitOfWork.DbSet<IS.DaldeNia.Core.Data.Attraction>().Single(x => x.Id == registration.Attraction_Id));
                // The renewal starts from the parent's fields. The later CopyTo test shows that
                // some fields are not carried over.
                renewal.Parent.CopyTo(renewal);
                // As the edit form does: the suspension gets the renewal's Id before the save.
                new AttractionSuspensionDAO(unitOfWork).GetById(suspension.Id).AttractionRenewalOperation_Id = renewal.Id;
                var message = "";
                // Type 95 goes through the same save as a registration. The suspension change made
                // above sits in this unit of work and is stored with it.
                dao.SaveAttractionRegistrationOperation(renewal, 1, data.Inspectorate.Id, "wp", false, ref message, data.Person.Number.Value, null, null, null);
                // The renewal has no blank of its own; the previous certificate is the
                // registration's, "АБ" plus 123 padded to six digits.
                Assert.Equal("АБ 000123", dao.GetPreviousSVR(renewal));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // After the renewal is saved the attraction has no suspension, and the view no
                // longer flags it as suspended.
                Assert.Null(new AttractionSuspensionDAO(unitOfWork).GetByAttractionId(registration.Attraction_Id.Value));
                Assert.False(new AttractionViewDAO(unitOfWork).GetByAttractionId(registration.Attraction_Id.Value).IsSuspended);
                var dao = new AttractionOperationDAO(unitOfWork);
                // The registration cannot be deleted while a renewal follows it, so the renewal
                // must go first.
                Assert.Throws<ApplicationException>(() => dao.DeleteRegistrationOperation(dao.GetById(registration.Id)));
                // Deleting the renewal brings the suspension back and makes the registration the
                // active operation again, as the next block checks.
                dao.DeleteRenewalOperation(dao.GetById(renewal.Id));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(suspension.Id, new AttractionSuspensionDAO(unitOfWork).GetByAttractionId(registration.Attraction_Id.Value).Id);
                // registration.Attraction comes from Register's disposed unit of work; only its
                // identity matters to the lookup.
                Assert.Equal(registration.Id, new AttractionOperationDAO(unitOfWork).GetActiveOperation(registration.Attraction).Id);
            }
        }

        [Fact]
        public void DeletedChangeHandsItsCheckupsBackToThePreviousOperation()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            // A change is inserted directly, with the registration as parent, so the deletion has
            // a parent to fall back to.
            var change = data.Follow(registration, 2, new DateTime(2024, 5, 1));
            // The checkup belongs to the change that is about to be deleted.
            var checkup = data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = change.Id, OperationDate = new DateTime(2024, 6, 1) });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AttractionOperationDAO(unitOfWork);
                // The asserts read through Count's own units of work, so the delete stores its
                // changes itself.
                dao.DeleteChangeOperation(dao.GetById(change.Id));
            }
            Assert.Equal(0, DaoTestData.Count<AttractionOperation>(x => x.Id == change.Id));
            // The checkup survives and now points at the registration, the deleted change's
            // parent.
            Assert.Equal(1, DaoTestData.Count<CheckupRegisteredAttractionOperation>(x => x.Id == checkup.Id && x.AttractionOperation_Id == registration.Id));
        }

        [Fact]
        public void ChangeTakesTheExamsOfTheReplacedOperation()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            // The examination is attached to the registration, which the change replaces as the
            // active operation.
            var examination = data.Add(new Examination { AttractionOperation_Id = registration.Id, ExaminationDate = new DateTime(2024, 2, 1) });
            var change = new AttractionOperation { OperationDate = new DateTime(2024, 5, 1), OperationType_Id = 2, Person_Id = data.Person.Id };
            using (var unitOfWork = new UnitOfWork())
            {
                // As the edit form does: the change starts from a copy of the active operation.
                var dao = new AttractionOperationDAO(unitOfWork);
                // The registration is the only operation, so it is the active one and becomes the
                // change's parent.
                change.Parent = dao.GetActiveOperation(unitOfWork.DbSet<IS.DaldeNia.Core.Data.Attraction>().Single(x => x.Id == registration.Attraction_Id));
                change.Parent.CopyTo(change);
                var message = "";
                // Type 2 uses the same save as a registration; the asserts that follow show the
                // save reassigns examinations from the parent.
                dao.SaveAttractionRegistrationOperation(change, 1, data.Inspectorate.Id, "wp", false, ref message, data.Person.Number.Value, null, null, null);
            }
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(examination.Id, new ExaminationDAO(unitOfWork).GetExaminationsByAttractionOperationID(change.Id).Single().Id);
        }

        [Fact]
        public void ChangeStartsWithItsOwnDuplicateChoiceAndCertificateNote()
        {
            var change = new AttractionOperation();
            // The grz value is copied, while the duplicate flag and certificate notes stay null on
            // the new change.
            new AttractionOperation { AttractionGrz = "А 001", IsNotGetPaidDuplicateSvr = true, SvrNotes = "Дубликат. Взамен АС1 000001; " }.CopyTo(change);
            Assert.Equal(("А 001", (bool?)null, (string)null), (change.AttractionGrz, change.IsNotGetPaidDuplicateSvr, change.SvrNotes));
        }

        [Fact]
        public void FeeDroppedByTheFormIsNotSaved()
        {
            var data = new DaoTestData();
            var operation = new AttractionOperation { OperationDate = new DateTime(2024, 5, 1), OperationType_Id = 2, Person_Id = data.Person.Id };
            // The fee type values only make the two fees distinct; the test checks which one is
            // stored.
            var kept = new PaidAction { PaidActionType_Id = 201 };
            var dropped = new PaidAction { PaidActionType_Id = 225 };
            using (var unitOfWork = new UnitOfWork())
            {
                // As the registration form does: each fee is added to the new operation, one is
                // dropped from the unit of work and from the operation, and the operation is saved.
                var dao = new PaidActionDAO(unitOfWork);
                foreach (var fee in new[] { kept, dropped })
                {
                    // Each fee is added to the unit of work and to the operation's collection, so
                    // it would be inserted by either route.
                    dao.Add(fee);
                    operation.PaidAction.Add(fee);
                }
                // The dropped fee is taken out of both the unit of work and the collection. Saving
                // the operation would otherwise add it again through the collection.
                dao.DeleteFromLocal(dropped);
                operation.PaidAction.Remove(dropped);
                unitOfWork.Add(operation);
                unitOfWork.SaveChanges();
            }
            // One fee is stored for the operation. The dropped fee keeps Id 0, so it was never
            // inserted.
            Assert.Equal((1, 0L), (DaoTestData.Count<PaidAction>(x => x.Operation_Id == operation.Id), dropped.Id));
        }

        [Fact]
        public void DeletedRegistrationLeavesNothingBehind()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            var attractionId = registration.Attraction_Id;
            data.Add(new Examination { AttractionOperation_Id = registration.Id });
            // The fee is saved as a child of the checkup, and the indexer returns it with its
            // generated Id for the later check.
            var paidAction = data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = registration.Id, PaidAction = { new PaidAction() } }).PaidAction[0];
            data.Add(new AttractionSuspension { Attraction_Id = attractionId });
            // The removal is saved as a child of the constraint, so the cascade has two levels to
            // clear.
            var removal = data.Add(new AttractionConstraint { Attraction_Id = attractionId, AttractionConstraintRemoval = { new AttractionConstraintRemoval() } }).AttractionConstraintRemoval[0];
            data.Add(new OsagoAttraction { Attraction_Id = attractionId });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AttractionOperationDAO(unitOfWork);
                // Deleting the registration removes the attraction, all its operations, and rows
                // tied to the operation or the attraction, down to the checkup's fee and the
                // constraint's removal. It stores the deletion itself.
                dao.DeleteRegistrationOperation(dao.GetById(registration.Id));
            }
            Assert.Equal(0, DaoTestData.Count<IS.DaldeNia.Core.Data.Attraction>(x => x.Id == attractionId));
            Assert.Equal(0, DaoTestData.Count<AttractionOperation>(x => x.Attraction_Id == attractionId));
            Assert.Equal(0, DaoTestData.Count<Examination>(x => x.AttractionOperation_Id == registration.Id));
            Assert.Equal(0, DaoTestData.Count<CheckupRegisteredAttractionOperation>(x => x.AttractionOperation_Id == registration.Id));
            Assert.Equal(0, DaoTestData.Count<AttractionSuspension>(x => x.Attraction_Id == attractionId));
            Assert.Equal(0, DaoTestData.Count<AttractionConstraint>(x => x.Attraction_Id == attractionId));
            Assert.Equal(0, DaoTestData.Count<AttractionConstraintRemoval>(x => x.Id == removal.Id));
            Assert.Equal(0, DaoTestData.Count<OsagoAttraction>(x => x.Attraction_Id == attractionId));
            Assert.Equal(0, DaoTestData.Count<PaidAction>(x => x.Id == paidAction.Id));
        }

        [Fact]
        public void DeletedCheckupTakesItsFeesAlongAndFreesItsCoupon()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            var checkup = data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = registration.Id, PaidAction = { new PaidAction() } });
            // A coupon blank of type 3 with serie "ТО", issued to the checkup.
            var coupon = data.Add(new SpecialDocument { Number = 7, Operation_Id = checkup.Id, SpecialDocumentBlock = data.Block("ТО", 3) });
            using (var unitOfWork = new UnitOfWork())
                new CheckupRegisteredAttractionOperationDAO(unitOfWork).DeleteAndCommit(checkup.Id);
            Assert.Equal(0, DaoTestData.Count<CheckupRegisteredAttractionOperation>(x => x.Id == checkup.Id));
            // The checkup's fee goes with it.
            Assert.Equal(0, DaoTestData.Count<PaidAction>(x => x.Id == checkup.PaidAction[0].Id));
            // The coupon row stays, with Operation_Id cleared so the blank is free again.
            Assert.Equal(1, DaoTestData.Count<SpecialDocument>(x => x.Id == coupon.Id && x.Operation_Id == null));
        }

        [Fact]
        public void DeletedConstraintTakesItsRemovalAlong()
        {
            var data = new DaoTestData();
            var attractionId = data.Register(new DateTime(2024, 1, 10)).Attraction_Id;
            var constraint = data.Add(new AttractionConstraint { Attraction_Id = attractionId, AttractionConstraintRemoval = { new AttractionConstraintRemoval() } });
            using (var unitOfWork = new UnitOfWork())
                new AttractionConstraintDAO(unitOfWork).DeleteAndCommit(constraint.Id);
            Assert.Equal(0, DaoTestData.Count<AttractionConstraintRemoval>(x => x.Id == constraint.AttractionConstraintRemoval[0].Id));
        }

        [Fact]
        public void ConstraintToRemoveIsLoadedWithItsType()
        {
            var data = new DaoTestData();
            // The constraint has no attraction; only its type is needed to check that GetById
            // loads it.
            var constraint = data.Add(new AttractionConstraint { CarConstraintType = new CarConstraintType { Name = "Арест" } });
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal("Арест", new AttractionConstraintDAO(unitOfWork).GetById(constraint.Id).CarConstraintType.Name);
        }

        [Fact]
        public void ConstraintsTabRowsCarryTheirTypeAndCurrentRemoval()
        {
            var data = new DaoTestData();
            var attractionId = data.Register(new DateTime(2024, 1, 10)).Attraction_Id.Value;
            // Two removals dated 1 Mar and 1 Apr, so CurrentRemoval has to choose one.
            data.Add(new AttractionConstraint { Attraction_Id = attractionId, CarConstraintType = new CarConstraintType { Name = "Запрет" },
                                                AttractionConstraintRemoval = { new AttractionConstraintRemoval { RemovalDate = new DateTime(2024, 3, 1) },
                                                                                new AttractionConstraintRemoval { RemovalDate = new DateTime(2024, 4, 1) } } });
            using (var unitOfWork = new UnitOfWork())
            {
                var row = new AttractionConstraintDAO(unitOfWork).Get(attractionId).Single();
                // The tab row carries the constraint type, and its current removal is the later
                // one, 1 Apr.
                Assert.Equal(("Запрет", (DateTime?)new DateTime(2024, 4, 1)), (row.CarConstraintType.Name, row.CurrentRemoval.RemovalDate));
            }
        }

        [Fact]
        public void ListReloadShowsARemovalCancelledThroughAnotherUnitOfWork()
        {
            var data = new DaoTestData();
            var attractionId = data.Register(new DateTime(2024, 1, 10)).Attraction_Id.Value;
            var constraint = data.Add(new AttractionConstraint { Attraction_Id = attractionId, AttractionConstraintRemoval = { new AttractionConstraintRemoval() } });
            using (var list = new UnitOfWork())
            {
                var dao = new AttractionConstraintDAO(list);
                // The list unit of work loads the constraint with its removal before the removal
                // is deleted elsewhere.
                Assert.NotNull(AttractionConstraintDAO.GetCurrentRemoval(dao.Get(attractionId).Single()));
                using (var unitOfWork = new UnitOfWork())
                {
                    var removals = new AttractionConstraintRemovalDAO(unitOfWork);
                    // The removal is deleted and stored through a separate unit of work, which the
                    // list unit of work does not see.
                    removals.DeleteAndCommit(removals.GetById(constraint.AttractionConstraintRemoval[0].Id));
                }
                // ClearTracking drops the constraint and removal the list unit of work already
                // holds, so the next Get rebuilds them from the database and finds no removal.
                list.ClearTracking();
                Assert.Null(AttractionConstraintDAO.GetCurrentRemoval(dao.Get(attractionId).Single()));
            }
        }

        [Fact]
        public void CheckupListTakesCouponsAndOtherInspectoratesCheckupsOfTheCertificate()
        {
            var data = new DaoTestData();
            var registration = data.Register(new DateTime(2024, 1, 10));
            // A checkup dated 1 Feb with coupon "ТО" 42.
            var checkup = data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = registration.Id, OperationDate = new DateTime(2024, 2, 1) });
            data.Add(new SpecialDocument { Number = 42, Operation_Id = checkup.Id, SpecialDocumentBlock = data.Block("ТО", 3) });
            // A checkup from another inspectorate, matched by the certificate text "АБ 000123" and
            // dated 1 Mar. The next row has another certificate and must not appear.
            var other = data.Add(new AttractionCheckupOtherInspectorate { Person_Id = data.Person.Id, RegistrationCertificateNumber = "АБ 000123", OperationDate = new DateTime(2024, 3, 1) });
            data.Add(new AttractionCheckupOtherInspectorate { Person_Id = data.Person.Id, RegistrationCertificateNumber = "ВГ 000001" });
            using (var unitOfWork = new UnitOfWork(false))
            {
                var rows = new AttractionCheckupOperationViewDAO(unitOfWork).Get(registration.Attraction_Id.Value, "АБ 000123", data.Person.Number.Value);
                // Rows are ordered by date, newest first: the 1 Mar other-inspectorate row, then
                // the 1 Feb checkup.
                Assert.Equal(new[] { other.Id, checkup.Id }, rows.Select(x => x.Id));
                Assert.True(rows[0].IsOtherInspectorate);
                // The checkup row takes its serie and number from its coupon.
                Assert.Equal("ТО", rows[1].Serie);
                Assert.Equal(42, rows[1].Number);
            }
        }

        [Fact]
        public void PersonsAttractionsSplitIntoRegisteredAndArchived()
        {
            var data = new DaoTestData();
            var kept = data.Register(new DateTime(2024, 1, 10));
            var removed = data.Register(new DateTime(2024, 1, 11));
            // Only the second attraction is deregistered, on 1 Apr.
            data.Add(new AttractionDeregistrationOperation { Attraction_Id = removed.Attraction_Id, OperationDate = new DateTime(2024, 4, 1), OperationType_Id = 3 });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AttractionViewDAO(unitOfWork);
                // With false the list holds only the attraction that is still registered.
                Assert.Equal(new[] { kept.Id }, dao.Get(data.Person.Number.Value, false).Select(x => x.Id));
                // With true the deregistered attraction's registration row is returned, carrying
                // the deregistration date.
                var archived = dao.Get(data.Person.Number.Value, true).Single();
                Assert.Equal(removed.Id, archived.Id);
                Assert.Equal(new DateTime(2024, 4, 1), archived.DeregistrationDate);
                var operations = new AttractionOperationDAO(unitOfWork).GetAttractionOperations(removed.Attraction_Id.Value);
                // The deregistration comes last in the attraction's operation list.
                Assert.IsType<AttractionDeregistrationOperation>(operations.Last());
            }
        }

        [Fact]
        public void CardRowCarriesTheStoredFieldsAndTheOwner()
        {
            var data = new DaoTestData();
            // The fill delegate sets the stored card fields before the save, including a new
            // supplier and owner that are inserted with the operation.
            var registration = data.Register(new DateTime(2024, 1, 10), fill: x =>
            {
                x.Attraction.DesignatedResource = "10 лет";
                x.Attraction.PlacementMethod = 1;
                x.Attraction.RegistrationNumber = "Р-1";
                x.AttractionInstallationPositionType = 2;
                x.ContractOfSaleType = "Купля-продажа";
                x.ContractOfSaleDate = new DateTime(2023, 12, 1);
                x.ContractOfSaleNumber = "15";
                x.DateEndPlacement = new DateTime(2024, 9, 1);
                x.PassportSerie = "ПС";
                x.PassportNumber = "77";
                x.PassportEmpowered = "Завод";
                x.AttractionSupplier = new AttractionSupplier { Name = "Поставщик" };
                x.AttractionOwner = new AttractionOwner { Name = "Собственник" };
            });
            // The technical checkup is a separate row on the attraction; its four fields appear on
            // the card row.
            data.Add(new AttractionTechnicalCheckup { Attraction_Id = registration.Attraction_Id, CheckupDate = new DateTime(2024, 2, 1),
                                                      EndCheckupDate = new DateTime(2025, 2, 1), IssueOrganization = "Центр", SerieNumber = "ТО-5" });
            using (var unitOfWork = new UnitOfWork(false))
            {
                var row = new AttractionViewDAO(unitOfWork).GetById(registration.Id);
                // PlacementMethod 1 and installation position type 2 come back as display names,
                // and the supplier and owner come back as names. The other values are read back as
                // stored.
                Assert.Equal(new object[] { "10 лет", "Передвижной", "Р-1", "Вне парка", "Купля-продажа", new DateTime(2023, 12, 1), "15",
                                            new DateTime(2024, 9, 1), "ПС", "77", "Завод", "Поставщик", "Собственник",
                                            new DateTime(2024, 2, 1), new DateTime(2025, 2, 1), "Центр", "ТО-5" },
                             new object[] { row.DesignatedResource, row.PlacementMethodName, row.RegistrationNumber, row.AttractionInstallationPositionTypeName,
                                            row.ContractOfSaleType, row.ContractOfSaleDate, row.ContractOfSaleNumber, row.DateEndPlacement,
                                            row.PassportSerie, row.PassportNumber, row.PassportEmpowered, row.SupplierName, row.AttractionOwnerName,
                                            row.TechnicalCheckupDate, row.TechnicalEndCheckupDate, row.TechnicalCheckupIssueOrganization, row.TechnicalCheckupSerieNumber });
            }
        }

        [Fact]
        public void RegisterSupervisionAndDeregistrationsTakeTheEndDayAndTheCheckupCoupon()
        {
            var data = new DaoTestData();
            // All events fall on 1 May at different hours, while the queries pass the bare date as
            // both start and end. The whole end day must be covered for any row to match.
            var day = new DateTime(2024, 5, 1);
            // The registration at 14:00, followed by its checkup at 15:00.
            var registration = data.Register(day.AddHours(14));
            var checkup = data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = registration.Id, OperationDate = day.AddHours(15) });
            data.Add(new SpecialDocument { Number = 42, Operation_Id = checkup.Id, SpecialDocumentBlock = data.Block("ТО", 3) });
            // A second attraction registered at midnight and deregistered at 16:00 the same day.
            var removed = data.Add(new AttractionDeregistrationOperation { Attraction_Id = data.Register(day).Attraction_Id, OperationDate = day.AddHours(16), OperationType_Id = 3 });
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new AttractionViewDAO(unitOfWork);
                // The search row's CheckupSerieNumber is the coupon serie plus 42 padded to six
                // digits. The supervision report gives the same value.
                Assert.Equal("ТО 000042", dao.GetAttractionSearch(day, day, data.Inspectorate.Id, 1, day, day).Single(x => x.Id == registration.Id).CheckupSerieNumber);
                Assert.Equal("ТО 000042", dao.ReportSupervisionAttraction(day, day).Single(x => x.Id == registration.Id).CheckupSerieNumber);
                // The deregistration at 16:00 is still inside the day-to-day range.
                Assert.Contains(removed.Id, new AttractionDeregistrationOperationViewDAO(unitOfWork).Get(null, day, day).Select(x => x.Id));
            }
        }

        [Fact]
        public void SupervisionReportListsChangedAttractionsAndTheirOwnersOnce()
        {
            var data = new DaoTestData();
            // A mark with a risk group, so the supervision row can show the group's name.
            var mark = data.Add(new AttractionMark { Name = "Горка", IsActive = true, AttractionRiskGroup = new AttractionRiskGroup { Name = "Высокий риск" } });
            var first = data.Register(new DateTime(2024, 3, 1), mark);
            var second = data.Register(new DateTime(2024, 3, 2));
            // Registered in 2023, outside the report period.
            var unchanged = data.Register(new DateTime(2023, 3, 2));
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new AttractionViewDAO(unitOfWork);
                var from = new DateTime(2024, 1, 1);
                var to = new DateTime(2024, 12, 31);
                var rows = dao.ReportSupervisionAttraction(from, to);
                // The risk group name reaches the row through the attraction's mark.
                Assert.Equal("Высокий риск", rows.Single(x => x.Id == first.Id).AttractionRiskGroup);
                var ids = rows.Select(x => x.Id).ToList();
                Assert.Contains(first.Id, ids);
                Assert.Contains(second.Id, ids);
                Assert.DoesNotContain(unchanged.Id, ids);
                // The owner appears once (Single), although two of its attractions were registered
                // in the period.
                var owner = dao.ReportSupervisionPerson(from, to).Single(x => x.Id == data.Person.Id);
                Assert.Equal("ЮЛ", owner.PersonGroupName);
                // The owner's date is the earlier in-period registration, 1 Mar, not the 2023 one.
                Assert.Equal(new DateTime(2024, 3, 1), owner.RegistrationDate);
            }
        }

        [Fact]
        public void CheckupByOwnerReportCountsPresentAndCheckedAttractions()
        {
            var data = new DaoTestData();
            var date = new DateTime(2024, 12, 31);
            var checkedOne = data.Register(new DateTime(2024, 1, 10));
            // A second attraction in 2024 that is never checked.
            data.Register(new DateTime(2024, 1, 11));
            // Registered in 2023 and deregistered on 1 Apr 2024, before the report date.
            var removed = data.Register(new DateTime(2023, 1, 12));
            data.Add(new CheckupRegisteredAttractionOperation { AttractionOperation_Id = checkedOne.Id, OperationDate = new DateTime(2024, 6, 1) });
            data.Add(new AttractionDeregistrationOperation { Attraction_Id = removed.Attraction_Id, OperationDate = new DateTime(2024, 4, 1) });
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Each test has its own inspectorate, so one row is expected, for this test's
                // person.
                var row = new AttractionOperationDAO(unitOfWork).AttractionCheckupByOwnerOnYear(data.Inspectorate.Id, date).Single();
                Assert.Equal(data.Person.Number.ToString(), row.PersonNumber);
                // All three registrations count. Two are still registered on 31 Dec, and one has a
                // checkup (1 Jun) in the year.
                Assert.Equal(3, row.CountAttraction);
                Assert.Equal(2, row.PresentCountAttraction);
                Assert.Equal(1, row.HasCheckupCountAttraction);
            }
        }
    }
}
