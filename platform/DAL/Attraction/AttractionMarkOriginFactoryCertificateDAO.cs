using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Сертификаты завода-изготовителя марки (связь с сертификатом)
    /// </summary>
    public class AttractionMarkOriginFactoryCertificateDAO : AbstractDAO<AttractionMarkOriginFactoryCertificate>
    {
        public AttractionMarkOriginFactoryCertificateDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Сертификаты завода марки (пусто, если завод не задан)
        /// </summary>
        public List<AttractionMarkOriginFactoryCertificate> Get(AttractionMarkOriginFactory markOriginFactory)
        {
            if (markOriginFactory == null)
                return new List<AttractionMarkOriginFactoryCertificate>();
            return Query.Include(x => x.AttractionCertificate).ThenInclude(x => x.AttractionCertificateCenter)
                        .Where(x => x.AttractionMarkOriginFactory_Id == markOriginFactory.Id)
                        .OrderBy(x => x.AttractionCertificate.Name)
                        .ToList();
        }

        /// <summary>
        /// Связь завода марки с сертификатом, null если нет
        /// </summary>
        public AttractionMarkOriginFactoryCertificate GetOnMarkOriginFactoryAndCertificate(long markOriginFactoryId, long certificateId)
        {
            return Query.Include(x => x.AttractionCertificate)
                        .FirstOrDefault(x => x.AttractionMarkOriginFactory_Id == markOriginFactoryId && x.AttractionCertificate_Id == certificateId);
        }

        /// <summary>
        /// Привязывает сертификат к заводу марки; уже привязанный сертификат второй раз не добавляется
        /// </summary>
        public void AddCertificateToMarkOriginFactoryCertificate(AttractionCertificate certificate, AttractionMarkOriginFactoryCertificate link)
        {
            var markOriginFactoryId = link.AttractionMarkOriginFactory?.Id ?? link.AttractionMarkOriginFactory_Id;
            if (Query.Any(x => x.AttractionMarkOriginFactory_Id == markOriginFactoryId && x.AttractionCertificate_Id == certificate.Id))
                return;
            link.AttractionCertificate = certificate;
            _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>().Add(link);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// True, если сертификат привязан не более чем к одной марке
        /// </summary>
        public bool CheckNotInUse(long certificateId)
        {
            return Query.Where(x => x.AttractionCertificate_Id == certificateId)
                        .Select(x => x.AttractionMarkOriginFactory.AttractionMark_Id)
                        .Distinct()
                        .Count() <= 1;
        }
    }
}
