/*
 * Builds a sales report from SQL Server for a date range, optionally narrowed to one user and to
 * one product main group, and opens the result in a print form. The constructor fills both date
 * boxes with today's date and disables each filter combo until its check box is ticked; ticking a
 * box loads that combo's list from its data-access object, and unticking clears it. On confirm,
 * uiButton1_Click turns the two date texts into DateTime values and builds the shared WHERE
 * fragments. It then picks one of three SQL queries from the main-group check boxes, fills a typed
 * DataSet, and passes it with the raw date texts to
 * UserForoshGroupedBySubGroupIdAdvancedPrintForm. Both date boxes are checked in Validating
 * handlers before their text is converted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class UserForoshGroupedByProductSubGroupIdForm : BaseForm1
    {
        /// <summary>
        /// Used for the date conversions in the constructor and uiButton1_Click and for checking
        /// the date text in both Validating handlers.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the user list each time checkBox_User is ticked.
        /// </summary>
        private UserDA m_UserDA;
        /// <summary>
        /// Supplies the main-group list each time checkBox_MainGroup is ticked.
        /// </summary>
        private ProductMainGroupDA m_ProductMainGroupDA;

        public UserForoshGroupedByProductSubGroupIdForm()
        {
            InitializeComponent();

            // The data-access objects must exist before the date boxes are filled, because
            // m_CommonDA produces their starting text.
            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            // Both bounds start on today, so confirming without edits reports a single day.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The designer leaves both check boxes unchecked, so both combos start disabled and
            // empty; their CheckedChanged handlers enable and fill them later.
            comboBox_User.Enabled = checkBox_User.Checked;
            comboBox_MainGroup.Enabled = checkBox_MainGroup.Checked;
            // Kept hidden until a main group filter is on, because the click handler only reads
            // this box inside the main-group branch.
            checkBox_JustMainGroup.Visible = false;
        }

        private void UserForoshGroupedByProductSubGroupIdForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The form is shortened by the hidden strip's height so no empty band remains where it
            // was.
            this.Height = this.Height - this.toolStrip1.Height;
        }

        /// <summary>
        /// Rejects the start date in two steps and cancels the focus change while the text is bad,
        /// so the user stays in the box until it holds a valid date.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The "0000/00/00" mask is 10 characters wide; anything shorter is refused before
            // ShamsiDateIsTrue is asked about it.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                // Returning here keeps the second check from showing the same message a second
                // time.
                return;
            }
            // A full-length text can still name an impossible day, so the value itself is checked
            // by m_CommonDA.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks as the start-date handler, applied to the end-date box.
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
            }
        }

        /// <summary>
        /// The combo is enabled to match the box, then reloaded from the database on every tick, so
        /// a later tick picks up users changed since the last one.
        /// </summary>
        private void checkBox_User_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = checkBox_User.Checked;
            if (checkBox_User.Checked)
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                // The filter string is passed through to FindAllUser; only rows with IsActive = 1
                // and a Hidden value of 0 or NULL are listed, and the result is read from its
                // "Users" table.
                dataset = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                comboBox_User.DataSource = dataset.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
                dataset = null;
            }
            else
                comboBox_User.DataSource = null;
        }

        /// <summary>
        /// Chooses one of three queries: subgroup grouping when checkBox_MainGroup is off,
        /// main-group-only grouping when both main-group boxes are on, and main-plus-subgroup
        /// grouping when only checkBox_MainGroup is on. Each branch shows the print form when rows
        /// come back and a message otherwise.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // These conversions run outside every try block, so an exception thrown here is not
            // reported by the MsgBox handlers below.
            DateTime MiladiBegin = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            DateTime MiladiEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            // Both bounds use inclusive comparisons; with .Date applied below, each bound is
            // midnight of its day.
            string sqlwhere = " AND (dbo.Invoice.InvoiceDate >= @MiladiBegin) AND (dbo.Invoice.InvoiceDate <= @MiladiEnd)";

            string sqlWhereUser = "";
            // Zero means no user filter; @UserId is still added to every command, but the SQL
            // references it only when sqlWhereUser is not empty.
            int userId = 0;
            // The null check means a ticked box with an empty list runs the report without a user
            // filter.
            if (checkBox_User.Checked && comboBox_User.SelectedValue != null)
            {
                userId = Convert.ToInt32(comboBox_User.SelectedValue);
                sqlWhereUser = " AND (dbo.Invoice.UserId=@UserId)";
            }

            if (checkBox_MainGroup.Checked == false)
            {
                WinUI.Forms.DataSet.UserForoshGroupedByProductSubGroupId_DataSet dataset = new Telbelor.WinUI.Forms.DataSet.UserForoshGroupedByProductSubGroupId_DataSet();
                using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(global::Telbelor.WinUI.Forms.SplashForm.ConStr))
                using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Price and DiscountPercent are grouping columns, so one product sold at two
                    // prices yields two rows: 3 units at 100 and 2 at 120 give SumFew 3, SumPrice
                    // 300 and SumFew 2, SumPrice 240. TotalPrice is SumPrice minus summed
                    // DiscountValue plus summed Maliat and Avarez, e.g. 300 - 30 + 27 + 3 = 300.
                    // Only invoices of type 'F' or 'R' are included.
                    command.CommandText = "SELECT     TOP (100) PERCENT dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName, " +
                    " dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode," +
                    "  dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, " +
                    "   SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice, dbo.InvoiceItem.DiscountPercent, SUM(" +
                    " dbo.InvoiceItem.DiscountValue) AS DiscountValue, " +
                    "   SUM(dbo.InvoiceItem.Maliat) AS Maliat, SUM(dbo.InvoiceItem.Avarez) AS Avarez, " +
                    "    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) " +
                    "   - SUM(dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice " +
                    "    FROM         dbo.Invoice INNER JOIN " +
                    "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                    " WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + sqlwhere + sqlWhereUser + " GROUP BY dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName, " +
                    " dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, " +
                    "   dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent " +
                    " ORDER BY dbo.Product.ProductName ";
                    command.Parameters.Clear();
                    // .Date drops the time part, so both parameters are midnight of the chosen
                    // days.
                    command.Parameters.Add("@MiladiBegin", SqlDbType.DateTime).Value = MiladiBegin.Date;
                    command.Parameters.Add("@MiladiEnd", SqlDbType.DateTime).Value = MiladiEnd.Date;
                    command.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;

                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(command))
                        {
                            dataadapter.SelectCommand = command;
                            // A CommandTimeout of 0 lets the query run with no time limit. The
                            // table name given to Fill must match the name used in the row-count
                            // lookup; if one changes without the other, the lookup returns null.
                            dataadapter.SelectCommand.CommandTimeout = 0; dataadapter.Fill(dataset, "UserForoshGroupedByProductSubGroupIdDT");
                        }
                        // An empty result shows a message instead of opening an empty print form.
                        if (dataset.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows.Count > 0)
                        {
                            // The raw date texts are passed alongside the data rather than the
                            // converted DateTime values.
                            Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm(dataset, maskedEditBox_Mabayn1.Text, maskedEditBox_Mabayn2.Text);
                            frm.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                        }
                    }
                    catch (Exception ex)
                    { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading); }
                }
            }
            else
            {
                // Both remaining branches filter by main group in the same way and differ only in
                // whether the subgroup columns are part of the grouping.
                if (checkBox_JustMainGroup.Checked)
                {
                    string sqlWhereMain = "";
                    int mainGroupId = 0;
                    // A null selection or the id-0 entry added in
                    // checkBox_MainGroup_CheckedChanged both leave the query unfiltered by main
                    // group.
                    if (comboBox_MainGroup.SelectedValue != null && Convert.ToInt32(comboBox_MainGroup.SelectedValue) != 0)
                    {
                        mainGroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
                        sqlWhereMain = " AND (dbo.ProductMainGroup.ProductMainGroupId=@ProductMainGroupId)";
                    }

                    // Each branch fills its own typed DataSet class, but all three are handed to
                    // the same print form class.
                    WinUI.Forms.DataSet.UserForoshGroupedByProductMainGroupId_DataSet dataset = new Telbelor.WinUI.Forms.DataSet.UserForoshGroupedByProductMainGroupId_DataSet();
                    using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(global::Telbelor.WinUI.Forms.SplashForm.ConStr))
                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        // Adds a join to ProductMainGroup through ProductSubGroup and groups by
                        // main group, so subgroups within one main group merge into the same rows;
                        // products with no matching subgroup or main group row drop out of the
                        // inner joins.
                        command.CommandText = "SELECT     TOP (100) PERCENT dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, " +
                        "   dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, " +
                        "    dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice, " +
                        "    dbo.InvoiceItem.DiscountPercent,SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.Maliat) AS Maliat , SUM(dbo.InvoiceItem.Avarez) AS Avarez, " +
                        "    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) " +
                        "    - SUM(dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice " +
                        "    FROM         dbo.Invoice INNER JOIN " +
                        "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        "   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        " WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + sqlwhere + sqlWhereUser + sqlWhereMain + " GROUP BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, " +
                        "  dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price, " +
                        " dbo.InvoiceItem.DiscountPercent " +
                        " ORDER BY dbo.Product.ProductName ";
                        command.Parameters.Clear();
                        command.Parameters.Add("@MiladiBegin", SqlDbType.DateTime).Value = MiladiBegin.Date;
                        command.Parameters.Add("@MiladiEnd", SqlDbType.DateTime).Value = MiladiEnd.Date;
                        command.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
                        // Added even when sqlWhereMain is empty, in which case the SQL never
                        // refers to it.
                        command.Parameters.Add("@ProductMainGroupId", SqlDbType.Int).Value = mainGroupId;

                        try
                        {
                            connection.Open();
                            using (System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(command))
                            {
                                dataadapter.SelectCommand = command;
                                dataadapter.SelectCommand.CommandTimeout = 0; dataadapter.Fill(dataset, "UserForoshGroupedByProductMainGroupDT");
                            }
                            // Uses the same name string passed to Fill just above.
                            if (dataset.Tables["UserForoshGroupedByProductMainGroupDT"].Rows.Count > 0)
                            {
                                // The same print form class receives this main-group DataSet.
                                Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm(dataset, maskedEditBox_Mabayn1.Text, maskedEditBox_Mabayn2.Text);
                                frm.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                            }
                        }
                        catch (Exception ex)
                        { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading); }
                    }
                }
                else
                {
                    string sqlWhereMain = "";
                    int mainGroupId = 0;
                    // Same rule as the main-group-only branch: zero or no selection means every
                    // main group.
                    if (comboBox_MainGroup.SelectedValue != null && Convert.ToInt32(comboBox_MainGroup.SelectedValue) != 0)
                    {
                        mainGroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
                        sqlWhereMain = " AND (dbo.ProductMainGroup.ProductMainGroupId=@ProductMainGroupId)";
                    }

                    WinUI.Forms.DataSet.UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet dataset = new Telbelor.WinUI.Forms.DataSet.UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet();
                    using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(global::Telbelor.WinUI.Forms.SplashForm.ConStr))
                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        // Groups by main group and subgroup together, so each product row carries
                        // both its main group and its subgroup columns.
                        command.CommandText = "SELECT     TOP (100) PERCENT dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, " +
                        "   dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, " +
                        " dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, " +
                        "    dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice, " +
                        "    dbo.InvoiceItem.DiscountPercent,SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue, SUM(dbo.InvoiceItem.Maliat) AS Maliat, SUM(dbo.InvoiceItem.Avarez) AS Avarez, " +
                        "    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) " +
                        "    - SUM( dbo.InvoiceItem.DiscountValue) + SUM(dbo.InvoiceItem.Maliat) + SUM(dbo.InvoiceItem.Avarez) AS TotalPrice " +
                        "    FROM         dbo.Invoice INNER JOIN " +
                        "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        "   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        " WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " + sqlwhere + sqlWhereUser + sqlWhereMain + " GROUP BY dbo.ProductMainGroup.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupId, " +
                        " dbo.ProductSubGroup.ProductSubGroupName,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName,dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price, " +
                        " dbo.InvoiceItem.DiscountPercent " +
                        " ORDER BY dbo.Product.ProductName ";
                        command.Parameters.Clear();
                        command.Parameters.Add("@MiladiBegin", SqlDbType.DateTime).Value = MiladiBegin.Date;
                        command.Parameters.Add("@MiladiEnd", SqlDbType.DateTime).Value = MiladiEnd.Date;
                        command.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
                        command.Parameters.Add("@ProductMainGroupId", SqlDbType.Int).Value = mainGroupId;

                        try
                        {
                            connection.Open();
                            using (System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(command))
                            {
                                dataadapter.SelectCommand = command;
                                // The table name used here must match the lookup on the next
                                // check.
                                dataadapter.SelectCommand.CommandTimeout = 0; dataadapter.Fill(dataset, "UserForoshGroupedByProductMainGroupAndSubGroupIdDT");
                            }
                            if (dataset.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows.Count > 0)
                            {
                                // The same print form class receives this third DataSet type.
                                Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm(dataset, maskedEditBox_Mabayn1.Text, maskedEditBox_Mabayn2.Text);
                                frm.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                            }
                        }
                        catch (Exception ex)
                        { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading); }
                    }
                }
            }
        }

        /// <summary>
        /// Controls whether checkBox_JustMainGroup can be used and fills or clears the main-group
        /// combo; the combo is reloaded on every tick.
        /// </summary>
        private void checkBox_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_JustMainGroup.Visible = checkBox_MainGroup.Checked;
            comboBox_MainGroup.Enabled = checkBox_MainGroup.Checked;
            if (checkBox_MainGroup.Checked)
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                dataset = m_ProductMainGroupDA.FindAllMain();
                // The extra row is built from the loaded table so it has the same columns the
                // combo binds to.
                DataRow row = dataset.Tables["ProductMainGroup"].NewRow();
                row["ProductMainGroupName"] = "همه گروهها";
                // Id 0 is the value uiButton1_Click treats as no main-group filter, so an id of 0
                // must never be used by a real group.
                row["ProductMainGroupId"] = 0;
                // Rows.Add places the entry after the loaded groups, so it appears last in the
                // list and the combo first selects a real group.
                dataset.Tables["ProductMainGroup"].Rows.Add(row);
                comboBox_MainGroup.DataSource = dataset.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                dataset = null;
            }
            else
            {
                // Resets the hidden box so it shows unchecked when checkBox_MainGroup is ticked
                // again, instead of silently keeping an earlier choice.
                checkBox_JustMainGroup.Checked = false;
                comboBox_MainGroup.DataSource = null;
            }
        }
    }
}
