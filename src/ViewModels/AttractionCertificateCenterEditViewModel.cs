/*
 * Prepares a certificate-center record for the edit form. Defaults are filled in only when a new
 * record is being created: it gets the inspectorate loaded by the current user's Inspectorate_Id
 * and starts active. An existing record is left as passed in.
 */
#region
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления редактирования центра проверки аттракционов
    /// </summary>
    public class AttractionCertificateCenterEditViewModel : AbstractEditViewModel<Core.Data.AttractionCertificateCenter,
        AttractionCertificateCenterDAO, IEditView>
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип множества свойситв</param>
        /// <param name="item">Редактируемый элемент</param>
        /// <param name="view">Представление</param>
        public AttractionCertificateCenterEditViewModel(ExecuteType executeType, Core.Data.AttractionCertificateCenter item, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.New)
            {
                // The inspectorate entity is fetched through the DAO by id rather than taken from
                // Current.
                Model.Inspectorate = GetDAO<Platform.DAL.Common.InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);
                Model.IsActive = true; 
            }
            
        }
        #endregion
    }
}
