using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Отбор списка справочника по свойствам его модели представления: управление (InspectorateList и
    /// Inspectorate; поле видно при ShowCombobox, а у модели без него — пользователю областного
    /// управления) и «Только активные» (OnlyActive; флаг виден, если у модели нет ShowCheckBox или он
    /// истинен). Чего у модели нет, то не показывается.
    /// </summary>
    public class DictionaryFilterControl : FlowLayoutPanel
    {
        private readonly Label lblInspectorate = new Label { Text = "Управление", AutoSize = true, Margin = new Padding(3, 7, 3, 3) };
        private readonly DataLookUpEdit leInspectorate = new DataLookUpEdit { Width = 250, Margin = new Padding(3, 4, 3, 3) };
        private readonly CheckEdit ceOnlyActive = new CheckEdit { Width = 150, Margin = new Padding(12, 4, 3, 3) };
        private readonly BindingSource viewModelBindingSource = new BindingSource();

        /// <summary>
        /// Конструктор
        /// </summary>
        public DictionaryFilterControl()
        {
            Dock = DockStyle.Top;
            Height = 30;
            WrapContents = false;
            leInspectorate.Properties.DisplayMember = "Name";
            leInspectorate.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            // Кнопка удаления снимает отбор по управлению.
            leInspectorate.ButtonClick += (sender, e) => leInspectorate.EditValue = null;
            ceOnlyActive.Properties.Caption = "Только активные";
            Controls.AddRange(new Control[] { lblInspectorate, leInspectorate, ceOnlyActive });
        }

        /// <summary>
        /// Привязывает панель к свойствам отбора модели представления списка.
        /// </summary>
        public void Bind(object value)
        {
            var properties = TypeDescriptor.GetProperties(value);
            var showInspectorate = properties["InspectorateList"] != null && properties["Inspectorate"] != null
                && (properties["ShowCombobox"] == null ? Current.IsMain : properties["ShowCombobox"].GetValue(value) as bool? == true);
            var showCheckBox = properties["OnlyActive"] != null
                && (properties["ShowCheckBox"] == null || properties["ShowCheckBox"].GetValue(value) as bool? == true);

            viewModelBindingSource.DataSource = value;
            lblInspectorate.Visible = leInspectorate.Visible = showInspectorate;
            if (showInspectorate)
            {
                leInspectorate.Properties.DataSource = (properties["InspectorateList"].GetValue(value) as ICollectionView)?.SourceCollection;
                leInspectorate.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "Inspectorate", true, DataSourceUpdateMode.OnPropertyChanged));
            }
            ceOnlyActive.Visible = showCheckBox;
            if (showCheckBox)
            {
                ceOnlyActive.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "OnlyActive", true, DataSourceUpdateMode.OnPropertyChanged));
            }
            Visible = showInspectorate || showCheckBox;
        }
    }
}
