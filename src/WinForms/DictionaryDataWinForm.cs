using System;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Форма списка справочника: таблица и панель инструментов модели представления, над ними отбор
    /// по управлению и активности (если модель его даёт); записи открывает форма TEditForm.
    /// Наследник задаёт заголовок, колонки и создание модели представления.
    /// </summary>
    public class DictionaryDataWinForm<T, TEditForm> : AbstractDataWinForm<T>
        where T : class
        where TEditForm : IExecutableForm<T>, new()
    {
        private readonly Func<DataFormExecuteType, object[], IDataView<T>, object> _createViewModel;
        private readonly DictionaryFilterControl filterControl = new DictionaryFilterControl();

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="caption">Заголовок формы</param>
        /// <param name="createViewModel">Создаёт модель представления списка по режиму, параметрам и форме</param>
        protected DictionaryDataWinForm(string caption, Func<DataFormExecuteType, object[], IDataView<T>, object> createViewModel)
        {
            Text = caption;
            _createViewModel = createViewModel;
            Controls.Add(filterControl);
        }

        /// <summary>
        /// Форма редактирования записи справочника
        /// </summary>
        public override IExecutableForm<T> EditForm
        {
            get { return new TEditForm(); }
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней отбор
        /// </summary>
        protected override object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = _createViewModel(executeType, properties ?? new object[0], this);
            filterControl.Bind(viewModel);
            return viewModel;
        }
    }
}
