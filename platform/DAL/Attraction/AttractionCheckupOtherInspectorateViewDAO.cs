/*
 * Lists other-inspectorate checkups as flat view rows. All three public reads pass a filtered
 * query to Project, which sorts newest first and copies names from the mark, result and inspector,
 * so every caller gets the same shape and order.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Список освидетельствований аттракционов лица, зарегистрированных другой инспекцией
    /// </summary>
    public class AttractionCheckupOtherInspectorateViewDAO : AbstractDAO<AttractionCheckupOtherInspectorateView>
    {
        public AttractionCheckupOtherInspectorateViewDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override AttractionCheckupOtherInspectorateView GetById(long id)
        {
            // Returns null when no checkup has this id.
            return Project(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>().Where(x => x.Id == id)).FirstOrDefault();
        }

        public override List<AttractionCheckupOtherInspectorateView> GetAll()
        {
            return Project(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>());
        }

        /// <summary>
        /// Освидетельствования лица с номером personNumber, последние первыми
        /// </summary>
        public List<AttractionCheckupOtherInspectorateView> Get(long personNumber)
        {
            return Project(_unitOfWork.DbSet<AttractionCheckupOtherInspectorate>().Where(x => x.Person.Number == personNumber));
        }

        private static List<AttractionCheckupOtherInspectorateView> Project(IQueryable<AttractionCheckupOtherInspectorate> checkups)
        {
            // Sorting happens before the projection, in the database; a null OperationDate becomes
            // default(DateTime), the minimum DateTime, in CheckupDate, while NextCheckupDate stays
            // nullable.
            return checkups
                .OrderByDescending(x => x.OperationDate)
                .Select(x => new AttractionCheckupOtherInspectorateView
                {
                    Id = x.Id,
                    CheckupDate = x.OperationDate ?? default(System.DateTime),
                    NextCheckupDate = x.NextCheckupDate,
                    RegistrationCertificateNumber = x.RegistrationCertificateNumber,
                    AttractionMark = x.AttractionMark.Name,
                    AttractionCheckupResult = x.AttractionCheckupResult.Name,
                    InspectorName = x.Inspector.InitialsName
                })
                .ToList();
        }
    }
}
