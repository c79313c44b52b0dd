using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма-представление: сообщения пользователю и курсор ожидания для модели представления.
    /// </summary>
    public class AbstractViewWinForm : Form, IView
    {
        private INotifyPropertyChanged _viewModel;
        private readonly List<INotifyPropertyChanged> _records = new List<INotifyPropertyChanged>();
        private bool _refreshing;

        /// <summary>
        /// Поля формы показывают изменения модели представления и записей её источников привязки: Mono не передаёт
        /// PropertyChanged ни через источник привязки, ни привязке к самому объекту, поэтому привязки формы перечитываются при каждом изменении.
        /// </summary>
        protected void RefreshBindingsOnChange(object viewModel)
        {
            _viewModel = viewModel as INotifyPropertyChanged;
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged += OnSourcePropertyChanged;
            }
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_refreshing)
            {
                return;
            }

            _refreshing = true;
            try
            {
                foreach (var source in Sources())
                {
                    source.ResetBindings(false);
                }
                foreach (var binding in Bindings(this).Where(binding => binding.DataSource == sender))
                {
                    binding.ReadValue();
                }
            }
            finally
            {
                _refreshing = false;
            }
            WatchRecords();
        }

        private List<BindingSource> Sources()
        {
            return Bindings(this).Select(binding => binding.DataSource).OfType<BindingSource>().Distinct().ToList();
        }

        /// <summary>
        /// Следит за текущими записями источников привязки формы, кроме самой модели представления.
        /// </summary>
        private void WatchRecords()
        {
            foreach (var record in _records)
            {
                record.PropertyChanged -= OnSourcePropertyChanged;
            }
            _records.Clear();
            if (_viewModel == null)
            {
                return;
            }

            foreach (var record in Sources().Select(source => source.Current).OfType<INotifyPropertyChanged>().Distinct())
            {
                if (record != _viewModel)
                {
                    record.PropertyChanged += OnSourcePropertyChanged;
                    _records.Add(record);
                }
            }
        }

        private static IEnumerable<Binding> Bindings(Control control)
        {
            return control.DataBindings.Cast<Binding>().Concat(control.Controls.Cast<Control>().SelectMany(Bindings));
        }

        /// <summary>
        /// Пустое поле записывает в источник null: привязка Mono записывает вместо него DBNull, который
        /// не принимает ни строка, ни ссылка, ни Nullable.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (var binding in Bindings(this))
            {
                binding.DataSourceNullValue = null;
            }
            WatchRecords();
            base.OnLoad(e);
        }

        /// <summary>
        /// Закрытая форма больше не следит за моделью представления.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= OnSourcePropertyChanged;
                _viewModel = null;
                WatchRecords();
            }
        }

        /// <summary>
        /// Показывает сообщение с заголовком формы.
        /// </summary>
        public MessageBoxResult ShowMessage(string message, MessageBoxButton button, MessageBoxImage icon)
        {
            return ShowMessage(message, Text, button, icon);
        }

        /// <summary>
        /// Показывает сообщение с заданным заголовком.
        /// </summary>
        public MessageBoxResult ShowMessage(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return ViewMessages.Show(this, message, caption, button, icon);
        }

        /// <summary>
        /// Курсор ожидания на время долгой операции.
        /// </summary>
        public void SetWaitCursor()
        {
            ViewMessages.SetWaitCursor(this, true);
        }

        /// <summary>
        /// Обычный курсор.
        /// </summary>
        public void SetDefaultCursor()
        {
            ViewMessages.SetWaitCursor(this, false);
        }
    }
}
