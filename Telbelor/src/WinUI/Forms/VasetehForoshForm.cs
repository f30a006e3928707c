/*
 * Collects an active intermediary, a Shamsi date range, an intermediary type and a report kind,
 * then opens a modal print preview for that choice. The constructor loads the intermediary list
 * and sets both dates to today. Validating handlers on the two date boxes reject incomplete or
 * invalid dates, and Enter in either box moves focus to the other. The confirm click checks that
 * an intermediary is chosen, converts both dates to Miladi and picks one of four print forms from
 * the report-type index and the group-by-customer box. The report-type index also decides whether
 * the group-by-date box is shown, and only the quantity reports receive its value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Report dialog for sales through intermediaries. It gathers the intermediary, a Shamsi date
    /// range, the intermediary type and the report type, then opens one of four print previews.
    /// </summary>
    public class VasetehForoshForm : BaseForm1
    {
        /// <summary>
        /// Supplies the Miladi-to-Shamsi conversion for the default dates, the Shamsi check in both
        /// Validating handlers and the Shamsi-to-Miladi conversion at click time.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Used twice: to load the active intermediaries in the constructor and to look up the id
        /// the picker returns.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private IContainer components;
        private Label label3;
        private Label label2;
        private ComboBox comboBox_Vaseteh;
        private Label label1;
        private MaskedEditBox maskedEditBox_ToDate;
        private MaskedEditBox maskedEditBox_FromDate;
        private ComboBox comboBox_VasetehType;
        private Label label4;
        /// <summary>
        /// Picks the grouped or plain variant of whichever report is chosen; the click handler does
        /// not pass its value to the print forms.
        /// </summary>
        private CheckBox checkBox_GroupByCustomer;
        private ComboBox comboBox_ReportType;
        private Label label5;
        /// <summary>
        /// Visible only while the quantity report is selected, and passed as the last argument to
        /// both quantity print forms.
        /// </summary>
        private CheckBox checkBox_GroupByDate;

        public VasetehForoshForm()
        {
            // Must run before the lines below, which use the controls it creates.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            // Both dates start at today, giving a one-day range.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            System.Data.DataSet dataSet_Customer = new System.Data.DataSet();
            // Only active intermediaries are listed. The combo binds to the table named "Customer"
            // in the returned DataSet.
            dataSet_Customer = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            // Once ValueMember is set, SelectedValue returns the CustomerId of the selected row.
            // The click handler converts that value to int, and the picker handler assigns an id
            // back through it.
            comboBox_Vaseteh.DataSource = dataSet_Customer.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            // This clears only the local variable; the combo still holds the table through
            // DataSource.
            dataSet_Customer = null;

            // Setting index 0 fires SelectedIndexChanged, which shows checkBox_GroupByDate. It
            // also keeps the report switch off its default branch.
            comboBox_ReportType.SelectedIndex = 0;
            // No handler is attached to this combo, so its index is only read when the confirm
            // button is clicked.
            comboBox_VasetehType.SelectedIndex = 0;
        }

        private void VasetehForoshForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited toolstrip and shrinks the form by its height, so no empty band
            // remains.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            // With the mask 0000/00/00, a complete entry such as 1402/05/17 is exactly 10
            // characters. Shorter text is rejected before the calendar check. Cancelling keeps
            // focus in the box.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
            // This check runs only on full-length text. A false result is handled exactly like a
            // short entry.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Applies the same two checks as the start-date handler, to the end date. Each box is
        /// validated on its own, and the two dates are not compared here.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enter moves focus to the other date box, which triggers this box's Validating check.
        /// </summary>
        private void maskedEditBox_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code.
            if (e.KeyCode == Keys.Return)
            {
                // If the start date fails validation, its handler calls Select on the start box,
                // so focus stays there.
                maskedEditBox_ToDate.Select();
            }
        }

        private void maskedEditBox_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_FromDate.Select();
            }
        }

        /// <summary>
        /// Opens the chosen preview modally. This dialog stays open after the preview closes, so
        /// several reports can be run in turn.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when no active intermediary exists or none is selected.
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام واسطه را مشخص نمایید");
                return;
            }
            // Index 0 is the quantity report and 1 is the money report, following the designer
            // Items order. Any other index, including -1, opens nothing.
            switch (comboBox_ReportType.SelectedIndex)
            {
                case 0:
                    // Example: report index 0 with the group-by-customer box checked opens
                    // VasetehForoshGroupedAdvancedPrintForm with six arguments, the last being the
                    // group-by-date flag. With the box unchecked, the plain quantity form gets the
                    // same arguments.
                    if (checkBox_GroupByCustomer.Checked == false )
                    {
                        // Dates are converted to Miladi only at click time. Their format is
                        // checked only by the Validating handlers.
                        // comboBox_VasetehType.SelectedIndex is passed as a raw int, so reordering
                        // its Items changes what the print form receives.
                        VasetehForoshAdvancedPrintForm printForm = new VasetehForoshAdvancedPrintForm(Convert.ToInt32(comboBox_Vaseteh.SelectedValue), comboBox_Vaseteh.Text, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text), comboBox_VasetehType.SelectedIndex,checkBox_GroupByDate.Checked);
                        // ShowDialog blocks until the preview is closed, then the switch ends.
                        printForm.ShowDialog();
                    }
                    else
                    {
                        VasetehForoshGroupedAdvancedPrintForm groupedPrintForm = new VasetehForoshGroupedAdvancedPrintForm(Convert.ToInt32(comboBox_Vaseteh.SelectedValue), comboBox_Vaseteh.Text, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text), comboBox_VasetehType.SelectedIndex, checkBox_GroupByDate.Checked);
                        groupedPrintForm.ShowDialog();
                    }
                    break;
                case 1:
                    // The money reports take no group-by-date flag. checkBox_GroupByDate keeps its
                    // value while hidden, but it is ignored here.
                    if (checkBox_GroupByCustomer.Checked == false) 
                    {
                        // Example: report index 1 with group-by-customer unchecked opens this form
                        // with five arguments: id, display name, both Miladi dates and the
                        // intermediary-type index.
                        VasetehForoshAndBargashtiRialiAdvancedPrintForm printForm = new VasetehForoshAndBargashtiRialiAdvancedPrintForm(Convert.ToInt32(comboBox_Vaseteh.SelectedValue), comboBox_Vaseteh.Text, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text), comboBox_VasetehType.SelectedIndex);
                        printForm.ShowDialog();
                    }
                    else
                    {
                        VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm groupedPrintForm = new VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm(Convert.ToInt32(comboBox_Vaseteh.SelectedValue), comboBox_Vaseteh.Text, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text), comboBox_VasetehType.SelectedIndex);
                        groupedPrintForm.ShowDialog();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any key except Enter is swallowed and opens the intermediary picker instead of typing
        /// into the list. The combo only changes when the picker returns OK with a positive id that
        /// GetById still resolves.
        /// </summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter falls through to the combo's normal handling; Convert.ToChar(Keys.Enter) is
            // character 13.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
                return;

            // Marking the key handled keeps the typed character from reaching the drop-down list,
            // so it does not jump to an item by letter.
            e.Handled = true;

            Lists.VasetehList frm = new Lists.VasetehList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A zero or negative id from the picker leaves the current selection unchanged.
                if (frm.VasetehId > 0)
                {
                    int customerId = frm.VasetehId;
                    // The id is assigned only if GetById returns a record; a null result leaves
                    // the combo as it was.
                    CustomerData md = m_CustomerDA.GetById(customerId);
                    if (md != null)
                    {
                        // This selects the matching row only if the id is among the active
                        // intermediaries loaded in the constructor.
                        comboBox_Vaseteh.SelectedValue = customerId;
                    }
                }
            }
        }

        private void comboBox_ReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This also runs when the constructor sets the index to 0. Switching to index 1 hides the
        /// box but keeps its checked state.
        /// </summary>
        private void comboBox_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReportType.SelectedIndex == 0)
            {
                checkBox_GroupByDate.Visible = true;
            }
            else
            {
                checkBox_GroupByDate.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, and only on explicit disposal; the base form
            // then handles its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_GroupByCustomer = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_VasetehType = new System.Windows.Forms.ComboBox();
            this.comboBox_ReportType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_GroupByDate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_GroupByDate);
            this.uiGroupBox1.Controls.Add(this.comboBox_ReportType);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.comboBox_VasetehType);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.checkBox_GroupByCustomer);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(453, 250);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 309);
            this.uiGroupBox2.Size = new System.Drawing.Size(453, 67);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(302, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب واسطه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(64, 60);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(232, 24);
            this.comboBox_Vaseteh.TabIndex = 1;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "از تاریخ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(157, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "تا تاریخ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(207, 96);
            this.maskedEditBox_FromDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.MaxLength = 10;
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_FromDate.TabIndex = 13;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            this.maskedEditBox_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_FromDate_KeyDown);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(64, 96);
            this.maskedEditBox_ToDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.MaxLength = 10;
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_ToDate.TabIndex = 14;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            this.maskedEditBox_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_ToDate_KeyDown);
            // 
            // checkBox_GroupByCustomer
            // 
            this.checkBox_GroupByCustomer.AutoSize = true;
            this.checkBox_GroupByCustomer.Location = new System.Drawing.Point(221, 213);
            this.checkBox_GroupByCustomer.Name = "checkBox_GroupByCustomer";
            this.checkBox_GroupByCustomer.Size = new System.Drawing.Size(147, 22);
            this.checkBox_GroupByCustomer.TabIndex = 15;
            this.checkBox_GroupByCustomer.Text = "به تفکیک طرف حساب";
            this.checkBox_GroupByCustomer.UseCompatibleTextRendering = true;
            this.checkBox_GroupByCustomer.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 21);
            this.label4.TabIndex = 16;
            this.label4.Text = "نوع واسطه";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // comboBox_VasetehType
            // 
            this.comboBox_VasetehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VasetehType.FormattingEnabled = true;
            this.comboBox_VasetehType.Items.AddRange(new object[] {
            "واسطه سطری",
            "واسطه کلی"});
            this.comboBox_VasetehType.Location = new System.Drawing.Point(148, 155);
            this.comboBox_VasetehType.Name = "comboBox_VasetehType";
            this.comboBox_VasetehType.Size = new System.Drawing.Size(148, 24);
            this.comboBox_VasetehType.TabIndex = 17;
            // 
            // comboBox_ReportType
            // 
            this.comboBox_ReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReportType.FormattingEnabled = true;
            this.comboBox_ReportType.Items.AddRange(new object[] {
            "گزارش تعدادی",
            "گزارش ریالی"});
            this.comboBox_ReportType.Location = new System.Drawing.Point(148, 18);
            this.comboBox_ReportType.Name = "comboBox_ReportType";
            this.comboBox_ReportType.Size = new System.Drawing.Size(148, 24);
            this.comboBox_ReportType.TabIndex = 19;
            this.comboBox_ReportType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ReportType_SelectionChangeCommitted);
            this.comboBox_ReportType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReportType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 21);
            this.label5.TabIndex = 18;
            this.label5.Text = "نوع گزارش";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // checkBox_GroupByDate
            // 
            this.checkBox_GroupByDate.AutoSize = true;
            this.checkBox_GroupByDate.Location = new System.Drawing.Point(263, 191);
            this.checkBox_GroupByDate.Name = "checkBox_GroupByDate";
            this.checkBox_GroupByDate.Size = new System.Drawing.Size(105, 22);
            this.checkBox_GroupByDate.TabIndex = 20;
            this.checkBox_GroupByDate.Text = "به تفکیک تاریخ";
            this.checkBox_GroupByDate.UseCompatibleTextRendering = true;
            this.checkBox_GroupByDate.UseVisualStyleBackColor = true;
            // 
            // VasetehForoshForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(453, 376);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehForoshForm";
            this.Text = "فروش تعدای و ریالی بازاریاب ( واسطه )";
            this.Load += new System.EventHandler(this.VasetehForoshForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
