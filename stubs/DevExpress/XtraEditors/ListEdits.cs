// Stands in for DevExpress (DevExpress.XtraEditors): ComboBoxEdit and LookUpEdit on a ComboBox.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text editor with a drop-down list of Properties.Items; its value is the text, which need not be in the list.
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit()
            : base(new RepositoryItemComboBox())
        {
            Properties.Items.CollectionChanged += (sender, e) => FillItems();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override Control CreateEditor()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Visible && button.Kind != ButtonPredefines.Combo;
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var combo = (ComboBox)Editor;
            combo.Enabled = !IsReadOnly;
            combo.Sorted = Properties.Sorted;
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
        }

        private void FillItems()
        {
            var combo = (ComboBox)Editor;
            var text = combo.Text;
            combo.Items.Clear();
            foreach (var item in Properties.Items)
            {
                combo.Items.Add(item);
            }
            Show(EditValue ?? text);
        }
    }

    /// <summary>
    /// An editor that picks a row of Properties.DataSource: it shows the row's display field and its value is
    /// the row's ValueMember field (the row itself when no ValueMember is set).
    /// </summary>
    public class LookUpEdit : ButtonEdit
    {
        private object _boundSource;
        private IBindingList _boundList;

        public LookUpEdit()
            : base(new RepositoryItemLookUpEdit())
        {
            Properties.GetNotInListValue += (sender, e) => GetNotInListValue?.Invoke(this, e);
            Combo.SelectedIndexChanged += (sender, e) =>
            {
                if (!IsShowing)
                {
                    TakeInput(ValueAt(Combo.SelectedIndex));
                }
            };
            Combo.DropDown += (sender, e) => Show(EditValue);
        }

        /// <summary>
        /// Asks the value of a field that the rows do not have (an unbound column).
        /// </summary>
        public event GetNotInListValueEventHandler GetNotInListValue;

        /// <summary>
        /// Lets a handler replace the text shown for the chosen row.
        /// </summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        /// <summary>
        /// Index of the chosen row in the data source, -1 when none.
        /// </summary>
        public int ItemIndex
        {
            get { return Combo.SelectedIndex; }
        }

        private ComboBox Combo
        {
            get { return (ComboBox)Editor; }
        }

        /// <summary>
        /// Value of a field of the chosen row.
        /// </summary>
        public object GetColumnValue(string fieldName)
        {
            return ItemIndex < 0 ? null : Properties.GetDataSourceValue(fieldName, ItemIndex);
        }

        protected override Control CreateEditor()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Visible && button.Kind != ButtonPredefines.Combo;
        }

        protected override void OnEditorTextChanged()
        {
        }

        /// <summary>
        /// Shows the value among the rows read again from the list, which its owner may have refilled
        /// in place without notice (a plain list behind a BindingSource).
        /// </summary>
        protected override void ShowValue(object value)
        {
            FillItems();
            var index = -1;
            for (var i = 0; i < Combo.Items.Count; i++)
            {
                if (SameValue(ValueAt(i), value))
                {
                    index = i;
                    break;
                }
            }
            Combo.SelectedIndex = index;
            if (index >= 0 && CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(value, Combo.Items[index].ToString());
                CustomDisplayText(this, e);
                ((Row)Combo.Items[index]).Text = e.DisplayText;
            }
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.Enabled = !IsReadOnly;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (!ReferenceEquals(_boundSource, Properties.DataSource))
            {
                Bind();
            }
        }

        private void Bind()
        {
            if (_boundList != null)
            {
                _boundList.ListChanged -= OnListChanged;
            }
            _boundSource = Properties.DataSource;
            _boundList = Properties.List as IBindingList;
            if (_boundList != null)
            {
                _boundList.ListChanged += OnListChanged;
            }
            Show(EditValue);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            Show(EditValue);
        }

        private void FillItems()
        {
            var list = Properties.List;
            var field = Properties.ShownField;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            for (var i = 0; list != null && i < list.Count; i++)
            {
                var shown = Properties.GetDataSourceValue(field, i);
                Combo.Items.Add(new Row(shown == null ? Properties.NullText : Convert.ToString(shown)));
            }
            Combo.EndUpdate();
        }

        private object ValueAt(int index)
        {
            return index < 0 ? null : Properties.GetDataSourceValue(Properties.ValueMember, index);
        }

        /// <summary>
        /// Equal values, numbers of different types compared by amount.
        /// </summary>
        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A row of the list, shown by its text.
        /// </summary>
        private sealed class Row
        {
            public Row(string text)
            {
                Text = text;
            }

            public string Text { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
