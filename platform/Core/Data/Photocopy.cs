using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Копия (скан) документа.
    /// </summary>
    public class Photocopy : DomainObject
    {
    }
}
