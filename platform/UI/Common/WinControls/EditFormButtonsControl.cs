using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Input;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Кнопки формы редактирования: "Сохранить", "ОК" (сохранить и закрыть) и "Отмена", связанные
    /// с командами модели представления. В режиме просмотра остаётся одна кнопка "Закрыть".
    /// </summary>
    public class EditFormButtonsControl : UserControl
    {
        private readonly Button _save = new Button { Text = "Сохранить", Width = 90 };
        private readonly Button _ok = new Button { Text = "ОК", Width = 90 };
        private readonly Button _cancel = new Button { Text = "Отмена", Width = 90 };
        private IAbstractEditViewModel _viewModel;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EditFormButtonsControl()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            panel.Controls.AddRange(new Control[] { _cancel, _ok, _save });
            Controls.Add(panel);
            _save.Click += (sender, e) => Save(_viewModel?.SaveCommand);
            _ok.Click += (sender, e) => Save(_viewModel?.SaveAndExitCommand);
            _cancel.Click += (sender, e) => Run(_viewModel?.CancelCommand);
        }

        /// <summary>
        /// Модель представления формы.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAbstractEditViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                var readOnly = value != null && value.IsReadOnly;
                _save.Visible = _ok.Visible = !readOnly;
                _cancel.Text = readOnly ? "Закрыть" : "Отмена";
            }
        }

        /// <summary>
        /// Источник привязки модели представления: перед командой в него дописываются значения,
        /// ещё не перенесённые из полей формы.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource ViewModelBindingSource { get; set; }

        /// <summary>
        /// Сохранение: поля формы сначала переносят значения в модель (при проверке полей); поле с
        /// неверным по маске значением не даёт сохранить.
        /// </summary>
        private void Save(ICommand command)
        {
            if (ParentForm != null && !ParentForm.ValidateChildren())
            {
                return;
            }

            ViewModelBindingSource?.EndEdit();
            Run(command);
        }

        private static void Run(ICommand command)
        {
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
