using System;
using System.ComponentModel;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель формы редактирования: то, чем пользуются кнопки формы.
    /// </summary>
    public interface IAbstractEditViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Сохранить, не закрывая форму
        /// </summary>
        ICommand SaveCommand { get; }

        /// <summary>
        /// Сохранить и закрыть форму
        /// </summary>
        ICommand SaveAndExitCommand { get; }

        /// <summary>
        /// Закрыть форму без сохранения
        /// </summary>
        ICommand CancelCommand { get; }

        /// <summary>
        /// Форма открыта только для просмотра
        /// </summary>
        bool IsReadOnly { get; }
    }

    /// <summary>
    /// Модель формы редактирования записи типа T.
    /// </summary>
    public interface IAbstractEditViewModel<T> : IAbstractEditViewModel where T : class
    {
        /// <summary>
        /// Редактируемая запись
        /// </summary>
        T Model { get; }

        /// <summary>
        /// Работа с записью закончена: форма закрывается, вызывающему передаётся результат
        /// (запись или null)
        /// </summary>
        event Action<T> ExecutionFinished;

        /// <summary>
        /// Форма закрыта без результата
        /// </summary>
        event Action ExecutionCancelled;
    }
}
