using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Класс потенциального биомеханического риска (справочник).
    /// </summary>
    public class PotentialBiomechanicalRiskType : DomainObject
    {
        public string Code { get; set; }

        public string Title { get; set; }
    }
}
