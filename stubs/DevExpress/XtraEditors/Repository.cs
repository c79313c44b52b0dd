// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the settings ("Properties") of each editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings shared by all editors. The owning editor applies them whenever one changes.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += (sender, e) => OnPropertiesChanged();
        }

        /// <summary>
        /// Raised when a setting that the editor shows changes.
        /// </summary>
        public event EventHandler PropertiesChanged;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Whether the user may clear the value; False keeps the last value when the text is erased.
        /// </summary>
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public string NullText { get; set; } = string.Empty;

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Settings of a text editor.
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing _characterCasing;
        private int _maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();

        public CharacterCasing CharacterCasing
        {
            get { return _characterCasing; }
            set { _characterCasing = value; OnPropertiesChanged(); }
        }

        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// Settings of a multi-line text editor.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>
    /// Settings of an editor with buttons.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (sender, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set { _textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// Settings of a combo box editor: its list of items.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public bool Sorted { get; set; }

        public int DropDownRows { get; set; } = 7;
    }

    /// <summary>
    /// Settings of a lookup editor: the list it picks from and the members shown and stored.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public bool PopupSizeable { get; set; } = true;

        public int DropDownRows { get; set; } = 7;

        /// <summary>
        /// Raised for a field that the rows of the list do not have.
        /// </summary>
        internal event GetNotInListValueEventHandler GetNotInListValue;

        /// <summary>
        /// The rows of the data source.
        /// </summary>
        public IList List
        {
            get { return _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList; }
        }

        /// <summary>
        /// Value of a field of the row at the given index of the data source.
        /// </summary>
        public object GetDataSourceValue(string fieldName, int recordIndex)
        {
            var list = List;
            if (list == null || recordIndex < 0 || recordIndex >= list.Count)
            {
                return null;
            }

            return GetRowValue(list[recordIndex], fieldName, recordIndex);
        }

        internal object GetRowValue(object row, string fieldName, int recordIndex)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return row;
            }

            var property = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property != null)
            {
                return property.GetValue(row);
            }

            var e = new GetNotInListValueEventArgs(fieldName, recordIndex);
            GetNotInListValue?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>
        /// Field whose value is shown for a row: the display member, else the first visible column, else the value member.
        /// </summary>
        internal string ShownField
        {
            get
            {
                if (_displayMember.Length > 0)
                {
                    return _displayMember;
                }

                foreach (var column in Columns)
                {
                    if (column.Visible)
                    {
                        return column.FieldName;
                    }
                }

                return _valueMember;
            }
        }
    }

    /// <summary>
    /// Settings of the time part of a date editor.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>
    /// Settings of a date editor.
    /// </summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;

        public DateTime MaxValue { get; set; } = DateTime.MaxValue;

        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    /// <summary>
    /// Settings of a number editor.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue;
        private decimal _maxValue;

        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// Settings of a check box editor.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertiesChanged(); }
        }

        public bool FullFocusRect { get; set; }
    }

    /// <summary>
    /// Settings of a picture editor.
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }
}
