// Stand-in for the Janus WinForms controls (Janus.Windows.UI.Tab): tabs over the framework's TabControl.
// Text orientation and page colours are kept only.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace Janus.Windows.UI.Tab
{
    // Same numbers as TabAlignment.
    public enum TabStripAlignment { Top, Bottom, Left, Right }
    public enum TextOrientation { Horizontal, Vertical }

    public class TabEventArgs : EventArgs { }
    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class UITabPage : TabPage
    {
        public UITabPage() { }
        public UITabPage(string text, int imageIndex) { Text = text; ImageIndex = imageIndex; }
        /// <summary>A number the code keeps with the page (no image list is drawn).</summary>
        public new int ImageIndex { get; set; }
        public UIFormatStyle PanelFormatStyle { get; } = new UIFormatStyle();
        public bool Selected
        {
            get { return Parent is TabControl t && t.SelectedTab == this; }
            set { if (value && Parent is TabControl t) t.SelectedTab = this; }
        }
    }

    public class UITabPageCollection : TabControl.TabPageCollection
    {
        public UITabPageCollection(TabControl owner) : base(owner) { }
        public new UITabPage this[int index] => (UITabPage)base[index];
    }

    public class UITab : TabControl, ISupportInitialize
    {
        public UITab() { TabPages = new UITabPageCollection(this); }
        public event TabEventHandler SelectedTabChanged;
        public new UITabPageCollection TabPages { get; }
        public new UITabPage SelectedTab => base.SelectedTab as UITabPage;
        public TabStripAlignment TabStripAlignment
        {
            get { return (TabStripAlignment)Alignment; }
            set { Alignment = (TabAlignment)value; }
        }
        public TextOrientation TextOrientation { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new TabEventArgs());
        }
    }
}
