// Stands in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, lookup columns, item lists and editor events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Kind of an editor button, which gives its glyph.
    /// </summary>
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Delete,
        Plus,
        Minus,
        OK,
        Close
    }

    /// <summary>
    /// How the text box of a button editor takes input.
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>
    /// A button at the right of a button editor.
    /// </summary>
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>
        /// Glyph shown on the button.
        /// </summary>
        public string Caption
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: return "▼";
                    case ButtonPredefines.Delete: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Close: return "×";
                    default: return "…";
                }
            }
        }
    }

    /// <summary>
    /// The buttons of an editor; the editor redraws them when the list changes.
    /// </summary>
    public class EditorButtonCollection : ObservableCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
            {
                Add(button);
            }
        }
    }

    /// <summary>
    /// A column of a lookup editor's drop-down list.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption)
        {
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public bool Visible { get; set; } = true;

        public HorzAlignment Alignment { get; set; }
    }

    /// <summary>
    /// Columns of a lookup editor.
    /// </summary>
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }

    /// <summary>
    /// Items of a combo box editor; the editor refills its list after each change outside BeginUpdate/EndUpdate.
    /// </summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private int _updateCount;

        /// <summary>
        /// Raised when the list changed and no update is pending.
        /// </summary>
        public event EventHandler CollectionChanged;

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
            {
                OnChanged();
            }
        }

        public void AddRange(IEnumerable<object> items)
        {
            BeginUpdate();
            foreach (var item in items)
            {
                Add(item);
            }
            EndUpdate();
        }

        public void AddRange(System.Collections.IEnumerable items)
        {
            BeginUpdate();
            foreach (var item in items)
            {
                Add(item);
            }
            EndUpdate();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (_updateCount == 0)
            {
                CollectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Data of EditValueChanging: setting Cancel keeps the old value.
    /// </summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>
    /// Data of CustomDisplayText: the handler may replace DisplayText of Value.
    /// </summary>
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }

        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>
    /// Data of GetNotInListValue: asks the value of a field that the rows of the list do not have.
    /// </summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex)
        {
            FieldName = fieldName;
            RecordIndex = recordIndex;
        }

        public string FieldName { get; }

        public int RecordIndex { get; }

        public object Value { get; set; }
    }

    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    /// <summary>
    /// Data of ButtonClick: the button pressed.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
