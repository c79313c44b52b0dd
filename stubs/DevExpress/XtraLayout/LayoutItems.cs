// Stands in for DevExpress (DevExpress.XtraLayout): the items and groups of a layout control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Whether a layout item is shown.
    /// </summary>
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    /// <summary>
    /// Inner or outer spacing of a layout item.
    /// </summary>
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// How the size limits of an item are taken.
    /// </summary>
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    /// <summary>
    /// How the caption width of an item is found.
    /// </summary>
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize,
        AutoSizeInGroups
    }

    /// <summary>
    /// Appearance of a group shown as a tab page.
    /// </summary>
    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>
    /// An element of a layout: its place, caption and visibility. Its properties can be data-bound
    /// (the forms bind Visibility); the bindings work once the layout control has a binding context.
    /// </summary>
    public abstract class BaseLayoutItem : Component, IBindableComponent, ISupportInitialize
    {
        private string _text = string.Empty;
        private LayoutVisibility _visibility;
        private BindingContext _bindingContext;
        private BindingContext _boundContext;
        private ControlBindingsCollection _dataBindings;

        public string Name { get; set; }

        public string CustomizationFormText { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; Changed(); }
        }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Changed(); }
        }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public Utils.Padding Padding { get; set; }

        public Utils.Padding Spacing { get; set; }

        public Size TextSize { get; set; }

        public bool TextVisible { get; set; } = true;

        public Locations TextLocation { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        public TextAlignModeItem TextAlignMode { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public bool AllowHotTrack { get; set; }

        /// <summary>
        /// The group that holds this item.
        /// </summary>
        public LayoutControlGroup Parent { get; internal set; }

        /// <summary>
        /// The layout control this item belongs to.
        /// </summary>
        public virtual LayoutControl Owner
        {
            get { return Parent == null ? null : Parent.Owner; }
        }

        /// <summary>
        /// Shown unless this item or a group around it is hidden, or a group around it is collapsed.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                var shown = _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime;
                return shown && (Parent == null || Parent.IsVisible && Parent.Expanded);
            }
        }

        public ControlBindingsCollection DataBindings
        {
            get { return _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this)); }
        }

        public BindingContext BindingContext
        {
            get { return _bindingContext ?? Owner?.BindingContext; }
            set { _bindingContext = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Joins the bindings to a new binding context by adding them again, which binds them on every runtime.
        /// </summary>
        internal virtual void Rebind(BindingContext context)
        {
            if (context == null || ReferenceEquals(context, _boundContext) || _dataBindings == null || _dataBindings.Count == 0)
            {
                return;
            }

            _boundContext = context;
            var bindings = new Binding[_dataBindings.Count];
            for (var i = 0; i < bindings.Length; i++)
            {
                bindings[i] = _dataBindings[i];
            }
            _dataBindings.Clear();
            foreach (var binding in bindings)
            {
                _dataBindings.Add(binding);
            }
        }

        /// <summary>
        /// Lets the layout control show the change.
        /// </summary>
        protected void Changed()
        {
            Owner?.Arrange();
        }
    }

    /// <summary>
    /// An item that holds one control with its caption.
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public Control Control
        {
            get { return _control; }
            set { _control = value; Changed(); }
        }
    }

    /// <summary>
    /// Free space; it shows no text.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    /// <summary>
    /// A caption with no control.
    /// </summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// A group of items, drawn in a frame with its caption when its borders are visible.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool _enabled = true;
        private bool _expanded = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();

        /// <summary>
        /// A disabled group disables the controls of its items.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed(); }
        }

        /// <summary>
        /// A collapsed group hides its items.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; Changed(); }
        }

        /// <summary>
        /// The layout control whose Root this is.
        /// </summary>
        internal LayoutControl RootOwner { get; set; }

        public override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }

        /// <summary>
        /// Enabled unless this group or one around it is disabled.
        /// </summary>
        internal bool IsEnabled
        {
            get { return _enabled && (Parent == null || Parent.IsEnabled); }
        }

        internal override void Rebind(BindingContext context)
        {
            base.Rebind(context);
            foreach (var item in Items)
            {
                item.Rebind(context);
            }
        }
    }

    /// <summary>
    /// The items of a group; adding one makes the group its parent.
    /// </summary>
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;

        public LayoutGroupItemCollection(LayoutControlGroup group)
        {
            _group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = _group;
            _group.Owner?.Arrange();
        }
    }
}
