using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заключение экзамена (справочник).
    /// </summary>
    public class ExaminationOpinion : DomainObject
    {
        public string Name { get; set; }
    }
}
