using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Written from its caller (HomePage): customers a visitor recorded as not ordering, with the
    /// reason.
    /// </summary>
    public class NoSefareshCustomerByVisitorList : BaseList1
    {
        public NoSefareshCustomerByVisitorList()
        {
            this.Text = "گزارش مشتریان عدم سفارش از طریق تبلت";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.dataGridView1.DataSource = new NoSefareshCustomerByVisitorDA().FindDTO(" ORDER BY dbo.NoSefareshCustomerByVisitor.SabtDate DESC");
            this.dataGridView1.Columns["NoSefareshCustomerByVisitorId"].Visible = false;
        }
    }
}
