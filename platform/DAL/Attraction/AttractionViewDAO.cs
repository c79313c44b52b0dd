/*
 * Builds flat registry rows for attractions, one per registration. AttractionRegistry groups
 * operations into chains, and Rows loads the last operation of each chain with its related records
 * and fills an AttractionView from it. Checkups and admission-ticket documents are matched per
 * chain. Suspensions, constraints, technical checkups and insurance policies are matched per
 * attraction, so all registrations of one attraction share them. The public queries pass an
 * operation filter to the registry, which only narrows which attractions are loaded, and then
 * refine the built rows in memory, because archive state, registration dates and owner exist only
 * on the built view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Реестр аттракционов: одна строка на регистрацию, собранная из операций регистрации и связанных
    /// с аттракционом записей. Id строки — последняя операция регистрации.
    /// </summary>
    public class AttractionViewDAO : AbstractDAO<AttractionView>
    {
        public AttractionViewDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Accepts the id of any operation in a registration chain, not only the last one, so the
        /// id of an earlier operation of the chain resolves to the registration's current row.
        /// </summary>
        public override AttractionView GetById(long id)
        {
            return GetByRegistrationOperation_Id(id);
        }

        public override List<AttractionView> GetAll()
        {
            // Builds rows for every registration of every attraction; each call re-reads all
            // operations and their related records.
            return Views(new AttractionRegistry(_unitOfWork).Get(null));
        }

        /// <summary>
        /// Регистрация, в которую входит операция operationId, null если нет
        /// </summary>
        public AttractionView GetByRegistrationOperation_Id(long operationId)
        {
            // Only the operation's attraction is looked up here. If no operation has this id, no
            // chain can contain it and the method returns null.
            var attractionId = _unitOfWork.DbSet<AttractionOperation>().Where(x => x.Id == operationId).Select(x => x.Attraction_Id).FirstOrDefault();
            // All registrations of that attraction are built, and only those whose chain holds the
            // operation are kept. When chains branch from a shared parent, that parent belongs to
            // several registrations.
            var registrations = new AttractionRegistry(_unitOfWork).Get(x => x.Attraction_Id == attractionId)
                .Where(x => x.OperationIds.Contains(operationId)).ToList();
            // Views sorts rows by registration date and then id, so when several chains hold the
            // operation, the earliest registration wins.
            return Views(registrations).FirstOrDefault();
        }

        /// <summary>
        /// Действующая регистрация аттракциона, null если аттракцион не регистрировался
        /// </summary>
        public AttractionView GetByAttractionId(long attractionId)
        {
            // GetActive falls back to the latest deregistered registration when none is open, so a
            // deregistered attraction still returns its archived row; null only means it has no
            // registration operations.
            var registration = new AttractionRegistry(_unitOfWork).GetActive(attractionId);
            // Rows builds one row per registration passed in, so this list has exactly one
            // element.
            return registration == null ? null : Views(new List<AttractionRegistry.Registration> { registration }).First();
        }

        /// <summary>
        /// Аттракционы лица (постоянная регистрация): состоящие на учёте или, при isArchive, снятые с учёта
        /// </summary>
        public List<AttractionView> Get(long personNumber, bool isArchive)
        {
            // The registry filter selects attractions that have any operation by this person and
            // loads all their registrations, including ones whose last operation names another
            // person. The PersonNumber check keeps only registrations whose last operation belongs
            // to this person. IsArchive is an int flag, 1 when a deregistration closes the chain,
            // compared with the bool argument.
            return Rows(x => x.Person.Number == personNumber)
                .Where(x => x.PersonNumber == personNumber && !x.View.IsTempRegistration && (x.View.IsArchive == 1) == isArchive)
                .Select(x => x.View).ToList();
        }

        /// <summary>
        /// Аттракционы лица на временной регистрации: действующей или, при isArchive, закончившейся
        /// (снятой с учёта или с истёкшим сроком)
        /// </summary>
        public List<AttractionView> GetTempRegistration(long personNumber, bool isArchive)
        {
            // Today is read once so every row is compared with the same date.
            var today = DateTime.Today;
            // Uses the same person narrowing as Get, limited to temporary registrations. Example:
            // the registration is not deregistered and its DateEndRegistration is one day before
            // today, so the condition is true and the row is returned only when isArchive is true.
            return Rows(x => x.Person.Number == personNumber)
                .Where(x => x.PersonNumber == personNumber && x.View.IsTempRegistration)
                .Where(x => (x.View.IsArchive == 1 || x.View.DateEndRegistration < today) == isArchive)
                .Select(x => x.View).ToList();
        }

        /// <summary>
        /// Реестр за период регистрации [startDate; endDate] по инспекции (null — все).
        /// selectType: 0 — состоящие на учёте, 1 — все зарегистрированные, 2 — снятые с учёта в период
        /// [startDateDereg; endDateDereg].
        /// </summary>
        public List<AttractionView> GetAttractionSearch(DateTime? startDate, DateTime? endDate, long? inspectorateId, int selectType,
                                                        DateTime startDateDereg, DateTime endDateDereg)
        {
            // The end days are taken whole: operations carry a time of day.
            endDate = endDate.EndOfDay();
            // The deregistration period end is widened the same way, so a deregistration late on
            // its last day still falls inside the period.
            endDateDereg = endDateDereg.EndOfDay();
            // The cast gives the conditional operator a delegate type for the lambda, so null can
            // be the other branch. The registry loads attractions that had any operation in the
            // inspectorate. The Where below then keeps only rows whose last operation is in it, so
            // a registration whose current operation moved to another inspectorate drops out.
            // Registration dates are those of each chain's first operation.
            var views = Rows(inspectorateId.HasValue ? (Expression<Func<AttractionOperation, bool>>)(x => x.Inspectorate_Id == inspectorateId) : null)
                .Select(x => x.View)
                .Where(x => !inspectorateId.HasValue || x.Inspectorate_Id == inspectorateId)
                .Where(x => startDate == null || x.RegistrationDate >= startDate)
                .Where(x => endDate == null || x.RegistrationDate <= endDate);
            // selectType sets the archive condition. Value 0 keeps rows that are not deregistered,
            // value 2 keeps rows deregistered inside the deregistration period, and 1 or any other
            // value returns everything that passed the registration-period filters.
            switch (selectType)
            {
                case 0:
                    return views.Where(x => x.IsArchive != 1).ToList();
                case 2:
                    // Example: a row deregistered on the 10th at 15:00, with endDateDereg on the
                    // 10th, passes because that bound was widened to the end of the day.
                    return views.Where(x => x.IsArchive == 1 && x.DeregistrationDate >= startDateDereg && x.DeregistrationDate <= endDateDereg).ToList();
                default:
                    return views.ToList();
            }
        }

        /// <summary>
        /// Состоящие на учёте аттракционы инспекции (null — всех), регистрация которых не
        /// приостановлена, а срок технического освидетельствования истёк: их регистрацию надо приостановить
        /// </summary>
        public List<AttractionView> GetAttractionToSuspension(long? inspectorateId)
        {
            // Today is read once, and the comparison below is strict: a checkup due today is not
            // yet counted as overdue.
            var today = DateTime.Today;
            // Inspectorate narrowing works as in GetAttractionSearch. A row without a checkup has
            // no NextCheckupDate, so the comparison with today is false and the row is not offered
            // for suspension.
            return Rows(inspectorateId.HasValue ? (Expression<Func<AttractionOperation, bool>>)(x => x.Inspectorate_Id == inspectorateId) : null)
                .Select(x => x.View)
                .Where(x => !inspectorateId.HasValue || x.Inspectorate_Id == inspectorateId)
                .Where(x => x.IsArchive != 1 && x.IsSuspended != true && x.NextCheckupDate < today)
                .ToList();
        }

        /// <summary>
        /// Выгрузка для надзора: аттракционы, состоящие на учёте на конец периода, сведения о которых
        /// менялись в периоде
        /// </summary>
        public List<SupervisionAttractionView> ReportSupervisionAttraction(DateTime? startDate, DateTime? endDate)
        {
            // Each supervised row becomes one report row keyed by its last operation id. The risk
            // group is read from the attraction's mark, loaded by the includes in Rows. The
            // technical checkup is the attraction's latest by checkup date.
            return Supervised(startDate, endDate).Select(x => new SupervisionAttractionView
            {
                Id = x.View.Id,
                PersonGroupName = x.View.PersonGroupName,
                OGRN = x.View.Ogrn,
                INN = x.View.Inn,
                OwnerName = x.View.PersonName,
                AttractionMark_Id = x.View.AttractionMark_Id,
                AttractionMark = x.View.AttractionMark,
                AttractionMarkGroup_Id = x.View.AttractionMarkGroup_Id,
                AttractionMarkGroup = x.View.AttractionMarkGroup,
                AttractionRiskGroup = x.Operation.Attraction?.AttractionMark?.AttractionRiskGroup?.Name,
                InstallationPositionName = x.View.InstallationPositionName,
                InstallationPositionAddress = x.View.InstallationPositionAddress,
                IssuedDrat = x.View.IssuedDrat,
                CheckupSerieNumber = x.View.CheckupSerieNumber,
                NextCheckupDate = x.View.NextCheckupDate,
                TechnicalCheckupSerieNumber = x.TechnicalCheckup?.SerieNumber,
                TechnicalCheckupEndDate = x.TechnicalCheckup?.EndCheckupDate,
                LastDateEdit = x.View.LastDateEdit
            }).ToList();
        }

        /// <summary>
        /// Выгрузка для надзора: владельцы аттракционов из ReportSupervisionAttraction, по одному на лицо
        /// </summary>
        public List<SupervisionAttractionView> ReportSupervisionPerson(DateTime? startDate, DateTime? endDate)
        {
            // Rows without a person are dropped. Grouping by person id gives one line per person
            // however many attractions the person owns. The registration date is the earliest and
            // the last edit date the latest over all of that person's rows.
            return Supervised(startDate, endDate).Where(x => x.Person != null).GroupBy(x => x.Person.Id).Select(x =>
            {
                var person = x.First().Person;
                // Id here is the person's id, not an operation id. The person's single Address
                // fills all three address fields.
                return new SupervisionAttractionView
                {
                    Id = person.Id,
                    PersonGroupName = PersonGroups.Name(person.PersonGroup_Id),
                    OwnerName = person.Name,
                    INN = person.Inn,
                    OGRN = person.Ogrn,
                    Kpp = person.Kpp,
                    RegistrationDate = x.Min(y => y.View.RegistrationDate),
                    Addresperson = person.Address,
                    FactualAdres = person.Address,
                    RegistrationPlace = person.Address,
                    ZipCode = person.ZipCode,
                    Email = person.Email,
                    PhoneNumber = person.PhoneNumber,
                    LastDateEditPerson = x.Max(y => y.View.LastDateEdit)
                };
            }).ToList();
        }

        /// <summary>
        /// Selects permanent registrations in force at the end of the period whose last change
        /// falls inside it. With endDate null, every date bound is open and only registrations
        /// never deregistered qualify. With an endDate, a registration deregistered after that day
        /// still counts: for example, a period ending on the 31st and a deregistration on the 5th
        /// of the next month.
        /// </summary>
        private List<Row> Supervised(DateTime? startDate, DateTime? endDate)
        {
            endDate = endDate.EndOfDay();
            // The null filter is cast so the call binds to the expression overload of Rows rather
            // than the list overload; all attractions are loaded. && binds tighter than ||, so the
            // deregistration test reads as: no deregistration, or one after endDate.
            return Rows((Expression<Func<AttractionOperation, bool>>)null)
                .Where(x => !x.View.IsTempRegistration)
                .Where(x => endDate == null || x.View.RegistrationDate <= endDate)
                .Where(x => x.View.DeregistrationDate == null || endDate != null && x.View.DeregistrationDate > endDate)
                .Where(x => startDate == null || x.View.LastDateEdit >= startDate)
                .Where(x => endDate == null || x.View.LastDateEdit <= endDate)
                .ToList();
        }

        /// <summary>
        /// Pairs a built view with the entities it came from, so filters and reports can read the
        /// person, last operation and technical checkup without loading them again.
        /// </summary>
        private class Row
        {
            public AttractionView View;
            /// <summary>
            /// The number of the last operation's person, kept because the view itself carries no
            /// person number and the owner filters in Get and GetTempRegistration compare on it.
            /// </summary>
            public long? PersonNumber;
            public AttractionOperation Operation;
            public Person Person;
            public AttractionTechnicalCheckup TechnicalCheckup;
        }

        /// <summary>
        /// Builds rows for registrations that are already grouped and keeps only the views, in
        /// Rows' order.
        /// </summary>
        private List<AttractionView> Views(List<AttractionRegistry.Registration> registrations)
        {
            return Rows(registrations).Select(x => x.View).ToList();
        }

        /// <summary>
        /// Строки регистраций аттракционов, операции которых отбирает filter (null — всех)
        /// </summary>
        private List<Row> Rows(Expression<Func<AttractionOperation, bool>> filter)
        {
            // Groups the operations selected by filter into registrations, then builds their rows.
            return Rows(new AttractionRegistry(_unitOfWork).Get(filter));
        }

        /// <summary>
        /// Builds one row per registration from a fixed set of queries that each cover all
        /// attractions at once, then matches the results in memory in the loop. Empty input gives
        /// an empty list.
        /// </summary>
        private List<Row> Rows(List<AttractionRegistry.Registration> registrations)
        {
            // Only the last operation of each chain is loaded with its navigations, because its
            // fields hold the registration's current state.
            var lastIds = registrations.Select(x => x.Last.Id).ToList();
            // Parent is included so the previous certificate number can be shown. The result is
            // keyed by id for lookup in the loop.
            var operations = _unitOfWork.DbSet<AttractionOperation>()
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMark).ThenInclude(x => x.AttractionMarkGroup).ThenInclude(x => x.ParentAttractionMarkGroup)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMark).ThenInclude(x => x.AttractionRiskGroup)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMarkOriginFactory).ThenInclude(x => x.AttractionOriginFactory)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMarkOriginFactoryCertificate).ThenInclude(x => x.AttractionCertificate).ThenInclude(x => x.AttractionCertificateCenter)
                .Include(x => x.Attraction).ThenInclude(x => x.DesignatedLifeTimeUnitType)
                .Include(x => x.Person)
                .Include(x => x.AttractionOwner)
                .Include(x => x.Inspector)
                .Include(x => x.Inspectorate)
                .Include(x => x.Tenant)
                .Include(x => x.AttractionSupplier)
                .Include(x => x.AttractionInstallationPosition)
                .Include(x => x.ManufacturerCountry)
                .Include(x => x.PotentialBiomechanicalRiskType)
                .Include(x => x.Parent)
                .Where(x => lastIds.Contains(x.Id))
                .ToDictionary(x => x.Id);
            var attractionIds = operations.Values.Select(x => x.Attraction_Id).Distinct().ToList();
            // Holds every operation of every chain, because a checkup can hang on any operation of
            // a registration, not only its last.
            var chainIds = registrations.SelectMany(x => x.OperationIds).ToList();
            // A suspension with no renewal operation is still open, and any such record marks the
            // attraction suspended.
            var suspensions = _unitOfWork.DbSet<AttractionSuspension>()
                .Where(x => attractionIds.Contains(x.Attraction_Id) && x.AttractionRenewalOperation_Id == null).ToList();
            // Removals are loaded and tested after ToList, in memory. A constraint counts only
            // while it has no removal record.
            var constraints = _unitOfWork.DbSet<AttractionConstraint>().Include(x => x.CarConstraintType).Include(x => x.AttractionConstraintRemoval)
                .Where(x => attractionIds.Contains(x.Attraction_Id)).ToList()
                .Where(x => x.AttractionConstraintRemoval.Count == 0).ToList();
            // Newest first, with ties broken by the higher id, so the first match for a chain in
            // the loop is its latest checkup.
            var checkups = _unitOfWork.DbSet<CheckupRegisteredAttractionOperation>()
                .Where(x => chainIds.Contains(x.AttractionOperation_Id.Value))
                .OrderByDescending(x => x.OperationDate).ThenByDescending(x => x.Id).ToList();
            // The ids are typed long? for the Contains test against Operation_Id.
            var checkupIds = checkups.Select(x => (long?)x.Id).ToList();
            // Keeps only admission-ticket documents issued on those checkups. A ticket's series
            // and number become CheckupSerieNumber.
            var coupons = _unitOfWork.DbSet<SpecialDocument>().Include(x => x.SpecialDocumentBlock)
                .Where(x => checkupIds.Contains(x.Operation_Id) && x.SpecialDocumentBlock.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.AdmissionTicket).ToList();
            // Technical checkups are matched per attraction with the newest checkup date first, so
            // every registration of an attraction shows the same latest checkup.
            var technicalCheckups = _unitOfWork.DbSet<AttractionTechnicalCheckup>().Where(x => attractionIds.Contains(x.Attraction_Id))
                .OrderByDescending(x => x.CheckupDate).ToList();
            var today = DateTime.Today;
            // A policy counts only while its EndDate is today or later.
            var policies = _unitOfWork.DbSet<OsagoAttraction>()
                .Where(x => attractionIds.Contains(x.Attraction_Id) && x.EndDate >= today).ToList();

            var rows = new List<Row>();
            foreach (var registration in registrations)
            {
                // The dictionary holds the operation from the query above, whose includes ensure
                // its navigations are loaded.
                var last = operations[registration.Last.Id];
                var attraction = last.Attraction;
                var mark = attraction?.AttractionMark;
                var certificate = attraction?.AttractionMarkOriginFactoryCertificate?.AttractionCertificate;
                var factory = attraction?.AttractionMarkOriginFactory?.AttractionOriginFactory;
                // Finds the latest checkup on any operation of this chain, since checkups are
                // sorted newest first.
                var checkup = checkups.FirstOrDefault(x => registration.OperationIds.Contains(x.AttractionOperation_Id.Value));
                // The ticket is looked up only for that latest checkup, so a ticket issued on an
                // older checkup is not shown.
                var coupon = checkup == null ? null : coupons.FirstOrDefault(x => x.Operation_Id == checkup.Id);
                // Every registration of this attraction gets the same technical checkup: the one
                // with the latest checkup date.
                var technicalCheckup = technicalCheckups.FirstOrDefault(x => x.Attraction_Id == last.Attraction_Id);
                // Takes the first open constraint in the order the query returned. Its presence
                // sets IsInConstraint, and its type name is shown.
                var constraint = constraints.FirstOrDefault(x => x.Attraction_Id == last.Attraction_Id);
                // Among policies still in force, the one with the latest StartDate is shown.
                var policy = policies.Where(x => x.Attraction_Id == last.Attraction_Id).OrderByDescending(x => x.StartDate).FirstOrDefault();
                var person = last.Person;
                var svr = SplitSvr(last.AttractionSvr);
                // RegistrationDate comes from the chain's first operation and LastDateEdit from
                // its last. IsArchive is 1 exactly when a deregistration closes the chain.
                // IssuedDrat falls back to CustomSvrSerieNumber when AttractionSvr is blank, and
                // DratSerieNumberBefore does the same on the parent operation. PassportSerieNumber
                // joins series and number with a space: series 12 and number 345 give "12 345",
                // and a missing series gives "345". PotentialBiomechanicalRiskCode removes "RB-",
                // so "RB-3" gives "3". Osago prefers NotStandardNumber, otherwise it is the
                // series, a space and the number.
                var view = new AttractionView
                {
                    Id = last.Id,
                    Attraction_Id = last.Attraction_Id,
                    RegistrationOperation_Id = last.OperationType_Id,
                    RegistrationDate = registration.First.OperationDate,
                    LastDateEdit = last.OperationDate,
                    DeregistrationDate = registration.Deregistration?.OperationDate,
                    IsArchive = registration.Deregistration != null ? 1 : 0,
                    IsTempRegistration = last.IsTempRegistration,
                    IsSuspended = suspensions.Any(x => x.Attraction_Id == last.Attraction_Id),
                    IsInConstraint = constraint != null,
                    ConstraintTypeName = constraint?.CarConstraintType?.Name,
                    AttractionGrz = last.AttractionGrz,
                    IssuedGRZ = last.AttractionGrz,
                    AttractionSvr = last.AttractionSvr,
                    IssuedDrat = !string.IsNullOrWhiteSpace(last.AttractionSvr) ? last.AttractionSvr : last.CustomSvrSerieNumber,
                    DratSerie = svr.Item1,
                    DratNumber = svr.Item2,
                    DratSerieNumberBefore = last.Parent?.AttractionSvr ?? last.Parent?.CustomSvrSerieNumber,
                    CustomSvrSerieNumber = last.CustomSvrSerieNumber,
                    SVRNotes = last.SvrNotes,
                    AttractionMark_Id = mark?.Id,
                    AttractionMark = mark?.Name,
                    AttractionMarkGroup_Id = mark?.AttractionMarkGroup_Id,
                    AttractionMarkGroup = mark?.AttractionMarkGroup?.Name,
                    AttractionType = mark?.AttractionMarkGroup?.ParentAttractionMarkGroup?.Name,
                    AttractionSupplierName = last.AttractionSupplier?.Name,
                    SupplierName = last.AttractionSupplier?.Name,
                    AttractionOwnerName = last.AttractionOwner?.Name,
                    CurrentOriginFactory = factory?.Name,
                    CurrentOriginFactoryAddress = factory?.Address,
                    CurrentCertificate = certificate?.Name,
                    CurrentCertificateNumber = certificate?.Name,
                    CurrentCertificateIssueDate = certificate?.StartDate?.ToShortDateString(),
                    CurrentCertificateIssueCenter = certificate?.AttractionCertificateCenter?.Name,
                    IssueYear = attraction?.IssueYear,
                    PlacementMethod = attraction?.PlacementMethod,
                    PlacementMethodName = AttractionPlacementMethodConsts.PlacementMethodList.FirstOrDefault(x => x.Number == attraction?.PlacementMethod)?.Name,
                    DesignatedResource = attraction?.DesignatedResource,
                    RegistrationNumber = attraction?.RegistrationNumber,
                    DesignatedLifeInDays = attraction?.DesignatedLifeInDays,
                    DesignatedLifeTimeUnitType_Id = attraction?.DesignatedLifeTimeUnitType_Id,
                    DesignatedLifeTimeUnitType = attraction?.DesignatedLifeTimeUnitType?.Name,
                    CheckupDate = checkup?.OperationDate,
                    NextCheckupDate = checkup?.NextCheckupDate,
                    CheckupSerieNumber = coupon?.SerieNumber,
                    TechnicalCheckupDate = technicalCheckup?.CheckupDate,
                    TechnicalEndCheckupDate = technicalCheckup?.EndCheckupDate,
                    TechnicalCheckupIssueOrganization = technicalCheckup?.IssueOrganization,
                    TechnicalCheckupSerieNumber = technicalCheckup?.SerieNumber,
                    DateEndRegistration = last.DateEndRegistration,
                    DateEndPlacement = last.DateEndPlacement,
                    ContractOfSaleType = last.ContractOfSaleType,
                    ContractOfSaleDate = last.ContractOfSaleDate,
                    ContractOfSaleNumber = last.ContractOfSaleNumber,
                    ExpiryDate = last.ExpiryDate,
                    InventoryNumber = last.InventoryNumber,
                    LeaseContractNumber = last.LeaseContractNumber,
                    Latitude = last.Latitude,
                    Longitude = last.Longitude,
                    Note = last.Note,
                    WorkNumber = last.WorkNumber,
                    PassportIssueDate = last.PassportIssueDate,
                    PassportSerieNumber = (string.IsNullOrEmpty(last.PassportSerie) ? "" : last.PassportSerie + " ") + last.PassportNumber,
                    PassportSerie = last.PassportSerie,
                    PassportNumber = last.PassportNumber,
                    PassportEmpowered = last.PassportEmpowered,
                    ManufacturerCountry = last.ManufacturerCountry?.FullName,
                    PotentialBiomechanicalRisk = last.PotentialBiomechanicalRiskType == null ? null
                        : last.PotentialBiomechanicalRiskType.Code + " – " + last.PotentialBiomechanicalRiskType.Title,
                    PotentialBiomechanicalRiskCode = last.PotentialBiomechanicalRiskType?.Code?.Replace("RB-", ""),
                    InspectorName = last.Inspector?.InitialsName,
                    Inspectorate_Id = last.Inspectorate_Id,
                    Inspectorate = last.Inspectorate?.LongPrintName,
                    InspectorateGenitive = last.Inspectorate?.SubjectRfGenitivePrintName,
                    ShortPrintInspectorate = last.Inspectorate?.ShortPrintName,
                    InstallationPosition = last.AttractionInstallationPosition == null ? null
                        : last.AttractionInstallationPosition.Name + " ' " + last.AttractionInstallationPosition.Address,
                    InstallationPositionName = last.AttractionInstallationPosition?.Name,
                    InstallationPositionAddress = last.AttractionInstallationPosition?.Address,
                    AttractionInstallationPositionTypeName = AttractionPositionTypeConsts.PositionList.FirstOrDefault(x => x.Number == last.AttractionInstallationPositionType)?.Name,
                    TenantName = last.Tenant?.Name,
                    TenantAddress = last.Tenant?.Address,
                    Osago = policy == null ? null
                        : (string.IsNullOrWhiteSpace(policy.NotStandardNumber) ? policy.Serie + " " + policy.Number : policy.NotStandardNumber),
                    Person_Id = last.Person_Id,
                    PersonName = person?.Name,
                    PersonAddress = person?.Address,
                    PersonZipCode = person?.ZipCode,
                    PersonPhone = person?.PhoneNumber,
                    PersonGroupName = PersonGroups.Name(person?.PersonGroup_Id),
                    Email = person?.Email,
                    Inn = person?.Inn,
                    Ogrn = person?.Ogrn,
                };
                // The row keeps the person number for the owner filters and the raw entities for
                // the supervision reports.
                rows.Add(new Row { View = view, PersonNumber = person?.Number, Operation = last, Person = person, TechnicalCheckup = technicalCheckup });
            }
            // Sorting by the first operation's date, then by the last operation id, fixes the
            // order that every public method returns.
            return rows.OrderBy(x => x.View.RegistrationDate).ThenBy(x => x.View.Id).ToList();
        }

        /// <summary>
        /// "АБ 000123" → ("АБ", 123)
        /// </summary>
        internal static Tuple<string, int?> SplitSvr(string svr)
        {
            // Splits on spaces and drops empty pieces, so repeated spaces collapse: "АБ  В 7"
            // gives the pieces АБ, В and 7.
            var parts = (svr ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int number;
            // The number is the last piece when it parses as an int. Leading zeros are lost, and a
            // piece too long for int fails the parse. The series is the remaining pieces joined by
            // one space, so the example above gives ("АБ В", 7).
            if (parts.Length >= 2 && int.TryParse(parts[parts.Length - 1], out number))
                return Tuple.Create(string.Join(" ", parts.Take(parts.Length - 1)), (int?)number);
            // With one piece or a non-numeric last piece, the whole text becomes the series and
            // the number is null: "АБ" gives ("АБ", null). Null or blank input gives (null, null).
            return Tuple.Create(parts.Length > 0 ? string.Join(" ", parts) : null, (int?)null);
        }
    }
}
