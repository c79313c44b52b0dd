/*
 * Builds the buttons of the first toolbar from the command groups in a view model's Bars property.
 * Setting ViewModel moves the property-change subscription to the new model and then reads Bars.
 * The whole toolbar is rebuilt from scratch on a new Bars value, on a change to the group
 * collection or to a group's command list, and on any command property change. Hidden commands are
 * skipped, and each group after earlier buttons starts with a divider. Group commands open a popup
 * menu that is built at click time.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Панель инструментов из команд модели представления: каждая группа (BarModel) — отделённый
    /// участок первой панели, каждая видимая команда — кнопка; кнопка группы команд открывает меню.
    /// </summary>
    public class DataBarManager : BarManager
    {
        private ObservableCollection<BarModel> _barsCollection;
        private object _viewModel;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public DataBarManager()
        {
        }

        /// <summary>
        /// Конструктор с контейнером компонентов формы.
        /// </summary>
        public DataBarManager(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Группы команд панели.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<BarModel> BarsCollection
        {
            get { return _barsCollection; }
            set
            {
                // Unhook the old collection first so that a replaced collection stops triggering
                // rebuilds.
                if (_barsCollection != null)
                {
                    _barsCollection.CollectionChanged -= OnCommandsChanged;
                }
                _barsCollection = value;
                if (value != null)
                {
                    value.CollectionChanged += OnCommandsChanged;
                }
                Build();
            }
        }

        /// <summary>
        /// Модель представления, чьё свойство Bars даёт группы команд.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Bars is read from the model that Resubscribe returns. A Bars value that is not
                // an ObservableCollection<BarModel> becomes null through the as cast, and the
                // toolbar is left empty.
                _viewModel = ViewModelProperties.Resubscribe(_viewModel, value, OnViewModelPropertyChanged);
                BarsCollection = ReadBars();
            }
        }

        private ObservableCollection<BarModel> ReadBars()
        {
            return ViewModelProperties.GetValue(_viewModel, "Bars") as ObservableCollection<BarModel>;
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Bars")
            {
                BarsCollection = ReadBars();
            }
        }

        private void OnCommandsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Build();
        }

        private void OnCommandPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Build();
        }

        /// <summary>
        /// Заново заполняет первую панель кнопками команд.
        /// </summary>
        private void Build()
        {
            // With no bar yet there is nothing to fill. DataListControl adds its bar in its
            // constructor, after the manager is created.
            if (Bars.Count == 0)
            {
                return;
            }

            var bar = Bars[0];
            // Disposing each old item fires its Disposed handler, which detaches CanExecuteChanged
            // and removes the item from Items. Without this, every rebuild would leave stale
            // handlers and items behind.
            foreach (var link in bar.LinksPersistInfo)
            {
                link.Item.Dispose();
            }
            bar.LinksPersistInfo.Clear();
            if (_barsCollection == null)
            {
                return;
            }

            foreach (var barModel in _barsCollection)
            {
                // Removing and then adding keeps a single subscription per command list and per
                // command, even though Build runs on every change.
                barModel.Commands.CollectionChanged -= OnCommandsChanged;
                barModel.Commands.CollectionChanged += OnCommandsChanged;
                // Only the first visible command of a group that follows earlier buttons begins a
                // divider. For example, groups [A, B] and [C] give A, B, |C. A group whose
                // commands are all hidden adds nothing.
                var beginGroup = bar.LinksPersistInfo.Count > 0;
                foreach (var command in barModel.Commands)
                {
                    command.PropertyChanged -= OnCommandPropertyChanged;
                    command.PropertyChanged += OnCommandPropertyChanged;
                    if (!command.IsVisible)
                    {
                        continue;
                    }

                    bar.LinksPersistInfo.Add(new LinkPersistInfo(CreateItem(command), beginGroup));
                    beginGroup = false;
                }
            }
        }

        /// <summary>
        /// Кнопка команды с её подписью и значком: доступна, пока команду можно выполнить; нажатие
        /// выполняет команду, а у группы команд — показывает меню её команд.
        /// </summary>
        private BarItem CreateItem(MyCommand command)
        {
            var item = new BarButtonItem(this, command.Caption) { Glyph = command.SmallGlyph };
            // Colour-legend commands get a 16×16 swatch filled with their colour instead of the
            // small glyph.
            if (command is MyParentCommand legend && legend.CommandType == MyParentCommandType.Color)
            {
                item.Glyph = new Bitmap(16, 16);
                using (var graphics = Graphics.FromImage(item.Glyph))
                {
                    graphics.Clear(legend.Color);
                }
            }
            // The button starts enabled per CanExecute(null) and then follows CanExecuteChanged
            // until the button is disposed.
            item.Enabled = command.CanExecute(null);
            EventHandler canExecuteChanged = (sender, e) => item.Enabled = command.CanExecute(null);
            command.CanExecuteChanged += canExecuteChanged;
            item.Disposed += (sender, e) =>
            {
                command.CanExecuteChanged -= canExecuteChanged;
                Items.Remove(item);
            };

            if (command is MyGroupCommand group)
            {
                item.ItemClick += (sender, e) =>
                {
                    // The menu is built anew on each click from the child commands visible at that
                    // moment. A child that is itself a group gets its own menu on click through
                    // CreateItem.
                    var menu = new PopupMenu(this);
                    foreach (var child in group.Commands)
                    {
                        if (child.IsVisible)
                        {
                            menu.LinksPersistInfo.Add(new LinkPersistInfo(CreateItem(child)));
                        }
                    }
                    menu.ShowPopup(Cursor.Position);
                };
            }
            else
            {
                item.ItemClick += (sender, e) => command.Execute(null);
            }
            return item;
        }
    }
}
