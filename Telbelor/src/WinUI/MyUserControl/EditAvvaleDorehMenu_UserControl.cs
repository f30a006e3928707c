/*
 * Acts as a side menu of three tree nodes for editing opening-period entries. The constructor
 * paints a node's text white when the current user has neither that node's permission nor
 * supervisor rights. A double-click reads the inherited NodeName value and opens the matching list
 * as a modal dialog, checking the same permission again first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using Telbelor.WinUI.Forms;
using Telbelor.WinUI.MyUserControl;

namespace Telbelor.WinUI.MyUserControl
{
    public partial class EditAvvaleDorehMenu_UserControl : BaseRightMenu_UserControl1
    {


        #region [ ساخت و از بین بردن فرم ]

        /// <summary>
        /// سازنده کلاس   EditAvvaleDorehMenu_UserControl
        /// </summary>
        public EditAvvaleDorehMenu_UserControl()
        {
            InitializeComponent();
            // Only the text colour changes; the node stays in the tree and can still be selected
            // and double-clicked, so the double-click handler repeats this check.
            if (!HomePage.CurrentUser_Data.AddCheckOut && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["AddCheckOut"].ForeColor = System.Drawing.Color.White;

            if (!HomePage.CurrentUser_Data.AddCheckIn && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["AddCheckIn"].ForeColor = System.Drawing.Color.White;

            if (!HomePage.CurrentUser_Data.EditSandoghAndBank && !HomePage.CurrentUser_Data.SuperVisor)
                treeView1.Nodes["EditSandoghAndBank"].ForeColor = System.Drawing.Color.White;

        } 

        #endregion

        #region [ متدهای کلاس    ]

        /// <summary>
        /// Adds nothing of its own and passes every selection to the base handler.
        /// </summary>
        protected override void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            base.treeView1_AfterSelect(sender, e);
        }

        #endregion

        /// <summary>
        /// Wired to Load in the designer but left empty.
        /// </summary>
        private void AvvaleDorehMenu_UserControl_Load(object sender, EventArgs e)
        {

        }

        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Any other node name matches no case, so the double-click does nothing.
            switch (NodeName)
            {
                #region [  افزودن چكهاي دريافتي  AddCheckIn  ]

                case "AddCheckIn":
                    // A user without the right who is not a supervisor is sent back silently, with
                    // no message.
                    if (!HomePage.CurrentUser_Data.AddCheckIn && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                    try
                    {
                        // The list takes 'F' for received checks here and 'K' for paid checks in
                        // the next case.
                        EditAvvaleDorehCheckInOutCheckFormList f = new EditAvvaleDorehCheckInOutCheckFormList('F');
                        f.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // An error while building or showing the dialog appears only as its
                        // message text, and the menu stays usable.
                        MessageBox.Show(ex.Message);
                    }
                    break;
                #endregion

                #region [  افزودن چكهاي پرداختي  AddCheckOut  ]

                case "AddCheckOut":
                    if (!HomePage.CurrentUser_Data.AddCheckOut && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                    try
                    {
                        EditAvvaleDorehCheckInOutCheckFormList f = new EditAvvaleDorehCheckInOutCheckFormList('K');
                        f.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                #endregion

                #region [  اصلاح موجودی بانک و صندوق  EditSandoghAndBank  ]

                case "EditSandoghAndBank":
                    if (!HomePage.CurrentUser_Data.EditSandoghAndBank && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                    try
                    {
                        // The list for bank and cash box balances is built with the argument
                        // false.
                        Lists.BankSandoghAvvaleDorehList f = new Telbelor.WinUI.Lists.BankSandoghAvvaleDorehList(false);
                        f.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Wired to AfterSelect in the designer but left empty.
        /// </summary>
        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

        }
    }
}
