/*
 * Stores a mark group whose optional ParentId links it to another group; the ForeignKey attribute
 * ties ParentAttractionMarkGroup to ParentId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Группа марок аттракционов; группы образуют дерево.
    /// </summary>
    public class AttractionMarkGroup : DomainObject
    {
        public string Name { get; set; }

        [ForeignKey(nameof(ParentId))]
        public AttractionMarkGroup ParentAttractionMarkGroup { get; set; }

        public long? ParentId { get; set; }
    }
}
