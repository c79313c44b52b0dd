using System;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле даты со временем (до минут). Пустое значение — снятый флажок поля.
    /// </summary>
    public class CurrentDateWithTimeEdit : UserControl
    {
        private readonly DateTimePicker _picker = new DateTimePicker
        {
            Format = DateTimePickerFormat.Custom,
            CustomFormat = "dd.MM.yyyy HH:mm",
            ShowCheckBox = true,
            Dock = DockStyle.Fill
        };

        private bool _readOnly;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CurrentDateWithTimeEdit()
        {
            Height = 20;
            Controls.Add(_picker);
            _picker.ValueChanged += (sender, e) => OnEditValueWithTimeChanged();
        }

        /// <summary>
        /// Значение изменено (для привязки данных).
        /// </summary>
        public event EventHandler EditValueWithTimeChanged;

        /// <summary>
        /// Дата и время или null.
        /// </summary>
        public DateTime? EditValueWithTime
        {
            get { return _picker.Checked ? _picker.Value : (DateTime?)null; }
            set
            {
                // Пустое поле предлагает текущие дату и время: флажок без выбора даты берёт их.
                var now = DateTime.Now;
                _picker.Value = value ?? now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
                _picker.Checked = value.HasValue;
                OnEditValueWithTimeChanged();
            }
        }

        /// <summary>
        /// Только для просмотра.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                _picker.Enabled = !value;
            }
        }

        private void OnEditValueWithTimeChanged()
        {
            EditValueWithTimeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
