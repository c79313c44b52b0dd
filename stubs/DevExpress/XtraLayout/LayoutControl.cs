// Stands in for DevExpress (DevExpress.XtraLayout): LayoutControl, a panel that shows its items' controls with their captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// View options of a layout control.
    /// </summary>
    public class LayoutOptionsView
    {
        private readonly LayoutControl _owner;
        private DefaultBoolean _isReadOnly = DefaultBoolean.Default;

        internal LayoutOptionsView(LayoutControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// True makes read-only every editor whose StyleController is this layout control.
        /// </summary>
        public DefaultBoolean IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; _owner.ApplyReadOnly(_owner); }
        }
    }

    /// <summary>
    /// Options of the design-time customization window; kept only.
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// A panel that holds the controls of its items where the designer placed them, draws each item's
    /// caption beside (or above) its control and each bordered group's frame, hides the controls of
    /// hidden items and disables those of disabled groups (and shows or enables again only those it
    /// hid or disabled itself).
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int GroupHeader = 18;
        private const int GroupMargin = 4;
        private readonly HashSet<Control> _disabledByGroup = new HashSet<Control>();
        private readonly HashSet<Control> _hiddenByItem = new HashSet<Control>();
        private LayoutControlGroup _root;
        private bool _initializing;

        public LayoutControl()
        {
            OptionsView = new LayoutOptionsView(this);
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public LayoutOptionsView OptionsView { get; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null)
                {
                    _root.RootOwner = null;
                }
                _root = value;
                if (_root != null)
                {
                    _root.RootOwner = this;
                }
                Arrange();
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Arrange();
        }

        /// <summary>
        /// Shows or hides, enables or disables each item's control and redraws the captions.
        /// </summary>
        internal void Arrange()
        {
            // Unlike DevExpress, whose layout control sizes and positions every item's control
            // itself, this stub never moves or resizes a control. It only rebinds the items,
            // switches Visible and Enabled, and repaints the captions.
            if (_initializing || _root == null)
            {
                return;
            }

            _root.Rebind(BindingContext);
            ArrangeGroup(_root);
            Invalidate();
        }

        /// <summary>
        /// Editors under this control that name it as StyleController take its read-only option.
        /// </summary>
        internal void ApplyReadOnly(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var edit = control as BaseEdit;
                if (edit != null && ReferenceEquals(edit.StyleController, this))
                {
                    edit.ApplyProperties();
                }
                ApplyReadOnly(control);
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Arrange();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Arrange();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root != null)
            {
                PaintGroup(e.Graphics, _root);
            }
        }

        /// <summary>
        /// Captions stand beside their controls, which scrolling moves: the whole panel is drawn again.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        private void ArrangeGroup(LayoutControlGroup group)
        {
            foreach (var item in group.Items)
            {
                var child = item as LayoutControlGroup;
                if (child != null)
                {
                    ArrangeGroup(child);
                    continue;
                }

                var control = (item as LayoutControlItem)?.Control;
                if (control == null)
                {
                    continue;
                }

                // A hidden item, or one in a collapsed group, only has its control hidden here,
                // which leaves its space empty. DevExpress instead takes the item out of the
                // layout and lets the other items fill its space.
                if (!item.IsVisible)
                {
                    control.Visible = false;
                    _hiddenByItem.Add(control);
                }
                else if (item.IsVisible && _hiddenByItem.Remove(control))
                {
                    control.Visible = true;
                }
                if (!group.IsEnabled && control.Enabled)
                {
                    control.Enabled = false;
                    _disabledByGroup.Add(control);
                }
                else if (group.IsEnabled && _disabledByGroup.Remove(control))
                {
                    control.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Group frames and captions are drawn here as a plain one-pixel border and text, not with
        /// the skinned group painting that DevExpress uses.
        /// </summary>
        private void PaintGroup(Graphics graphics, LayoutControlGroup group)
        {
            if (!group.IsVisible)
            {
                return;
            }

            if (group.GroupBordersVisible && group != _root)
            {
                var bounds = GroupBounds(group);
                if (bounds.HasValue)
                {
                    var frame = Rectangle.Inflate(bounds.Value, GroupMargin, GroupMargin);
                    frame = Rectangle.FromLTRB(frame.Left, frame.Top - (group.TextVisible ? GroupHeader : 0), frame.Right, frame.Bottom);
                    ControlPaint.DrawBorder(graphics, frame, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    if (group.TextVisible)
                    {
                        TextRenderer.DrawText(graphics, group.Text, HeaderFont(group), new Point(frame.Left + 4, frame.Top + 2), ForeColor);
                    }
                }
            }

            foreach (var item in group.Items)
            {
                var child = item as LayoutControlGroup;
                if (child != null)
                {
                    PaintGroup(graphics, child);
                }
                else if (item.IsVisible && item.TextVisible && item.Text.Length > 0)
                {
                    var caption = CaptionBounds(item);
                    if (caption.HasValue)
                    {
                        TextRenderer.DrawText(graphics, item.Text, Font, caption.Value, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }

        private Font HeaderFont(LayoutControlGroup group)
        {
            var header = group.AppearanceTabPage.Header;
            return header.Options.UseFont && header.Font != null ? header.Font : Font;
        }

        /// <summary>
        /// Where an item's caption is drawn: left of its control, or above it for Top; a control-less
        /// item (a label) stands where the designer put it beside a control of its group.
        /// </summary>
        private Rectangle? CaptionBounds(BaseLayoutItem item)
        {
            var control = (item as LayoutControlItem)?.Control;
            var height = item.TextSize.Height > 0 ? item.TextSize.Height : Font.Height;
            if (control == null)
            {
                var origin = GroupOrigin(item.Parent);
                return origin.HasValue ? new Rectangle(origin.Value + new Size(item.Location), item.Size) : (Rectangle?)null;
            }

            if (control.Parent != this)
            {
                return null;
            }

            if (item.TextLocation == Locations.Top)
            {
                return new Rectangle(control.Left, control.Top - item.TextToControlDistance - height, control.Width, height);
            }

            // The caption width comes only from TextSize or the measured text, and the item's
            // TextAlignMode is ignored. DevExpress uses that mode to choose between auto-sized and
            // custom caption widths across items.
            var width = CaptionWidth(item);
            return new Rectangle(control.Left - item.TextToControlDistance - width, control.Top, width, Math.Min(control.Height, Math.Max(height, 20)));
        }

        private int CaptionWidth(BaseLayoutItem item)
        {
            return item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
        }

        /// <summary>
        /// The point of this control that the group's item locations count from, found from an item with a control.
        /// </summary>
        private Point? GroupOrigin(LayoutControlGroup group)
        {
            if (group == null)
            {
                return null;
            }

            foreach (var sibling in group.Items)
            {
                var control = (sibling as LayoutControlItem)?.Control;
                if (control != null && control.Parent == this)
                {
                    var left = sibling.TextVisible && sibling.TextLocation != Locations.Top ? CaptionWidth(sibling) + sibling.TextToControlDistance : 0;
                    return new Point(control.Left - left - sibling.Location.X, control.Top - sibling.Location.Y);
                }
            }

            return null;
        }

        /// <summary>
        /// The area that the visible items of a group take, captions included.
        /// </summary>
        private Rectangle? GroupBounds(LayoutControlGroup group)
        {
            Rectangle? result = null;
            foreach (var item in group.Items)
            {
                if (!item.IsVisible)
                {
                    continue;
                }

                Rectangle? part;
                var child = item as LayoutControlGroup;
                if (child != null)
                {
                    part = GroupBounds(child);
                    if (part.HasValue && child.GroupBordersVisible)
                    {
                        part = Rectangle.FromLTRB(part.Value.Left - GroupMargin, part.Value.Top - GroupMargin - GroupHeader, part.Value.Right + GroupMargin, part.Value.Bottom + GroupMargin);
                    }
                }
                else
                {
                    var control = (item as LayoutControlItem)?.Control;
                    part = control != null && control.Parent == this ? control.Bounds : (Rectangle?)null;
                    var caption = item.TextVisible && item.Text.Length > 0 ? CaptionBounds(item) : null;
                    if (caption.HasValue)
                    {
                        part = part.HasValue ? Rectangle.Union(part.Value, caption.Value) : caption;
                    }
                }

                if (part.HasValue)
                {
                    result = result.HasValue ? Rectangle.Union(result.Value, part.Value) : part;
                }
            }

            return result;
        }
    }
}
