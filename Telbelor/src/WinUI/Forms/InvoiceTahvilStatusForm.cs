/*
 * Lists sales invoices of type 'F' whose items are fully, partly or not at all delivered, and
 * prints a per-item delivery history for the selected one. The search handler builds a SQL WHERE
 * fragment and a readable heading (_Condition) from the same filters. It loads matching invoice
 * ids, then each invoice's items and each item's delivered sum. It keeps the invoices that pass
 * the chosen status test and binds their display rows, fetched by an id list, to the grid. The
 * print handler reloads the selected invoice, builds one report row per delivery with a running
 * remaining quantity, and passes that dataset and the last search's heading to the print form.
 * Window bounds are saved per user on close and restored on load under the same four keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Screen that lists sales invoices by delivery status and prints a per-item delivery history
    /// for the selected one. Filtering and the status checks run on the UI thread when Search is
    /// clicked.
    /// </summary>
    public class InvoiceTahvilStatusForm : BaseForm1
    {
        /// <summary>
        /// Container for designer components that need disposing; Dispose releases it only when it
        /// is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true), not from a
            // finalizer; the base form then releases its own resources in either case.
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBox_SortType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_InvoiceNumber = new System.Windows.Forms.TextBox();
            this.checkBox_InvoiceNumber = new System.Windows.Forms.CheckBox();
            this.label_Wait = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_ALlNotTahvil = new System.Windows.Forms.RadioButton();
            this.radioButton_NaghesTahvilShodeh = new System.Windows.Forms.RadioButton();
            this.radioButton_KamelTahvilShodeh = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Search = new System.Windows.Forms.Button();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.checkBox_UserTahvilDahandeh = new System.Windows.Forms.CheckBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.comboBox_UserTahvilDahandeh = new System.Windows.Forms.ComboBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button_PrintRizStatus = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.splitContainer1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(749, 511);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_PrintRizStatus);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 570);
            this.uiGroupBox2.Size = new System.Drawing.Size(749, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_PrintRizStatus, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "چاپ  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_SortType);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_InvoiceNumber);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_InvoiceNumber);
            this.splitContainer1.Panel1.Controls.Add(this.label_Wait);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.button_Search);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_UserTahvilDahandeh);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_UserTahvilDahandeh);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(743, 506);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.TabIndex = 0;
            // 
            // comboBox_SortType
            // 
            this.comboBox_SortType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SortType.FormattingEnabled = true;
            this.comboBox_SortType.Items.AddRange(new object[] {
            "شماره فاکتور",
            "طرف حساب",
            "تاریخ فاکتور",
            "نام کاربر"});
            this.comboBox_SortType.Location = new System.Drawing.Point(12, 343);
            this.comboBox_SortType.Name = "comboBox_SortType";
            this.comboBox_SortType.Size = new System.Drawing.Size(143, 24);
            this.comboBox_SortType.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(161, 346);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 21);
            this.label3.TabIndex = 56;
            this.label3.Text = "نوع مرتب سازی :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_InvoiceNumber
            // 
            this.textBox_InvoiceNumber.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.textBox_InvoiceNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_InvoiceNumber.Location = new System.Drawing.Point(12, 292);
            this.textBox_InvoiceNumber.MaxLength = 50;
            this.textBox_InvoiceNumber.Name = "textBox_InvoiceNumber";
            this.textBox_InvoiceNumber.RightToLeft = RightToLeft.No;
            this.textBox_InvoiceNumber.Size = new System.Drawing.Size(138, 33);
            this.textBox_InvoiceNumber.TabIndex = 55;
            // 
            // checkBox_InvoiceNumber
            // 
            this.checkBox_InvoiceNumber.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.checkBox_InvoiceNumber.AutoSize = true;
            this.checkBox_InvoiceNumber.Location = new System.Drawing.Point(156, 297);
            this.checkBox_InvoiceNumber.Name = "checkBox_InvoiceNumber";
            this.checkBox_InvoiceNumber.Size = new System.Drawing.Size(128, 22);
            this.checkBox_InvoiceNumber.TabIndex = 54;
            this.checkBox_InvoiceNumber.Text = "شماره فاکتور خاص";
            this.checkBox_InvoiceNumber.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceNumber.UseVisualStyleBackColor = true;
            this.checkBox_InvoiceNumber.CheckedChanged += new System.EventHandler(this.checkBox_InvoiceNumber_CheckedChanged);
            // 
            // label_Wait
            // 
            this.label_Wait.AutoSize = true;
            this.label_Wait.BackColor = Color.Yellow;
            this.label_Wait.Location = new System.Drawing.Point(87, 470);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new System.Drawing.Size(129, 21);
            this.label_Wait.TabIndex = 53;
            this.label_Wait.Text = "لطفا کمی صبر کنید ...";
            this.label_Wait.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_ALlNotTahvil);
            this.uiGroupBox3.Controls.Add(this.radioButton_NaghesTahvilShodeh);
            this.uiGroupBox3.Controls.Add(this.radioButton_KamelTahvilShodeh);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 17);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(263, 130);
            this.uiGroupBox3.TabIndex = 52;
            this.uiGroupBox3.Text = "وضعیت تحویلی اقلام فاکتور  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_ALlNotTahvil
            // 
            this.radioButton_ALlNotTahvil.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.radioButton_ALlNotTahvil.AutoSize = true;
            this.radioButton_ALlNotTahvil.Location = new System.Drawing.Point(90, 91);
            this.radioButton_ALlNotTahvil.Name = "radioButton_ALlNotTahvil";
            this.radioButton_ALlNotTahvil.Size = new System.Drawing.Size(135, 22);
            this.radioButton_ALlNotTahvil.TabIndex = 2;
            this.radioButton_ALlNotTahvil.Text = "اصلا تحویل نشده ها";
            this.radioButton_ALlNotTahvil.UseCompatibleTextRendering = true;
            this.radioButton_ALlNotTahvil.UseVisualStyleBackColor = true;
            // 
            // radioButton_NaghesTahvilShodeh
            // 
            this.radioButton_NaghesTahvilShodeh.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.radioButton_NaghesTahvilShodeh.AutoSize = true;
            this.radioButton_NaghesTahvilShodeh.Location = new System.Drawing.Point(89, 63);
            this.radioButton_NaghesTahvilShodeh.Name = "radioButton_NaghesTahvilShodeh";
            this.radioButton_NaghesTahvilShodeh.Size = new System.Drawing.Size(136, 22);
            this.radioButton_NaghesTahvilShodeh.TabIndex = 1;
            this.radioButton_NaghesTahvilShodeh.TabStop = true;
            this.radioButton_NaghesTahvilShodeh.Text = "ناقص تحویل شده ها";
            this.radioButton_NaghesTahvilShodeh.UseCompatibleTextRendering = true;
            this.radioButton_NaghesTahvilShodeh.UseVisualStyleBackColor = true;
            // 
            // radioButton_KamelTahvilShodeh
            // 
            this.radioButton_KamelTahvilShodeh.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.radioButton_KamelTahvilShodeh.AutoSize = true;
            this.radioButton_KamelTahvilShodeh.Checked = true;
            this.radioButton_KamelTahvilShodeh.Location = new System.Drawing.Point(91, 35);
            this.radioButton_KamelTahvilShodeh.Name = "radioButton_KamelTahvilShodeh";
            this.radioButton_KamelTahvilShodeh.Size = new System.Drawing.Size(134, 22);
            this.radioButton_KamelTahvilShodeh.TabIndex = 0;
            this.radioButton_KamelTahvilShodeh.TabStop = true;
            this.radioButton_KamelTahvilShodeh.Text = "کامل تحویل شده ها";
            this.radioButton_KamelTahvilShodeh.UseCompatibleTextRendering = true;
            this.radioButton_KamelTahvilShodeh.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 21);
            this.label2.TabIndex = 51;
            this.label2.Text = "تا تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 50;
            this.label1.Text = "از تاریخ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // button_Search
            // 
            this.button_Search.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.button_Search.Location = new System.Drawing.Point(64, 395);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(173, 62);
            this.button_Search.TabIndex = 49;
            this.button_Search.Text = "جستجو شود";
            this.button_Search.UseCompatibleTextRendering = true;
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(156, 262);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(128, 22);
            this.checkBox_Customer.TabIndex = 48;
            this.checkBox_Customer.Text = "طرف حساب فاکتور";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // checkBox_UserTahvilDahandeh
            // 
            this.checkBox_UserTahvilDahandeh.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.checkBox_UserTahvilDahandeh.AutoSize = true;
            this.checkBox_UserTahvilDahandeh.Location = new System.Drawing.Point(161, 232);
            this.checkBox_UserTahvilDahandeh.Name = "checkBox_UserTahvilDahandeh";
            this.checkBox_UserTahvilDahandeh.Size = new System.Drawing.Size(123, 22);
            this.checkBox_UserTahvilDahandeh.TabIndex = 47;
            this.checkBox_UserTahvilDahandeh.Text = "کاربر تحویل دهنده";
            this.checkBox_UserTahvilDahandeh.UseCompatibleTextRendering = true;
            this.checkBox_UserTahvilDahandeh.UseVisualStyleBackColor = true;
            this.checkBox_UserTahvilDahandeh.CheckedChanged += new System.EventHandler(this.checkBox_UserTahvilDahandeh_CheckedChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.comboBox_Customer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 250;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(3, 262);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(152, 24);
            this.comboBox_Customer.TabIndex = 45;
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // comboBox_UserTahvilDahandeh
            // 
            this.comboBox_UserTahvilDahandeh.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.comboBox_UserTahvilDahandeh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_UserTahvilDahandeh.DropDownWidth = 250;
            this.comboBox_UserTahvilDahandeh.FormattingEnabled = true;
            this.comboBox_UserTahvilDahandeh.Location = new System.Drawing.Point(3, 232);
            this.comboBox_UserTahvilDahandeh.Name = "comboBox_UserTahvilDahandeh";
            this.comboBox_UserTahvilDahandeh.Size = new System.Drawing.Size(152, 24);
            this.comboBox_UserTahvilDahandeh.TabIndex = 44;
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.maskedEditBox_Mabayn1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(97, 153);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.maskedEditBox_Mabayn2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(97, 193);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 61;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(444, 502);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // button_PrintRizStatus
            // 
            this.button_PrintRizStatus.Location = new System.Drawing.Point(285, 15);
            this.button_PrintRizStatus.Name = "button_PrintRizStatus";
            this.button_PrintRizStatus.Size = new System.Drawing.Size(208, 46);
            this.button_PrintRizStatus.TabIndex = 3;
            this.button_PrintRizStatus.Text = "چاپ ریز وضعیت اقلام تحویلی";
            this.button_PrintRizStatus.UseCompatibleTextRendering = true;
            this.button_PrintRizStatus.UseVisualStyleBackColor = true;
            this.button_PrintRizStatus.Click += new System.EventHandler(this.button_PrintRizStatus_Click);
            // 
            // InvoiceTahvilStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(749, 637);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Margin = new Padding(6);
            this.MaximizeBox = true;
            this.Name = "InvoiceTahvilStatusForm";
            this.Text = "وضعیت اقلام تحویلی فاکتور";
            this.Load += new System.EventHandler(this.InvoiceTahvilStatusForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTahvilStatusForm_FormClosed);
            this.Resize += new System.EventHandler(this.InvoiceTahvilStatusForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The left panel holds the filters and the right panel the result grid; the resize handler
        /// puts the splitter back at its designer distance after every resize.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// End of the invoice date range, entered as Shamsi text under the yyyy/mm/dd mask and
        /// checked by its Validating handler before focus can leave it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        /// <summary>
        /// Start of the invoice date range, with the same mask and the same validation rule as the
        /// end date.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        /// <summary>
        /// User filter list; it is filled only while its check box is ticked, and it holds an extra
        /// entry with value 0 that the search treats as no user filter.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_UserTahvilDahandeh;
        /// <summary>
        /// Customer filter list; it is filled with all customers while its check box is ticked, and
        /// it is refilled after a pick from the customer list dialog.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_UserTahvilDahandeh;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        /// <summary>
        /// Result grid bound to the status DTO list; it is read-only with single full-row
        /// selection, and its row numbers are painted by hand in the row header.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// The three delivery-status choices sit in one group box and start with fully delivered
        /// checked; the search runs the test that matches whichever one is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_ALlNotTahvil;
        private System.Windows.Forms.RadioButton radioButton_NaghesTahvilShodeh;
        private System.Windows.Forms.RadioButton radioButton_KamelTahvilShodeh;
        private System.Windows.Forms.Button button_PrintRizStatus;
        /// <summary>
        /// Shown by the search handler while it runs, and hidden on load and when the search
        /// finishes.
        /// </summary>
        private System.Windows.Forms.Label label_Wait;
        private System.Windows.Forms.TextBox textBox_InvoiceNumber;
        private System.Windows.Forms.CheckBox checkBox_InvoiceNumber;
        /// <summary>
        /// Its selected index picks the ORDER BY clause in the search handler's switch.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SortType;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Readable summary of the filters from the last search. It is passed to the print form as
        /// the report heading, so it is empty until a search has run.
        /// </summary>
        private string _Condition = "";
        /// <summary>
        /// These data access objects are created once in the constructor and reused by every
        /// handler on the form.
        /// </summary>
        private CommonDA m_CommonDA;
        private UserDA m_UserDA;
        private CustomerDA m_CustomerDA;
        private SetupNetDA m_SetupNetDA;
        private InvoiceDA m_InvoiceDA;
        private InvoiceTahvilDA m_InvoiceTahvilDA;

        /// <summary>
        /// Builds the controls, then creates the data access objects. This order matters because
        /// the default dates below are converted through m_CommonDA.
        /// </summary>
        public InvoiceTahvilStatusForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceTahvilDA = new InvoiceTahvilDA();

            // Both ends of the range start at today, so the first search covers today's invoices
            // only.
            this.maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The optional filters start disabled; each check box handler enables its own control
            // when ticked.
            this.comboBox_Customer.Enabled = false;
            this.comboBox_UserTahvilDahandeh.Enabled = false;
            this.textBox_InvoiceNumber.Enabled = false;
            // Index 0 is the first sort option. Item order in the designer must match the cases in
            // the sort switch of the search handler.
            this.comboBox_SortType.SelectedIndex = 0;
        }

        private void InvoiceTahvilStatusForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The base form's toolstrip is hidden, and its height is taken off so the saved or
            // default height does not leave a gap.
            this.Height = this.Height - this.toolStrip1.Height;
            // Left and top are read on every load, but only the stored height and width decide
            // whether the saved bounds are used.
            int lLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormLeft");
            int lTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormTop");
            int lHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormHeight");
            int lWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormWidth");
            // Saved position is applied only when a positive size was stored. A user with no saved
            // values keeps the designer size.
            if ((lHeight > 0) && (lWidth > 0))
            {
                this.Left = lLeft;
                this.Top = lTop;
                // The saved height was taken from the already shortened form on close, so it
                // replaces the shortened height directly, without taking off the toolstrip height
                // again.
                this.Height = lHeight;
                this.Width = lWidth;
            }
            // The wait label stays hidden until a search starts.
            this.label_Wait.Visible = false;
        }
        /// <summary>
        /// Rejects the start date when the mask is not completely filled or when ShamsiDateIsTrue
        /// reports it invalid. The search converts both dates with ShamsiToMiladi and does no
        /// checks of its own.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // The mask fills exactly 10 characters (yyyy/mm/dd), so any other length is
            // incomplete. Cancelling keeps focus in the box until the date is valid.
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            // This check runs only on a complete mask, because the length failure returns early,
            // so a short entry shows one message, not two.
            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as the start date.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Ticking loads the active users every time, and unticking drops the list, so each new
        /// tick reloads the current users.
        /// </summary>
        private void checkBox_UserTahvilDahandeh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_UserTahvilDahandeh.Checked)
            {
                comboBox_UserTahvilDahandeh.Enabled = true;
                System.Data.DataSet lDataSet = new System.Data.DataSet();
                // The filter text is passed as a complete WHERE fragment, so only active users are
                // listed.
                lDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
                // An extra entry with UserId 0 is appended after the active users.
                DataRow lRow = lDataSet.Tables["Users"].NewRow();
                lRow["UserName"] = "همه کاربران";
                // The search treats a selected value of 0 as no user filter, so choosing this
                // entry lists the invoices of every user.
                lRow["UserId"] = 0;
                lDataSet.Tables["Users"].Rows.Add(lRow);
                comboBox_UserTahvilDahandeh.DataSource = lDataSet.Tables["Users"];
                comboBox_UserTahvilDahandeh.DisplayMember = "UserName";
                comboBox_UserTahvilDahandeh.ValueMember = "UserId";
                // Clearing the local variable drops only this reference; the table stays bound to
                // the combo.
                lDataSet = null;

                // Preselects the logged-in user so the filter starts on the current user.
                comboBox_UserTahvilDahandeh.SelectedValue = HomePage.CurrentUser_Data.UserId;
            }
            else
            {
                comboBox_UserTahvilDahandeh.Enabled = false;
                // Clearing the source empties the list, and the filter is not applied while the
                // box is unchecked.
                comboBox_UserTahvilDahandeh.DataSource = null;
            }
        }

        /// <summary>
        /// Ticking loads every customer with a blank condition, and unticking clears the list. No
        /// all-customers entry is added, so while the box is ticked the search filters on the
        /// selected customer whenever one is selected.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                comboBox_Customer.Enabled = true;
                System.Data.DataSet lDataSet = new System.Data.DataSet();
                lDataSet = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = lDataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                lDataSet = null;
            }
            else
            {
                comboBox_Customer.Enabled = false;
                comboBox_Customer.DataSource = null;
            }
        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left to the combo. Any other key opens the customer list seeded with that
            // character instead of the combo's own letter search.
            if (e.KeyChar == (char)13)
            {
                return;
            }

            // Marking the key handled keeps it from reaching the combo, so the combo's own
            // selection does not move.
            e.Handled = true;
            // The typed character and "FullName" are passed to CustomersList, and after OK the
            // chosen customer is read from its myCustomerData.
            CustomersList lList = new CustomersList(Convert.ToChar(e.KeyChar), "FullName", false);
            // Any result other than OK leaves the combo's list and selection unchanged.
            if (lList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet lDataSet = new System.Data.DataSet();
                // Customers are reloaded before selecting, so a customer created from the list
                // dialog is present in the source.
                lDataSet = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = lDataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                lDataSet = null;
                comboBox_Customer.SelectedValue = lList.myCustomerData.CustomerId;
            }
        }

        /// <summary>
        /// Runs for every kind of close, so the layout in use at that moment is what Load restores
        /// next time for the same user.
        /// </summary>
        private void InvoiceTahvilStatusForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keys must match the ones read in Load, or the layout will not be restored.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilStatusFormWidth", this.Width);
        }

        /// <summary>
        /// The value 291 matches the designer's SplitterDistance, so the two must be changed
        /// together.
        /// </summary>
        private void InvoiceTahvilStatusForm_Resize(object sender, EventArgs e)
        {
            // Keeps the filter panel at a fixed width so resizing only grows the grid.
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Builds the SQL filter and the report heading step by step from the same inputs, loads
        /// the candidate invoices and their items, stores each item's delivered sum, keeps the
        /// invoices that pass the chosen status test, and binds their display rows to the grid.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            label_Wait.Visible = true;
            // Forces the label to paint now, because the search below blocks the UI thread until
            // it ends.
            label_Wait.Refresh();
            // The heading is reset on every search, so it describes only the latest filters, and
            // the print form reads it from here.
            _Condition = "";

            _Condition = "شروط گزارش : ";
            // Only invoices of type 'F' are searched.
            string lCondition = " WHERE     (dbo.Invoice.InvoiceType = 'F') ";
            // The texts are used exactly as they appear in the boxes, slashes included, both for
            // date conversion and in the heading.
            string lStart = (this.maskedEditBox_Mabayn1).Text;
            string lEnd = (this.maskedEditBox_Mabayn2).Text;
            // Both dates are converted from Shamsi and written as culture-independent yyyyMMdd
            // text. Both bounds are inclusive.
            string lCondition2 = " AND ( dbo.Invoice.InvoiceDate >='" +
                m_CommonDA.ShamsiToMiladi(lStart).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                "') AND ( dbo.Invoice.InvoiceDate <='" +
                m_CommonDA.ShamsiToMiladi(lEnd).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";

            _Condition += "تاریخ فاکتور مابین " + lStart + " و " + lEnd + " ";

            string lCondition3 = "";
            // A ticked customer box with no selection adds neither a filter nor heading text.
            if (checkBox_Customer.Checked && (comboBox_Customer.SelectedValue != null))
            {
                lCondition3 = " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(
                    this.comboBox_Customer.SelectedValue) + " )";
                _Condition += "و طرف حساب فاکتور = " + comboBox_Customer.Text + " ";
            }

            string lCondition4 = "";
            // A selected value of 0 is the all-users entry, so it adds no filter. The filter tests
            // Invoice.UserId, the user stored on the invoice.
            if (checkBox_UserTahvilDahandeh.Checked && (comboBox_UserTahvilDahandeh.SelectedValue != null)
                && Convert.ToInt32(this.comboBox_UserTahvilDahandeh.SelectedValue) != 0)
            {
                lCondition4 = " AND ( dbo.Invoice.UserId = " + Convert.ToInt32(this.comboBox_UserTahvilDahandeh.SelectedValue) + " )";
                _Condition += "و کاربر تحویل دهنده = " + comboBox_UserTahvilDahandeh.Text + " ";
            }
            string lCondition5 = "";
            long lInvoiceNumber;
            // A number that does not parse as long is ignored silently. It then adds neither a
            // filter nor a line in the heading.
            if (this.checkBox_InvoiceNumber.Checked && long.TryParse(textBox_InvoiceNumber.Text.Trim(), out lInvoiceNumber))
            {
                lCondition5 = " AND ( dbo.Invoice.InvoiceNumber = " + lInvoiceNumber + " )";
                _Condition += "و شماره فاکتور = " + textBox_InvoiceNumber.Text.Trim() + " ";
            }

            // The fragments are joined in a fixed order after the invoice type test. Each later
            // fragment begins with AND, so any of them can be empty without breaking the clause.
            lCondition = lCondition + lCondition2 + lCondition3 + lCondition4 + lCondition5;
            // Items are loaded with one query per invoice, and then one query per item for the
            // delivered sum. The cost grows with the size of the date range.
            IList<int> lInvoiceIds = m_InvoiceDA.FindInvoiceList(lCondition);
            // Each entry pairs an invoice id with its item list from FindInvoiceItemByInvoiceId;
            // the status tests below run over these lists.
            var lInvoices = new List<InvoiceTahvilStatusDATA>();
            for (int i = 0; i < lInvoiceIds.Count; i++)
            {
                var d = new InvoiceTahvilStatusDATA();
                d.InvoiceId = lInvoiceIds[i];
                d.MyList = m_InvoiceDA.FindInvoiceItemByInvoiceId(d.InvoiceId);
                lInvoices.Add(d);
            }
            for (int i = 0; i < lInvoices.Count; i++)
            {
                for (int j = 0; j < lInvoices[i].MyList.Count; j++)
                {
                    // The invoice id is read from the item itself, and with the product id it keys
                    // the delivered-sum lookup.
                    int lInvoiceId = lInvoices[i].MyList[j].InvoiceId;
                    int lProductId = lInvoices[i].MyList[j].ProductId;

                    decimal lSumFewTahvil = m_InvoiceTahvilDA.
                        FindSumFewTahvilByInvoiceIdProductId(lInvoiceId, lProductId);

                    // The sum is stored on the item, and all three status tests compare only
                    // SumFew against this SumFewTahvil.
                    lInvoices[i].MyList[j].SumFewTahvil = lSumFewTahvil;
                }
            }
            // Collects the ids of invoices that pass the selected status test; these ids become
            // the IN list built further down.
            var lListInvoive = new List<int>();
            // Fully delivered means every item has a positive delivered sum exactly equal to its
            // ordered sum. For example, 5/5 and 3/3 qualify, but 5/4 or 5/6 do not. An invoice
            // with no items passes, because lResult starts true.
            if (this.radioButton_KamelTahvilShodeh.Checked)
            {
                // The status wording is added to the heading before any invoice is tested, so it
                // appears even when no invoice qualifies.
                _Condition += " و اقلام بصورت کامل تحویل داده شده باشد .";
                for (int i = 0; i < lInvoices.Count; i++)
                {
                    bool lResult = true;
                    for (int j = 0; j < lInvoices[i].MyList.Count; j++)
                    {
                        if (lInvoices[i].MyList[j].SumFewTahvil > 0)
                        {
                            // Decimal equality is exact, so 5 ordered against 4.5 delivered counts
                            // as not fully delivered and ends the test for that invoice.
                            if (lInvoices[i].MyList[j].SumFew == lInvoices[i].MyList[j].SumFewTahvil)
                            {
                                continue;
                            }
                            else
                            {
                                lResult = false;
                                break;
                            }
                        }
                        else
                        {
                            lResult = false;
                            break;
                        }
                    }
                    if (lResult)
                    {
                        lListInvoive.Add(lInvoices[i].InvoiceId);
                    }
                }

            }
            else if (this.radioButton_NaghesTahvilShodeh.Checked)
            {
                // Partly delivered is decided per invoice. It qualifies when an item has a
                // positive delivered sum that differs from its ordered sum. It also qualifies when
                // an item with nothing delivered sits in an invoice where another item has been
                // delivered. An invoice with nothing delivered does not qualify.
                _Condition += " و اقلام بصورت ناقص تحویل داده شده باشد .";
                for (int i = 0; i < lInvoices.Count; i++)
                {
                    bool lResult = false;
                    bool lSeen = false;
                    for (int j = 0; j < lInvoices[i].MyList.Count; j++)
                    {
                        if (lInvoices[i].MyList[j].SumFewTahvil > 0)
                        {
                            lSeen = true;
                            // For example, 5 ordered with 2 delivered: 2 is positive and differs
                            // from 5, so the loop stops and the invoice qualifies.
                            if (lInvoices[i].MyList[j].SumFew == lInvoices[i].MyList[j].SumFewTahvil)
                            {
                                continue;
                            }
                            else
                            {
                                lResult = true;
                                break;
                            }
                        }
                        else
                        {
                            // lSeen covers a delivered item earlier in the list, and Any covers
                            // one later in the list. For example, items ordered 5 and 3 with 0 and
                            // 3 delivered: at the first item lSeen is false, but Any finds the 3,
                            // so the invoice counts as partly delivered.
                            if (lSeen || lInvoices[i].MyList.Any(x => x.SumFewTahvil > 0))
                            {
                                lResult = true;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    // An invoice where every item has delivered equal to ordered ends with lResult
                    // false and is left out of this case.
                    if (lResult)
                    {
                        lListInvoive.Add(lInvoices[i].InvoiceId);
                    }
                }
            }
            else if (this.radioButton_ALlNotTahvil.Checked)
            {
                // Not delivered means no item has a positive delivered sum. An invoice with no
                // items passes.
                _Condition += " و کل اقلام تحویل نداده شده باشد .";
                for (int i = 0; i < lInvoices.Count; i++)
                {
                    bool lResult = true;
                    for (int j = 0; j < lInvoices[i].MyList.Count; j++)
                    {
                        // A delivered sum of zero or below counts as not delivered, which matches
                        // the > 0 test used by the other two cases.
                        if (lInvoices[i].MyList[j].SumFewTahvil > 0)
                        {
                            lResult = false;
                            break;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (lResult)
                    {
                        lListInvoive.Add(lInvoices[i].InvoiceId);
                    }
                }
            }

            // The cases map to the sort combo's item order.
            string lOrderBy = " dbo.Invoice.InvoiceNumber ";
            // The whole clause, keyword included, is passed to FindInvoiceTahvilStatusDTO together
            // with the id list.
            switch (this.comboBox_SortType.SelectedIndex)
            {
                case 0:
                    {
                        lOrderBy = " Order By  dbo.Invoice.InvoiceNumber ";
                        break;
                    }
                case 1:
                    {
                        lOrderBy = " Order By dbo.Customer.FullName ";
                        break;
                    }
                case 2:
                    {
                        lOrderBy = " Order By dbo.Invoice.InvoiceDate ";
                        break;
                    }
                case 3:
                    {
                        lOrderBy = " Order By dbo.Users.UserName ";
                        break;
                    }
            }
            // Stays empty when no invoice qualifies, and it is bound in either branch.
            IList<InvoiceTahvilStatusDTO> lMylist = new List<InvoiceTahvilStatusDTO>();
            // The IN list is built only for a non-empty result, because "()" would not be valid
            // SQL. For example, ids 7 and 12 become "(7,12)". An empty list is still bound so the
            // grid clears.
            if (lListInvoive.Count > 0)
            {
                string lInvoiceId = "(";
                for (int i = 0; i < lListInvoive.Count; i++)
                {
                    lInvoiceId += lListInvoive[i] + ",";
                }
                // Drops the trailing comma before closing the list.
                lInvoiceId = lInvoiceId.Substring(0, lInvoiceId.Length - 1) + ")";
                // The rows shown in the grid come from this second query, not from the item lists
                // used in the status tests.
                lMylist = m_InvoiceTahvilDA.FindInvoiceTahvilStatusDTO(lInvoiceId, lOrderBy);
                dataGridView1.DataSource = lMylist;
            }
            else
            {
                dataGridView1.DataSource = lMylist;
            }

            // Moves focus to the grid so keyboard navigation starts in the results.
            dataGridView1.Select();
            // Column names are the DTO property names produced by the binding, so they must be set
            // after DataSource is assigned.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاکتور";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            if (dataGridView1.RowCount > 0)
            {
                // Puts the current row on the first result so the print button has a row to work
                // on.
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells["InvoiceNumber"];
            }
            // Refresh repaints at once, so the label disappears before the handler returns.
            label_Wait.Visible = false;
            label_Wait.Refresh();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts the stored Miladi date to Shamsi text for display only; the bound value stays a
        /// DateTime.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 3 is treated as the date column and shown as Shamsi text. Reordering the DTO's
            // properties changes which column gets converted.
            if (e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Reloads the current row's invoice and builds one report row per delivery of each item,
        /// with a running remaining quantity. It then sorts the rows by product name and opens the
        /// print form. Nothing happens when the grid has no current row.
        /// </summary>
        private void button_PrintRizStatus_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int invoiceId = 0;
                // The invoice is reloaded because the grid may be stale. Null means it was deleted
                // after the search.
                invoiceId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                InvoiceData lData = m_InvoiceDA.GetById(invoiceId);
                if (lData == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The typed dataset supplies the ProductTahvilStatusDT table whose columns are
                // filled below.
                ProductTahvilStatus_DataSet lPro_DataSet = new ProductTahvilStatus_DataSet();
                for (int i = 0; i < lData.InvoiceItem.Count; i++)
                {
                    int lProductId = lData.InvoiceItem[i].ProductId;
                    decimal lMandeh = 0;
                    // Deliveries are fetched by invoice and product, so two items with the same
                    // product each get the full delivery list, and each item counts its remaining
                    // from its own Few.
                    IList<ProductTahvilStatusDATA> lTahvils = m_InvoiceTahvilDA.FindProductTahvilStatus(lData.InvoiceId, lProductId);
                    // Remaining starts at the ordered quantity and drops by each delivery in the
                    // order returned. For example, ordered 10 with deliveries of 4 then 3 gives
                    // remaining 6, then 3.
                    lMandeh = lData.InvoiceItem[i].Few;
                    // An item with no deliveries still gets one row, with zero delivered and
                    // remaining equal to ordered, so it appears on the report.
                    if (lTahvils.Count == 0)
                    {
                        DataRow lRow = lPro_DataSet.Tables["ProductTahvilStatusDT"].NewRow();
                        lRow["InvoiceId"] = lData.InvoiceId;
                        lRow["ProductId"] = lProductId;
                        lRow["ProductCode"] = lData.InvoiceItem[i].ProductCode;
                        lRow["ProductName"] = lData.InvoiceItem[i].TheProduct.ProductName;
                        lRow["Few"] = lData.InvoiceItem[i].Few;
                        lRow["UOMName"] = lData.InvoiceItem[i].theUOM.UOMName;
                        lRow["FullName"] = lData.theCustomer.FullName;
                        lRow["InvoiceDate"] = lData.InvoiceDate;
                        lRow["InvoiceTime"] = lData.TimeUser;
                        lRow["InvoiceNumberDesc"] = "فاکتور فروش " + lData.InvoiceNumber;
                        lRow["InvoiceTahvilId"] = 0;
                        lRow["InvoiceTahvilNumber"] = 0;
                        // The no-delivery row gets the current time as its delivery date, and
                        // blanks and zeros for the other delivery fields.
                        lRow["TahvilDate"] = DateTime.Now;
                        lRow["TahvilTime"] = "";
                        lRow["TahvilGirandeh"] = "";
                        lRow["InvoiceTahvilDescription"] = "";
                        lRow["FewTahvil"] = 0;
                        lRow["InvoiceTahvilItemDescription"] = "";
                        lRow["UserTahvilDahandeh"] = "";
                        lRow["Mandeh"] = lMandeh;
                        lPro_DataSet.Tables["ProductTahvilStatusDT"].Rows.Add(lRow);
                    }
                    for (int k = 0; k < lTahvils.Count; k++)
                    {
                        DataRow lRow = lPro_DataSet.Tables["ProductTahvilStatusDT"].NewRow();
                        lRow["InvoiceId"] = lData.InvoiceId;
                        lRow["ProductId"] = lProductId;
                        lRow["ProductCode"] = lData.InvoiceItem[i].ProductCode;
                        lRow["ProductName"] = lData.InvoiceItem[i].TheProduct.ProductName;
                        lRow["Few"] = lData.InvoiceItem[i].Few;
                        lRow["UOMName"] = lData.InvoiceItem[i].theUOM.UOMName;
                        lRow["FullName"] = lData.theCustomer.FullName;
                        lRow["InvoiceDate"] = lData.InvoiceDate;
                        lRow["InvoiceTime"] = lData.TimeUser;
                        lRow["InvoiceNumberDesc"] = "فاکتور فروش " + lData.InvoiceNumber;
                        lRow["InvoiceTahvilId"] = lTahvils[k].InvoiceTahvilId;
                        lRow["InvoiceTahvilNumber"] = lTahvils[k].InvoiceTahvilNumber;
                        lRow["TahvilDate"] = lTahvils[k].TahvilDate;
                        lRow["TahvilTime"] = lTahvils[k].TahvilTime;
                        lRow["TahvilGirandeh"] = lTahvils[k].TahvilGirandeh;
                        lRow["InvoiceTahvilDescription"] = lTahvils[k].InvoiceTahvilDescription;
                        lRow["FewTahvil"] = lTahvils[k].FewTahvil;
                        lRow["InvoiceTahvilItemDescription"] = lTahvils[k].InvoiceTahvilItemDescription;
                        lRow["UserTahvilDahandeh"] = lTahvils[k].UserTahvilDahandeh;
                        // Nothing limits the remaining quantity at zero. For example, 5 ordered
                        // with deliveries of 4 then 3 gives remaining 1, then -2.
                        lMandeh = lMandeh - lTahvils[k].FewTahvil;
                        lRow["Mandeh"] = lMandeh;
                        lPro_DataSet.Tables["ProductTahvilStatusDT"].Rows.Add(lRow);
                    }
                }
                // Rows are sorted by product name for printing. ToTable keeps the source table's
                // name, so the print form finds the replacement under the same name.
                DataView dv = new DataView(lPro_DataSet.Tables["ProductTahvilStatusDT"]);
                DataTable dtbl = new DataTable("ProductTahvilStatusDT");
                dv.Sort = " ProductName  ASC  ";
                // The empty table created just above is discarded here, and only the sorted copy
                // from the view is added.
                dtbl = dv.ToTable().Copy();
                // The unsorted table is removed first, because adding a second table with the same
                // name to the collection would throw.
                if (lPro_DataSet.Tables.Contains("ProductTahvilStatusDT"))
                {
                    lPro_DataSet.Tables.Remove("ProductTahvilStatusDT");
                }
                lPro_DataSet.Tables.Add(dtbl);

                // The heading is the summary from the last search, not from the selected row.
                ProductTahvilStatusAdvancedPrintForm lForm = new ProductTahvilStatusAdvancedPrintForm(lPro_DataSet, _Condition);
                lForm.ShowDialog();
            }
        }

        /// <summary>
        /// The number box follows its check box. Unticking keeps the typed text, but the search
        /// ignores that text while the box is unticked.
        /// </summary>
        private void checkBox_InvoiceNumber_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_InvoiceNumber.Enabled = this.checkBox_InvoiceNumber.Checked;
            if (this.checkBox_InvoiceNumber.Checked)
            {
                this.textBox_InvoiceNumber.Select();
            }
        }

        /// <summary>
        /// Numbers the rows from 1 using the row index, drawn in the row header's text color with
        /// the grid's default cell font.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Row numbers are drawn 60 pixels from the grid's right edge. The grid is
                // right-to-left, so its 61-pixel row header sits there.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
    }
}
