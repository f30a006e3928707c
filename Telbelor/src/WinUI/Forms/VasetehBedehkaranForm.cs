/*
 * A WinForms report screen that turns an intermediary choice into a filtered, printable list of
 * customer balances. The constructor builds the shared data-access objects, binds the intermediary
 * combo and fills the date box. Every handler then works through those same objects and controls.
 * The confirm click reads the combo, the end-date checkbox, the date box, the amount checkbox, the
 * radio buttons and the amount. It copies each invoice customer into a typed dataset and hands the
 * result to a modal print preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lists the customers introduced by the chosen intermediary, with each one's balance, and
    /// sends them to a print preview. Balances can run to a chosen date and be filtered by amount.
    /// </summary>
    public class VasetehBedehkaranForm : BaseForm1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Price;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.RadioButton radioButton_Equal;
        private System.Windows.Forms.CheckBox checkBox_Price;
        private System.Windows.Forms.RadioButton radioButton_Less;
        private System.Windows.Forms.RadioButton radioButton_Greater;
        private System.Windows.Forms.CheckBox checkBox_MandehEndDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        /// <summary>
        /// Created once in the constructor and shared by the combo binding, the picker lookup, the
        /// report query and both balance calls.
        /// </summary>
        private Telbelor.CustomerDA m_CustomerDA;
        /// <summary>
        /// Converts between Shamsi text and DateTime in both directions and checks Shamsi dates.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;

        public VasetehBedehkaranForm()
        {
            // This must run first because it creates the combo and date box that the following
            // lines configure.
            InitializeComponent();
            m_CustomerDA = new Telbelor.CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Only active customers flagged as intermediaries are offered. SelectedValue carries
            // their CustomerId into the report query.
            dataSet = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            // The query result is expected to contain a table named Customer. The combo lists only
            // that table's rows.
            comboBox_Vaseteh.DataSource = dataSet.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            // This drops only the local reference. The combo still reaches the table through its
            // DataSource.
            dataSet = null;
            // Defaults to today in Shamsi form. That matches the 0000/00/00 mask, which the
            // Validating handler checks for length 10.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
        }

        private void VasetehBedehkaranForm_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden, so the form shrinks by its height to avoid leaving an empty
            // strip.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            // This starts disabled to match checkBox_Price, which starts unchecked. After that,
            // the CheckedChanged handler keeps the two in step.
            uiGroupBox_Price.Enabled = false;
        }

        /// <summary>
        /// Any key except Enter opens the picker list instead of typing into the combo. Enter
        /// returns early, so it still reaches the form.
        /// </summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            e.Handled = true;

            // A new picker is built and shown modally on every non-Enter keystroke. Cancelling it
            // leaves the current selection unchanged.
            VasetehList _VasetehList = new VasetehList();
            if (_VasetehList.ShowDialog() == DialogResult.OK)
            {
                // An id is applied only if it is positive and GetById finds the customer.
                if (_VasetehList.VasetehId > 0)
                {
                    int _VasetehId = _VasetehList.VasetehId;

                    Telbelor.CustomerData p_Customer = m_CustomerDA.GetById(_VasetehId);
                    if (p_Customer != null)
                    {
                        // The id is matched against the CustomerId values bound in the
                        // constructor. An id that is not in that list leaves no item selected.
                        comboBox_Vaseteh.SelectedValue = _VasetehId;
                    }
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing.
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                // SelectedValue holds the CustomerId from ValueMember. The result is read only
                // through its Invoice table.
                System.Data.DataSet dsInvoiceHeader = m_CustomerDA.GetVasetehBedehkaranList(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                if (dsInvoiceHeader.Tables["Invoice"].Rows.Count > 0)
                {
                    // A fresh typed dataset is built on each click, so no rows carry over from an
                    // earlier report.
                    VasetehBedehkaran_DataSet ds = new VasetehBedehkaran_DataSet();
                    for (int j = 0; j < dsInvoiceHeader.Tables["Invoice"].Rows.Count; j++)
                    {
                        // A row is built for every invoice customer, but only rows that pass the
                        // amount filter are added. The rest are dropped.
                        DataRow dr = ds.Tables["VasetehBedehkaranDT"].NewRow();
                        // Convert.ToInt32 throws if the column holds DBNull. The id is kept
                        // because both balance calls below need it.
                        int _CustomerId = Convert.ToInt32(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerId"]);
                        dr["CustomerId"] = _CustomerId;
                        dr["VasetehId"] = Convert.ToInt32(dsInvoiceHeader.Tables["Invoice"].Rows[j]["VasetehId"]);
                        // Convert.ToString turns DBNull into an empty string, so missing text
                        // fields print blank instead of failing.
                        dr["CustomerCode"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerCode"]);
                        dr["CustomerName"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerName"]);
                        dr["CustomerTel"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerTel"]);
                        dr["CustomerMobile"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerMobile"]);
                        dr["CustomerAddress"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["CustomerAddress"]);
                        dr["VasetehName"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["VasetehName"]);
                        dr["VasetehTel"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["VasetehTel"]);
                        dr["VasetehMobile"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["VasetehMobile"]);
                        dr["VasetehCode"] = Convert.ToString(dsInvoiceHeader.Tables["Invoice"].Rows[j]["VasetehCode"]);
                        decimal p_decSumBed = 0;
                        // The date box is read only when this is checked. Otherwise the full
                        // balance is used.
                        if (checkBox_MandehEndDate.Checked)
                        {
                            // The date text is converted again for every row, even though it stays
                            // the same throughout the loop. The Validating handler has already
                            // checked its format.
                            DateTime p_endDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                            p_decSumBed = m_CustomerDA.RetMandehHesabByEndDate(_CustomerId, p_endDate);
                        }
                        else
                        {
                            p_decSumBed = m_CustomerDA.RetMandehHesab(_CustomerId);
                        }
                        // The balance is written before filtering, so rejected rows also carry it
                        // but are never added.
                        dr["SumBed"] = p_decSumBed;
                        bool InsertData = false;
                        // Exactly one radio button applies. For a limit of 1000, a balance of 1000
                        // passes only with Equal, and 1001 passes only with Greater.
                        if (checkBox_Price.Checked)
                        {
                            // DecimalDigits is 0, so the limit is a whole number. With Greater and
                            // a limit of 500, a balance of 500 is dropped and 500.5 is kept.
                            if (radioButton_Greater.Checked && p_decSumBed > Convert.ToDecimal(numericEditBox_Price.Value))
                                InsertData = true;
                            else if (radioButton_Equal.Checked && p_decSumBed == Convert.ToDecimal(numericEditBox_Price.Value))
                                InsertData = true;
                            else if (radioButton_Less.Checked && p_decSumBed < Convert.ToDecimal(numericEditBox_Price.Value))
                                InsertData = true;
                        }
                        else
                        {
                            // With no amount filter, every invoice customer is listed, including
                            // those whose balance is zero or negative.
                            InsertData = true;
                        }
                        if (InsertData)
                        {
                            // Only rows added here reach the preview. Rows from NewRow that are
                            // not added stay detached and are discarded.
                            ds.Tables["VasetehBedehkaranDT"].Rows.Add(dr);
                        }
                    }

                    // The preview opens even if the filter left the table empty.
                    VasetehBedehkaranAdvancedPrintForm f = new VasetehBedehkaranAdvancedPrintForm(ds);
                    // ShowDialog blocks until the preview closes, and the dataset goes only to
                    // that form.
                    f.ShowDialog();
                }
                else
                {
                    // Shown only when the query returns no invoice rows for the selected
                    // intermediary.
                    MessageBox.Show("هیچ فاکتوری برای این واسطه یافت نشد");
                }
            }
        }

        private void checkBox_Price_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group keeps the chosen radio button and amount. The click handler
            // ignores them until the box is checked again.
            uiGroupBox_Price.Enabled = checkBox_Price.Checked;
        }

        /// <summary>
        /// Runs when focus tries to leave the date box, so the confirm button cannot be reached
        /// while the date is invalid.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // Setting Cancel keeps focus in the box until the date is valid. This happens even
            // when the end-date checkbox is unchecked.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                // The length check runs first, so ShamsiDateIsTrue only ever receives
                // ten-character text.
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                // A date of the right length can still fail here, and it gets the same message as
                // a length failure.
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the controls it holds, including those added to uiGroupBox1
            // below.
            base.Dispose(disposing);
        }

        /// <summary>
        /// uiGroupBox1, uiGroupBox2, uiButton1 and uiButton2 are not created here. They come from
        /// BaseForm1 and are only positioned and wired. radioButton_Equal starts checked, which
        /// gives the amount filter a default comparison.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox_Price = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_Equal = new System.Windows.Forms.RadioButton();
            this.radioButton_Less = new System.Windows.Forms.RadioButton();
            this.radioButton_Greater = new System.Windows.Forms.RadioButton();
            this.checkBox_Price = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_MandehEndDate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Price)).BeginInit();
            this.uiGroupBox_Price.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_MandehEndDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Price);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Price);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(387, 296);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 355);
            this.uiGroupBox2.Size = new System.Drawing.Size(387, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(29, 41);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(232, 27);
            this.comboBox_Vaseteh.TabIndex = 3;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(267, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "انتخاب واسطه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Price
            // 
            this.uiGroupBox_Price.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Equal);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Less);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Greater);
            this.uiGroupBox_Price.Location = new System.Drawing.Point(29, 101);
            this.uiGroupBox_Price.Name = "uiGroupBox_Price";
            this.uiGroupBox_Price.Size = new System.Drawing.Size(322, 116);
            this.uiGroupBox_Price.TabIndex = 7;
            this.uiGroupBox_Price.Text = "                            ";
            this.uiGroupBox_Price.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Price.Location = new System.Drawing.Point(6, 39);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Price.TabIndex = 5;
            this.numericEditBox_Price.Text = "0";
            // 
            // radioButton_Equal
            // 
            this.radioButton_Equal.AutoSize = true;
            this.radioButton_Equal.Checked = true;
            this.radioButton_Equal.Location = new System.Drawing.Point(167, 50);
            this.radioButton_Equal.Name = "radioButton_Equal";
            this.radioButton_Equal.Size = new System.Drawing.Size(74, 22);
            this.radioButton_Equal.TabIndex = 2;
            this.radioButton_Equal.TabStop = true;
            this.radioButton_Equal.Text = "مساوي :";
            this.radioButton_Equal.UseCompatibleTextRendering = true;
            this.radioButton_Equal.UseVisualStyleBackColor = true;
            // 
            // radioButton_Less
            // 
            this.radioButton_Less.AutoSize = true;
            this.radioButton_Less.Location = new System.Drawing.Point(158, 76);
            this.radioButton_Less.Name = "radioButton_Less";
            this.radioButton_Less.Size = new System.Drawing.Size(83, 22);
            this.radioButton_Less.TabIndex = 1;
            this.radioButton_Less.TabStop = true;
            this.radioButton_Less.Text = "كوچكتر از :";
            this.radioButton_Less.UseCompatibleTextRendering = true;
            this.radioButton_Less.UseVisualStyleBackColor = true;
            // 
            // radioButton_Greater
            // 
            this.radioButton_Greater.AutoSize = true;
            this.radioButton_Greater.Location = new System.Drawing.Point(166, 22);
            this.radioButton_Greater.Name = "radioButton_Greater";
            this.radioButton_Greater.Size = new System.Drawing.Size(75, 22);
            this.radioButton_Greater.TabIndex = 0;
            this.radioButton_Greater.TabStop = true;
            this.radioButton_Greater.Text = "بزرگتر از :";
            this.radioButton_Greater.UseCompatibleTextRendering = true;
            this.radioButton_Greater.UseVisualStyleBackColor = true;
            // 
            // checkBox_Price
            // 
            this.checkBox_Price.AutoSize = true;
            this.checkBox_Price.Location = new System.Drawing.Point(235, 85);
            this.checkBox_Price.Name = "checkBox_Price";
            this.checkBox_Price.Size = new System.Drawing.Size(100, 22);
            this.checkBox_Price.TabIndex = 4;
            this.checkBox_Price.Text = "مبلغ بدهكاري";
            this.checkBox_Price.UseCompatibleTextRendering = true;
            this.checkBox_Price.UseVisualStyleBackColor = true;
            this.checkBox_Price.CheckedChanged += new System.EventHandler(this.checkBox_Price_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(89, 233);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 8;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // checkBox_MandehEndDate
            // 
            this.checkBox_MandehEndDate.AutoSize = true;
            this.checkBox_MandehEndDate.Location = new System.Drawing.Point(195, 233);
            this.checkBox_MandehEndDate.Name = "checkBox_MandehEndDate";
            this.checkBox_MandehEndDate.Size = new System.Drawing.Size(133, 22);
            this.checkBox_MandehEndDate.TabIndex = 9;
            this.checkBox_MandehEndDate.Text = "مانده تا انتهای تاریخ";
            this.checkBox_MandehEndDate.UseCompatibleTextRendering = true;
            this.checkBox_MandehEndDate.UseVisualStyleBackColor = true;
            // 
            // VasetehBedehkaranForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(387, 422);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehBedehkaranForm";
            this.Text = "گزارش بدهکاران واسطه";
            this.Load += new System.EventHandler(this.VasetehBedehkaranForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Price)).EndInit();
            this.uiGroupBox_Price.ResumeLayout(false);
            this.uiGroupBox_Price.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
