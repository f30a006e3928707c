/*
 * Hosts one tree view that fills the control. Its selection handler is empty, so selecting a node
 * does nothing here.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class EmkanatPayeh_UserControl : UserControl
    {
        public EmkanatPayeh_UserControl()
        {
            InitializeComponent();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
    }
}
