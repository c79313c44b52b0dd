/*
 * Builds reports and blanks from rides created in a database file of the test's own, then opens
 * each saved file and checks its cells or text. The constructor keeps the shared connection string
 * and points UnitOfWork at a new file in a unique temporary folder; Dispose puts the shared string
 * back. MakeRide stores one owner, tenant, inspectorate, ride and checkup, and Rides reads the
 * rides back as views. Run gives each report a fresh folder through
 * ClientOptionManager.ReportFolder and returns the single file saved there; RunExcel opens that
 * file with Excel interop, and RunWord reads it as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.Common;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Attraction.Tests
{
    /// <summary>
    /// Reports and blanks on rows made in a fresh database, read back from the file each one saves.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Registration and checkup dates of the ride that MakeRide stores; the tests compare
        /// report titles, rows and text against them.
        /// </summary>
        private static readonly DateTime Registered = new DateTime(2026, 3, 2);
        private static readonly DateTime Checked = new DateTime(2026, 4, 10);
        /// <summary>
        /// Unique per test instance; it holds the database file and one subfolder for each report
        /// run.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Connection string in force before the constructor switched it; Dispose puts it back.
        /// </summary>
        private readonly string _sharedDatabase;
        /// <summary>
        /// Key of the inspectorate that MakeRide saves; it is set only after SaveChanges has
        /// assigned it.
        /// </summary>
        private long _inspectorateId;

        public ReportTests()
        {
            TestDatabase.Use();
            // Read after TestDatabase.Use, so Dispose restores the string that Use left rather
            // than any earlier one.
            _sharedDatabase = UnitOfWork.ConnectionString;
            Directory.CreateDirectory(_folder);
            // From here on, each new UnitOfWork in this test uses the file in the test's own
            // folder.
            UnitOfWork.ConnectionString = "Data Source=" + Path.Combine(_folder, "attraction.db");
        }

        public void Dispose()
        {
            UnitOfWork.ConnectionString = _sharedDatabase;
        }

        /// <summary>
        /// A legal person owning one registered ride, let to a tenant and checked on <see cref="Checked"/>.
        /// </summary>
        private void MakeRide()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var inspectorate = new Inspectorate { Name = "Инспекция Центрального района", Code = 77 };
                // The registration reaches every related entity through navigation properties, so
                // one SaveChanges inserts them all together and fills their keys.
                var registration = new AttractionOperation
                {
                    Attraction = new IS.DaldeNia.Core.Data.Attraction
                    {
                        IssueYear = 2015,
                        AttractionMark = new AttractionMark { Name = "Колесо-50", AttractionMarkGroup = new AttractionMarkGroup { Name = "Колёса обозрения" } }
                    },
                    Person = new Person { Name = "ООО Карусель", Number = 501, Inn = "7701000001", Ogrn = "1027700000001", Address = "Москва, Тверская 1", PersonGroup_Id = 2 },
                    Tenant = new Tenant { Name = "ИП Сидоров", Address = "Москва, Арбат 2" },
                    Inspectorate = inspectorate,
                    OperationDate = Registered,
                    OperationType_Id = 1,
                    WorkNumber = "77",
                    AttractionSvr = "АА 000042",
                    AttractionGrz = "1234 АВ 77"
                };
                unitOfWork.DbSet<AttractionOperation>().Add(registration);
                // The checkup refers to the registration by navigation, and its next checkup date
                // is one year after the checkup, which the coupon test reads back.
                unitOfWork.DbSet<CheckupRegisteredAttractionOperation>().Add(new CheckupRegisteredAttractionOperation
                {
                    AttractionOperation = registration, OperationDate = Checked, NextCheckupDate = Checked.AddYears(1), OperationType_Id = 27
                });
                unitOfWork.SaveChanges();
                _inspectorateId = inspectorate.Id;
            }
        }

        /// <summary>
        /// Each call opens a new unit and reads all ride views, so a call made after MakeRide sees
        /// the stored ride.
        /// </summary>
        private static List<AttractionView> Rides() => new AttractionViewDAO(new UnitOfWork(false)).GetAll();

        /// <summary>
        /// Runs a report into a folder of its own and gives the one file it saved.
        /// </summary>
        private string Run(System.Action report)
        {
            // A new subfolder for each run makes the saved file the only one there, which Single
            // relies on; a report that saves no file or several files makes Single throw.
            ClientOptionManager.ReportFolder = Path.Combine(_folder, Guid.NewGuid().ToString("N"));
            report();
            return Directory.GetFiles(ClientOptionManager.ReportFolder).Single();
        }

        /// <summary>
        /// Excel worksheets are indexed from 1, which is how callers pick sheets from the result.
        /// </summary>
        private Sheets RunExcel(System.Action report) => new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(Run(report)).Worksheets;

        private string RunWord(System.Action report) => File.ReadAllText(Run(report));

        /// <summary>
        /// Reads columns 1 to columns of one row through Value2; empty cells come back as null,
        /// which the expected arrays hold as null.
        /// </summary>
        private static string[] Row(Worksheet sheet, int row, int columns) =>
            Enumerable.Range(1, columns).Select(column => (string)sheet.Cells[row, column].Value2).ToArray();

        [Fact]
        public void CheckupByOwnerOnYearCountsEachOwnersRides()
        {
            var date = new DateTime(2026, 12, 1);
            // With no inspectorate and no rides, the header names all inspectorates and row 5, the
            // first data row, stays empty.
            Worksheet empty = RunExcel(() => AttractionReportManager.AttractionCheckupByOwnerOnYear(null, date))[1];
            Assert.Equal("Все инспекции", empty.Cells[2, 1].Value2);
            Assert.Null(empty.Cells[5, 1].Value2);

            MakeRide();
            Worksheet sheet = RunExcel(() => AttractionReportManager.AttractionCheckupByOwnerOnYear(_inspectorateId, date))[1];
            Assert.Equal("Отчет об аттракционах по владельцам на " + date.ToShortDateString(), sheet.Cells[1, 1].Value2);
            Assert.Equal("Инспекция Центрального района", sheet.Cells[2, 1].Value2);
            // Row 5 holds the running number, owner number, owner name and address, tenant name
            // and address, then three counts that are each 1 for the single ride.
            Assert.Equal(new[] { "1", "501", "ООО Карусель", "Москва, Тверская 1", "ИП Сидоров", "Москва, Арбат 2", "1", "1", "1" }, Row(sheet, 5, 9));
            // A null date is expected to throw exactly Exception, because Assert.Throws does not
            // accept a subclass.
            Assert.Throws<Exception>(() => AttractionReportManager.AttractionCheckupByOwnerOnYear(null, null));
        }

        [Fact]
        public void SupervisionFillsRidesLegalPersonsAndEntrepreneursSheets()
        {
            MakeRide();
            // A period in a year before the ride's dates gives empty sheets, so only a period that
            // contains those dates picks the ride up.
            Sheets before = RunExcel(() => AttractionReportManager.ReportSupervisionAttraction(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)));
            Assert.Null(before[1].Cells[5, 1].Value2);
            Assert.Null(before[2].Cells[3, 2].Value2);

            Sheets sheets = RunExcel(() => AttractionReportManager.ReportSupervisionAttraction(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
            Assert.Equal(string.Format(" Выгрузка за период с {0:d} по {1:d}", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)), sheets[1].Cells[1, 4].Value2);
            // Sheet 1 lists rides from row 5. Sheet 2 lists legal persons from row 3 with column 1
            // empty. Sheet 3, for entrepreneurs, stays empty because the owner is in group 2.
            // Sheet 4 repeats the ride, with the owner in column 19.
            Assert.Equal(new[] { "ЮЛ", "1027700000001", "7701000001", "ООО Карусель", "Колесо-50", "Колёса обозрения" }, Row(sheets[1], 5, 6));
            Assert.Null(sheets[1].Cells[6, 1].Value2);
            Assert.Equal(new[] { null, "ООО Карусель", "7701000001", "1027700000001" }, Row(sheets[2], 3, 4));
            Assert.Null(sheets[3].Cells[3, 1].Value2);
            Assert.Equal("Колесо-50", sheets[4].Cells[3, 1].Value2);
            Assert.Equal("ООО Карусель", sheets[4].Cells[3, 19].Value2);
        }

        [Fact]
        public void RegisterListsRidesFromRowEight()
        {
            // Even with no rides the register prints its header; data starts at row 8.
            Worksheet empty = RunExcel(() => AttractionReportManager.PrintRegister(Rides(), null, null, "Инспекция", "Реестр аттракционов"))[1];
            Assert.Null(empty.Cells[8, 1].Value2);

            MakeRide();
            Worksheet sheet = RunExcel(() => AttractionReportManager.PrintRegister(Rides(), Registered, null, "Инспекция", "Реестр аттракционов"))[1];
            // The title joins the period bounds with double spaces, Registered is formatted by
            // DateTime's default ToString, and a null upper bound leaves nothing after "по".
            Assert.Equal("Реестр аттракционов  c  " + Registered + "  по  ", sheet.Cells[1, 1].Value2);
            // The columns expected as null stay empty for this ride.
            Assert.Equal(new[] { "1", "Колесо-50", "77", "2015", null, "ИП Сидоров", null, "ЮЛ", "ООО Карусель", "1027700000001", "7701000001" }, Row(sheet, 8, 11));
            Assert.Null(sheet.Cells[9, 1].Value2);
        }

        [Fact]
        public void IssuedCheckupsSplitThePlateAndPadTheNumber()
        {
            MakeRide();
            // Serie and Number are set on the view only and are not saved, so the report formats
            // exactly these values.
            var checkups = new AttractionCheckupOperationViewDAO(new UnitOfWork(false)).GetByPersonNumber(501);
            checkups[0].Serie = "ТО";
            checkups[0].Number = 42;
            Worksheet sheet = RunExcel(() => AttractionReportManager.PrintIssuedCheckup(checkups, Rides(), "Инспекция", Registered, Checked, "1"))[1];
            Assert.Equal("Реестр выданных талонов c 02.03.2026 по 10.04.2026", sheet.Cells[1, 1].Value2);
            // Worked example: number 42 is padded to six digits as 000042. The plate's letters go
            // to their own column, while its numeric parts 1234 and 77 are joined as 123477. The
            // next checkup is one year after the checkup.
            Assert.Equal(new[] { "1", "Колесо-50", " ", "АВ", "123477", "ООО Карусель", "Москва, Тверская 1", "ТО", "000042", "10.04.2026", "10.04.2027" }, Row(sheet, 5, 11));
        }

        [Fact]
        public void RidesOfAPersonGoFromRowSixWithTheSignatureTwoRowsBelow()
        {
            MakeRide();
            var person = new PersonView { Name = "ООО Карусель", Inn = "7701000001", Ogrn = "1027700000001", Address = "Москва, Тверская 1" };
            // Ride rows start at 6, so with one ride the signature lands two rows below, at 8; the
            // address is printed without its comma.
            Worksheet sheet = RunExcel(() => AttractionBlankWordManager.PrintAttrViewAtRegistration(Rides(), person, null, null, "Инспектор", "Иванов И. И.", true, "1"))[1];
            Assert.Equal("СВЕДЕНИЯ о наличии аттракционов за ООО Карусель", sheet.Cells[1, 1].Value2);
            Assert.Equal("Москва Тверская 1", sheet.Cells[3, 1].Value2);
            Assert.Equal(new[] { "1", "1234 АВ 77", "Колёса обозрения", "Колесо-50", "77" }, Row(sheet, 6, 5));
            Assert.Equal("Инспектор Иванов И. И.", sheet.Cells[8, 1].Value2);

            // With an empty list, row 6 stays empty and the signature moves up to row 7.
            Worksheet archive = RunExcel(() => AttractionBlankWordManager.PrintCarViewInArchive(new List<AttractionView>(), person, Registered, Checked, "Инспектор", "Иванов И. И.", false, "1"))[1];
            Assert.Null(archive.Cells[6, 1].Value2);
            Assert.Equal("Инспектор Иванов И. И.", archive.Cells[7, 1].Value2);

            // A null start date with an end of now titles the blank as of today's date.
            Worksheet untilToday = RunExcel(() => AttractionBlankWordManager.PrintCarViewInArchive(new List<AttractionView>(), person, null, DateTime.Now, "Инспектор", "Иванов И. И.", false, "1"))[1];
            Assert.Equal(string.Format("СВЕДЕНИЯ о снятии с учета аттракционов за ООО Карусель на {0:dd.MM.yyyy}", DateTime.Today), untilToday.Cells[1, 1].Value2);
        }

        [Fact]
        public void ActReviseIsFilledFromTheRide()
        {
            MakeRide();
            // The certificate text is split at its space into serie and number; the mark group is
            // printed as the make, the mark name as the model, and the work number as the factory
            // number.
            string act = RunWord(() => AttractionBlankWordManager.PrintActRevise(Rides()[0], "ООО Карусель", new PsmSvr { SvrSerieNumber = "АА 000042" }, "по Центральному району", "Иванов И. И.", "1"));
            Assert.Contains("Марка: Колёса обозрения", act);
            Assert.Contains("Модель: Колесо-50", act);
            Assert.Contains("серия АА № 000042", act);
            Assert.Contains("Заводской номер: 77", act);
        }

        [Fact]
        public void MainWindowPrintsTheActBlankForHandFromItsReportsMenu()
        {
            using (var form = new MainWinForm())
            {
                // Items[2] is the third top-level menu, the reports one, and the entry is picked
                // by its caption.
                var reports = (ToolStripMenuItem)form.MainMenuStrip.Items[2];
                ToolStripItem entry = reports.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "Бланк акта сверки аттракциона");
                // PerformClick makes the menu handler save the blank into the run's folder; with
                // no ride given, the blank keeps its fill-in lines and no brace placeholder is
                // left in it.
                string blank = RunWord(entry.PerformClick);
                Assert.Contains("«___» _________ 20___ г.", blank);
                Assert.Contains("по ____________________ району", blank);
                Assert.DoesNotContain("{", blank);
            }
        }

        [Fact]
        public void Drat2019SplitsThePlaceAndMarksTheWayItIsPlaced()
        {
            MakeRide();
            AttractionView ride = Rides()[0];
            // These fields are set on the view only and are not saved; the 2019 blank reads them
            // straight from the view.
            ride.AttractionType = "Колесо обозрения большое";
            ride.InstallationPosition = "Парк Горького, Москва, Крымский вал, дом 9, строение 45";
            ride.InspectorName = "Иванов И. И.";
            ride.CurrentOriginFactory = "Завод аттракционов";
            ride.CurrentCertificate = "ЕАЭС RU С-RU.АБ12.В.00001";
            ride.PlacementMethod = 1;
            string drat = RunWord(() => AttractionBlankWordManager.PrintDrat(ride, AttractionBlankWordManager.PrintVariant.BlankDocument2019, "1", false, false,
                                                                             new BaseAttractionRegistrationFormDisplaySettings()));
            // PlacementMethod 1 puts the mark in the second of the two boxes.
            Assert.Contains("Стационарный: []  Передвижной: [—]", drat);
            // The type is expected to be broken across lines, its first two words ending a line
            // and the rest printed elsewhere.
            Assert.Contains("Вид аттракциона: Колесо обозрения\n", drat);
            Assert.Contains("большое", drat);
            Assert.Contains("АА 000042", drat);
            // The registration date is written as a quoted two-digit day followed by the month
            // name.
            Assert.Contains("«02» марта 2026", drat);
            Assert.DoesNotContain("{", drat);

            // Without a registration date, the blank must still leave no brace placeholder
            // unfilled.
            ride.RegistrationDate = null;
            drat = RunWord(() => AttractionBlankWordManager.PrintDrat(ride, AttractionBlankWordManager.PrintVariant.BlankDocument2019, "1", false, false,
                                                                      new BaseAttractionRegistrationFormDisplaySettings()));
            Assert.DoesNotContain("{", drat);
        }

        [Fact]
        public void CouponOfHmaoSplitsTheCertificateIntoSerieAndNumber()
        {
            MakeRide();
            string coupon = RunWord(() => AttractionBlankWordManager.PrintTO_HMAO(Rides()[0], false, "1"));
            // The certificate is split into serie and number with fixed spacing, and the next
            // checkup is printed as month and year, one year after the stored checkup.
            Assert.Contains("Серия АА    № 000042", coupon);
            Assert.Contains("Следующий осмотр: " + Checked.AddYears(1).ToString("MMMM yyyy г."), coupon);
        }

        [Fact]
        public void CertificateOfActionsAddsATableRowForEachOperation()
        {
            // Built in memory without the database; the second operation has no AttractionGrz, and
            // its certificate comes from CustomSvrSerieNumber.
            var operations = new List<AttractionOperationViewIssueCertificate>
            {
                new AttractionOperationViewIssueCertificate { OperationDate = Registered, OperationType_Id = 1, OperationTypeName = "Регистрация", PersonName = "ООО Карусель", AttractionSvr = "АА 000042", AttractionGrz = "1234 АВ 77" },
                new AttractionOperationViewIssueCertificate { OperationDate = Checked, OperationType_Id = 3, OperationTypeName = "Снятие с учета", PersonName = "ИП Петров", CustomSvrSerieNumber = "ББ 1" },
            };
            string text = RunWord(() => AttractionBlankWordManager.PrintCertificateOfActionsAttraction(operations, "Инспекция", "Иванов И. И.", "Инспектор",
                                                                                                       new AttractionIssueReferenceOperation { AttractionInformation = "Колесо-50" }, "1"));
            Assert.Contains("Эксплуатант: ООО Карусель", text);
            // Each operation becomes a tab-separated row of running number, type name, date in
            // default format, then certificate and plate text; the operator line shows the first
            // operation's person.
            Assert.Contains("1\tРегистрация\t" + Registered + "\tСВР: АА 000042 ГРЗ 1234 АВ 77", text);
            Assert.Contains("2\tСнятие с учета\t" + Checked + "\tСВР: ББ 1 ГРЗ ", text);
        }

        [Fact]
        public void CertificateOfActionsIsWrittenFromTheAttractionsOperationsByDate()
        {
            MakeRide();
            // changed falls between the registration and the deregistration, and registered falls
            // after the deregistration, so ordering by date must give types 1, 2, 3, 1 instead of
            // the order in which the operations were added.
            var changed = Registered.AddDays(10);
            var registered = Checked.AddDays(10);
            long attractionId;
            using (var unitOfWork = new UnitOfWork())
            {
                // Single works because this test's database holds only the registration that
                // MakeRide stored.
                var registration = unitOfWork.DbSet<AttractionOperation>().Single();
                attractionId = registration.Attraction_Id.Value;
                unitOfWork.Add(new AttractionDeregistrationOperation { Attraction_Id = attractionId, OperationDate = Checked, OperationType_Id = 3, Person_Id = registration.Person_Id });
                unitOfWork.Add(new AttractionOperation { Attraction_Id = attractionId, Parent_Id = registration.Id, OperationDate = changed, OperationType_Id = 2,
                                                         Person_Id = registration.Person_Id, AttractionSvr = "АА 000043", AttractionGrz = "1234 АВ 77" });
                // Registered again after the deregistration.
                unitOfWork.Add(new AttractionOperation { Attraction_Id = attractionId, OperationDate = registered, OperationType_Id = 1, Person_Id = registration.Person_Id, AttractionSvr = "АА 000044" });
                unitOfWork.SaveChanges();
            }
            // A fresh unit reads the operations from storage rather than from the context that
            // added them.
            var operations = new AttractionOperationDAO(new UnitOfWork()).GetAttractionOperationsIssueCertificate(attractionId);
            Assert.Equal(new long?[] { 1, 2, 3, 1 }, operations.Select(x => x.OperationType_Id));
            string text = RunWord(() => AttractionBlankWordManager.PrintCertificateOfActionsAttraction(operations, "Инспекция", "Иванов И. И.", "Инспектор",
                                                                                                       new AttractionIssueReferenceOperation { AttractionInformation = "Колесо-50" }, "1"));
            Assert.Contains("Эксплуатант: ООО Карусель", text);
            // The type names here come from the database rather than from values set in the test;
            // the deregistration row has empty certificate and plate text.
            Assert.Contains("1\tРегистрация аттракциона\t" + Registered + "\tСВР: АА 000042 ГРЗ 1234 АВ 77", text);
            Assert.Contains("2\tИзменение регистрационных данных аттракциона\t" + changed + "\tСВР: АА 000043 ГРЗ 1234 АВ 77", text);
            Assert.Contains("3\tСнятие аттракциона с учёта\t" + Checked + "\tСВР:  ГРЗ ", text);
            Assert.Contains("4\tРегистрация аттракциона\t" + registered + "\tСВР: АА 000044 ГРЗ ", text);
        }
    }
}
