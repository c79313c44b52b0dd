using System.ComponentModel;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Свойства и команды модели представления, читаемые по имени, и подписка на их изменения:
    /// общее для элементов, которым тип модели не известен.
    /// </summary>
    internal static class ViewModelProperties
    {
        /// <summary>
        /// Переносит подписку handler на изменения свойств со старой модели на новую; возвращает
        /// новую модель.
        /// </summary>
        public static object Resubscribe(object oldModel, object newModel, PropertyChangedEventHandler handler)
        {
            if (oldModel is INotifyPropertyChanged oldNotifier)
            {
                oldNotifier.PropertyChanged -= handler;
            }
            if (newModel is INotifyPropertyChanged newNotifier)
            {
                newNotifier.PropertyChanged += handler;
            }
            return newModel;
        }

        /// <summary>
        /// Значение свойства name модели; null, если модели или свойства нет.
        /// </summary>
        public static object GetValue(object viewModel, string name)
        {
            var property = viewModel == null ? null : TypeDescriptor.GetProperties(viewModel)[name];
            return property?.GetValue(viewModel);
        }

        /// <summary>
        /// Записывает value в свойство name модели, если модель и свойство есть.
        /// </summary>
        public static void SetValue(object viewModel, string name, object value)
        {
            var property = viewModel == null ? null : TypeDescriptor.GetProperties(viewModel)[name];
            property?.SetValue(viewModel, value);
        }

        /// <summary>
        /// Выполняет команду commandName модели, если она есть и её можно выполнить.
        /// </summary>
        public static void Execute(object viewModel, string commandName)
        {
            var command = GetValue(viewModel, commandName) as ICommand;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
