// Stand-in for the Janus WinForms controls (Janus.Windows.ExplorerBar): a list of groups that open and close
// on a click on their header, and items that raise ItemClick.
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.ExplorerBar
{
    public enum VisualStyle { Standard }

    public class ExplorerBarVisualStyleAreas
    {
        public VisualStyle BackgroundStyle { get; set; }
        public VisualStyle BorderStyle { get; set; }
        public VisualStyle GroupHeaderStyle { get; set; }
        public VisualStyle HoverItemStyle { get; set; }
        public VisualStyle ItemsStyle { get; set; }
        public VisualStyle SelectedItemStyle { get; set; }
    }

    public class ExplorerBarItem : JanusItem
    {
        /// <summary>
        /// The cursor is kept but never shown here, where Janus shows it over the item.
        /// </summary>
        public Cursor Cursor { get; set; }
    }

    public class ExplorerBarGroup : JanusItem
    {
        bool expanded = true;
        public JanusItemCollection<ExplorerBarItem> Items { get; } = new JanusItemCollection<ExplorerBarItem>(null);
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(ExplorerBarItem item) { Item = item; }
        public ExplorerBarItem Item { get; }
    }
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ExplorerBar : JanusBar
    {
        public ExplorerBar() { Groups = new JanusItemCollection<ExplorerBarGroup>(this); }
        public event ItemEventHandler ItemClick;
        public JanusItemCollection<ExplorerBarGroup> Groups { get; }
        /// <summary>
        /// FlatBorderColor and the visual style areas are only kept, unlike Janus, which paints the
        /// bar with them.
        /// </summary>
        public Color FlatBorderColor { get; set; }
        public ExplorerBarVisualStyleAreas VisualStyleAreas { get; } = new ExplorerBarVisualStyleAreas();

        protected override void LayoutRows()
        {
            int y = 0;
            foreach (ExplorerBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                y = AddRow(y, g.Text, true, () => g.Expanded = !g.Expanded);
                if (g.Expanded)
                    foreach (ExplorerBarItem i in g.Items)
                        if (i.Visible) y = AddRow(y, i.Text, false, () => ItemClick?.Invoke(this, new ItemEventArgs(i)));
            }
        }
    }
}
