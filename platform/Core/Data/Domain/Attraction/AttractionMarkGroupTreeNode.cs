/*
 * One node of a mark-group tree kept as a flat list: ParentId holds the parent node's id and
 * GroupLevel its level.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Attraction
{
    /// <summary>
    /// Узел дерева групп марок (не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionMarkGroupTreeNode : DomainObject
    {
        public int GroupLevel { get; set; }

        public string Name { get; set; }

        public long? ParentId { get; set; }
    }
}
