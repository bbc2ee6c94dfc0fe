// Stand-in for DevExpress.XtraBars (DevExpress can't be had here): the bar manager builds a
// MenuStrip for its main menu bar, a StatusStrip for its status bar and a ContextMenuStrip for a
// popup menu, each from the links of its bar, and each bar item keeps its tool strip items in step
// with its Caption, Enabled and Checked. A bar edit item with a hyperlink edit opens its address.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only None, Top and Bottom exist here, while DevExpress also has Left, Right and Standalone.
    /// EndInit puts every style but Bottom at the top.
    /// </summary>
    public enum BarDockStyle
    {
        None,
        Top,
        Bottom
    }

    public enum BarCanDockStyle
    {
        All,
        Top,
        Bottom
    }

    public enum BarLinkUserDefines
    {
        None,
        Width
    }

    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring
    }

    public enum CheckBoxVisibility
    {
        None,
        BeforeText
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// The user-defined width, caption, visibility and most-recently-used flag are ignored
        /// here, while DevExpress sets them on the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) : this(item, beginGroup)
        {
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }

        /// <summary>
        /// Adds a tool strip item for each link to items, with a separator before a link that
        /// begins a group.
        /// </summary>
        internal static void Build(IEnumerable<LinkPersistInfo> links, ToolStripItemCollection items)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup)
                {
                    items.Add(new ToolStripSeparator());
                }

                items.Add(link.Item.CreateToolStripItem());
            }
        }
    }

    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;

        protected List<ToolStripItem> Links { get; } = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                Links.ForEach(l => l.Text = value);
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                Links.ForEach(l => l.Enabled = value);
            }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();

        public BarShortcut ItemShortcut { get; set; }

        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// The tool strip item gets the caption, the enabled state and the click, but no image,
        /// super tip or appearance, which DevExpress shows on its links.
        /// </summary>
        internal ToolStripItem CreateToolStripItem()
        {
            var item = CreateLink();
            item.Text = Caption;
            item.Enabled = Enabled;
            item.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            Links.Add(item);
            return item;
        }

        protected virtual ToolStripItem CreateLink()
        {
            var item = new ToolStripMenuItem();
            if (ItemShortcut != null)
            {
                item.ShortcutKeys = ItemShortcut.Key;
            }

            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        protected override ToolStripItem CreateLink()
        {
            var item = new ToolStripMenuItem();
            LinkPersistInfo.Build(LinksPersistInfo, item.DropDownItems);
            return item;
        }
    }

    /// <summary>
    /// A submenu of skin names; picking one makes it the skin of UserLookAndFeel.Default.
    /// </summary>
    public class SkinBarSubItem : BarItem
    {
        /// <summary>
        /// A fixed list of six names, while DevExpress lists the skins that are registered; picking
        /// one only records the name.
        /// </summary>
        internal static readonly string[] SkinNames =
        {
            "Basic", "DevExpress Style", "Office 2016 Colorful", "Office 2016 Dark", "Office 2019 Colorful", "The Bezier"
        };

        protected override ToolStripItem CreateLink()
        {
            var item = new ToolStripMenuItem();
            foreach (var name in SkinNames)
            {
                var skin = new ToolStripMenuItem(name);
                skin.Click += (s, e) => UserLookAndFeel.Default.SetSkinStyle(name);
                item.DropDownItems.Add(skin);
            }

            item.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem skin in item.DropDownItems)
                {
                    skin.Checked = skin.Text == UserLookAndFeel.Default.ActiveSkinName;
                }
            };
            return item;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }

        /// <summary>
        /// Only Spring is honoured, and None and Content both give the label's default auto size,
        /// while in DevExpress None keeps a fixed width.
        /// </summary>
        protected override ToolStripItem CreateLink()
        {
            return new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        /// <summary>
        /// Ignored: the item always shows as a check box, while in DevExpress None shows the item
        /// as a pressed or raised button.
        /// </summary>
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }

                _checked = value;
                foreach (var link in Links.OfType<ToolStripControlHost>())
                {
                    ((CheckBox) link.Control).Checked = value;
                }
            }
        }

        protected override ToolStripItem CreateLink()
        {
            var box = new CheckBox { Text = Caption, AutoSize = true, Checked = Checked, BackColor = Color.Transparent };
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            return new ToolStripControlHost(box);
        }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }

        public object EditValue { get; set; }

        /// <summary>
        /// A status label; with a hyperlink edit it shows as a link that opens EditValue when
        /// clicked.
        /// </summary>
        protected override ToolStripItem CreateLink()
        {
            var label = new ToolStripStatusLabel();
            if (Edit is RepositoryItemHyperLinkEdit link)
            {
                label.IsLink = true;
                label.Click += (s, e) => link.Open(EditValue);
            }

            return label;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }

        public bool DrawSizeGrip { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarOptions OptionsBar { get; } = new BarOptions();

        public string Text { get; set; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; }
    }

    /// <summary>
    /// Once initialised, puts a tool strip for each bar into the dock control on the side where
    /// the bar docks: a MenuStrip for MainMenu, a StatusStrip for StatusBar.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public Control Form { get; set; }

        public List<BarItem> Items { get; } = new List<BarItem>();

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            foreach (var bar in Bars)
            {
                var strip = bar == StatusBar ? new StatusStrip() : bar == MainMenu ? new MenuStrip() : new ToolStrip();
                LinkPersistInfo.Build(bar.LinksPersistInfo, strip.Items);

                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var host = DockControls.FirstOrDefault(d => d.Dock == side) ?? Form;
                strip.Dock = side;
                host.Controls.Add(strip);
                if (host != Form)
                {
                    host.Height = strip.PreferredSize.Height;
                }

                if (strip is MenuStrip menu && Form is Form form)
                {
                    form.MainMenuStrip = menu;
                }
            }
        }
    }

    /// <summary>
    /// A context menu built from its links; BeforePopup is raised each time before it shows.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public event CancelEventHandler BeforePopup;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public void ShowPopup(Point point)
        {
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                LinkPersistInfo.Build(LinksPersistInfo, _menu.Items);
            }

            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (!e.Cancel)
            {
                _menu.Show(point);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _menu?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
