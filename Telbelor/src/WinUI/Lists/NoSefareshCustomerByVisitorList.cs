/*
 * Shows the customers a visitor recorded as not ordering, newest SabtDate first, with the id
 * column hidden. The new, edit and other buttons are hidden, so delete is the only action. Delete
 * is skipped entirely for some database names. Otherwise it asks for confirmation, checks that the
 * row still exists, deletes it by id and reloads the grid with the same ordering.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Customers a visitor recorded as not ordering, with the
    /// reason; a row is deleted as its sibling NovisitCustomerByVisitorList deletes its rows.
    /// </summary>
    public class NoSefareshCustomerByVisitorList : BaseList1
    {
        private NoSefareshCustomerByVisitorDA m_NoSefareshCustomerByVisitorDA;

        public NoSefareshCustomerByVisitorList()
        {
            m_NoSefareshCustomerByVisitorDA = new NoSefareshCustomerByVisitorDA();
            this.Text = "گزارش مشتریان عدم سفارش از طریق تبلت";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.New_toolStripButton.Visible = false;
            this.Edit_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.dataGridView1.DataSource = m_NoSefareshCustomerByVisitorDA.FindDTO(" ORDER BY dbo.NoSefareshCustomerByVisitor.SabtDate DESC");
            this.dataGridView1.Columns["NoSefareshCustomerByVisitorId"].Visible = false;
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Delete does nothing, with no message, when SplashForm.myDataBase has an underscore
            // after its first character. IndexOf returns 0 for a leading underscore, and 0 does
            // not pass the > 0 test.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int NoSefareshCustomerByVisitorId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NoSefareshCustomerByVisitorId"].Value);

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The existence check happens after the user confirms. If the row is gone, a
                    // warning is shown and the method returns without reloading the grid.
                    NoSefareshCustomerByVisitorDATA NoSefareshCustomerByVisitorData1 = m_NoSefareshCustomerByVisitorDA.GetById(NoSefareshCustomerByVisitorId);
                    if (NoSefareshCustomerByVisitorData1 == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    m_NoSefareshCustomerByVisitorDA.Delete(NoSefareshCustomerByVisitorId);
                    this.dataGridView1.DataSource = m_NoSefareshCustomerByVisitorDA.FindDTO(" ORDER BY dbo.NoSefareshCustomerByVisitor.SabtDate DESC");
                }
            }
        }
    }
}
