using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Кнопка панели инструментов: действие, подпись, значки, видимость и доступность.
    /// Доступность задаётся при создании (обычно правами пользователя) и не меняется.
    /// </summary>
    public class MyCommand : ICommand, INotifyPropertyChanged
    {
        private readonly Action _action;
        private string _caption;
        private bool _isVisible = true;

        public MyCommand(Action action, bool isEnabled)
        {
            _action = action;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Команда разрешена пользователю
        /// </summary>
        public bool IsEnabled { get; private set; }

        /// <summary>
        /// Подпись кнопки
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        /// <summary>
        /// Значок 32x32
        /// </summary>
        public Image LargeGlyph { get; set; }

        /// <summary>
        /// Значок 16x16
        /// </summary>
        public Image SmallGlyph { get; set; }

        /// <summary>
        /// Кнопка показана на панели
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public event EventHandler CanExecuteChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool CanExecute(object parameter)
        {
            return IsEnabled;
        }

        public virtual void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _action?.Invoke();
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
