// Stand-in for the DevExpress WinForms controls that TalteVio uses (no registry serves them):
// the bar manager and its items, which become a menu strip on the form.
namespace DevExpress.XtraBars
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Edge of the form that a bar docks to; the values match System.Windows.Forms.DockStyle's.
    /// </summary>
    public enum BarDockStyle { None, Top, Bottom, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A click on an item; the item itself is the sender.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A command of a bar or menu.
    /// </summary>
    public class BarItem
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripMenuItem CreateMenuItem()
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(this.Caption);
            menuItem.Name = this.Name;
            menuItem.Click += (sender, e) =>
            {
                if (this.ItemClick != null)
                {
                    this.ItemClick(this, new ItemClickEventArgs());
                }
            };
            return menuItem;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// A menu of the links in LinksPersistInfo.
    /// </summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            this.LinksPersistInfo = new List<LinkPersistInfo>();
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }

        internal override ToolStripMenuItem CreateMenuItem()
        {
            ToolStripMenuItem menuItem = base.CreateMenuItem();
            BarManager.AddLinks(menuItem.DropDownItems, this.LinksPersistInfo);
            return menuItem;
        }
    }

    /// <summary>
    /// A place of an item in a bar or menu; a group begins with a separator.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    /// <summary>
    /// A group of items for customizing bars, which this stand-in does not offer.
    /// </summary>
    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid)
        {
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            this.LinksPersistInfo = new List<LinkPersistInfo>();
            this.OptionsBar = new BarOptions();
        }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// An edge area of the form for bars; this stand-in docks the menu bar on the form itself.
    /// </summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>
    /// Holds a form's bars and items; on EndInit its MainMenu becomes the form's menu strip.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
            this.Bars = new List<Bar>();
            this.Categories = new List<BarManagerCategory>();
            this.DockControls = new List<BarDockControl>();
            this.Items = new List<BarItem>();
            this.RepositoryItems = new List<RepositoryItem>();
        }

        public List<Bar> Bars { get; private set; }
        public List<BarManagerCategory> Categories { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public Control Form { get; set; }
        public List<BarItem> Items { get; private set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            MenuStrip strip = new MenuStrip();
            strip.Name = this.MainMenu.BarName;
            strip.Text = this.MainMenu.Text;
            strip.Dock = (DockStyle)this.MainMenu.DockStyle;
            strip.GripStyle = this.MainMenu.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            strip.Stretch = this.MainMenu.OptionsBar.UseWholeRow;
            AddLinks(strip.Items, this.MainMenu.LinksPersistInfo);
            this.Form.Controls.Add(strip);
            Form form = this.Form as Form;
            if (form != null)
            {
                form.MainMenuStrip = strip;
            }
        }

        internal static void AddLinks(ToolStripItemCollection items, List<LinkPersistInfo> links)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(link.Item.CreateMenuItem());
            }
        }
    }
}
