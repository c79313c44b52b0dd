/*
 * Stores portal statements, paid action types, payment documents and charges in the shared test
 * database, then reads them back through their DAOs in a fresh unit of work. Store saves any mix
 * of entities in one unit, so rows saved by one call have their keys before a later call refers to
 * them, as the payment and charge tests need. The statement tests cover lookup by portal id,
 * loading statements from XML files in a folder, and how an operation that names a statement takes
 * it off the not processed list.
 */
using System;
using System.IO;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Xunit;

namespace Attraction.Tests
{
    /// <summary>
    /// Portal statements and payments in the test database; keys are chosen apart from other tests' rows.
    /// </summary>
    public class EpguPaymentTests
    {
        public EpguPaymentTests()
        {
            TestDatabase.Use();
        }

        /// <summary>
        /// Adds all rows to one unit of work and saves once; when it returns, the entities passed
        /// in carry their generated keys, which callers read as paid.Id and charged.Id.
        /// </summary>
        private static void Store(params object[] rows)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.AddRange(rows);
                unitOfWork.SaveChanges();
            }
        }

        [Fact]
        public void StatementIsFoundByItsPortalId()
        {
            Store(new EPGUAttractionStatement { PguId = "epgu-1001", Note = "первое" },
                  new EPGUAttractionStatement { PguId = "epgu-1002", Note = "второе" });
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new EPGUAttractionStatementDAO(unitOfWork);
                Assert.Equal("второе", dao.GetByPguId("epgu-1002").Note);
                // A portal id that no stored statement has gives null.
                Assert.Null(dao.GetByPguId("epgu-1003"));
            }
        }

        [Fact]
        public void PortalStatementFileIsDeliveredOnceUntilAnOperationProcessesIt()
        {
            // A unique temporary folder keeps this file apart from other runs; it holds one
            // statement written as XML.
            var folder = Path.Combine(Path.GetTempPath(), "epgu-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "2001.xml"), "<EPGUAttractionStatement><PguId>epgu-2001</PguId>"
                + "<WorkNumber>З-17</WorkNumber><ContractOfSaleDate>2024-05-01</ContractOfSaleDate></EPGUAttractionStatement>");
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new EPGUAttractionStatementDAO(unitOfWork);
                // Receiving twice from the same folder must not store the statement twice, or
                // Single on the not processed list below would throw.
                dao.ReceiveFromPortal(folder);
                dao.ReceiveFromPortal(folder);
                // The date text in the file is expected to be parsed into ContractOfSaleDate.
                Assert.Equal(new DateTime(2024, 5, 1), dao.GetByPguId("epgu-2001").ContractOfSaleDate);
                Assert.Equal("З-17", dao.GetNotProcessed().Single(x => x.PguId == "epgu-2001").WorkNumber);
            }
            // An operation whose EPGUStatement_Id equals the statement's portal id counts as
            // processing it, so the statement must drop out of GetNotProcessed.
            Store(new AttractionDeregistrationOperation { EPGUStatement_Id = "epgu-2001" });
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.DoesNotContain(new EPGUAttractionStatementDAO(unitOfWork).GetNotProcessed(), x => x.PguId == "epgu-2001");
            }
        }

        [Fact]
        public void PaidActionTypesAreTakenByTheirAction()
        {
            Store(new PaidActionType { ActionType_Id = 900001, Name = "пошлина", Price = 500 },
                  new PaidActionType { ActionType_Id = 900001, Name = "плата", Price = 100 },
                  new PaidActionType { ActionType_Id = 900002, Name = "другое", Price = 1 });
            using (var unitOfWork = new UnitOfWork())
            {
                // Get(900001) must return exactly the two types of that action, in the order they
                // were stored, and leave out the type of 900002.
                Assert.Equal(new[] { "пошлина", "плата" }, new PaidActionTypeDAO(unitOfWork).Get(900001).Select(x => x.Name));
            }
        }

        [Fact]
        public void PaymentDocumentShowsWhatIsLeftAfterThePaidActions()
        {
            // paid is saved first so that its key exists for the paid actions stored by the next
            // call.
            var paid = new PaymentDocument { Person_Id = 900007, Number = "A", Amount = 1000 };
            Store(paid, new PaymentDocument { Person_Id = 900008, Number = "B", Amount = 50 });
            Store(new PaidAction { PaymentDocument_Id = paid.Id, Price = 300 }, new PaidAction { PaymentDocument_Id = paid.Id, Price = 200 });
            using (var unitOfWork = new UnitOfWork())
            {
                // Worked example: an amount of 1000 with paid actions of 300 and 200 gives a used
                // amount of 500 and a remainder of 1000 - 500 = 500; document B belongs to person
                // 900008 and is not returned.
                var document = new PaymentDocumentDAO(unitOfWork).GetPersonPaymentViews(900007).Single();
                Assert.Equal(500m, document.UsedAmount);
                Assert.Equal(500m, document.Remainder);
            }
        }

        [Fact]
        public void ChargesOfThePersonCountTheirPaidActions()
        {
            var charged = new GISGMPCharge { Person_Id = 900007, SupplierBillId = "УИН1" };
            Store(charged, new GISGMPCharge { Person_Id = 900008, SupplierBillId = "УИН2" });
            Store(new PaidAction { GISGMPCharge_Id = charged.Id, Price = 300 });
            using (var unitOfWork = new UnitOfWork())
            {
                // Only the charge of person 900007 comes back, and it counts its one paid action.
                var charge = new GISGMPChargeDAO(unitOfWork).GetChargeViews(900007).Single();
                Assert.Equal("УИН1", charge.SupplierBillId);
                Assert.Equal(1, charge.PaidActionCount);
            }
        }
    }
}
