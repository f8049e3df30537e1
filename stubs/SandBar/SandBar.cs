// Stand-in for the third-party TD.SandBar toolbar and menu library, on System.Windows.Forms
// controls. Only the members that this program calls.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
    public enum ToolBarTextAlign
    {
        Underneath = 0,
        Right = 1
    }

    public class ToolbarItemBaseCollection : Collection<ToolbarItemBase>
    {
        private readonly ToolBar owner;

        public ToolbarItemBaseCollection(ToolBar owner = null)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ToolbarItemBase item)
        {
            item.ToolBar = owner;
            base.InsertItem(index, item);
        }
    }

    public class ToolbarItemBase : Component
    {
        public object Tag { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public ToolBar ToolBar { get; internal set; }
    }

    public class ButtonItemBase : ToolbarItemBase
    {
        public Image Image { get; set; }
    }

    public class ButtonItem : ButtonItemBase
    {
    }

    public class MenuItemBase : ButtonItemBase
    {
        public ToolbarItemBaseCollection Items { get; } = new ToolbarItemBaseCollection();
    }

    public class MenuButtonItem : MenuItemBase
    {
    }

    public class MenuBarItem : MenuItemBase
    {
    }

    public class ComboBoxItem : ToolbarItemBase
    {
        public ComboBox ComboBox { get; } = new ComboBox();
    }

    public class StatusBarItem : ToolbarItemBase
    {
    }

    public class ToolBar : Control
    {
        public ToolBar()
        {
            Items = new ToolbarItemBaseCollection(this);
        }

        public ToolbarItemBaseCollection Items { get; }
        public ImageList ImageList { get; set; }
        public ToolBarTextAlign TextAlign { get; set; }
    }

    public class MenuBar : ToolBar
    {
    }

    public class StatusBar : ToolBar
    {
    }

    public class ToolBarContainer : Panel
    {
    }
}
