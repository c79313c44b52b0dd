/*
 * Gives access to juridical persons through the base operations of AbstractDAO on the shared unit
 * of work.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Юридические лица
    /// </summary>
    public class JuridicalPersonDAO : AbstractDAO<JuridicalPerson>
    {
        public JuridicalPersonDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
