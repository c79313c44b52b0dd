using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Марки аттракционов
    /// </summary>
    public class AttractionMarkDAO : InspectorateDictionaryDAO<AttractionMark>
    {
        public AttractionMarkDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        private IQueryable<AttractionMark> WithGroup
        {
            get
            {
                return Query.Include(x => x.AttractionMarkGroup).ThenInclude(x => x.ParentAttractionMarkGroup);
            }
        }

        public override AttractionMark GetById(long id)
        {
            return WithGroup.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Строка списка марок по идентификатору
        /// </summary>
        public AttractionMarkView Get(long id)
        {
            return Project(Query.Where(x => x.Id == id)).FirstOrDefault();
        }

        /// <summary>
        /// Марки группы (и её подгрупп; все марки, если группа не задана), видимые инспекции.
        /// В централизованном справочнике инспекция не учитывается.
        /// </summary>
        public List<AttractionMarkView> Get(Inspectorate inspectorate, AttractionMarkGroup group, bool onlyActive, bool isMain, bool centralized)
        {
            var query = Filter(inspectorate, isMain, centralized, onlyActive);
            if (group != null)
            {
                var groupIds = GroupWithDescendants(group.Id);
                query = query.Where(x => groupIds.Contains(x.AttractionMarkGroup_Id.Value));
            }
            return Project(query);
        }

        /// <summary>
        /// Строки списка марок: наименование и код инспекции марки (у общих марок кода нет)
        /// </summary>
        private static List<AttractionMarkView> Project(IQueryable<AttractionMark> marks)
        {
            return marks
                .OrderBy(x => x.Name)
                .Select(x => new AttractionMarkView
                {
                    Id = x.Id,
                    Name = x.Name,
                    InspectorateCodeText = x.Inspectorate_Id == null ? (int?)null : x.Inspectorate.Code
                })
                .ToList();
        }

        private List<long> GroupWithDescendants(long groupId)
        {
            var groups = _unitOfWork.DbSet<AttractionMarkGroup>().Select(x => new { x.Id, x.ParentId }).ToList();
            var result = new List<long> { groupId };
            for (int i = 0; i < result.Count; i++)
                result.AddRange(groups.Where(x => x.ParentId == result[i]).Select(x => x.Id));
            return result;
        }

        /// <summary>
        /// Строки списка марок с данными идентификаторами
        /// </summary>
        public List<AttractionMarkView> GetByIds(List<long> ids)
        {
            return Project(Query.Where(x => ids.Contains(x.Id)));
        }

        /// <summary>
        /// Марки, выпускаемые заводом-изготовителем
        /// </summary>
        public List<AttractionMark> Get(AttractionOriginFactory factory)
        {
            var links = _unitOfWork.DbSet<AttractionMarkOriginFactory>();
            return Query.Include(x => x.AttractionMarkGroup)
                .Where(x => links.Any(y => y.AttractionMark_Id == x.Id && y.AttractionOriginFactory_Id == factory.Id))
                .OrderBy(x => x.Name)
                .ToList();
        }

        /// <summary>
        /// Марка по наименованию в инспекции (или общая) с её группой, null если нет
        /// </summary>
        public AttractionMark GetMarkByNameAndInspectorate(string name, long inspectorateId)
        {
            return GetById(GetByNameAndInspectorate(name, inspectorateId)?.Id);
        }

        private List<AttractionMarkOriginFactory> MainLinks(long markId)
        {
            return _unitOfWork.DbSet<AttractionMarkOriginFactory>().AsTracking()
                .Where(x => x.AttractionMark_Id == markId)
                .OrderByDescending(x => x.IsDefault).ThenBy(x => x.Id)
                .ToList();
        }

        /// <summary>
        /// Объединяет марки ids в марку mainMarkId: все ссылки на них переходят на основную марку,
        /// одинаковые заводы-изготовители сливаются в один, объединённые марки удаляются.
        /// </summary>
        public void ConcatMarks(List<long> ids, long mainMarkId)
        {
            var merged = ids.Where(x => x != mainMarkId).Distinct().ToList();
            if (merged.Count == 0)
                return;
            ReferenceHelper.Repoint<AttractionMark>(_unitOfWork, merged, mainMarkId);
            _unitOfWork.SaveChanges();

            // A factory may now be linked to the main mark twice: the first link is kept, and only
            // one link stays the default one.
            var linkDAO = new AttractionMarkOriginFactoryDAO(_unitOfWork);
            var links = MainLinks(mainMarkId);
            foreach (var group in links.GroupBy(x => x.AttractionOriginFactory_Id))
            {
                var duplicates = group.Skip(1).Select(x => x.Id).ToList();
                if (duplicates.Count > 0)
                    linkDAO.MergeLinks(duplicates, group.First().Id);
            }
            foreach (var link in MainLinks(mainMarkId).Where(x => x.IsDefault).Skip(1))
                link.IsDefault = false;

            var marks = _unitOfWork.DbSet<AttractionMark>().AsTracking().Where(x => merged.Contains(x.Id)).ToList();
            _unitOfWork.DbSet<AttractionMark>().RemoveRange(marks);
            _unitOfWork.SaveChanges();
        }
    }
}
