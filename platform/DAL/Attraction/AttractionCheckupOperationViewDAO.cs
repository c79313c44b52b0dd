/*
 * Builds one combined checkup list from two sources: checkups of registered attractions and
 * checkups another inspectorate carried out. Each source is projected by its own helper into
 * AttractionCheckupOperationView, which adds the admission-ticket coupon series and number and
 * sets IsOtherInspectorate. The helpers call ToList, so the public methods concatenate and sort
 * the two lists in memory rather than in the database. Attraction_Id on other-inspectorate rows
 * comes from the caller, not from the stored row.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Освидетельствования аттракциона: проведённые по его регистрации и проведённые другой
    /// инспекцией по его свидетельству о регистрации
    /// </summary>
    public class AttractionCheckupOperationViewDAO : AbstractDAO<AttractionCheckupOperationView>
    {
        public AttractionCheckupOperationViewDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override AttractionCheckupOperationView GetById(long id)
        {
            // Searches registered checkups only, so an id belonging to an other-inspectorate
            // checkup returns null.
            return Registered(_unitOfWork.DbSet<CheckupRegisteredAttractionOperation>().Where(x => x.Id == id)).FirstOrDefault();
        }

        public override List<AttractionCheckupOperationView> GetAll()
        {
            // Other-inspectorate rows get a null Attraction_Id here because no attraction is
            // passed in.
            return Registered(_unitOfWork.DbSet<CheckupRegisteredAttractionOperation>())
                .Concat(OtherInspectorate(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>(), null))
                .ToList();
        }

        /// <summary>
        /// Освидетельствования аттракциона attractionId и освидетельствования лица personNumber в
        /// других инспекциях по свидетельству dratSerieNumber ("серия номер")
        /// </summary>
        public List<AttractionCheckupOperationView> Get(long attractionId, string dratSerieNumber, long personNumber)
        {
            var registered = Registered(_unitOfWork.DbSet<CheckupRegisteredAttractionOperation>()
                .Where(x => x.AttractionOperation.Attraction_Id == attractionId));
            // The attraction id is stamped onto these rows, since they are matched by person
            // number and certificate string, not by attraction.
            var other = OtherInspectorate(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>()
                .Where(x => x.Person.Number == personNumber && x.RegistrationCertificateNumber == dratSerieNumber), attractionId);
            // Newest first here, whereas GetByPersonNumber below sorts oldest first.
            return registered.Concat(other).OrderByDescending(x => x.CheckupDate).ToList();
        }

        /// <summary>
        /// Освидетельствования аттракционов лица personNumber (по его регистрациям) и проведённые
        /// для него другими инспекциями
        /// </summary>
        public List<AttractionCheckupOperationView> GetByPersonNumber(long personNumber)
        {
            var registered = Registered(_unitOfWork.DbSet<CheckupRegisteredAttractionOperation>()
                .Where(x => x.AttractionOperation.Person.Number == personNumber));
            var other = OtherInspectorate(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>()
                .Where(x => x.Person.Number == personNumber), null);
            return registered.Concat(other).OrderBy(x => x.CheckupDate).ToList();
        }

        private IQueryable<SpecialDocument> Coupons
        {
            get
            {
                // Coupons are special documents whose block type is the admission-ticket constant;
                // both helpers match them by Operation_Id against the checkup's own Id.
                return _unitOfWork.DbSet<SpecialDocument>()
                    .Where(x => x.SpecialDocumentBlock.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.AdmissionTicket);
            }
        }

        /// <summary>
        /// Освидетельствования с талонами, выданными на них
        /// </summary>
        private List<AttractionCheckupOperationView> Registered(IQueryable<CheckupRegisteredAttractionOperation> checkups)
        {
            var coupons = Coupons;
            return checkups.Select(x => new AttractionCheckupOperationView
            {
                Id = x.Id,
                Attraction_Id = x.AttractionOperation.Attraction_Id,
                CheckupDate = x.OperationDate,
                NextCheckupDate = x.NextCheckupDate,
                Serie = coupons.Where(y => y.Operation_Id == x.Id).Select(y => y.SpecialDocumentBlock.Serie).FirstOrDefault(),
                Number = coupons.Where(y => y.Operation_Id == x.Id).Select(y => y.Number).FirstOrDefault(),
                IsOtherInspectorate = false
            }).ToList();
        }

        private List<AttractionCheckupOperationView> OtherInspectorate(IQueryable<AttractionCheckupOtherInspectorate> checkups, long? attractionId)
        {
            var coupons = Coupons;
            // Same projection as Registered, except Attraction_Id comes from the argument and
            // IsOtherInspectorate is true.
            return checkups.Select(x => new AttractionCheckupOperationView
            {
                Id = x.Id,
                Attraction_Id = attractionId,
                CheckupDate = x.OperationDate,
                NextCheckupDate = x.NextCheckupDate,
                Serie = coupons.Where(y => y.Operation_Id == x.Id).Select(y => y.SpecialDocumentBlock.Serie).FirstOrDefault(),
                Number = coupons.Where(y => y.Operation_Id == x.Id).Select(y => y.Number).FirstOrDefault(),
                IsOtherInspectorate = true
            }).ToList();
        }
    }
}
