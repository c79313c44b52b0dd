using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Выбор новой группы для марок: дерево групп списком с отступом по уровню.
    /// </summary>
    public class AttractionMarkGroupChangeWinForm : RecordSelectForm<AttractionMarkGroupTreeNode>, IAttractionMarkGroupChangeView
    {
        /// <summary>
        /// ViewModel представления
        /// </summary>
        private readonly AttractionMarkGroupChangeViewModel _viewModel = new AttractionMarkGroupChangeViewModel();

        public AttractionMarkGroupChangeWinForm()
            : base("Смена группы марок", false)
        {
            AddColumn("Группа", node => new string(' ', 4 * node.GroupLevel) + node.Name);
        }

        /// <summary>
        /// Группы марок модели представления
        /// </summary>
        protected override List<AttractionMarkGroupTreeNode> LoadRecords()
        {
            return (List<AttractionMarkGroupTreeNode>)_viewModel.AttractionMarkGroupCollection.SourceCollection;
        }

        /// <summary>
        /// Показывает форму; возвращает Id выбранной группы или null, если выбор отменён.
        /// </summary>
        public long? Execute()
        {
            long? id = null;
            // The chosen group becomes the current one of the view model, which gives its id.
            Execute(DataFormExecuteType.Select, node =>
            {
                _viewModel.AttractionMarkGroupCollection.MoveCurrentTo(node);
                id = _viewModel.MarkGroupId;
            });
            _viewModel.Dispose();
            return id;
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
    }
}
