// Stand-in for the Janus WinForms controls (Janus.Windows.ButtonBar): group headers stacked top down; a click on
// a header selects its group and shows the group's container control below it.
using System;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.ButtonBar
{
    public enum VisualStyle { Office2003 }
    public enum ButtonBarView { Standard }
    public enum ItemAppearance { Button }
    public enum SelectionArea { Group }

    public class ButtonBarVisualStyleAreas
    {
        public VisualStyle BackgroundStyle { get; set; }
        public VisualStyle ControlBorderStyle { get; set; }
        public VisualStyle GroupsStyle { get; set; }
        public VisualStyle ItemsStyle { get; set; }
    }

    public class ButtonBarContainerControl : Panel { }

    public class ButtonBarGroup : JanusItem
    {
        public bool Container { get; set; }
        public Control ContainerControl { get; set; }
        public ButtonBarView View { get; set; }
    }

    public class ItemEventArgs : EventArgs { }
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ButtonBar : JanusBar
    {
        ButtonBarGroup selected;
        public ButtonBar() { Groups = new JanusItemCollection<ButtonBarGroup>(this); }
        /// <summary>
        /// ItemClick is never raised here, since groups show no item rows; Janus raises it when an
        /// item in a group is clicked.
        /// </summary>
        public event ItemEventHandler ItemClick;
        public JanusItemCollection<ButtonBarGroup> Groups { get; }
        public ItemAppearance ItemAppearance { get; set; }
        public SelectionArea SelectionArea { get; set; }
        public bool ShadowOnHover { get; set; }
        /// <summary>
        /// The visual style areas and ShadowOnHover are only kept, unlike Janus, which paints the
        /// bar with them.
        /// </summary>
        public ButtonBarVisualStyleAreas VisualStyleAreas { get; } = new ButtonBarVisualStyleAreas();

        protected override void LayoutRows()
        {
            int shown = 0, y = 0;
            foreach (ButtonBarGroup g in Groups)
                if (g.Visible) shown++;
            if (selected != null && !selected.Visible)
                selected = null;
            foreach (ButtonBarGroup g in Groups)
            {
                bool open = false;
                if (g.Visible)
                {
                    if (selected == null) selected = g;
                    y = AddRow(y, g.Text, true, () => { selected = g; PerformLayout(); });
                    open = g == selected;
                    if (open && g.ContainerControl != null)
                    {
                        int h = Math.Max(0, ClientSize.Height - shown * RowHeight);
                        g.ContainerControl.SetBounds(0, y, ClientSize.Width, h);
                        y += h;
                    }
                }
                // set once, so a layout pass changes nothing the next pass would undo
                if (g.ContainerControl != null) g.ContainerControl.Visible = open;
            }
        }
    }
}
