// Stands in for DevExpress (DevExpress.XtraBars): BarManager, Bar and BarButtonItem on a ToolStrip, PopupMenu on a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Where a bar stands.
    /// </summary>
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    /// <summary>
    /// Data of a click on a bar item.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A command shown on bars and menus; clicking any of its buttons raises ItemClick.
    /// </summary>
    public abstract class BarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Raised when the caption or the enabled state changes, so that bars redraw the item.
        /// </summary>
        internal event EventHandler Changed;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Image Glyph { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public void PerformClick()
        {
            if (_enabled)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>
        /// A WinForms item that shows this one: a tool strip button, or a menu entry.
        /// </summary>
        internal ToolStripItem CreateToolStripItem(bool menu)
        {
            ToolStripItem item = menu ? new ToolStripMenuItem(_caption) : (ToolStripItem)new ToolStripButton(_caption);
            item.Enabled = _enabled;
            item.Image = Glyph;
            item.Click += (sender, e) => PerformClick();
            return item;
        }
    }

    /// <summary>
    /// A push button item.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    /// <summary>
    /// A link of an item on a bar or a menu.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }
    }

    /// <summary>
    /// The links of a bar or a menu.
    /// </summary>
    public class LinksInfo : ObservableCollection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links)
            {
                Add(link);
            }
        }
    }

    /// <summary>
    /// A list with AddRange.
    /// </summary>
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>
    /// A strip along an edge of the form, or placed freely (standalone), that shows bars.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            CausesValidation = false;
        }
    }

    /// <summary>
    /// A dock strip placed where the designer put it, for example inside a layout.
    /// </summary>
    public class StandaloneBarDockControl : BarDockControl
    {
    }

    /// <summary>
    /// A toolbar: the links of its items shown as tool strip buttons in its dock control.
    /// </summary>
    public class Bar
    {
        private readonly ToolStrip _strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Fill };
        private StandaloneBarDockControl _standalone;
        private BarDockStyle _dockStyle = BarDockStyle.Top;

        public Bar()
        {
            LinksPersistInfo.CollectionChanged += (sender, e) => Build();
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarManager Manager { get; internal set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Place(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return _standalone; }
            set { _standalone = value; Place(); }
        }

        /// <summary>
        /// Adds an item's link at the end of the bar.
        /// </summary>
        public void AddItem(BarItem item)
        {
            LinksPersistInfo.Add(new LinkPersistInfo(item));
        }

        /// <summary>
        /// Puts the tool strip into the dock control of the bar's dock style.
        /// </summary>
        internal void Place()
        {
            var dock = _dockStyle == BarDockStyle.Standalone ? _standalone : Manager?.DockControlFor(_dockStyle);
            if (dock == null || _strip.Parent == dock)
            {
                return;
            }
            dock.Controls.Add(_strip);
            if (_dockStyle == BarDockStyle.Top || _dockStyle == BarDockStyle.Bottom)
            {
                dock.Height = _strip.PreferredSize.Height;
            }
        }

        private void Build()
        {
            _strip.Items.Clear();
            foreach (var link in LinksPersistInfo)
            {
                if (link.BeginGroup && _strip.Items.Count > 0)
                {
                    _strip.Items.Add(new ToolStripSeparator());
                }
                link.Item.Changed -= OnItemChanged;
                link.Item.Changed += OnItemChanged;
                _strip.Items.Add(link.Item.CreateToolStripItem(false));
            }
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            Build();
        }
    }

    /// <summary>
    /// Holds the bars, items and dock controls of a form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Bars = new BarsCollection(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarsCollection Bars { get; }

        public RangeCollection<BarDockControl> DockControls { get; } = new RangeCollection<BarDockControl>();

        public RangeCollection<BarItem> Items { get; } = new RangeCollection<BarItem>();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                bar.Place();
            }
        }

        /// <summary>
        /// The edge dock control for a dock style.
        /// </summary>
        internal BarDockControl DockControlFor(BarDockStyle style)
        {
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (var control in DockControls)
            {
                if (!(control is StandaloneBarDockControl) && control.Dock == dock)
                {
                    return control;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The bars of a bar manager.
    /// </summary>
    public class BarsCollection : RangeCollection<Bar>
    {
        private readonly BarManager _manager;

        public BarsCollection(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
            item.Place();
        }
    }

    /// <summary>
    /// A menu of item links, shown as a context menu.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(BarManager manager)
        {
            Manager = manager;
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Shows the menu at a point of the screen.
        /// </summary>
        public void ShowPopup(Point screenPosition)
        {
            var menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                if (link.BeginGroup && menu.Items.Count > 0)
                {
                    menu.Items.Add(new ToolStripSeparator());
                }
                menu.Items.Add(link.Item.CreateToolStripItem(true));
            }
            menu.Closed += (sender, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPosition);
        }
    }
}
