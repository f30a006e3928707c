/*
 * Form built on BaseList1; its designer part adds a group of radio buttons, buttons and 0000/00/00
 * masked boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Lists
{
    public partial class CakeSefareshList : BaseList1
    {
        public CakeSefareshList()
        {
            // Must run first so designer controls exist before the Load handler is hooked and
            // fired.
            InitializeComponent();
        }

        private void CakeSefareshList_Load(object sender, EventArgs e)
        {

        }
    }
}
