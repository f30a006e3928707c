/*
 * Bare form showing an unbound grid with a watermark image, all built in InitializeComponent.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class testForPictureInGridxForm : Form
    {
        public testForPictureInGridxForm()
        {
            InitializeComponent();
        }
    }
}
