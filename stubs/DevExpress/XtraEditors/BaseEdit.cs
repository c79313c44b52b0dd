// Stands in for DevExpress (DevExpress.XtraEditors): the base of every editor, which hosts a WinForms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An object that gives editors their look; the layout control is one, and its read-only option
    /// reaches the editors that name it.
    /// </summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// An editor: a control holding one WinForms control that fills it, with a value (EditValue) that
    /// data bindings read and write, and settings (Properties).
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private IStyleController _styleController;
        private bool _showing;
        private bool _pushing;
        private bool _writing;
        private readonly Dictionary<Binding, DataSourceUpdateMode> _heldBindings = new Dictionary<Binding, DataSourceUpdateMode>();

        protected BaseEdit(RepositoryItem properties)
        {
            _properties = properties;
            _properties.PropertiesChanged += (sender, e) => ApplyProperties();
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (sender, e) =>
            {
                if (e.Action == CollectionChangeAction.Add)
                {
                    Hold((Binding)e.Element);
                }
            };
        }

        /// <summary>
        /// Raised after the value changed, whether the user or the code changed it.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Raised before the user's input becomes the value; a handler may cancel it.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        public RepositoryItem Properties
        {
            get { return _properties; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                var pushed = _pushing;
                _pushing = false;
                // As in .NET, a binding writing the value back is not pushed into by the change that this write raises.
                if (pushed && _writing)
                {
                    return;
                }
                // Mono's binding gives an empty source value as DBNull; the editor keeps null.
                if (value is DBNull)
                {
                    value = null;
                }
                if (Equals(_editValue, value))
                {
                    return;
                }

                _editValue = value;
                if (!pushed && IsHandleCreated)
                {
                    ReleaseBindings();
                }
                Show(value);
                var writing = _writing;
                _writing = !pushed;
                try
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
                finally
                {
                    _writing = writing;
                }
            }
        }

        public IStyleController StyleController
        {
            get { return _styleController; }
            set { _styleController = value; ApplyProperties(); }
        }

        /// <summary>
        /// The bar manager that gives the context menu; kept only.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>
        /// True when the editor's own settings or its layout control forbid input.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                var layout = _styleController as XtraLayout.LayoutControl;
                return _properties.ReadOnly || (layout != null && layout.OptionsView.IsReadOnly == DefaultBoolean.True);
            }
        }

        /// <summary>
        /// The hosted control shows a value; its own change events are not taken as input meanwhile.
        /// </summary>
        protected abstract void ShowValue(object value);

        /// <summary>
        /// The hosted control takes the current settings.
        /// </summary>
        protected internal virtual void ApplyProperties()
        {
        }

        /// <summary>
        /// True while the editor itself writes into the hosted control.
        /// </summary>
        protected bool IsShowing
        {
            get { return _showing; }
        }

        /// <summary>
        /// Takes a value the user entered: asks EditValueChanging, then stores it, or shows the old value again when cancelled.
        /// </summary>
        protected void TakeInput(object value)
        {
            if (_showing || Equals(_editValue, value))
            {
                return;
            }

            var e = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel)
            {
                Show(_editValue);
                return;
            }

            EditValue = e.NewValue;
        }

        /// <summary>
        /// The value a binding writes back into a source property of the given type.
        /// </summary>
        protected virtual object ParseValue(object value, Type type)
        {
            return value;
        }

        /// <summary>
        /// Mono's binding writes its value back on every validation; as in .NET, a binding of the editor's value writes
        /// back only after the value was changed other than by a binding, and is held until then. Bindings of a control's
        /// own properties (Visible, Enabled) are left as they are; Mono raises CollectionChanged twice for one binding.
        /// </summary>
        private void Hold(Binding binding)
        {
            if (_heldBindings.ContainsKey(binding) || typeof(Control).GetProperty(binding.PropertyName) != null && binding.PropertyName != "Text")
            {
                return;
            }

            binding.Parse += (sender, e) => e.Value = ParseValue(e.Value, e.DesiredType);
            binding.Format += (sender, e) => _pushing = true;
            _heldBindings[binding] = binding.DataSourceUpdateMode;
            binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
        }

        private void ReleaseBindings()
        {
            foreach (var held in _heldBindings)
            {
                held.Key.DataSourceUpdateMode = held.Value;
            }
            _heldBindings.Clear();
        }

        protected void Show(object value)
        {
            _showing = true;
            try
            {
                ShowValue(value);
            }
            finally
            {
                _showing = false;
            }
        }

        /// <summary>
        /// Puts a hosted control into the editor, filling it.
        /// </summary>
        protected void Host(Control control)
        {
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.Click += (sender, e) => OnClick(e);
        }
    }
}
