/*
 * Manages attraction registration operations: loading one with everything the form needs, finding
 * the active one and the certificate it replaces, listing an attraction's history together with
 * its deregistrations, saving, deleting, and a yearly owner report. Operations form chains through
 * Parent_Id, where each new operation replaces its parent. Deletion first checks that no operation
 * names this one as its parent. Saving prepares tracked entities, hands the operation to
 * OperationSaver and then commits. Deletions use ReferenceHelper to repoint or remove dependent
 * rows before SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Операции регистрации аттракционов: регистрация, изменение, возобновление, временная регистрация
    /// </summary>
    public class AttractionOperationDAO : AbstractDAO<AttractionOperation>
    {
        public AttractionOperationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Операция со всем, что показывает и печатает форма регистрации
        /// </summary>
        public override AttractionOperation GetById(long id)
        {
            // A single query loads every navigation the registration form shows and prints. A
            // missing id gives null.
            return Query
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMark).ThenInclude(x => x.AttractionMarkGroup).ThenInclude(x => x.ParentAttractionMarkGroup)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMarkOriginFactory).ThenInclude(x => x.AttractionOriginFactory)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionMarkOriginFactoryCertificate).ThenInclude(x => x.AttractionCertificate).ThenInclude(x => x.AttractionCertificateCenter)
                .Include(x => x.Attraction).ThenInclude(x => x.DesignatedLifeTimeUnitType)
                .Include(x => x.Attraction).ThenInclude(x => x.Inspectorate)
                .Include(x => x.Attraction).ThenInclude(x => x.AttractionTechnicalCheckup)
                .Include(x => x.OperationType)
                .Include(x => x.Person)
                .Include(x => x.Inspector)
                .Include(x => x.Inspectorate)
                .Include(x => x.Tenant)
                .Include(x => x.AttractionOwner)
                .Include(x => x.AttractionSupplier)
                .Include(x => x.AttractionInstallationPosition)
                .Include(x => x.ManufacturerCountry)
                .Include(x => x.PotentialBiomechanicalRiskType)
                .Include(x => x.EmpoweredIdentityDocumentType)
                .Include(x => x.SubmittedDocument).ThenInclude(x => x.SubmittedDocumentType)
                .Include(x => x.PaidAction)
                .Include(x => x.Parent)
                .FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Действующая (последняя) операция регистрации аттракциона, null если её нет
        /// </summary>
        public AttractionOperation GetActiveOperation(Core.Data.Attraction attraction)
        {
            // The attraction must not be null. The last operation of the active registration is
            // reloaded through GetById, so the caller gets all of its navigations.
            var registration = new AttractionRegistry(_unitOfWork).GetActive(attraction.Id);
            return registration == null ? null : GetById(registration.Last.Id);
        }

        /// <summary>
        /// Свидетельство о регистрации, которое заменяет операция: ближайшее по цепочке предыдущих
        /// операций; null если его нет
        /// </summary>
        public string GetPreviousSVR(AttractionOperation operation)
        {
            // The parent may be given as a navigation or only as a key, so both are read.
            var parentId = operation.Parent?.Id ?? operation.Parent_Id;
            // The walk up the chain costs one query per ancestor visited.
            while (parentId.HasValue)
            {
                // Only the two certificate fields and the next parent key are projected, so no
                // full entity is loaded.
                var parent = Query.Where(x => x.Id == parentId)
                                  .Select(x => new { x.AttractionSvr, x.CustomSvrSerieNumber, x.Parent_Id })
                                  .FirstOrDefault();
                // A parent key with no matching row ends the search with null instead of an error.
                if (parent == null)
                    return null;
                // The system certificate number takes precedence over the custom series number of
                // the same operation. A parent with both blank passes the search on to its own
                // parent.
                if (!string.IsNullOrWhiteSpace(parent.AttractionSvr))
                    return parent.AttractionSvr;
                if (!string.IsNullOrWhiteSpace(parent.CustomSvrSerieNumber))
                    return parent.CustomSvrSerieNumber;
                parentId = parent.Parent_Id;
            }
            return null;
        }

        /// <summary>
        /// Операции регистрации и снятия с учёта аттракциона за период (границы без значения не
        /// ограничивают), по дате
        /// </summary>
        public List<Platform.Core.Data.Operation> GetAttractionOperations(long attractionId, DateTime? dateFrom = null, DateTime? dateTo = null)
        {
            // Null bounds are tested inside the query, so an omitted bound lets every date
            // through. Both bounds are inclusive, so with a dateTo at midnight, later times on
            // that day are left out.
            var registrations = Query.Include(x => x.OperationType).Include(x => x.Inspector).Include(x => x.Inspectorate)
                .Where(x => x.Attraction_Id == attractionId)
                .Where(x => dateFrom == null || x.OperationDate >= dateFrom)
                .Where(x => dateTo == null || x.OperationDate <= dateTo)
                .ToList();
            // Deregistrations come from their own set under the same filters; they load the reason
            // instead of the inspectorate.
            var deregistrations = _unitOfWork.DbSet<AttractionDeregistrationOperation>()
                .Include(x => x.OperationType).Include(x => x.Inspector).Include(x => x.AttractionDeregistrationReason)
                .Where(x => x.Attraction_Id == attractionId)
                .Where(x => dateFrom == null || x.OperationDate >= dateFrom)
                .Where(x => dateTo == null || x.OperationDate <= dateTo)
                .ToList();
            // Both lists are materialised and then merged in memory as the common Operation type.
            // Id breaks ties between operations that have the same date.
            return registrations.Cast<Platform.Core.Data.Operation>().Concat(deregistrations)
                .OrderBy(x => x.OperationDate).ThenBy(x => x.Id)
                .ToList();
        }

        /// <summary>
        /// Регистрационные действия с аттракционом (регистрации и снятия с учёта) для справки о
        /// них, по дате
        /// </summary>
        public List<AttractionOperationViewIssueCertificate> GetAttractionOperationsIssueCertificate(long attractionId)
        {
            // The projection runs in the database, so only the listed columns are read.
            var registrations = Query.Where(x => x.Attraction_Id == attractionId)
                .Select(x => new AttractionOperationViewIssueCertificate
                {
                    Id = x.Id, OperationDate = x.OperationDate, OperationType_Id = x.OperationType_Id, OperationTypeName = x.OperationType.Name,
                    PersonName = x.Person.Name, AttractionSvr = x.AttractionSvr, CustomSvrSerieNumber = x.CustomSvrSerieNumber, AttractionGrz = x.AttractionGrz
                })
                .ToList();
            // Deregistrations carry no certificate or plate, so those view fields keep their
            // defaults.
            var deregistrations = _unitOfWork.DbSet<AttractionDeregistrationOperation>().Where(x => x.Attraction_Id == attractionId)
                .Select(x => new AttractionOperationViewIssueCertificate
                {
                    Id = x.Id, OperationDate = x.OperationDate, OperationType_Id = x.OperationType_Id, OperationTypeName = x.OperationType.Name,
                    PersonName = x.Person.Name
                })
                .ToList();
            // The merged list is ordered in the same way as in GetAttractionOperations.
            return registrations.Concat(deregistrations).OrderBy(x => x.OperationDate).ThenBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Сохраняет операцию регистрации: новая получает инспектора и инспекцию, новый аттракцион —
        /// инспекцию; выданные на бланках свидетельство и знак записываются в операцию; возобновление
        /// снимает приостановление, к которому оно привязано; экспертизы заменённой операции переходят к
        /// новой; услуги
        /// привязываются к платёжному документу и начислению. В message — замечание для пользователя.
        /// </summary>
        public void SaveAttractionRegistrationOperation(AttractionOperation operation, long inspectorId, long inspectorateId, string workplaceCode,
                                                        bool isEdit, ref string message, long personNumber,
                                                        long? paymentDocumentId, long? chargeId, long? oldChargeId)
        {
            // Only a new operation gets defaults; an edit keeps its inspectorate.
            if (!isEdit)
            {
                // An inspectorate already set on the operation is kept; the caller's
                // inspectorateId only fills a missing one.
                operation.Inspectorate_Id = operation.Inspectorate_Id ?? inspectorateId;
                // An Id of 0 marks an attraction not yet saved. It takes the id of its
                // Inspectorate navigation if that is set, otherwise the caller's inspectorateId.
                if (operation.Attraction != null && operation.Attraction.Id == 0)
                    operation.Attraction.Inspectorate_Id = operation.Attraction.Inspectorate?.Id ?? inspectorateId;
            }
            // A suspension lifted by a renewal not yet saved points to the renewal's unsaved Id (0).
            if (operation.Id == 0)
            {
                // Suspensions are read from the change tracker rather than the database, because a
                // link to an unsaved renewal exists only in memory.
                foreach (var suspension in _unitOfWork.ChangeTracker.Entries<AttractionSuspension>().Select(x => x.Entity)
                             .Where(x => x.AttractionRenewalOperation_Id == 0).ToList())
                {
                    suspension.AttractionRenewalOperation_Id = null;
                    // Replacing the key with the navigation lets EF set the real id when the
                    // operation is inserted.
                    suspension.AttractionRenewalOperation = operation;
                }
            }
            // The exams of the replaced operation go to the new one, as its deletion hands them back.
            var parentId = operation.Parent?.Id ?? operation.Parent_Id;
            // Only a brand-new operation that replaces a parent takes over the parent's
            // examinations; an edit leaves them where they are.
            if (operation.Id == 0 && parentId.HasValue)
            {
                // Assigning the navigation instead of the key lets the examinations follow the new
                // operation's id once it is inserted.
                foreach (var examination in _unitOfWork.DbSet<Examination>().AsTracking().Where(x => x.AttractionOperation_Id == parentId).ToList())
                    examination.AttractionOperation = operation;
            }
            // The certificate and the plate issued on blanks are kept on the operation as text.
            foreach (var document in _unitOfWork.ChangeTracker.Entries<SpecialDocument>().Select(x => x.Entity).Where(x => x.Operation == operation))
            {
                // A document without a block has a null type and changes nothing.
                var type = document.SpecialDocumentBlock?.SpecialDocumentType_Id;
                // Documents are matched to this operation by reference. Only these two blank types
                // are copied, and if there are several of one type, the last one enumerated wins.
                if (type == PlatformSpecialDocumentTypeConsts.Drat)
                    operation.AttractionSvr = document.SerieNumber;
                else if (type == PlatformSpecialDocumentTypeConsts.GrzAttraction)
                    operation.AttractionGrz = document.SerieNumber;
            }
            // OperationSaver finishes the preparation with the inspector, the payment document and
            // the charges, and returns the note for the user. The ref message is set before
            // saving, so the caller sees it even if SaveChanges throws.
            message = OperationSaver.Prepare(_unitOfWork, operation, inspectorId, isEdit, paymentDocumentId, chargeId, oldChargeId);
            // Everything prepared above is committed in this one SaveChanges.
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Удаляет первичную регистрацию со всем, что к ней относится; аттракцион, по которому не
        /// осталось операций, удаляется со всеми своими записями
        /// </summary>
        public void DeleteRegistrationOperation(AttractionOperation operation)
        {
            // Throws before anything is changed if another operation names this one as its parent.
            CheckIsLast(operation);
            // The key is read now because it is still needed after the operation is deleted.
            var attractionId = operation.Attraction_Id;
            // Renewed suspensions are detached first, so they survive the delete and no longer
            // reference the removed operation.
            UnlinkRenewedSuspensions(operation.Id);
            // The operation and its dependents are removed; SaveChanges also commits the unlinking
            // above.
            ReferenceHelper.DeleteWithDependents<AttractionOperation>(_unitOfWork, new List<long> { operation.Id });
            _unitOfWork.SaveChanges();
            // The attraction goes only when no registration or deregistration operation still
            // refers to it. An attraction that has a deregistration record stays.
            if (attractionId.HasValue
                && !_unitOfWork.DbSet<AttractionOperation>().Any(x => x.Attraction_Id == attractionId)
                && !_unitOfWork.DbSet<AttractionDeregistrationOperation>().Any(x => x.Attraction_Id == attractionId))
            {
                // This runs as a second commit, because the check above queries the database after
                // the first commit.
                ReferenceHelper.DeleteWithDependents<Core.Data.Attraction>(_unitOfWork, new List<long> { attractionId.Value });
                _unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Удаляет операцию изменения: действующей снова становится операция, которую она заменяла;
        /// освидетельствования и экспертизы переходят к ней
        /// </summary>
        public void DeleteChangeOperation(AttractionOperation operation)
        {
            // Change and renewal deletions share the same steps: checkups and examinations are
            // repointed to the parent, and suspensions are unlinked.
            DeleteLastOperation(operation);
        }

        /// <summary>
        /// Удаляет возобновление регистрации: приостановление, которое оно снимало, снова действует
        /// </summary>
        public void DeleteRenewalOperation(AttractionOperation operation)
        {
            DeleteLastOperation(operation);
        }

        /// <summary>
        /// Unlike the deletion of a first registration, the attraction is kept, because the parent
        /// operation becomes the active one again.
        /// </summary>
        private void DeleteLastOperation(AttractionOperation operation)
        {
            CheckIsLast(operation);
            UnlinkRenewedSuspensions(operation.Id);
            // Checkups and examinations, named by their types, are moved to the parent before the
            // delete. An operation without a parent hands nothing back.
            if (operation.Parent_Id.HasValue)
                ReferenceHelper.Repoint<AttractionOperation>(_unitOfWork, new List<long> { operation.Id }, operation.Parent_Id.Value,
                                                             typeof(CheckupRegisteredAttractionOperation), typeof(Examination));
            ReferenceHelper.DeleteWithDependents<AttractionOperation>(_unitOfWork, new List<long> { operation.Id });
            _unitOfWork.SaveChanges();
        }

        private void CheckIsLast(AttractionOperation operation)
        {
            // Any operation that is another's parent is rejected, so only the newest operation of
            // a chain can be deleted.
            if (Query.Any(x => x.Parent_Id == operation.Id))
                throw new ApplicationException("Удалить можно только последнюю операцию регистрации аттракциона.");
        }

        private void UnlinkRenewedSuspensions(long operationId)
        {
            // The suspensions are loaded with tracking so the clearing below is written by the
            // caller's SaveChanges. Key and navigation are both cleared so neither one restores
            // the link.
            foreach (var suspension in _unitOfWork.DbSet<AttractionSuspension>().AsTracking().Where(x => x.AttractionRenewalOperation_Id == operationId).ToList())
            {
                suspension.AttractionRenewalOperation_Id = null;
                suspension.AttractionRenewalOperation = null;
            }
        }

        /// <summary>
        /// Отчёт об аттракционах по владельцам на дату: по каждому владельцу и арендатору —
        /// аттракционы, состоявшие на учёте в году даты до неё, состоящие на учёте на дату, и из них
        /// прошедшие освидетельствование в этом году. Инспекция null — все инспекции.
        /// </summary>
        public List<ReportAttractionCheckupByOwner> AttractionCheckupByOwnerOnYear(long? inspectorateId, DateTime date)
        {
            // For a report date in year Y, this is 1 January of Y.
            var yearStart = new DateTime(date.Year, 1, 1);
            // Temporary registrations are left out, as are registrations begun after the date and
            // those deregistered before the year started. The inspectorate is the one on the last
            // operation, so a registration counts where it ended.
            var registrations = new AttractionRegistry(_unitOfWork).Get(null)
                .Where(x => !x.Last.IsTempRegistration)
                .Where(x => x.First.OperationDate <= date)
                .Where(x => x.Deregistration == null || x.Deregistration.OperationDate >= yearStart)
                .Where(x => !inspectorateId.HasValue || x.Last.Inspectorate_Id == inspectorateId)
                .ToList();
            var lastIds = registrations.Select(x => x.Last.Id).ToList();
            // Owner and tenant come from the last operation of each registration, loaded in one
            // query and keyed by id.
            var operations = Query.Include(x => x.Person).Include(x => x.Tenant).Where(x => lastIds.Contains(x.Id)).ToDictionary(x => x.Id);
            // A checkup on any operation of the chain counts, not only one on the last operation.
            var chainIds = registrations.SelectMany(x => x.OperationIds).ToList();
            // Only checkups dated from the start of the year up to the report date, both
            // inclusive, are read, and only their operation ids are kept.
            var checkedOperations = _unitOfWork.DbSet<CheckupRegisteredAttractionOperation>()
                .Where(x => chainIds.Contains(x.AttractionOperation_Id.Value) && x.OperationDate >= yearStart && x.OperationDate <= date)
                .Select(x => x.AttractionOperation_Id.Value)
                .ToList();
            // Present means not deregistered, or deregistered after the date; a deregistration on
            // the date itself is not present. Rows are grouped by the owner and tenant pair, so
            // one owner with two tenants gives two rows. For example, three registrations with one
            // deregistered earlier in the year and two present, one of them checked, give counts
            // of 3, 2 and 1.
            return registrations
                .Select(x => new
                {
                    Registration = x,
                    Operation = operations[x.Last.Id],
                    Present = x.Deregistration == null || x.Deregistration.OperationDate > date,
                    Checked = x.OperationIds.Any(y => checkedOperations.Contains(y))
                })
                .GroupBy(x => new { x.Operation.Person_Id, x.Operation.Tenant_Id })
                .Select(x => new ReportAttractionCheckupByOwner
                {
                    PersonNumber = x.First().Operation.Person?.Number.ToString(),
                    PersonName = x.First().Operation.Person?.Name,
                    PersonAddress = x.First().Operation.Person?.Address,
                    TenantName = x.First().Operation.Tenant?.Name,
                    TenantAddress = x.First().Operation.Tenant?.Address,
                    CountAttraction = x.Count(),
                    PresentCountAttraction = x.Count(y => y.Present),
                    HasCheckupCountAttraction = x.Count(y => y.Present && y.Checked)
                })
                .OrderBy(x => x.PersonName).ThenBy(x => x.TenantName)
                .ToList();
        }
    }
}
