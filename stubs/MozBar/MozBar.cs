// Stands in for Pabo.MozBar (MozBar.dll), a side bar of clickable items. The code declares MozPane/MozItem fields
// (DangerTs, DangerTsG, the report screens' bases), sets MozPane.ItemColors.Background, and subscribes to
// MozPane.ItemClick with empty handlers; `using MozBar;` (SjscControl.ExportReport.cs) needs the namespace MozBar.
// V2018.usercontrol lists its forms as the pane's Items (MainForm reads chartTypes.Items), shown top to bottom.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pabo.MozBar
{
    public delegate void MozItemClickEventHandler(object sender, MozItemClickEventArgs e);

    public class MozItemClickEventArgs : EventArgs
    {
    }

    /// <summary>The pane's colours; Background paints the pane.</summary>
    public class MozItemColors
    {
        private readonly Control owner;

        internal MozItemColors(Control owner)
        {
            this.owner = owner;
        }

        public Color Background
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }
    }

    public class MozPane : Panel, ISupportInitialize
    {
        public MozPane()
        {
            ItemColors = new MozItemColors(this);
        }

        public MozItemColors ItemColors { get; private set; }

        private MozItemCollection items;

        public MozItemCollection Items
        {
            get { return items ?? (items = new MozItemCollection(this)); }
        }

        public event MozItemClickEventHandler ItemClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MozItem : Label
    {
    }

    /// <summary>The pane's items: each one added is docked under the ones before it.</summary>
    public class MozItemCollection : Collection<MozItem>
    {
        private readonly MozPane owner;

        internal MozItemCollection(MozPane owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, MozItem item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Top;
            owner.Controls.Add(item);
            owner.Controls.SetChildIndex(item, 0);
        }

        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (MozItem item in this)
            {
                owner.Controls.Remove(item);
            }
            base.ClearItems();
        }
    }
}

namespace MozBar
{
    internal static class NamespaceOfMozBarDll
    {
    }
}
