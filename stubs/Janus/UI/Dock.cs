// Stand-in for the Janus WinForms controls (Janus.Windows.UI.Dock): a panel that holds its inner container.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Dock
{
    public class UIPanelInnerContainer : Panel { }

    public class UIPanel : Panel, ISupportInitialize
    {
        UIPanelInnerContainer inner;
        public UIPanelInnerContainer InnerContainer
        {
            get { return inner; }
            set { inner = value; value.Dock = DockStyle.Fill; Controls.Add(value); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
