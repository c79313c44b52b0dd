/*
 * Sets up the business-rule object for attraction marks: alongside the user rights and unit of
 * work passed to AbstractBLL, it keeps a centralization-rights validator and a regional-option
 * reader in read-only fields assigned once in the constructor.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Validate;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила марок аттракционов: справочник может вестись централизованно
    /// </summary>
    public class AttractionMarkBLL : AbstractBLL
    {
        private readonly CentralizationDictionaryValidateRightItem _centralizationRight;
        private readonly RegionOptionDAO _regionOptionDAO;

        public AttractionMarkBLL(UserRights userRights, UnitOfWork unitOfWork,
                                 CentralizationDictionaryValidateRightItem centralizationRight, RegionOptionDAO regionOptionDAO)
            : base(userRights, unitOfWork)
        {
            _centralizationRight = centralizationRight;
            _regionOptionDAO = regionOptionDAO;
        }
    }
}
