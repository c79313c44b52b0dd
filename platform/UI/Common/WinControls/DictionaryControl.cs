using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле записи справочника: кнопка выбора открывает форму справочника TDataForm в режиме
    /// выбора, кнопка удаления очищает значение; TDAO — объект доступа к записям справочника.
    /// </summary>
    public class DictionaryControl<TEntity, TDataForm, TDAO> : ButtonEdit
        where TEntity : DomainObject
        where TDataForm : IExecutableDataForm<TEntity>, new()
        where TDAO : AbstractDAO<TEntity>
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public DictionaryControl()
        {
            DisplayMember = "Name";
            EditValueChanged += (sender, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Значение изменено (для привязки данных).
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Свойство записи, которое показывает поле; если его нет — ToString() записи.
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// Выбранная запись справочника.
        /// </summary>
        [Bindable(true)]
        public TEntity Value
        {
            get { return EditValue as TEntity; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Кнопка удаления очищает значение, остальные открывают справочник для выбора записи.
        /// </summary>
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (IsReadOnly || !Enabled)
            {
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                Value = null;
                return;
            }

            new TDataForm().Execute(DataFormExecuteType.Select, item =>
            {
                if (item != null)
                {
                    Value = item;
                }
            });
        }

        /// <summary>
        /// Показывает DisplayMember записи.
        /// </summary>
        protected override void ShowValue(object value)
        {
            base.ShowValue(GetDisplayText(value));
        }

        private string GetDisplayText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var property = DisplayMember == null ? null : TypeDescriptor.GetProperties(value)[DisplayMember];
            return Convert.ToString(property != null ? property.GetValue(value) : value);
        }
    }
}
