using System.Diagnostics;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.BLL.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель для наложения ограничения на аттракцион
    /// </summary>
    public class AttractionConstraintEditViewModel : AbstractEditViewModel<AttractionConstraint, AttractionConstraintDAO, IEditView>
    {
        /// <summary>
        /// Создает экземпляр модели
        /// </summary>
        /// <param name="executeType">Тип действия над объектом</param>
        /// <param name="item">Объект, с которым осуществляется действие</param>
        /// <param name="properties">Параметры, необходимые для исполнения действия</param>
        /// <param name="view">Представление</param>
        public AttractionConstraintEditViewModel(ExecuteType executeType, AttractionConstraint item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Add)
            {
                // Add mode expects a single value: the id of the attraction.
                Trace.Assert(properties.Length == 1, "Передан неверный набор параметров.");

                // The new restriction is tied to the given attraction and to the current user's
                // inspectorate. Edit mode keeps the stored values.
                this.Model.Attraction = GetDAO<AttractionDAO>().GetById((long)properties[0]);

                this.Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
            }
        }

        /// <summary>
        /// CarConstraintTypeCollection
        /// </summary>
        /// <param name="value">значения предача в модель</param>
        /// <returns>значения модели</returns>
        public ListCollectionView CarConstraintTypeCollection { get; private set; }

        /// <summary>
        /// LoadData
        /// </summary>
        protected override void LoadData()
        {
            // Restriction types are read from the CarConstraintType table.
            this.CarConstraintTypeCollection = new ListCollectionView(GetDAO<CarConstraintTypeDAO>().GetAll());
        }
    }
}
