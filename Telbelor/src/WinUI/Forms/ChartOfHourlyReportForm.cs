/*
 * Builds an hourly sales chart for a date range. The constructor fills both date boxes with today,
 * loads the active users plus an added row with UserId 0, and picks __SpeedInvoiceType from
 * HomePage.TAG_CODE. On confirm, the checked radio button picks one of three data-access objects,
 * and the selected user picks its all-users or per-user sum. Each of 24 rows holds one hour's sum
 * and its label. The filled ChartForoosh_DataSet is shown modally in ChartForooshFasliPreviewForm,
 * while the two Validating handlers keep focus on a date box until its text is valid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms
{
    public partial class ChartOfHourlyReportForm : Telbelor.WinUI.Forms.BaseForm1
    {



        public ChartOfHourlyReportForm()
        {
            InitializeComponent();
            m_UserDA = new Telbelor.DA.UserDA();
            // m_CommonDA has to exist before the two date boxes are filled below and before either
            // Validating handler runs.
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_OldSpeedInvoiceDA = new Telbelor.DA.OldSpeedInvoiceDA();
            m_InvoiceDA = new Telbelor.InvoiceDA();
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_InvoiceDateEnd.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            System.Data.DataSet UserDS = new System.Data.DataSet();
            // Only rows with IsActive = 1 are returned; the next lines expect a table named
            // "Users" with UserName and UserId columns.
            UserDS = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");//همه کاربران
            System.Data.DataRow dr = UserDS.Tables["Users"].NewRow();
            dr["UserName"] = "همه کاربران";
            // UserId 0 stands for all users: uiButton1_Click compares SelectedValue with 0 to
            // choose the all-users sum instead of a per-user one.
            dr["UserId"] = 0;
            UserDS.Tables["Users"].Rows.Add(dr);
            comboBox_User.DataSource = UserDS.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Binding has to come first, because SelectedValue is matched against the ValueMember
            // column UserId to preselect the current user's row.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            // Codes 10 to 13 and 19 give 'S', and codes 20 to 23 and 29 give 'D'; any other code
            // leaves the field at the char default '\0'.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    {
                        __SpeedInvoiceType = 'S';
                        break;
                    }
                case "20":
                case "21":
                case "22":
                case "23":
                case "29":
                    {
                        __SpeedInvoiceType = 'D';
                        break;
                    }
                default: break;
            }
        }

        private void ChartOfHourlyReportForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by the strip's height.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        Telbelor.DA.UserDA m_UserDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        Telbelor.DA.OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        Telbelor.InvoiceDA m_InvoiceDA;

        /// <summary>
        /// Two checks in order: length 10 for the full 0000/00/00 mask, then ShamsiDateIsTrue;
        /// setting e.Cancel keeps focus in the start-date box until both pass.
        /// </summary>
        private void maskedEditBox_InvoiceDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (maskedEditBox_InvoiceDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InvoiceDate.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Every branch fills the "ChartForooshDT" table of this dataset, using its
            // SumFaslForoosh and FaslName columns.
            ChartForoosh_DataSet ChartForooshDT = new ChartForoosh_DataSet();

            // The three radio buttons share uiGroupBox3, so only one is checked at a time;
            // ForooshRasmi starts checked.
            if (this.radioButton_ForiNoTaeed.Checked == true)
            {
                if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                {
                    // Hour i runs from 0 to 23, and the sum gets bounds i and i + 1. For example,
                    // i = 13 passes 13 and 14 and gets the label "13-14". Rows are added in hour
                    // order, so each row index equals its hour.
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        // Both dates are converted again from the boxes' current text on every
                        // pass of the loop.
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        // Only this branch passes __SpeedInvoiceType, here and in the per-user
                        // call below.
                        dr["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfAllUserForChartNoTaeed(__SpeedInvoiceType, _InvoiceDate, _InvoiceDateEnd, i, i + 1);
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
                else
                {
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        // SelectedValue is the UserId of the chosen row and is passed last to
                        // limit the sum to that user.
                        dr["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfUserForChartNoTaeed(__SpeedInvoiceType, _InvoiceDate, _InvoiceDateEnd, i, i + 1, Convert.ToInt32(comboBox_User.SelectedValue));
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
            }
            else if (this.radioButton_ForiTaeedShodeh.Checked == true)
            {
                if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        // This branch sums through OldSpeedInvoiceDA, which takes no invoice type.
                        dr["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfAllUserForChart(_InvoiceDate, _InvoiceDateEnd, i, i + 1);
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
                else
                {
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        dr["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfUserForChart(_InvoiceDate, _InvoiceDateEnd, i, i + 1, Convert.ToInt32(comboBox_User.SelectedValue));
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
            }
            else if (this.radioButton_ForooshRasmi.Checked == true)
            {
                if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        // The third type sums through InvoiceDA, with the same hour bounds and
                        // user split.
                        dr["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForChart(_InvoiceDate, _InvoiceDateEnd, i, i + 1);
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
                else
                {
                    for (int i = 0; i < 24; i++)
                    {
                        System.Data.DataRow dr = ChartForooshDT.Tables["ChartForooshDT"].NewRow();
                        DateTime _InvoiceDate;
                        DateTime _InvoiceDateEnd;
                        _InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                        _InvoiceDateEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDateEnd.Text);
                        dr["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForChart(_InvoiceDate, _InvoiceDateEnd, i, i + 1, Convert.ToInt32(comboBox_User.SelectedValue));
                        dr["FaslName"] = i.ToString() + "-" + (i + 1).ToString();

                        ChartForooshDT.Tables["ChartForooshDT"].Rows.Add(dr);
                    }
                }
            }

            // ShowDialog blocks until the preview closes; after that the local reference to the
            // dataset is cleared.
            CrystalForm.ChartForooshFasliPreviewForm frm = new CrystalForm.ChartForooshFasliPreviewForm(ChartForooshDT, true);
            frm.ShowDialog();
            ChartForooshDT = null;
        }

        /// <summary>
        /// Set once in the constructor from HomePage.TAG_CODE.
        /// </summary>
        private Char __SpeedInvoiceType;

        /// <summary>
        /// Applies the same length and ShamsiDateIsTrue checks as the start-date handler, this time
        /// to the end date.
        /// </summary>
        private void maskedEditBox_InvoiceDateEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_InvoiceDateEnd.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDateEnd.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InvoiceDateEnd.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDateEnd.Select();
                e.Cancel = true;
            }
        }



    }
}
