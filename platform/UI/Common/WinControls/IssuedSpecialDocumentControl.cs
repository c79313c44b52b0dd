using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Выданный спецдокумент операции: подпись, флажок выдачи (свойство HasSpecialDocument модели
    /// представления спецдокумента), серия и номер документа (её свойство SpecialDocument) и кнопки
    /// её команд обновления и удаления.
    /// </summary>
    public class IssuedSpecialDocumentControl : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 80, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly TextBox _document = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly Button _refresh = new Button { Dock = DockStyle.Right, Width = 80, Text = "Обновить" };
        private readonly Button _delete = new Button { Dock = DockStyle.Right, Width = 80, Text = "Удалить" };
        private readonly CheckBox _issue = new CheckBox { Dock = DockStyle.Left, Width = 60, Text = "Выдать" };
        private object _viewModel;
        private bool _hideSerieAndNumber;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IssuedSpecialDocumentControl()
        {
            Height = 24;
            Controls.AddRange(new Control[] { _document, _refresh, _delete, _issue, _label });
            _refresh.Click += (sender, e) => Run("RefreshCommand");
            _delete.Click += (sender, e) => Run("DeleteCommand");
            _issue.Click += (sender, e) => ViewModelProperties.SetValue(_viewModel, "HasSpecialDocument", _issue.Checked);
        }

        /// <summary>
        /// Модель представления изменена (для привязки данных).
        /// </summary>
        public event EventHandler ViewModelChanged;

        /// <summary>
        /// Модель представления спецдокумента.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = ViewModelProperties.Resubscribe(_viewModel, value, OnViewModelPropertyChanged);
                ShowDocument();
                ViewModelChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Подпись поля.
        /// </summary>
        public string Label
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        /// <summary>
        /// Ширина подписи.
        /// </summary>
        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>
        /// Скрыть кнопку удаления.
        /// </summary>
        public bool HideDeleteButton
        {
            get { return !_delete.Visible; }
            set { _delete.Visible = !value; }
        }

        /// <summary>
        /// Скрыть кнопку печати (настройка хранится: печати у спецдокумента нет, кнопка не показывается).
        /// </summary>
        public bool HidePrintButton { get; set; }

        /// <summary>
        /// Скрыть кнопку обновления.
        /// </summary>
        public bool HideRefreshButton
        {
            get { return !_refresh.Visible; }
            set { _refresh.Visible = !value; }
        }

        /// <summary>
        /// Не показывать серию и номер документа.
        /// </summary>
        public bool HideSerieAndNumberSpecialDocument
        {
            get { return _hideSerieAndNumber; }
            set
            {
                _hideSerieAndNumber = value;
                ShowDocument();
            }
        }

        /// <summary>
        /// Не показывать подтип документа (подтип в поле не выводится).
        /// </summary>
        public bool HideSubtype { get; set; }

        /// <summary>
        /// Кнопка удаления узкая (одна буква).
        /// </summary>
        public bool ShowSmallDeleteButton
        {
            get { return _delete.Width < 80; }
            set { SetSmall(_delete, value, "Удалить"); }
        }

        /// <summary>
        /// Кнопка печати узкая (настройка хранится: кнопка печати не показывается).
        /// </summary>
        public bool ShowSmallPrintButton { get; set; }

        private static void SetSmall(Button button, bool small, string caption)
        {
            button.Width = small ? 24 : 80;
            button.Text = small ? caption.Substring(0, 1) : caption;
        }

        private object GetValue(string name)
        {
            return ViewModelProperties.GetValue(_viewModel, name);
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ShowDocument();
        }

        /// <summary>
        /// Показывает документ модели и его выдачу; флажок и кнопки доступны, пока модель это
        /// разрешает (IsEnabled).
        /// </summary>
        private void ShowDocument()
        {
            _document.Text = _hideSerieAndNumber ? string.Empty : Convert.ToString(GetValue("SpecialDocument"));
            _issue.Checked = GetValue("HasSpecialDocument") is bool hasSpecialDocument && hasSpecialDocument;
            var enabled = _viewModel != null && !(GetValue("IsEnabled") is bool isEnabled && !isEnabled);
            _refresh.Enabled = _delete.Enabled = _issue.Enabled = enabled;
        }

        private void Run(string commandName)
        {
            ViewModelProperties.Execute(_viewModel, commandName);
        }
    }
}
