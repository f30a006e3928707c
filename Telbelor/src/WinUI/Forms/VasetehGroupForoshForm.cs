/*
 * Builds a sales report grouped by intermediary group and invoice date. The user picks a Shamsi
 * date filter, an optional active user and a group. The constructor fills every date box with
 * today's Shamsi date, leaves only the equality box enabled, and binds the user and group lists.
 * The radio and checkbox handlers enable only the inputs that the chosen filter uses. The
 * Validating handlers keep focus in a date box until it holds a valid date. uiButton1_Click turns
 * the choices into a parameterized WHERE clause, runs two queries into one typed dataset, fills
 * blank cells and opens the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    public partial class VasetehGroupForoshForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Shared by the constructor, the Validating handlers and uiButton1_Click for converting
        /// and checking Shamsi dates.
        /// </summary>
        private DA.CommonDA m_CommonDA;
        private DA.UserDA m_UserDA;
        private DA.VasetehGroupDA m_VasetehGroupDA;

        public VasetehGroupForoshForm()
        {
            InitializeComponent();
            m_CommonDA = new DA.CommonDA();
            m_UserDA = new DA.UserDA();
            m_VasetehGroupDA = new DA.VasetehGroupDA();
            //........................
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // All five boxes start with the same day, so switching filter mode never exposes an
            // empty mask.
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Only maskedEditBox_Mosavi stays enabled, because radioButton_Mosavi is the button
            // checked by default in the designer.
            maskedEditBox_Bishtar.Enabled = false;
            maskedEditBox_Kamtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            //........................
            System.Data.DataSet DS = new System.Data.DataSet();
            // Only users with IsActive = 1 are listed; the combo shows UserName and carries UserId
            // as its value.
            DS = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            comboBox_User.DataSource = DS.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            DS = null;
            //.......................
            System.Data.DataSet DSVasetehGroup = new System.Data.DataSet();
            DSVasetehGroup = m_VasetehGroupDA.FindAllVasetehGroup("");
            // A placeholder row with id 0 is inserted at index 0. It becomes the first choice, and
            // uiButton1_Click reads id 0 as "no group filter".
            DataRow DR = DSVasetehGroup.Tables["VasetehGroup"].NewRow();
            DR["VasetehGroupName"] = "همه گروههای واسطه";
            DR["VasetehGroupId"] = 0;
            DSVasetehGroup.Tables["VasetehGroup"].Rows.InsertAt(DR, 0);
            comboBox_VasetehGroup.DataSource = DSVasetehGroup.Tables["VasetehGroup"];
            comboBox_VasetehGroup.DisplayMember = "VasetehGroupName";
            comboBox_VasetehGroup.ValueMember = "VasetehGroupId";
            // Uses the same code-label logic as comboBox_VasetehGroup_SelectionChangeCommitted.
            // With the placeholder first, an initial value of 0 clears the label instead of
            // calling GetById.
            int Codee = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
            if (Codee > 0)
            {
                VasetehGroupDATA VInfo = m_VasetehGroupDA.GetById(Codee);
                label_VasetehGroupCode.Text = VInfo.VasetehGroupCode;
            }
            else
            {
                label_VasetehGroupCode.Text = "";
            }
            DSVasetehGroup = null;
            // Starts disabled to match the unchecked checkBox_User; checkBox_User_CheckedChanged
            // enables it.
            comboBox_User.Enabled = false;
        }
        //................................
        private void VasetehGroupForoshForm_Load(object sender, EventArgs e)
        {
            // Hides the toolbar inherited from BaseForm1 and shrinks the form by the toolbar's
            // height, so no empty strip remains.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        //................................
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A complete entry for the 0000/00/00 mask is ten characters. Setting e.Cancel keeps
            // focus in the box until the text is fixed.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            // Text of the right length still has to pass ShamsiDateIsTrue; only a true result lets
            // focus leave.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same two checks as the Mosavi box, applied to the "less than" date.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks, applied to the "greater than" date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks for the start of the range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks for the end of the range. Nothing here compares it with the start date.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The user filter in uiButton1_Click is applied only while this box is checked, so the
        /// combo is usable only then.
        /// </summary>
        private void checkBox_User_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = checkBox_User.Checked;
        }

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being cleared. Each
        /// date handler therefore leaves only the selected mode's box enabled. radioButton_Hame has
        /// no handler; choosing it disables the previous box through that box's own handler.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }

        /// <summary>
        /// The range mode needs both boxes, so both follow the same button.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;

        }

        /// <summary>
        /// Fires only on a user choice in the list. GetById supplies the group's code for display;
        /// id 0 or a null value clears the label.
        /// </summary>
        private void comboBox_VasetehGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_VasetehGroup.SelectedValue != null)
            {
                int Codee = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
                if (Codee > 0)
                {
                    VasetehGroupDATA VInfo = m_VasetehGroupDA.GetById(Codee);
                    label_VasetehGroupCode.Text = VInfo.VasetehGroupCode;
                }
                else
                {
                    label_VasetehGroupCode.Text = "";
                }
            }
            else
            {
                label_VasetehGroupCode.Text = "";
            }
        }

        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }

        /// <summary>
        /// Appends each chosen condition to a WHERE clause and adds a matching SqlParameter for
        /// each placeholder it introduces.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The base condition limits rows to invoices of type 'F'; every later condition is
            // added with AND.
            String semat = " WHERE  (dbo.Invoice.InvoiceType = 'F')  ";
            List<SqlParameter> prms = new List<SqlParameter>();

            // Needs both the checkbox and a selected user. If the box is checked but the list is
            // empty, no user filter is added.
            if (checkBox_User.Checked == true && comboBox_User.SelectedValue != null)
            {
                semat += " AND (dbo.Invoice.UserId = @UserId) ";
                prms.Add(new SqlParameter("@UserId", Convert.ToInt32(comboBox_User.SelectedValue)));
            }
            // The date modes are exclusive through else-if, and radioButton_Hame adds no date
            // condition. For example, a converted date of 21 March 2023 is sent as "20230321".
            if ((radioButton_Mosavi.Checked == true))
            {
                semat += " AND (InvoiceDate = @Date1) ";
                // The converted date is written as yyyyMMdd in the invariant culture, so the server
                // reads the same day whatever the machine's culture.
                prms.Add(new SqlParameter("@Date1", m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
            }
            else if (radioButton_Kamtar.Checked == true)
            {
                // The bound is inclusive, so invoices on the chosen day are included.
                semat += " AND (InvoiceDate <= @Date1) ";
                prms.Add(new SqlParameter("@Date1", m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
            }
            else if (radioButton_Bishtar.Checked == true)
            {
                semat += " AND (InvoiceDate >= @Date1) ";
                prms.Add(new SqlParameter("@Date1", m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
            }
            else if (radioButton_Mabayn.Checked == true)
            {
                // Both bounds are inclusive. For a range from 1402/01/01 to 1402/01/31, @Date1 and
                // @Date2 get the two converted dates, and rows on either end are kept.
                semat += " AND (InvoiceDate >= @Date1) " +
                    " AND (InvoiceDate <= @Date2) ";
                prms.Add(new SqlParameter("@Date1", m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
                prms.Add(new SqlParameter("@Date2", m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
            }
            //..........................
            if (Convert.ToInt32(comboBox_VasetehGroup.SelectedValue) != 0)//همه گروه ها
            {
                semat += " AND ( dbo.VasetehGroup.VasetehGroupId = @VasetehGroupId) ";
                prms.Add(new SqlParameter("@VasetehGroupId", Convert.ToInt32(comboBox_VasetehGroup.SelectedValue)));
            }
            else
            {
                // Covers "all groups". Because of the left joins, an invoice without a linked
                // group has a NULL id, and NULL > 0 is not true, so such invoices are left out.
                semat += " AND ( dbo.VasetehGroup.VasetehGroupId > 0 ) ";
            }
            DA.DataBaseDA a = new DA.DataBaseDA();
            SqlConnection con = new SqlConnection();
            con.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            SqlCommand cmd = new SqlCommand();
            // Each of the four money columns is summed inside ISNULL, so a group and date with no
            // values adds 0 rather than NULL. The result has one row per group id and invoice
            // date, ordered by group id and then date.
            cmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(dbo.Invoice.TotalPrice), 0) + ISNULL(SUM(dbo.Invoice.SumMaliat), 0) "
+ "+ ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0)   AS mySum, ISNULL(dbo.VasetehGroup.VasetehGroupId, 0) AS VasetehGroupId, dbo.Invoice.InvoiceDate "
+ " FROM         dbo.Invoice LEFT OUTER JOIN "
                      + " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN "
                      + " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId LEFT OUTER JOIN "
                      + " dbo.VasetehGroup ON dbo.Customer.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId " + semat
+ "   GROUP BY dbo.VasetehGroup.VasetehGroupId, dbo.Invoice.InvoiceDate "
+ "    ORDER BY VasetehGroupId,  dbo.Invoice.InvoiceDate ";
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter(cmd.CommandText, con);
            // A CommandTimeout of 0 means the query has no time limit.
            da.SelectCommand.CommandTimeout = 0;
            // The parameters go onto the adapter's own SelectCommand, whose text holds the
            // placeholders built above.
            da.SelectCommand.Parameters.AddRange(prms.ToArray());
            VasetehGroupForosh_DataSet DSForosh = new VasetehGroupForosh_DataSet();
            // Fills the typed table that the preview reads the per-group, per-date sums from.
            da.Fill(DSForosh.Tables["VasetehGroupForoshDT"]);

            // Loads every group's id and name into a second table of the same dataset, which goes
            // to the preview with the sums.
            cmd.CommandText = "SELECT     VasetehGroupId, VasetehGroupName "
                             + " FROM         dbo.VasetehGroup ";
            da = new SqlDataAdapter(cmd.CommandText, con);
            da.SelectCommand.CommandTimeout = 0;
            da.Fill(DSForosh.Tables["VasetehGroupDT"]);
            con.Close();
            // With no matching rows, the user sees a message and no preview opens.
            if (DSForosh.Tables["VasetehGroupForoshDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Replaces empty cells by column type: string columns get "---" and decimal columns
            // get 0. For example, a DBNull in a string column prints as "" and becomes "---".
            // Other column types are left as they are.
            for (int i = 0; i < DSForosh.Tables["VasetehGroupForoshDT"].Rows.Count; i++)
            {
                for (int j = 0; j < DSForosh.Tables["VasetehGroupForoshDT"].Columns.Count; j++)
                {
                    if (DSForosh.Tables["VasetehGroupForoshDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (DSForosh.Tables["VasetehGroupForoshDT"].Columns[j].DataType == typeof(System.String))
                        {
                            DSForosh.Tables["VasetehGroupForoshDT"].Rows[i][j] = "---";
                        }
                        if (DSForosh.Tables["VasetehGroupForoshDT"].Columns[j].DataType == typeof(Decimal))
                        {
                            DSForosh.Tables["VasetehGroupForoshDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // Opens the preview modally and hands it the filled dataset.
            VasetehGroupForoshPreviewForm FPOF = new VasetehGroupForoshPreviewForm(DSForosh);
            FPOF.ShowDialog();
            DSForosh = null;
        }
    }
}
