using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Выбор новой группы для марок: дерево групп списком с отступом по уровню.
    /// </summary>
    public partial class AttractionMarkGroupChangeWinForm : AbstractViewWinForm, IAttractionMarkGroupChangeView
    {
        /// <summary>
        /// ViewModel представления
        /// </summary>
        private readonly AttractionMarkGroupChangeViewModel _viewModel;

        public AttractionMarkGroupChangeWinForm()
        {
            InitializeComponent();
            _viewModel = new AttractionMarkGroupChangeViewModel();
            var groups = _viewModel.AttractionMarkGroupCollection;
            lbMarkGroup.DataSource = groups.SourceCollection;
            lbMarkGroup.SelectedItem = groups.CurrentItem;
            // The chosen line becomes the current group of the view model, which gives its id.
            lbMarkGroup.SelectedIndexChanged += (sender, e) => groups.MoveCurrentTo(lbMarkGroup.SelectedItem);
        }

        /// <summary>
        /// Показывает форму; возвращает Id выбранной группы или null, если выбор отменён.
        /// </summary>
        public long? Execute()
        {
            return ShowDialog() == DialogResult.OK ? _viewModel.MarkGroupId : null;
        }

        /// <summary>
        /// Выбор группы; executed получает выбранную группу или null.
        /// </summary>
        public void Execute(ExecuteType executeType, AttractionMarkGroup item, Action<AttractionMarkGroup> executed = null, params object[] properties)
        {
            var id = Execute();
            if (id == null)
            {
                executed?.Invoke(null);
                return;
            }

            using (var unitOfWork = new UnitOfWork(false))
            {
                executed?.Invoke(new AttractionMarkGroupDAO(unitOfWork).GetById(id.Value));
            }
        }

        /// <summary>
        /// Группа показывается с отступом по своему уровню в дереве.
        /// </summary>
        private void lbMarkGroup_Format(object sender, ListControlConvertEventArgs e)
        {
            var node = (AttractionMarkGroupTreeNode)e.ListItem;
            e.Value = new string(' ', 4 * node.GroupLevel) + node.Name;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            _viewModel.Dispose();
        }
    }
}
