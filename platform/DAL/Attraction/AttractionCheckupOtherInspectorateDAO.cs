/*
 * Loads, saves and deletes checkups carried out by another inspectorate. Saving hands preparation
 * of the operation, its inspector and the payment-document and charge links to
 * OperationSaver.Prepare and then commits the unit of work. Deleting removes the operation and its
 * dependents through ReferenceHelper before committing. Each write method issues its own
 * SaveChanges, so callers get a committed result.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Освидетельствования аттракционов, зарегистрированных другой инспекцией
    /// </summary>
    public class AttractionCheckupOtherInspectorateDAO : AbstractDAO<AttractionCheckupOtherInspectorate>
    {
        public AttractionCheckupOtherInspectorateDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override AttractionCheckupOtherInspectorate GetById(long id)
        {
            // Loads every reference the edit form needs in one query; ThenInclude pulls the mark
            // group, origin factory and certificate through their intermediate links.
            return Query.Include(x => x.AttractionMark).ThenInclude(x => x.AttractionMarkGroup)
                        .Include(x => x.AttractionMarkOriginFactory).ThenInclude(x => x.AttractionOriginFactory)
                        .Include(x => x.AttractionMarkOriginFactoryCertificate).ThenInclude(x => x.AttractionCertificate)
                        .Include(x => x.AttractionInstallationPosition)
                        .Include(x => x.AttractionSupplier)
                        .Include(x => x.Tenant)
                        .Include(x => x.AttractionCheckupResult)
                        .Include(x => x.OperationType)
                        .Include(x => x.Inspector)
                        .Include(x => x.Person)
                        .Include(x => x.PaidAction)
                        .FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Сохраняет освидетельствование: новое получает инспектора, услуги привязываются к
        /// платёжному документу и начислению. В message — замечание для пользователя.
        /// </summary>
        public void SaveAttractionCheckupOtherInspectorateOperation(AttractionCheckupOtherInspectorate operation, long inspectorId, string workplaceCode,
                                                                    bool isEdit, ref string message, long personNumber,
                                                                    long? paymentDocumentId, long? chargeId, long? oldChargeId)
        {
            // The message written back to the caller is whatever Prepare returns; SaveChanges
            // follows only after Prepare returns without throwing.
            message = OperationSaver.Prepare(_unitOfWork, operation, inspectorId, isEdit, paymentDocumentId, chargeId, oldChargeId);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Удаляет освидетельствование вместе с его услугами
        /// </summary>
        public void DeleteAttractionCheckupOtherInspectorateOperation(AttractionCheckupOtherInspectorate operation)
        {
            // The single id is wrapped in a list because DeleteWithDependents takes a batch of
            // ids.
            ReferenceHelper.DeleteWithDependents<AttractionCheckupOtherInspectorate>(_unitOfWork, new List<long> { operation.Id });
            _unitOfWork.SaveChanges();
        }
    }
}
