/*
 * Builds a flat list of attraction mark groups in tree order for display. All groups are read
 * once, ordered by name, and a recursive walk from the roots emits each group followed by its
 * whole subtree, with its depth as GroupLevel.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Группы марок аттракционов
    /// </summary>
    public class AttractionMarkGroupDAO : AbstractDAO<AttractionMarkGroup>
    {
        public AttractionMarkGroupDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Дерево групп: каждая группа сразу за своим родителем, уровень 0 у корневых групп
        /// </summary>
        public List<AttractionMarkGroupTreeNode> GetAttractionMarkGroupTree()
        {
            // One query loads every group, so the recursion below runs in memory; name order here
            // makes siblings come out alphabetically.
            var groups = Query.OrderBy(x => x.Name).ToList();
            var tree = new List<AttractionMarkGroupTreeNode>();
            // A parent id of null selects the root groups, which get level 0.
            AddChildren(tree, groups, null, 0);
            return tree;
        }

        private static void AddChildren(List<AttractionMarkGroupTreeNode> tree, List<AttractionMarkGroup> groups, long? parentId, int level)
        {
            // Each call scans the full list. A group whose parent chain never reaches a root is
            // never emitted.
            foreach (var group in groups.Where(x => x.ParentId == parentId))
            {
                tree.Add(new AttractionMarkGroupTreeNode
                {
                    Id = group.Id,
                    ParentId = group.ParentId,
                    Name = group.Name,
                    GroupLevel = level
                });
                // Recursing before the next sibling puts a subtree right after its group: root A
                // with child B and root C yields A(0), B(1), C(0).
                AddChildren(tree, groups, group.Id, level + 1);
            }
        }
    }
}
