using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Заводы-изготовители марок аттракционов (связь марки с заводом)
    /// </summary>
    public class AttractionMarkOriginFactoryDAO : AbstractDAO<AttractionMarkOriginFactory>
    {
        public AttractionMarkOriginFactoryDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Удаляет завод марки вместе с его сертификатами. Завод, по которому зарегистрированы
        /// аттракционы, база данных удалить не даст.
        /// </summary>
        public new void DeleteAndCommit(AttractionMarkOriginFactory link)
        {
            _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>().RemoveRange(
                _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>().AsTracking().Where(x => x.AttractionMarkOriginFactory_Id == link.Id).ToList());
            base.DeleteAndCommit(link);
        }

        public override AttractionMarkOriginFactory GetById(long id)
        {
            return Query.Include(x => x.AttractionOriginFactory).Include(x => x.AttractionMark).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Связь без связанных объектов
        /// </summary>
        public AttractionMarkOriginFactory GetByIdWithoutItems(long id)
        {
            return base.GetById(id);
        }

        /// <summary>
        /// Заводы марки (пусто, если марка не задана)
        /// </summary>
        public List<AttractionMarkOriginFactory> Get(AttractionMark mark)
        {
            if (mark == null)
                return new List<AttractionMarkOriginFactory>();
            return Query.Include(x => x.AttractionOriginFactory)
                        .Where(x => x.AttractionMark_Id == mark.Id)
                        .OrderByDescending(x => x.IsDefault).ThenBy(x => x.AttractionOriginFactory.Name)
                        .ToList();
        }

        /// <summary>
        /// Связь завода и марки, null если нет
        /// </summary>
        public AttractionMarkOriginFactory GetOnAttractionOriginFactoryAndAttractionMark(long factoryId, long markId)
        {
            return Query.Include(x => x.AttractionOriginFactory)
                        .FirstOrDefault(x => x.AttractionOriginFactory_Id == factoryId && x.AttractionMark_Id == markId);
        }

        /// <summary>
        /// Делает завод основным для марки, остальные её заводы — не основными. Сохраняет вызывающий.
        /// </summary>
        public void SetDefault(AttractionMarkOriginFactory item, AttractionMark mark)
        {
            foreach (var link in Query.AsTracking().Where(x => x.AttractionMark_Id == mark.Id).ToList())
                link.IsDefault = link.Id == item.Id;
        }

        /// <summary>
        /// Добавляет марке завод; завод, уже связанный с маркой, не добавляется второй раз.
        /// Первый завод марки становится основным.
        /// </summary>
        public void AddAttractionOriginFactoryToMark(AttractionMark mark, AttractionMarkOriginFactory link)
        {
            var factoryId = link.AttractionOriginFactory?.Id ?? link.AttractionOriginFactory_Id;
            var links = Query.Where(x => x.AttractionMark_Id == mark.Id);
            if (links.Any(x => x.AttractionOriginFactory_Id == factoryId))
                return;
            link.IsDefault = link.IsDefault || !links.Any();
            // The mark may come from another context: the link takes this context's copy.
            link.AttractionMark = _unitOfWork.DbSet<AttractionMark>().AsTracking().First(x => x.Id == mark.Id);
            _unitOfWork.DbSet<AttractionMarkOriginFactory>().Add(link);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Сливает связи duplicateIds (того же завода той же марки) в связь keptId: сертификаты и
        /// ссылки переходят к ней, дубли удаляются. Сохраняет изменения.
        /// </summary>
        internal void MergeLinks(List<long> duplicateIds, long keptId)
        {
            var certificates = _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>().AsTracking();
            var keptCertificates = certificates.Where(x => x.AttractionMarkOriginFactory_Id == keptId).ToList();
            foreach (var certificate in certificates.Where(x => duplicateIds.Contains(x.AttractionMarkOriginFactory_Id.Value)).ToList())
            {
                var same = keptCertificates.FirstOrDefault(x => x.AttractionCertificate_Id == certificate.AttractionCertificate_Id);
                if (same == null)
                {
                    certificate.AttractionMarkOriginFactory_Id = keptId;
                    keptCertificates.Add(certificate);
                    continue;
                }
                ReferenceHelper.Repoint<AttractionMarkOriginFactoryCertificate>(_unitOfWork, new List<long> { certificate.Id }, same.Id);
                _unitOfWork.SaveChanges();
                _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>().Remove(certificate);
            }
            _unitOfWork.SaveChanges();
            ReferenceHelper.Repoint<AttractionMarkOriginFactory>(_unitOfWork, duplicateIds, keptId);
            _unitOfWork.SaveChanges();
            _unitOfWork.DbSet<AttractionMarkOriginFactory>().RemoveRange(Query.AsTracking().Where(x => duplicateIds.Contains(x.Id)).ToList());
            _unitOfWork.SaveChanges();
        }
    }
}
