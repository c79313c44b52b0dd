using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник марок аттракционов: отбор по группе, управлению и активности, смена группы и
    /// объединение выделенных марок.
    /// </summary>
    public partial class AttractionMarkDataWinForm : FakeAttractionMarkDataWinForm, IAttractionMarkDataView
    {
        /// <summary>
        /// ViewModel представления
        /// </summary>
        private AttractionMarkDataViewModel _viewModel;

        public AttractionMarkDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Открывает справочник для выбора основной марки при объединении; closed вызывается,
        /// когда форма закрыта.
        /// </summary>
        /// <param name="properties">Признак реестра, (не используется), Id показываемых марок</param>
        public void ExecuteForConcat(DataFormExecuteType executeType, Action<AttractionMark> selected, Action closed, params object[] properties)
        {
            Execute(executeType, selected, properties);
            closed?.Invoke();
        }

        /// <summary>
        /// Создаёт ViewModel. Параметры: признак реестра, (не используется), Id показываемых марок.
        /// </summary>
        protected override object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var isRegister = properties != null && properties.Length > 0 && properties[0] as bool? == true;
            var ids = properties != null && properties.Length > 2 ? properties[2] as List<long> : null;
            // Several marks can be chosen for a group change or a merge, except when one mark is picked.
            DataList.Grid.MultiSelect = executeType != DataFormExecuteType.Select;
            _viewModel = new AttractionMarkDataViewModel(executeType, this, isRegister, ids);

            filterControl.Bind(_viewModel);
            colName.Caption = _viewModel.NewTerminologyAttractionMark ? "Наименование" : "Марка";
            var groups = _viewModel.AttractionMarkGroupCollection;
            leMarkGroup.Properties.DataSource = groups.SourceCollection;
            leMarkGroup.EditValue = groups.CurrentItem;
            // The group picked here becomes the current item of the view model's group list, which reloads the marks.
            leMarkGroup.EditValueChanged += (sender, e) => groups.MoveCurrentTo(leMarkGroup.EditValue);
            return _viewModel;
        }

        /// <summary>
        /// Строки списка — представления марок; выбранной записью служит марка, которую даёт
        /// модель представления для строки.
        /// </summary>
        protected override AttractionMark GetSelectedItem(object row)
        {
            _viewModel.DataCollection.MoveCurrentTo(row);
            return _viewModel.SelectedItem;
        }

        #region IAttractionMarkDataView

        public override IExecutableForm<AttractionMark> EditForm
        {
            get { return new AttractionMarkEditWinForm(); }
        }

        public IExecutableForm<AttractionMark> AttractionMarkEditForm
        {
            get { return new AttractionMarkEditWinForm(); }
        }

        public IAttractionMarkGroupChangeView MarkGroupChangeForm
        {
            get { return new AttractionMarkGroupChangeWinForm(); }
        }

        public List<long> SelectedIds
        {
            get { return DataList.Grid.SelectedItems.OfType<AttractionMarkView>().Select(x => x.Id).ToList(); }
        }

        public void SetVisibleChange(bool isVisible)
        {
            btnChangeGroup.Visible = isVisible;
            btnConcat.Visible = isVisible;
        }

        #endregion

        private void btnChangeGroup_Click(object sender, EventArgs e)
        {
            _viewModel.ChangeMarkGroup();
        }

        private void btnConcat_Click(object sender, EventArgs e)
        {
            _viewModel.ConcatMarks();
        }
    }
}
