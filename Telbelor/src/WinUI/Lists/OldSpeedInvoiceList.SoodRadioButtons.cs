/*
 * Handlers for an invoice list form: one loads the record for the selected grid row, one binds
 * active users to a combo box on a key shortcut, one builds an invoice-type filter, and one
 * computes two totals. The totals handler reads the user check box and combo and one of four date
 * radio buttons, turns them into a user id and a SQL date condition, and passes both with
 * MyInvoiceType to m_OldSpeedInvoiceDA.ShowAllSood.
 */
namespace Telbelor.WinUI.Lists
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using CrystalDecisions.Shared;
    using Janus.Windows.GridEX.EditControls;


    public partial class OldSpeedInvoiceList : BaseList1
    {

        private void uiButton1_Click(object sender, EventArgs e)
        {
          

            // With no selected row the field is set to null, so an earlier lookup is not left
            // behind.
            if (dataGridView1.CurrentRow == null)
            {
                my_OldSpeedInvoiceDATA = null; return;
            }


            int SpeedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
            // Keeps only the first ten characters of the cell text; a shorter value makes
            // Substring throw ArgumentOutOfRangeException.
            string StartDateShamsi = Convert.ToString(dataGridView1.CurrentRow.Cells["StartDate"].Value).Substring(0, 10);
            // Convert.ToDateTime parses the cut text with the current culture.
            DateTime StartDate = Convert.ToDateTime(StartDateShamsi);
            string StartTime = dataGridView1.CurrentRow.Cells["StartTime"].Value.ToString();

            // The record is looked up by id together with the start date and time.
            my_OldSpeedInvoiceDATA = m_OldSpeedInvoiceDA.GetById(SpeedInvoiceId, StartDate, StartTime);
        }



        private void OldSpeedInvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl, Alt and L must all be down together.
            if (e.Control == true && e.Alt == true && e.KeyCode == Keys.L)
            {


                DataSet dataSet = new DataSet();
                dataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 )   ");

                // The returned set must contain a table named "Users", or the combo gets no rows.
                comboBox_User.DataSource = dataSet.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";

            }


        }

        private void comboBox_InvoiceTpe_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
          
            // Index 0 filters on the form's own MyInvoiceType and index 1 on the fixed type 'W';
            // any other index keeps the previous clause. The clause starts with AND, so it can
            // only follow an existing condition.
            switch (comboBox_InvoiceTpe.SelectedIndex)
            {
                case 0:
                    {
                        WhereInvoiceTypeSqlDataGrid = " AND  ( dbo.OldSpeedInvoice.InvoiceType='" + MyInvoiceType + "') ";
                        break;
                    }

                case 1:
                    {
                        WhereInvoiceTypeSqlDataGrid = " AND  ( dbo.OldSpeedInvoice.InvoiceType='W') ";
                        break;
                    }



            }


        }

        private void checkBox_ProductName_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton_SoodAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on unchecking, so the work runs only when this button
            // becomes checked.
            if (radioButton_SoodAll.Checked)
            {
                //------Filter By User
                int FilterByUser = 0;

                // FilterByUser stays 0 when the box is unchecked or no user is selected.
                if (checkBox_User.Checked && comboBox_User.SelectedValue != null)
                {
                    FilterByUser = Convert.ToInt32(comboBox_User.SelectedValue);
                }

                //------Filter By Date

                string AddRemoveWhere1 = "";


                // The first checked date button wins; with none checked the condition stays an
                // empty string.
                if (radioButton_Mosavi.Checked)
                {



                    DateTime TarikhMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                    // The date is written as yyyyMMdd with the invariant culture, so the SQL
                    // literal does not depend on the current culture's short date format.
                    AddRemoveWhere1 = " (dbo.OldSpeedInvoice.StartDate = '" + TarikhMosavi.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";




                }


                else if (radioButton_Bishtar.Checked)
                {


                    DateTime TarikhMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
                    AddRemoveWhere1 = " (dbo.OldSpeedInvoice.StartDate >= '" + TarikhMosavi.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                }

                else if (radioButton_Kamtar.Checked)
                {



                    DateTime TarikhMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
                    AddRemoveWhere1 = " (dbo.OldSpeedInvoice.StartDate <= '" + TarikhMosavi.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                }

                else if (radioButton_Mabayn.Checked)
                {

                    DateTime TarikhMabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                    DateTime TarikhMabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                    // Both bounds are inclusive, and the two conditions are joined with AND.
                    AddRemoveWhere1 = " (dbo.OldSpeedInvoice.StartDate >= '" + TarikhMabayn1.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') AND "
                        + " (dbo.OldSpeedInvoice.StartDate <= '" + TarikhMabayn2.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                }



                decimal SoodByPurchasePrice = 0;
                decimal SoodByAvePurchasePrice = 0;



                // The invoice type comes from MyInvoiceType, not from the clause built in the
                // invoice-type handler.
                m_OldSpeedInvoiceDA.ShowAllSood(FilterByUser, this.MyInvoiceType, AddRemoveWhere1, out SoodByPurchasePrice, out SoodByAvePurchasePrice);

                // The two results are only shown; nothing else in this handler uses them.
                numericEditBox_SoodByPurchasePrice.Value = SoodByPurchasePrice;
                numericEditBox_SoodByAvePurchasePrice.Value = SoodByAvePurchasePrice;
            }


        }

        private void radioButton_SoodCurrent_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
