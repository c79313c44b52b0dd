using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзамен работника аттракциона.
    /// </summary>
    public class Examination : DomainObject
    {
        public long? AttractionOperation_Id { get; set; }

        public AttractionOperation AttractionOperation { get; set; }
    }
}
