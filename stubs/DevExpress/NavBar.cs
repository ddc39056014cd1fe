// Stand-in for DevExpress (DevExpress.XtraNavBar: NavBarControl, NavBarGroup, NavBarItem, NavBarItemLink,
// their collections, NavBarDragDrop), which can't be had here: the groups and their item links are shown
// in a plain TreeView, each visible group a node with one child per link.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop
    {
        /// <summary>
        /// Only None exists in this stub; the DevExpress enum also has flags that allow links to be
        /// dragged and dropped.
        /// </summary>
        None
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        readonly TreeView tré = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        bool íUpphafi;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection();
            Controls.Add(tré);
        }

        public NavGroupCollection Groups { get; }

        public NavItemCollection Items { get; }

        /// <summary>
        /// Only stored here: drawing never reads it, whereas setting it on the DevExpress control
        /// changes which group is active.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }

        public string ContentButtonHint { get; set; }

        /// <summary>
        /// Only stored here and never read, so drag and drop is never turned on; the DevExpress
        /// control uses these flags to allow dragging and dropping links.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }

        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public int ShowHintInterval { get; set; }

        public bool StoreDefaultPaintStyleName { get; set; }

        void ISupportInitialize.BeginInit()
        {
            íUpphafi = true;
        }

        void ISupportInitialize.EndInit()
        {
            íUpphafi = false;
            teikna();
        }

        /// <summary>Builds the tree anew from the visible groups and their links.</summary>
        internal void teikna()
        {
            if (íUpphafi)
                return;
            tré.BeginUpdate();
            tré.Nodes.Clear();
            foreach (NavBarGroup hópur in Groups.hópar)
            {
                if (!hópur.Visible)
                    continue;
                TreeNode hnútur = new TreeNode(hópur.Caption);
                foreach (NavBarItemLink tengill in hópur.ItemLinks.tenglar)
                    hnútur.Nodes.Add(tengill.Item.Caption);
                tré.Nodes.Add(hnútur);
                if (hópur.Expanded)
                    hnútur.Expand();
            }
            tré.EndUpdate();
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavGroupCollection
    {
        readonly NavBarControl stjórn;
        internal readonly List<NavBarGroup> hópar = new List<NavBarGroup>();

        internal NavGroupCollection(NavBarControl stjórn)
        {
            this.stjórn = stjórn;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup hópur in groups)
            {
                hópur.NavBar = stjórn;
                hópar.Add(hópur);
            }
            stjórn.teikna();
        }
    }

    public class NavItemCollection
    {
        readonly List<NavBarItem> atriði = new List<NavBarItem>();

        public void AddRange(NavBarItem[] items)
        {
            atriði.AddRange(items);
        }
    }

    public class NavBarGroup : Component
    {
        string caption;
        bool expanded;
        bool visible = true;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        /// <summary>The bar that shows this group, once it is in its Groups.</summary>
        internal NavBarControl NavBar { get; set; }

        public string Name { get; set; }

        public NavLinkCollection ItemLinks { get; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; teikna(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; teikna(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; teikna(); }
        }

        internal void teikna()
        {
            NavBar?.teikna();
        }
    }

    public class NavLinkCollection
    {
        readonly NavBarGroup hópur;
        internal readonly List<NavBarItemLink> tenglar = new List<NavBarItemLink>();

        internal NavLinkCollection(NavBarGroup hópur)
        {
            this.hópur = hópur;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink tengill = new NavBarItemLink(item);
            tenglar.Add(tengill);
            hópur.teikna();
            return tengill;
        }

        public void AddRange(NavBarItemLink[] links)
        {
            tenglar.AddRange(links);
            hópur.teikna();
        }

        public void Clear()
        {
            tenglar.Clear();
            hópur.teikna();
        }
    }

    public class NavBarItem : Component
    {
        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public bool CanDrag { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        internal NavBarItem Item { get; }
    }
}
