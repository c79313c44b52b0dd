/*
 * Backs the edit form for an examination record. The constructor can link the record to an
 * attraction operation and creates the business-logic object that validation uses later. LoadData
 * fills two name-sorted pick lists, one for examination types and one for opinions. IsValidate
 * delegates the checks to that business object, hands the result to the base class, then returns
 * the verdict.
 */
using System.Collections.Generic;
using System.Windows.Data;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// ViewModel детализации Закл¤чени¤
    /// </summary>
    public class ExaminationEditViewModel : AbstractEditViewModel<Examination, ExaminationDAO, IEditView>
    {
        private readonly AttractionExaminationBLL attractionExaminationBLL;

        /// <summary>
        /// Коллекция дл¤ выбора видов экспертиз
        /// </summary>
        public ListCollectionView ExaminationTypeCollection { get; private set; }

        /// <summary>
        /// Коллекция дл¤ выбора выводов в отчете
        /// </summary>
        public ListCollectionView ExaminationOpinionCollection { get; private set; }

        /// <summary>
        /// инициализаци¤ класса
        /// </summary>
        /// <param name="executeType"></param>
        /// <param name="item"></param>
        /// <param name="properties"></param>
        /// <param name="view"></param>
        public ExaminationEditViewModel(ExecuteType executeType, Examination item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            // Only a long in the first extra property is read as an operation id; with null
            // properties or a value of another type, Model.AttractionOperation is left as it came.
            if (properties != null && properties[0] is long)
            {
                Model.AttractionOperation = GetDAO<AttractionOperationDAO>().GetById((long)properties[0]);
            }

            // Built from the current user rights and the base class context; IsValidate depends on
            // this field being set here.
            attractionExaminationBLL = new AttractionExaminationBLL(Current.UserRights, _context);
        }

        /// <summary>
        /// заполнение данных
        /// </summary>
        protected override void LoadData()
        {
            var examinationTypes = GetDAO<ExaminationTypeDAO>().GetAll();
            // string.CompareTo is culture-aware, so the list shows alphabetically by Name whatever
            // order GetAll returns.
            examinationTypes.Sort((et1, et2) => et1.Name.CompareTo(et2.Name));
            ExaminationTypeCollection = new ListCollectionView(examinationTypes);

            List<ExaminationOpinion> examinationOpinions = GetDAO<ExaminationOpinionDAO>().GetAll();
            examinationOpinions.Sort((et1, et2) => et1.Name.CompareTo(et2.Name));
            ExaminationOpinionCollection = new ListCollectionView(examinationOpinions);
        }

        /// <summary>
        /// провер¤ет на валидаци¤
        /// </summary>
        /// <returns></returns>
        protected override bool IsValidate()
        {
            
            // Запуск проверки валидации
            ValidateResult result = attractionExaminationBLL.IsValidate(Model, new BaseParamValidate());

            // The base handler receives the full result first; the returned answer comes only from
            // result.IsValidate.
            HandleValidateResult(result, false);
            return result.IsValidate;
        }
    }
}
