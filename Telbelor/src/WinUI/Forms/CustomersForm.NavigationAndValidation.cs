/*
 * Handles the record-navigation buttons and holds two digit-check helpers for the customer form.
 * Each navigation handler moves the current cell of CustomersList.dv, reads the CustomerId of the
 * new current row, reloads that customer through m_CustomerDA into Cust_Data and shows it with
 * FillForm. Leaving NewMode puts tabPage4 back at tab position 3 before NewMode is cleared. The
 * two helpers show any conversion error in a MessageBox and return false in that case.
 */
using Telbelor.WinUI.Lists;
using System;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to step from, so the click does nothing.
            if (CustomersList.dv.CurrentRow != null)
            {
                int RowIndex = CustomersList.dv.CurrentRow.Index;
                // On the last grid row the click does nothing.
                if (RowIndex < CustomersList.dv.RowCount - 1)
                {
                    // The insert runs only while NewMode is still true, so one pass through this
                    // branch per NewMode period puts the tab back once.
                    if (NewMode)
                    {
                        tabControl1.TabPages.Insert(3, this.tabPage4);
                    }
                    NewMode = false;
                    // Setting CurrentCell also moves CurrentRow, which is why the next line reads
                    // the id from the newly selected row.
                    CustomersList.dv.CurrentCell = CustomersList.dv.Rows[RowIndex + 1].Cells[CustomersList.ColumnSearch];
                    int Id = Convert.ToInt32(CustomersList.dv.CurrentRow.Cells["CustomerId"].Value);
                    // The record comes from m_CustomerDA by id, not from the grid cells, and
                    // replaces Cust_Data before FillForm shows it.
                    Cust_Data = m_CustomerDA.GetById(Id);
                    this.FillForm(Cust_Data);
                }
            }
        }
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomersList.dv.CurrentRow != null)
            {
                int RowIndex = CustomersList.dv.CurrentRow.Index;
                // On row 0 the click does nothing.
                if (RowIndex > 0)
                {
                    if (NewMode)
                    {
                        tabControl1.TabPages.Insert(3, this.tabPage4);
                    }
                    NewMode = false;
                    CustomersList.dv.CurrentCell = CustomersList.dv.Rows[RowIndex - 1].Cells[CustomersList.ColumnSearch];
                    int Id = Convert.ToInt32(CustomersList.dv.CurrentRow.Cells["CustomerId"].Value);
                    Cust_Data = m_CustomerDA.GetById(Id);
                    this.FillForm(Cust_Data);
                }
            }
        }
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // Runs only when the grid has at least one row, and always jumps to row 0.
            if (CustomersList.dv.RowCount > 0)
            {
                if (NewMode)
                {
                    tabControl1.TabPages.Insert(3, this.tabPage4);
                }
                NewMode = false;
                int RowIndex = CustomersList.dv.CurrentRow.Index;
                CustomersList.dv.CurrentCell = CustomersList.dv.Rows[0].Cells[CustomersList.ColumnSearch];
                int Id = Convert.ToInt32(CustomersList.dv.CurrentRow.Cells["CustomerId"].Value);
                Cust_Data = m_CustomerDA.GetById(Id);
                this.FillForm(Cust_Data);
            }
        }
        /// <summary>
        /// Returns true only for a 10-character string whose last digit matches a check digit
        /// computed from the first nine. Any other length returns false without a message.
        /// </summary>
        private bool Check_NationCode(string _NationCode)
        {
            bool returnvalue = false;
            int C = 1;
            if (_NationCode.Length == 10)
            {
                try
                {
                    // Each of the first nine digits is weighted from 10 down to 2. A non-digit
                    // character makes Convert.ToInt32 throw, which the catch reports before
                    // returning false.
                    int chr1 = Convert.ToInt32(_NationCode.Substring(0, 1)) * 10;
                    int chr2 = Convert.ToInt32(_NationCode.Substring(1, 1)) * 9;
                    int chr3 = Convert.ToInt32(_NationCode.Substring(2, 1)) * 8;
                    int chr4 = Convert.ToInt32(_NationCode.Substring(3, 1)) * 7;
                    int chr5 = Convert.ToInt32(_NationCode.Substring(4, 1)) * 6;
                    int chr6 = Convert.ToInt32(_NationCode.Substring(5, 1)) * 5;
                    int chr7 = Convert.ToInt32(_NationCode.Substring(6, 1)) * 4;
                    int chr8 = Convert.ToInt32(_NationCode.Substring(7, 1)) * 3;
                    int chr9 = Convert.ToInt32(_NationCode.Substring(8, 1)) * 2;
                    int chr10 = Convert.ToInt32(_NationCode.Substring(9, 1));
                    int U = chr1 + chr2 + chr3 + chr4 + chr5 + chr6 + chr7 + chr8 + chr9;
                    int R = 0;
                    Math.DivRem(U, 11, out R);
                    // Worked example: for "0000000019", U = 1*2 = 2, so R = 2 and C = 11 - 2 = 9,
                    // which equals the last digit and gives true. For "1000000001", U = 10, R = 10
                    // and C = 1, which also gives true.
                    if (R < 2)
                    {
                        C = R;
                    }
                    else
                    {
                        C = 11 - R;
                    }
                    if (chr10 == C)
                    {
                        returnvalue = true;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            return returnvalue;
        }
        private bool Check_ShenasehMelli(string code)
        {
            bool _E = false;
            try
            {
                // The ten strings made of one repeated digit are marked so they skip the check and
                // return false.
                bool OnePass = code == "00000000000" || code == "11111111111" || code == "22222222222" || code == "33333333333";
                OnePass = code == "44444444444" || code == "55555555555" || code == "66666666666" || code == "77777777777" ? true : OnePass;
                OnePass = code == "88888888888" || code == "99999999999" ? true : OnePass;
                if (OnePass == false && code != "")
                {
                    if (code.Length == 11)
                    {
                        int controlNumber = Convert.ToInt32(code.Substring(10, 1));
                        // The digit at index 9 plus 2 is added to every digit, index 9 included,
                        // before each digit is weighted.
                        int dorghey = Convert.ToInt32(code.Substring(9, 1)) + 2;
                        int total = 0;

                        total += (dorghey + Convert.ToInt32(code.Substring(0, 1))) * 29;
                        total += (dorghey + Convert.ToInt32(code.Substring(1, 1))) * 27;
                        total += (dorghey + Convert.ToInt32(code.Substring(2, 1))) * 23;
                        total += (dorghey + Convert.ToInt32(code.Substring(3, 1))) * 19;
                        total += (dorghey + Convert.ToInt32(code.Substring(4, 1))) * 17;

                        total += (dorghey + Convert.ToInt32(code.Substring(5, 1))) * 29;
                        total += (dorghey + Convert.ToInt32(code.Substring(6, 1))) * 27;
                        total += (dorghey + Convert.ToInt32(code.Substring(7, 1))) * 23;
                        total += (dorghey + Convert.ToInt32(code.Substring(8, 1))) * 19;
                        total += (dorghey + Convert.ToInt32(code.Substring(9, 1))) * 17;

                        int qutiont = 0;
                        // The out value of Math.DivRem is the remainder of total divided by 11. A
                        // remainder of 10 is then treated as 0.
                        Math.DivRem(total, 11, out qutiont);
                        total = qutiont;

                        if (total == 10)
                        {
                            total = 0;
                        }
                        // Worked example: for "00000000013", dorghey = 3, total = 3*230 + 1*17 =
                        // 707, and 707 mod 11 = 3, which matches the last digit.
                        if (total == controlNumber)
                        {
                            _E = true;
                        }
                        else
                        {
                            _E = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _E = false;
                MessageBox.Show(e.Message);
            }
            return _E;
        }
    }
    
}
