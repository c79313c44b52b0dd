// Stands in for DevExpress (DevExpress.XtraEditors): TextEdit on a TextBox, MemoEdit multi-line, ButtonEdit with buttons.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text editor on a TextBox: EditValue is the text typed, or the value the code or a binding gave.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private bool _typed;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
            : base(properties)
        {
            Editor = CreateEditor();
            Host(Editor);
            Editor.TextChanged += (sender, e) =>
            {
                _typed = !IsShowing;
                if (_typed)
                {
                    OnEditorTextChanged();
                }
                OnTextChanged(EventArgs.Empty);
            };
            ApplyProperties();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>
        /// The hosted WinForms control.
        /// </summary>
        protected Control Editor { get; }

        [Bindable(true)]
        public override string Text
        {
            get { return Editor == null ? base.Text : Editor.Text; }
            set
            {
                if (Editor == null)
                {
                    base.Text = value;
                }
                else
                {
                    EditValue = value;
                }
            }
        }

        /// <summary>
        /// The user typed: the text becomes the value.
        /// </summary>
        protected virtual void OnEditorTextChanged()
        {
            TakeInput(Editor.Text);
        }

        protected virtual Control CreateEditor()
        {
            return new TextBox();
        }

        protected override void ShowValue(object value)
        {
            Editor.Text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        protected internal override void ApplyProperties()
        {
            var textBox = Editor as TextBox;
            if (textBox != null)
            {
                textBox.ReadOnly = IsReadOnly;
                textBox.CharacterCasing = Properties.CharacterCasing;
                textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            }
            if (Editor != null && Properties.Appearance.Options.UseForeColor)
            {
                Editor.ForeColor = Properties.Appearance.ForeColor;
            }
        }

        /// <summary>
        /// Refuses to leave the editor while the text typed breaks the mask; a mask restricts input only, not a value
        /// the code or a binding gave.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (_typed && !Properties.Mask.IsMatch(Text))
            {
                e.Cancel = true;
            }
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// A multi-line text editor.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override Control CreateEditor()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        }
    }

    /// <summary>
    /// A text editor with buttons at its right; pressing one raises ButtonClick.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        protected ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            Controls.Add(_buttonPanel);
            properties.Buttons.CollectionChanged += (sender, e) => BuildButtons();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>
        /// Whether a button gets a place of its own; editors whose control has its own drop-down arrow leave out Combo buttons.
        /// </summary>
        protected virtual bool ShowsButton(EditorButton button)
        {
            return button.Visible;
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var textBox = Editor as TextBox;
            if (textBox != null && Properties.TextEditStyle != TextEditStyles.Standard)
            {
                textBox.ReadOnly = true;
            }
            foreach (Control button in _buttonPanel.Controls)
            {
                button.Enabled = !IsReadOnly;
            }
        }

        private void BuildButtons()
        {
            _buttonPanel.Controls.Clear();
            foreach (var editorButton in Properties.Buttons)
            {
                if (!ShowsButton(editorButton))
                {
                    continue;
                }

                var pressed = editorButton;
                var button = new Button { Text = pressed.Caption, Width = 22, Height = 20, Margin = Padding.Empty, Enabled = !IsReadOnly };
                button.Click += (sender, e) => OnButtonClick(new ButtonPressedEventArgs(pressed));
                _buttonPanel.Controls.Add(button);
            }
        }
    }
}
