using System;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Реестр операций за период по инспекции: отбор (инспекция, начало и конец периода),
    /// печать реестра и переход к данным лица выбранной строки. Список загружается после того,
    /// как построена модель; до этого (_initialized = false) перезагрузки пропускаются.
    /// </summary>
    public abstract class AbstractRegisterDataViewModel<TItem, TEntity, TDAO, TView> : AbstractDataViewModel<TItem, TEntity, TDAO, TView>
        where TItem : DomainObject
        where TEntity : DomainObject, new()
        where TDAO : AbstractDAO<TItem>
        where TView : IDataView<TEntity>
    {
        /// <summary>
        /// Модель построена: перезагрузки списка выполняются
        /// </summary>
        protected bool _initialized;

        private Inspectorate _inspectorate;
        private DateTime _startDate;
        private DateTime _endDate;
        private MyCommand _showPersonCommand;
        private MyCommand _printCommand;

        /// <summary>
        /// Период по умолчанию — с начала текущего года по сегодня
        /// </summary>
        protected AbstractRegisterDataViewModel(DataFormExecuteType executeType, TView view) : base(executeType, view)
        {
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            _startDate = new DateTime(DateTime.Today.Year, 1, 1);
            _endDate = DateTime.Now;
            _initialized = true;
            RefreshCollection();
        }

        /// <summary>
        /// Страница формы лица, которая открывается из реестра
        /// </summary>
        protected abstract PersonOperationPage OperationType { get; }

        /// <summary>
        /// Инспекции для отбора
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        /// <summary>
        /// Инспекция отбора; null — все
        /// </summary>
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                OnPropertyChanged(() => Inspectorate);
            }
        }

        /// <summary>
        /// Начало периода
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                OnPropertyChanged(() => StartDate);
            }
        }

        /// <summary>
        /// Конец периода
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                OnPropertyChanged(() => EndDate);
            }
        }

        /// <summary>
        /// Открыть данные лица выбранной строки
        /// </summary>
        public MyCommand ShowPersonCommand
        {
            get
            {
                return _showPersonCommand ?? (_showPersonCommand = new MyCommand(ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                });
            }
        }

        /// <summary>
        /// Печать реестра
        /// </summary>
        public MyCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = CreatePrintCommand(Print, true)); }
        }

        /// <summary>
        /// Печатает реестр; каждый реестр задаёт свой бланк
        /// </summary>
        protected virtual void Print()
        {
        }

        /// <summary>
        /// Открывает форму лица, к которому относится выбранная строка, на странице OperationType
        /// </summary>
        protected void ShowPerson()
        {
            var personId = SelectedItem == null ? null : SelectedItem.GetType().GetProperty("Person_Id")?.GetValue(SelectedItem);
            if (personId != null)
            {
                ShowPersonCallback.CallbackEventHandler?.Invoke(GetDAO<PersonViewDAO>().GetById(Convert.ToInt64(personId)), OperationType);
            }
        }
    }
}
