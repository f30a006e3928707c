/*
 * Posts a cashier voucher that books a visitor's received credit against a fuel expense account
 * and a sales discount account, then prints it if asked. The constructor binds the visitor list
 * and the two account lists and sets the default date and discount account. Enter-key handlers
 * walk the fields in a fixed order, F2 fills one amount from the other two, and '+' and '-' scale
 * an amount. The confirm handler checks the input, builds the debit and credit lines, checks the
 * date against final vouchers, then numbers and inserts the voucher. After that it prints the
 * chosen number of copies through PrintMySanad and clears the amounts for the next entry. The five
 * data-access objects made in the constructor are shared by every handler, while PrintMySanad
 * creates its own setting readers on each call.
 */
namespace Telbelor.WinUI.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Janus.Windows.GridEX.EditControls;
    using System.Collections.Generic;
    using System.Net;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Data.SqlClient;
    using Telbelor.DA;
    using Telbelor.DA.PrintDA;
    using Telbelor.Model.Data.PrintDATA;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms.ReportsForm;
    using Telbelor.WinUI.Forms.DataSet;

    /// <summary>
    /// Cashier form that posts one voucher for a visitor's credit settled as fuel expense and cash
    /// sales discount. Each part is a debit, and the visitor's account takes the total as one
    /// credit.
    /// </summary>
    public class AmaliateKhasSandoghOfPakhshForm : BaseForm1
    {
        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// Holds the typed visitor code. Enter looks the code up, and every path that picks a
        /// visitor writes the stored code back here.
        /// </summary>
        private TextBox textBox_VasetehCode;
        /// <summary>
        /// Drop-down of active intermediaries bound to the Customer table, with CustomerId as its
        /// value. Its SelectedValue is the visitor whose account takes the credit line.
        /// </summary>
        private ComboBox comboBox_Vaseteh;
        private Label label1;
        /// <summary>
        /// Fuel expense account, valued by SarfaslId. Its code is mirrored into the read-only
        /// textBox_HazinehCode.
        /// </summary>
        private ComboBox comboBox_Hazineh;
        /// <summary>
        /// Sales discount amount. It becomes a debit line on the account in
        /// comboBox_TakhfifatHazineh only when it is above zero.
        /// </summary>
        private NumericEditBox numericEditBox_TakhfifateForosh;
        /// <summary>
        /// Fuel expense amount. It becomes a debit line on the account in comboBox_Hazineh only
        /// when it is above zero.
        /// </summary>
        private NumericEditBox numericEditBox_Hazineh;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Received amount credited to the visitor. It must be non-zero and equal fuel plus
        /// discount before anything is posted.
        /// </summary>
        private NumericEditBox numericEditBox_Daryafti;
        private Label label3;
        private Label label2;
        private TextBox textBox_HazinehCode;
        private Label label6;
        /// <summary>
        /// Voucher date typed in Shamsi form. It is checked on leaving the box and converted to
        /// Miladi when the voucher is built.
        /// </summary>
        private MaskedEditBox maskedEditBox_SanadDate;
        private Label label7;
        private TextBox textBox_SanadComment;
        private CheckBox checkBox_Print;
        /// <summary>
        /// Read-only absolute balance of the selected visitor. The debtor or creditor side is shown
        /// separately in label_Tashkhis.
        /// </summary>
        private NumericEditBox numericEditBox_MandehVisitor;
        private Label label8;
        private Label label_Tashkhis;
        /// <summary>
        /// Extra text appended to the fuel line's comment after the account name and visitor name.
        /// </summary>
        private TextBox textBox_ExtraCommentLineOfSookht;
        private Label label9;
        /// <summary>
        /// Extra text appended to the discount line's comment, built the same way as the fuel
        /// line's.
        /// </summary>
        private TextBox textBox_ExtraCommentLineOfTakhfif;
        private Label label10;
        private Button button_Sabegheh;
        /// <summary>
        /// Read-only code of the discount account, kept in step with comboBox_TakhfifatHazineh.
        /// </summary>
        private TextBox textBox_TakhfifatHazinehCode;
        /// <summary>
        /// Discount account drop-down. Its list covers top-level accounts of groups 6 and 9, and
        /// its default is set by code in the constructor.
        /// </summary>
        private ComboBox comboBox_TakhfifatHazineh;
        /// <summary>
        /// Number of copies to print, from 0 to 10. It is read only when checkBox_Print is ticked.
        /// </summary>
        private IntegerUpDown integerUpDown_FewPrint;
        private Label label_FewPrint;
        /// <summary>
        /// Data-access objects created once in the constructor and used by every handler of this
        /// form.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.UserDA m_UserDA;
        private Telbelor.DA.SanadDA m_SanadDA;

        /// <summary>
        /// Releases the designer container when managed resources are being disposed, then lets
        /// BaseForm1 dispose the rest. The null check covers a container that was never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: controls go into the two panels and into the footer group inherited
        /// from BaseForm1, and every key, selection, validation and click handler below is wired
        /// here. The received, fuel and discount boxes get MaxLength 13, the limit the '+' and '-'
        /// handlers test against. The date mask 0000/00/00 with MaxLength 10 matches the length
        /// test in maskedEditBox_SanadDate_Validating. uiButton2 is the CancelButton with
        /// DialogResult Cancel, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Sabegheh = new System.Windows.Forms.Button();
            this.label_Tashkhis = new System.Windows.Forms.Label();
            this.numericEditBox_MandehVisitor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedEditBox_SanadDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericEditBox_Daryafti = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_VasetehCode = new System.Windows.Forms.TextBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_TakhfifatHazinehCode = new System.Windows.Forms.TextBox();
            this.comboBox_TakhfifatHazineh = new System.Windows.Forms.ComboBox();
            this.textBox_ExtraCommentLineOfTakhfif = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_ExtraCommentLineOfSookht = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_SanadComment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_HazinehCode = new System.Windows.Forms.TextBox();
            this.comboBox_Hazineh = new System.Windows.Forms.ComboBox();
            this.numericEditBox_TakhfifateForosh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Hazineh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.integerUpDown_FewPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(735, 460);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.integerUpDown_FewPrint);
            this.uiGroupBox2.Controls.Add(this.label_FewPrint);
            this.uiGroupBox2.Controls.Add(this.checkBox_Print);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 519);
            this.uiGroupBox2.Size = new System.Drawing.Size(735, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_FewPrint, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.integerUpDown_FewPrint, 0);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_Sabegheh);
            this.panel1.Controls.Add(this.label_Tashkhis);
            this.panel1.Controls.Add(this.numericEditBox_MandehVisitor);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.maskedEditBox_SanadDate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.numericEditBox_Daryafti);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_VasetehCode);
            this.panel1.Controls.Add(this.comboBox_Vaseteh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 193);
            this.panel1.TabIndex = 0;
            // 
            // button_Sabegheh
            // 
            this.button_Sabegheh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Sabegheh.Location = new System.Drawing.Point(7, 128);
            this.button_Sabegheh.Name = "button_Sabegheh";
            this.button_Sabegheh.Size = new System.Drawing.Size(99, 56);
            this.button_Sabegheh.TabIndex = 14;
            this.button_Sabegheh.Text = "سابقه ویزیتور  Ctrl+F4";
            this.button_Sabegheh.UseCompatibleTextRendering = true;
            this.button_Sabegheh.UseVisualStyleBackColor = true;
            this.button_Sabegheh.Click += new System.EventHandler(this.button_Sabegheh_Click);
            // 
            // label_Tashkhis
            // 
            this.label_Tashkhis.AutoSize = true;
            this.label_Tashkhis.BackColor = System.Drawing.Color.Yellow;
            this.label_Tashkhis.Location = new System.Drawing.Point(79, 101);
            this.label_Tashkhis.Name = "label_Tashkhis";
            this.label_Tashkhis.Size = new System.Drawing.Size(84, 21);
            this.label_Tashkhis.TabIndex = 16;
            this.label_Tashkhis.Text = "مانده حساب :";
            this.label_Tashkhis.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MandehVisitor
            // 
            this.numericEditBox_MandehVisitor.DecimalDigits = 0;
            this.numericEditBox_MandehVisitor.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MandehVisitor.Location = new System.Drawing.Point(14, 62);
            this.numericEditBox_MandehVisitor.MaxLength = 13;
            this.numericEditBox_MandehVisitor.Name = "numericEditBox_MandehVisitor";
            this.numericEditBox_MandehVisitor.ReadOnly = true;
            this.numericEditBox_MandehVisitor.Size = new System.Drawing.Size(149, 33);
            this.numericEditBox_MandehVisitor.TabIndex = 15;
            this.numericEditBox_MandehVisitor.Text = "0";
            this.numericEditBox_MandehVisitor.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(169, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 21);
            this.label8.TabIndex = 14;
            this.label8.Text = "مانده حساب :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SanadDate
            // 
            this.maskedEditBox_SanadDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_SanadDate.Location = new System.Drawing.Point(14, 13);
            this.maskedEditBox_SanadDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_SanadDate.Mask = "0000/00/00";
            this.maskedEditBox_SanadDate.MaxLength = 10;
            this.maskedEditBox_SanadDate.Name = "maskedEditBox_SanadDate";
            this.maskedEditBox_SanadDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SanadDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_SanadDate.TabIndex = 13;
            this.maskedEditBox_SanadDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_SanadDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_SanadDate_Validating);
            this.maskedEditBox_SanadDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_SanadDate_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(106, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 21);
            this.label6.TabIndex = 7;
            this.label6.Text = "تاريخ ثبت سند";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Daryafti
            // 
            this.numericEditBox_Daryafti.DecimalDigits = 0;
            this.numericEditBox_Daryafti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Daryafti.Location = new System.Drawing.Point(341, 142);
            this.numericEditBox_Daryafti.MaxLength = 13;
            this.numericEditBox_Daryafti.Name = "numericEditBox_Daryafti";
            this.numericEditBox_Daryafti.Size = new System.Drawing.Size(149, 33);
            this.numericEditBox_Daryafti.TabIndex = 5;
            this.numericEditBox_Daryafti.Text = "0";
            this.numericEditBox_Daryafti.UseCompatibleTextRendering = true;
            this.numericEditBox_Daryafti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Daryafti_KeyPress);
            this.numericEditBox_Daryafti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Daryafti_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(497, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "مبلغ بستانکاری ویزیتور :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "کد ویزیتور :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehCode
            // 
            this.textBox_VasetehCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehCode.Location = new System.Drawing.Point(341, 101);
            this.textBox_VasetehCode.MaxLength = 15;
            this.textBox_VasetehCode.Name = "textBox_VasetehCode";
            this.textBox_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VasetehCode.Size = new System.Drawing.Size(149, 33);
            this.textBox_VasetehCode.TabIndex = 2;
            this.textBox_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehCode_KeyDown);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownHeight = 300;
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.IntegralHeight = false;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(259, 61);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(231, 34);
            this.comboBox_Vaseteh.TabIndex = 1;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام ویزیتور :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.textBox_TakhfifatHazinehCode);
            this.panel2.Controls.Add(this.comboBox_TakhfifatHazineh);
            this.panel2.Controls.Add(this.textBox_ExtraCommentLineOfTakhfif);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.textBox_ExtraCommentLineOfSookht);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.textBox_SanadComment);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.textBox_HazinehCode);
            this.panel2.Controls.Add(this.comboBox_Hazineh);
            this.panel2.Controls.Add(this.numericEditBox_TakhfifateForosh);
            this.panel2.Controls.Add(this.numericEditBox_Hazineh);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 195);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 262);
            this.panel2.TabIndex = 1;
            // 
            // textBox_TakhfifatHazinehCode
            // 
            this.textBox_TakhfifatHazinehCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TakhfifatHazinehCode.Location = new System.Drawing.Point(25, 113);
            this.textBox_TakhfifatHazinehCode.MaxLength = 11;
            this.textBox_TakhfifatHazinehCode.Name = "textBox_TakhfifatHazinehCode";
            this.textBox_TakhfifatHazinehCode.ReadOnly = true;
            this.textBox_TakhfifatHazinehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TakhfifatHazinehCode.Size = new System.Drawing.Size(102, 33);
            this.textBox_TakhfifatHazinehCode.TabIndex = 15;
            // 
            // comboBox_TakhfifatHazineh
            // 
            this.comboBox_TakhfifatHazineh.DropDownHeight = 300;
            this.comboBox_TakhfifatHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TakhfifatHazineh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_TakhfifatHazineh.FormattingEnabled = true;
            this.comboBox_TakhfifatHazineh.IntegralHeight = false;
            this.comboBox_TakhfifatHazineh.Location = new System.Drawing.Point(133, 113);
            this.comboBox_TakhfifatHazineh.Name = "comboBox_TakhfifatHazineh";
            this.comboBox_TakhfifatHazineh.Size = new System.Drawing.Size(202, 34);
            this.comboBox_TakhfifatHazineh.TabIndex = 14;
            this.comboBox_TakhfifatHazineh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TakhfifatHazineh_SelectionChangeCommitted);
            this.comboBox_TakhfifatHazineh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TakhfifatHazineh_KeyPress);
            // 
            // textBox_ExtraCommentLineOfTakhfif
            // 
            this.textBox_ExtraCommentLineOfTakhfif.Location = new System.Drawing.Point(25, 153);
            this.textBox_ExtraCommentLineOfTakhfif.MaxLength = 400;
            this.textBox_ExtraCommentLineOfTakhfif.Name = "textBox_ExtraCommentLineOfTakhfif";
            this.textBox_ExtraCommentLineOfTakhfif.Size = new System.Drawing.Size(465, 23);
            this.textBox_ExtraCommentLineOfTakhfif.TabIndex = 13;
            this.textBox_ExtraCommentLineOfTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ExtraCommentLineOfTakhfif_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(493, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(201, 21);
            this.label10.TabIndex = 12;
            this.label10.Text = "شرح سطری سند تخفیفات فروش :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // textBox_ExtraCommentLineOfSookht
            // 
            this.textBox_ExtraCommentLineOfSookht.Location = new System.Drawing.Point(25, 59);
            this.textBox_ExtraCommentLineOfSookht.MaxLength = 400;
            this.textBox_ExtraCommentLineOfSookht.Name = "textBox_ExtraCommentLineOfSookht";
            this.textBox_ExtraCommentLineOfSookht.Size = new System.Drawing.Size(465, 23);
            this.textBox_ExtraCommentLineOfSookht.TabIndex = 11;
            this.textBox_ExtraCommentLineOfSookht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ExtraCommentLineOfSookht_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(494, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(193, 21);
            this.label9.TabIndex = 10;
            this.label9.Text = "شرح سطری سند هزینه سوخت :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_SanadComment
            // 
            this.textBox_SanadComment.Location = new System.Drawing.Point(25, 211);
            this.textBox_SanadComment.MaxLength = 500;
            this.textBox_SanadComment.Name = "textBox_SanadComment";
            this.textBox_SanadComment.Size = new System.Drawing.Size(568, 23);
            this.textBox_SanadComment.TabIndex = 9;
            this.textBox_SanadComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SanadComment_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(599, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 21);
            this.label7.TabIndex = 8;
            this.label7.Text = "شرح کلی سند :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_HazinehCode
            // 
            this.textBox_HazinehCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_HazinehCode.Location = new System.Drawing.Point(25, 19);
            this.textBox_HazinehCode.MaxLength = 11;
            this.textBox_HazinehCode.Name = "textBox_HazinehCode";
            this.textBox_HazinehCode.ReadOnly = true;
            this.textBox_HazinehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_HazinehCode.Size = new System.Drawing.Size(102, 33);
            this.textBox_HazinehCode.TabIndex = 6;
            // 
            // comboBox_Hazineh
            // 
            this.comboBox_Hazineh.DropDownHeight = 300;
            this.comboBox_Hazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Hazineh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Hazineh.FormattingEnabled = true;
            this.comboBox_Hazineh.IntegralHeight = false;
            this.comboBox_Hazineh.Location = new System.Drawing.Point(133, 19);
            this.comboBox_Hazineh.Name = "comboBox_Hazineh";
            this.comboBox_Hazineh.Size = new System.Drawing.Size(202, 34);
            this.comboBox_Hazineh.TabIndex = 6;
            this.comboBox_Hazineh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Hazineh_SelectionChangeCommitted);
            this.comboBox_Hazineh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Hazineh_KeyPress);
            // 
            // numericEditBox_TakhfifateForosh
            // 
            this.numericEditBox_TakhfifateForosh.DecimalDigits = 0;
            this.numericEditBox_TakhfifateForosh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_TakhfifateForosh.Location = new System.Drawing.Point(341, 114);
            this.numericEditBox_TakhfifateForosh.MaxLength = 13;
            this.numericEditBox_TakhfifateForosh.Name = "numericEditBox_TakhfifateForosh";
            this.numericEditBox_TakhfifateForosh.Size = new System.Drawing.Size(149, 33);
            this.numericEditBox_TakhfifateForosh.TabIndex = 7;
            this.numericEditBox_TakhfifateForosh.Text = "0";
            this.numericEditBox_TakhfifateForosh.UseCompatibleTextRendering = true;
            this.numericEditBox_TakhfifateForosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TakhfifateForosh_KeyPress);
            this.numericEditBox_TakhfifateForosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_TakhfifateForosh_KeyDown);
            // 
            // numericEditBox_Hazineh
            // 
            this.numericEditBox_Hazineh.DecimalDigits = 0;
            this.numericEditBox_Hazineh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Hazineh.Location = new System.Drawing.Point(341, 20);
            this.numericEditBox_Hazineh.MaxLength = 13;
            this.numericEditBox_Hazineh.Name = "numericEditBox_Hazineh";
            this.numericEditBox_Hazineh.Size = new System.Drawing.Size(149, 33);
            this.numericEditBox_Hazineh.TabIndex = 6;
            this.numericEditBox_Hazineh.Text = "0";
            this.numericEditBox_Hazineh.UseCompatibleTextRendering = true;
            this.numericEditBox_Hazineh.ValueChanged += new System.EventHandler(this.numericEditBox_Hazineh_ValueChanged);
            this.numericEditBox_Hazineh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Hazineh_KeyPress);
            this.numericEditBox_Hazineh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Hazineh_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(497, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 21);
            this.label5.TabIndex = 1;
            this.label5.Text = "مبلغ تخفیفات فروش :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(497, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "هزینه سوخت :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.Location = new System.Drawing.Point(502, 23);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.Size = new System.Drawing.Size(77, 22);
            this.checkBox_Print.TabIndex = 3;
            this.checkBox_Print.Text = "چاپ سند";
            this.checkBox_Print.UseCompatibleTextRendering = true;
            this.checkBox_Print.UseVisualStyleBackColor = true;
            this.checkBox_Print.CheckedChanged += new System.EventHandler(this.checkBox_Print_CheckedChanged);
            // 
            // integerUpDown_FewPrint
            // 
            this.integerUpDown_FewPrint.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewPrint.Location = new System.Drawing.Point(366, 18);
            this.integerUpDown_FewPrint.Maximum = 10;
            this.integerUpDown_FewPrint.Name = "integerUpDown_FewPrint";
            this.integerUpDown_FewPrint.Size = new System.Drawing.Size(49, 33);
            this.integerUpDown_FewPrint.TabIndex = 13;
            this.integerUpDown_FewPrint.UseCompatibleTextRendering = true;
            // 
            // label_FewPrint
            // 
            this.label_FewPrint.AutoSize = true;
            this.label_FewPrint.Location = new System.Drawing.Point(421, 24);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.Size = new System.Drawing.Size(60, 21);
            this.label_FewPrint.TabIndex = 12;
            this.label_FewPrint.Text = "تعداد چاپ";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // AmaliateKhasSandoghOfPakhshForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(735, 586);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AmaliateKhasSandoghOfPakhshForm";
            this.Text = "ثبت عملیات خاص ویژه صندوقدار ";
            this.Load += new System.EventHandler(this.AmaliateKhasSandoghOfPakhshForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AmaliateKhasSandoghOfPakhshForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Prepares the form for entry in this order: controls, data-access objects, default date,
        /// visitor, fuel account, then discount account. Each list is read from the database once
        /// here. The search dialogs opened later query it again.
        /// </summary>
        public AmaliateKhasSandoghOfPakhshForm()
        {
            // Must run first, because every later step writes to controls that it creates.
            this.InitializeComponent();
            this.m_CustomerDA = new CustomerDA();
            this.m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.m_UserDA = new Telbelor.DA.UserDA();
            this.m_SanadDA = new Telbelor.DA.SanadDA();

            // The voucher date defaults to today, shown in Shamsi form. It is converted back to
            // Miladi only when saving.
            this.maskedEditBox_SanadDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            System.Data.DataSet dsVaseteh;
            dsVaseteh = new System.Data.DataSet();
            // Only active intermediaries are listed.
            dsVaseteh = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            // Binding a non-empty table makes its first row current, so SelectedValue holds that
            // row's CustomerId. An empty table leaves SelectedValue null, and the else-branch
            // below clears the fields.
            this.comboBox_Vaseteh.DataSource = dsVaseteh.Tables["Customer"];
            this.comboBox_Vaseteh.DisplayMember = "CustomerName";
            this.comboBox_Vaseteh.ValueMember = "CustomerId";
            dsVaseteh = null;
            int customerID;
            CustomerData objCustomer;
            if (this.comboBox_Vaseteh.SelectedValue != null)
            {
                // SelectedValue is a boxed CustomerId from the bound table and is converted to int
                // for GetById.
                customerID = Convert.ToInt32(this.comboBox_Vaseteh.SelectedValue);
                objCustomer = m_CustomerDA.GetById(customerID);
                if (objCustomer != null)
                {
                    this.textBox_VasetehCode.Text = objCustomer.CustomerCode;

                    // RetMandehHesab gives the signed balance. Only its sign and its absolute
                    // value are used, and only for display.
                    decimal MandehHesab = m_CustomerDA.RetMandehHesab(objCustomer.CustomerId);
                    // The box shows the absolute balance and the label carries the side: positive
                    // is shown as debtor, negative as creditor, and zero gives a blank label. For
                    // example, -150000 shows 150000 with the creditor label.
                    this.numericEditBox_MandehVisitor.Value = Math.Abs(MandehHesab);
                    if (MandehHesab > 0) this.label_Tashkhis.Text = "بدهکار";
                    else if (MandehHesab < 0) this.label_Tashkhis.Text = "بستانکار";
                    else this.label_Tashkhis.Text = "";
                }
                else
                {
                    // A visitor id that no longer loads gets the same reset as an empty list: no
                    // code, a zero balance and a blank side label.
                    this.textBox_VasetehCode.Text = "";
                    this.numericEditBox_MandehVisitor.Value = 0;
                    this.label_Tashkhis.Text = "";
                }
            }
            else
            {
                this.textBox_VasetehCode.Text = "";
                this.numericEditBox_MandehVisitor.Value = 0;
                this.label_Tashkhis.Text = "";
            }

            //-----------------------
            System.Data.DataSet dsHazineh;
            dsHazineh = new System.Data.DataSet();
            // Fuel expense accounts come from group 6 and only at the top level: Col_Code set,
            // with Moien_Code and Tafzili_Code empty.
            string S = " where " +
                       " dbo.Groups.GroupsId=6 " +
                       " AND Col_Code<>'' " +
                       " AND Moien_Code='' " +
                       " AND Tafzili_Code=''";

            // FindSarfasl takes the WHERE text built above and returns a DataSet whose "Sarfasl"
            // table is bound next.
            dsHazineh = m_SarfaslDA.FindSarfasl(S);
            this.comboBox_Hazineh.DataSource = dsHazineh.Tables["Sarfasl"];
            this.comboBox_Hazineh.DisplayMember = "SarfaslName";
            this.comboBox_Hazineh.ValueMember = "SarfaslId";

            Telbelor.Model.Data.SarfaslDATA objSarfasl;
            // The code box is filled from whichever account the drop-down selected first.
            objSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_Hazineh.SelectedValue));
            // With an empty list SelectedValue is null, and Convert.ToInt32 turns it into 0, so
            // GetById is asked for id 0.
            this.textBox_HazinehCode.Text = objSarfasl.SarfaslCode;
            //-----------------------

            //-----------------------
            System.Data.DataSet dsTakhfifatHazineh;
            dsTakhfifatHazineh = new System.Data.DataSet();
            // The discount list takes top-level accounts from groups 6 and 9, so it is wider than
            // the fuel list.
            string S2 = " where " +
                       " ( dbo.Groups.GroupsId=6 OR dbo.Groups.GroupsId=9)" +
                       " AND Col_Code<>'' " +
                       " AND Moien_Code='' " +
                       " AND Tafzili_Code='' ";

            // Same query shape as the fuel list with group 9 added, so every account the fuel list
            // offers is also offered here.
            dsTakhfifatHazineh = m_SarfaslDA.FindSarfasl(S2);
            this.comboBox_TakhfifatHazineh.DataSource = dsTakhfifatHazineh.Tables["Sarfasl"];
            this.comboBox_TakhfifatHazineh.DisplayMember = "SarfaslName";
            this.comboBox_TakhfifatHazineh.ValueMember = "SarfaslId";
            Telbelor.Model.Data.SarfaslDATA objTakhfifatHazinehSarfasl2;
            // The discount account starts on the fixed code 9030001. The code box is set from the
            // same literal rather than from the loaded record.
            objTakhfifatHazinehSarfasl2 = m_SarfaslDA.GetSarfaslByCode("9030001");
            // The default is found by its code, not by an id, so it follows whichever record
            // currently holds that code.
            this.comboBox_TakhfifatHazineh.SelectedValue = objTakhfifatHazinehSarfasl2.SarfaslId;
            this.textBox_TakhfifatHazinehCode.Text = "9030001";

            //-----------------------

            this.maskedEditBox_SanadDate.Select();

            // Only the local references are dropped. The tables stay reachable through the
            // drop-downs' DataSource.
            dsHazineh = null;
            dsTakhfifatHazineh = null;
        }

        /// <summary>
        /// Runs on Load, after the constructor has filled the lists and the defaults.
        /// </summary>
        private void AmaliateKhasSandoghOfPakhshForm_Load(object sender, EventArgs e)
        {
            // The inherited toolbar is hidden and the form shrinks by its height, so no empty band
            // is left at the top.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
        }

        /// <summary>
        /// '+' multiplies the amount by 1000 and '-' by 100, as quick entry for round amounts. For
        /// example, 25 then '+' gives 25000, and 25 then '-' gives 2500.
        /// </summary>
        private void numericEditBox_Daryafti_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '+', '-' and space are swallowed, so the box never takes a sign or a blank from the
            // keyboard.
            if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
            {
                // Handled keeps the keystroke out of the box, but the branches below still act on
                // '+' and '-'.
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                // The result is applied only if it still fits the box's 13-character MaxLength.
                // For example, 1234567890 * 1000 has 13 digits and is taken, while a larger value
                // leaves the amount unchanged.
                if ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_Daryafti.Value) * 1000)).Length <= 13)
                {
                    // The value is read again and multiplied, giving the same product whose length
                    // was just measured.
                    this.numericEditBox_Daryafti.Value = Convert.ToDecimal(this.numericEditBox_Daryafti.Value) * 1000;
                    // Moves the caret to the end after the value is replaced, so typing continues
                    // after the digits.
                    SendKeys.Send("{END}");
                }
            }
            else
            {
                // The '-' branch uses a factor of 100 with the same 13-character limit. For
                // example, 12345678901 * 100 = 1234567890100 has 13 digits and is taken, while
                // 123456789012 * 100 has 14 and is refused.
                if ((e.KeyChar == '-') && ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_Daryafti.Value) * 100)).Length <= 13))
                {
                    this.numericEditBox_Daryafti.Value = Convert.ToDecimal(this.numericEditBox_Daryafti.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same quick-entry rule as numericEditBox_Daryafti_KeyPress, applied to the fuel amount:
        /// '+' multiplies by 1000 and '-' by 100, within 13 characters. For example, 300 then '+'
        /// gives 300000.
        /// </summary>
        private void numericEditBox_Hazineh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_Hazineh.Value) * 1000)).Length <= 13)
                {
                    this.numericEditBox_Hazineh.Value = Convert.ToDecimal(this.numericEditBox_Hazineh.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else
            {
                if ((e.KeyChar == '-') && ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_Hazineh.Value) * 100)).Length <= 13))
                {
                    this.numericEditBox_Hazineh.Value = Convert.ToDecimal(this.numericEditBox_Hazineh.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same quick-entry rule for the discount amount. For example, 50 then '+' gives 50000, and
        /// 50 then '-' gives 5000.
        /// </summary>
        private void numericEditBox_TakhfifateForosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value) * 1000)).Length <= 13)
                {
                    this.numericEditBox_TakhfifateForosh.Value = Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else
            {
                if ((e.KeyChar == '-') && ((Convert.ToString(Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value) * 100)).Length <= 13))
                {
                    this.numericEditBox_TakhfifateForosh.Value = Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Enter looks the typed code up among intermediaries. On a match it selects that visitor,
        /// shows the balance and moves on to the received amount.
        /// </summary>
        private void textBox_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A blank code does nothing, and the current visitor stays selected.
                if (this.textBox_VasetehCode.Text.Trim() == "") return;
                // Single quotes in the typed code are doubled so they stay inside the SQL string
                // literal. Only the first match is used.
                IList<CustomerDTO> objCustomerDTO = m_CustomerDA.FindDTO(" Where (Vaseteh=1) AND (CustomerCode='" + this.textBox_VasetehCode.Text.Trim().Replace("'", "''") + "')");
                // The filter is Vaseteh=1 without IsActive=1, unlike the drop-down's query, so a
                // code can match a visitor the drop-down list does not contain.
                if (objCustomerDTO.Count == 0)
                {
                    // On a miss only a warning is shown. The selection, code and balance keep
                    // their earlier values.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nواسطه ای با این کد یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                CustomerData objVaseteh;
                objVaseteh = m_CustomerDA.GetById(Convert.ToInt32(objCustomerDTO[0].CustomerId));
                // The code was found a moment ago, so a missing record here is reported as removed
                // by another user.
                if (objVaseteh == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The id is taken from the reloaded record rather than from the search result, so
                // the drop-down and the code box describe the same customer.
                this.comboBox_Vaseteh.SelectedValue = objVaseteh.CustomerId;
                // The box is rewritten with the code as stored, not as typed.
                this.textBox_VasetehCode.Text = objVaseteh.CustomerCode;

                // Same display rule as the constructor: absolute value in the box, side in the
                // label.
                decimal MandehHesab = m_CustomerDA.RetMandehHesab(objVaseteh.CustomerId);
                this.numericEditBox_MandehVisitor.Value = Math.Abs(MandehHesab);
                if (MandehHesab > 0) this.label_Tashkhis.Text = "بدهکار";
                else if (MandehHesab < 0) this.label_Tashkhis.Text = "بستانکار";
                else this.label_Tashkhis.Text = "";

                // Focus moves to the received amount, the next field on the Enter path.
                this.numericEditBox_Daryafti.Select();
            }
        }

        /// <summary>
        /// Enter moves on to the fuel amount. F2 computes the received amount from the other two.
        /// </summary>
        private void numericEditBox_Daryafti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.numericEditBox_Hazineh.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                // F2 fills the received amount as fuel plus discount. For example, 300000 + 50000
                // gives 350000. Focus moves to the confirm button even when the value is not set.
                decimal daryafti = Convert.ToDecimal(this.numericEditBox_Hazineh.Value) +
                                   Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value);

                if (daryafti >= 0)
                {
                    this.numericEditBox_Daryafti.Value = daryafti;
                }
                this.uiButton1.Select();
            }
        }

        /// <summary>
        /// Enter moves from the fuel amount to its line comment.
        /// </summary>
        private void numericEditBox_Hazineh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_ExtraCommentLineOfSookht.Select();
            }
        }

        /// <summary>
        /// Any key in the fuel drop-down opens a searchable list of the same group-6 top-level
        /// accounts the constructor loaded. The query runs again on each key press.
        /// </summary>
        private void comboBox_Hazineh_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Data.DataSet dsSarfasl;
            dsSarfasl = new System.Data.DataSet();
            string S = " where " +
                       " dbo.Groups.GroupsId=6 " +
                       " AND Col_Code<>'' " +
                       " AND Moien_Code='' " +
                       " AND Tafzili_Code='' " +
                       "";

            dsSarfasl = m_SarfaslDA.FindSarfasl(S);

            Telbelor.WinUI.Lists.DynamicSearchList frmDynamicSearchList = new Telbelor.WinUI.Lists.DynamicSearchList(' ',
                        dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            // Any key opens the search list. The account changes only on OK with a positive id;
            // otherwise the current choice stays.
            if (frmDynamicSearchList.ShowDialog() == DialogResult.OK)
                if (frmDynamicSearchList._ret > 0)
                {
                    // _ret is the SarfaslId chosen in the dialog. The record is then reloaded by
                    // that id only to read its code.
                    this.comboBox_Hazineh.SelectedValue = frmDynamicSearchList._ret;
                    Telbelor.Model.Data.SarfaslDATA objSarfasl;
                    objSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_Hazineh.SelectedValue));
                    this.textBox_HazinehCode.Text = objSarfasl.SarfaslCode;
                }
            dsSarfasl = null;
        }

        /// <summary>
        /// The code boxes are read-only, so they follow the drop-down through this handler and the
        /// search dialog.
        /// </summary>
        private void comboBox_Hazineh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Telbelor.Model.Data.SarfaslDATA objSarfasl;
            // SelectedValue is the chosen row's SarfaslId, and the full record is loaded just to
            // read its code.
            objSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_Hazineh.SelectedValue));
            this.textBox_HazinehCode.Text = objSarfasl.SarfaslCode;
        }

        /// <summary>
        /// Runs when focus leaves the date box, so a bad date is caught before the user reaches the
        /// other fields.
        /// </summary>
        private void maskedEditBox_SanadDate_Validating(object sender, CancelEventArgs e)
        {
            // A full entry of the 0000/00/00 mask is 10 characters. Shorter text is refused before
            // the calendar check.
            if (this.maskedEditBox_SanadDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_SanadDate.Select();
                // Cancelling keeps focus in the date box until a valid Shamsi date is entered.
                e.Cancel = true;
                return;
            }
            // Passing the length check is not enough: the text must also be a real Shamsi date
            // before the voucher date is converted from it.
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_SanadDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_SanadDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enter moves from the discount amount to its line comment. F2 fills the discount from the
        /// other two amounts.
        /// </summary>
        private void numericEditBox_TakhfifateForosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_ExtraCommentLineOfTakhfif.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                // F2 fills the discount as received minus fuel. For example, 350000 - 300000 gives
                // 50000. A negative result, where fuel is more than received, leaves the discount
                // as it was.
                decimal Takhfif = Convert.ToDecimal(this.numericEditBox_Daryafti.Value) -
                                   Convert.ToDecimal(this.numericEditBox_Hazineh.Value);

                if (Takhfif >= 0)
                {
                    this.numericEditBox_TakhfifateForosh.Value = Takhfif;
                }
                this.uiButton1.Select();
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when code sets SelectedValue.
        /// That is why every path that sets the visitor also fills its code and balance itself.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBox_Vaseteh.SelectedValue != null)
            {
                // Despite its name, this variable holds a CustomerId taken from the bound visitor
                // list.
                int productID = Convert.ToInt32(this.comboBox_Vaseteh.SelectedValue);
                CustomerData objVaseteh;
                objVaseteh = m_CustomerDA.GetById(productID);
                // A record that no longer loads clears the code, balance and side label, the same
                // reset used elsewhere.
                if (objVaseteh != null)
                {
                    this.textBox_VasetehCode.Text = objVaseteh.CustomerCode;

                    decimal MandehHesab = m_CustomerDA.RetMandehHesab(objVaseteh.CustomerId);
                    this.numericEditBox_MandehVisitor.Value = Math.Abs(MandehHesab);
                    if (MandehHesab > 0) this.label_Tashkhis.Text = "بدهکار";
                    else if (MandehHesab < 0) this.label_Tashkhis.Text = "بستانکار";
                    else this.label_Tashkhis.Text = "";
                }
                else
                {
                    this.textBox_VasetehCode.Text = "";
                    this.numericEditBox_MandehVisitor.Value = 0;
                    this.label_Tashkhis.Text = "";
                }
            }
            else
            {
                this.textBox_VasetehCode.Text = "";
                this.numericEditBox_MandehVisitor.Value = 0;
                this.label_Tashkhis.Text = "";
            }
        }

        /// <summary>
        /// Checks run in order: visitor, fuel account, discount account, non-zero received amount,
        /// then balance. The first failure shows a message and stops.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no visitor, focus goes to the code box so a code can be typed and looked up.
            if (this.comboBox_Vaseteh.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام ویزیتور را مشخص نمایید");
                this.textBox_VasetehCode.Select();
                return;
            }
            // The two account checks show a message but leave focus where it is.
            if (this.comboBox_Hazineh.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام هزینه را مشخص نمایید");
                return;
            }
            if (this.comboBox_TakhfifatHazineh.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام سرفصل تخفیف را مشخص نمایید");
                return;
            }

            // Each box's Value is an object and is converted to decimal. These three amounts drive
            // both the checks and the voucher lines.
            decimal DaryaftiVisitor = Convert.ToDecimal(this.numericEditBox_Daryafti.Value);
            decimal BedehkarHazineh = Convert.ToDecimal(this.numericEditBox_Hazineh.Value);
            decimal BedehkarTakhfif = Convert.ToDecimal(this.numericEditBox_TakhfifateForosh.Value);

            // A zero received amount is refused before the balance check, so an all-zero entry can
            // never post an empty voucher.
            if (DaryaftiVisitor == 0)
            {
                MessageBox.Show("لطفا مبلغ بستانکاری ویزیتور را وارد نمایید");
                this.numericEditBox_Daryafti.Select();
                return;
            }

            // The voucher must balance: fuel plus discount must equal the visitor's credited
            // amount. For example, 300000 fuel + 50000 discount needs 350000 received. Because of
            // this check the debit lines below always total the single credit line.
            if ((BedehkarHazineh + BedehkarTakhfif) != DaryaftiVisitor)
            {
                MessageBox.Show("کاربر گرامی : \n\nجمع مبالغ سوخت و تخفیف با مبلغ دریافتی برابر نمی باشد ");
                this.numericEditBox_Hazineh.Select();
                return;
            }

            CustomerData objVaseteh;
            // The visitor record supplies the full name used in the debit line texts and the
            // account codes used by the credit line.
            objVaseteh = m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_Vaseteh.SelectedValue));

            //--- ثبت سند ------
            Telbelor.Model.Data.SanadDATA objSanad = new Telbelor.Model.Data.SanadDATA();
            // StatusId 1 is the value PrintMySanad's detail query filters on, so this is what lets
            // the new voucher appear in its own printout.
            objSanad.StatusId = 1;
            // The voucher's user id and user record come from the signed-in user held by HomePage.
            objSanad.UserId = HomePage.CurrentUser_Data.UserId;
            objSanad.theUser = m_UserDA.GetById(objSanad.UserId);
            objSanad.Comment = SafeFarsiStr(this.textBox_SanadComment.Text);
            objSanad.SaveFromAuto = false;
            objSanad.SaveFromInvoice = false;
            objSanad.End_Save = false;
            // The Shamsi text in the date box becomes the stored Miladi date. The same value is
            // then used for the final-voucher check and for numbering.
            objSanad.SanadDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_SanadDate.Text);
            objSanad.SanadTime = m_CommonDA.CurrentTimeLong();
            // Clearing first leaves the lines added below as the only details of this voucher.
            objSanad.SanadDetails.Clear();

            // A debit line is added only for a positive amount. With a zero fuel or zero discount
            // the voucher has two lines instead of three.
            if (BedehkarHazineh > 0)
            {
                Telbelor.Model.Data.SarfaslDATA objSarfaslHazineh;
                // The fuel account is reloaded by id at save time, so the line takes the account's
                // current codes and name.
                objSarfaslHazineh = this.m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_Hazineh.SelectedValue));
                Telbelor.Model.Data.SanadDetailDATA objSanadDetailHazineh = new Telbelor.Model.Data.SanadDetailDATA();
                // The three code parts are copied as stored. The print query later joins their
                // concatenation back to SarfaslCode.
                objSanadDetailHazineh.Col_Code = objSarfaslHazineh.Col_Code;
                objSanadDetailHazineh.Moien_Code = objSarfaslHazineh.Moien_Code;
                objSanadDetailHazineh.Tafzili_Code = objSarfaslHazineh.Tafzili_Code;
                // The line text is the word before the account name, then the account name, the
                // visitor's full name and the extra fuel text, separated by spaces.
                objSanadDetailHazineh.CommentLine = SafeFarsiStr("بابت " + objSarfaslHazineh.SarfaslName + " " + objVaseteh.FullName + " " + this.textBox_ExtraCommentLineOfSookht.Text);
                // A debit-only line, with Bes set to 0. ExpenseCenterId is 0 on every line this
                // form posts.
                objSanadDetailHazineh.Bed = BedehkarHazineh;
                objSanadDetailHazineh.Bes = 0;
                objSanadDetailHazineh.ExpenseCenterId = 0;
                objSanad.SanadDetails.Add(objSanadDetailHazineh);
            }

            if (BedehkarTakhfif > 0)
            {
                Telbelor.Model.Data.SarfaslDATA objSarfaslTakhfif;
                // Built like the fuel line, using the discount account, the discount amount and
                // the discount line text.
                objSarfaslTakhfif = this.m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_TakhfifatHazineh.SelectedValue));
                Telbelor.Model.Data.SanadDetailDATA objSanadDetailTakhfif = new Telbelor.Model.Data.SanadDetailDATA();
                objSanadDetailTakhfif.Col_Code = objSarfaslTakhfif.Col_Code;
                objSanadDetailTakhfif.Moien_Code = objSarfaslTakhfif.Moien_Code;
                objSanadDetailTakhfif.Tafzili_Code = objSarfaslTakhfif.Tafzili_Code;
                objSanadDetailTakhfif.CommentLine = SafeFarsiStr("بابت " + objSarfaslTakhfif.SarfaslName + " " + objVaseteh.FullName + " " + this.textBox_ExtraCommentLineOfTakhfif.Text);
                objSanadDetailTakhfif.Bed = BedehkarTakhfif;
                objSanadDetailTakhfif.Bes = 0;
                objSanadDetailTakhfif.ExpenseCenterId = 0;
                objSanad.SanadDetails.Add(objSanadDetailTakhfif);
            }

            //---------------
            Telbelor.Model.Data.SanadDetailDATA objSanadDetailBes = new Telbelor.Model.Data.SanadDetailDATA();

            // The visitor's credit-side account is used when its group code is non-empty.
            // Otherwise the line falls back to the visitor's debit-side codes.
            if (objVaseteh.Col_Code_Bes != "")
            {
                // The visitor's credit-side account codes, copied as one set of three.
                objSanadDetailBes.Col_Code = objVaseteh.Col_Code_Bes;
                objSanadDetailBes.Moien_Code = objVaseteh.Moien_Code_Bes;
                objSanadDetailBes.Tafzili_Code = objVaseteh.Tafzili_Code_Bes;
            }
            else
            {
                // Fallback to the debit-side set, taken as a whole, so codes from the two sides
                // are never mixed on one line.
                objSanadDetailBes.Col_Code = objVaseteh.Col_Code_Bed;
                objSanadDetailBes.Moien_Code = objVaseteh.Moien_Code_Bed;
                objSanadDetailBes.Tafzili_Code = objVaseteh.Tafzili_Code_Bed;
            }
            // The credit line text lists which of the two parts are present in this voucher.
            string sharhBes = "جمع دریافتی بصورت ";
            // With both parts present, the text ends with the fuel wording, a dash and then the
            // discount wording. With one part, only that part's wording is appended.
            if (BedehkarHazineh > 0) sharhBes += "هزینه سوخت - ";
            if (BedehkarTakhfif > 0) sharhBes += "تخفیف نقدی فروش";
            objSanadDetailBes.CommentLine = SafeFarsiStr(sharhBes);
            objSanadDetailBes.Bed = 0;
            // One credit line carries the whole received amount. By the balance check above, it
            // equals the sum of the debit lines.
            objSanadDetailBes.Bes = DaryaftiVisitor;
            objSanadDetailBes.ExpenseCenterId = 0;
            // The credit line is added after the debit lines, so it is the last detail of the
            // voucher.
            objSanad.SanadDetails.Add(objSanadDetailBes);



            //--- اصلاح صحت تاریخ ثبت سند با توجه به اسناد نهایی ------
            bool final = false;
            // Vouchers dated before the date returned here are refused, because later vouchers are
            // already final. This runs before numbering and insert, so nothing is numbered or
            // stored.
            if (objSanad.SanadDate < this.m_SanadDA.DateOfFirstDaemiSanad(ref final))
            {
                // Shown before anything is numbered or inserted, so leaving here stores nothing.
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // When the call reports final, the method stops without a message.
            if (final == true) return;
            //---------------
            int SanadNum1 = 0;
            int SanadNum2 = 0;
            // Both voucher numbers are computed for the chosen date. A SanadNumber1 of 0 means no
            // number could be given, and the save stops silently.
            this.m_SanadDA.Calc_Sanad1_Sanad2_ForNew(objSanad.SanadDate, ref SanadNum1, ref SanadNum2);
            // Both numbers are stored on the voucher before insert. A SanadNumber2 of 0 changes
            // how the number is displayed below.
            objSanad.SanadNumber1 = SanadNum1;
            objSanad.SanadNumber2 = SanadNum2;
            if (objSanad.SanadNumber1 == 0)
            {
                return;
            }
            //---------------

            int Last_Saved_SanadId = this.m_SanadDA.Insert(objSanad);
            // A positive id means the voucher was stored. Confirmation, printing and resetting the
            // form happen only in that case.
            if (Last_Saved_SanadId > 0)
            {
                string mySanadNumber = "";

                // The voucher number is shown as "N" when the second number is 0, otherwise as
                // "N/M", for example "125/2". This is the same format the print query builds.
                if (objSanad.SanadNumber2 == 0)
                {
                    mySanadNumber = objSanad.SanadNumber1.ToString();
                    // SabtSanadForm is shown modally with the new id and its number, so printing
                    // and the reset wait until it is closed.
                    SabtSanadForm frmSabtSanad = new SabtSanadForm(Last_Saved_SanadId, mySanadNumber);
                    frmSabtSanad.ShowDialog();
                }
                else
                {
                    // For example, numbers 125 and 2 give "125/2".
                    mySanadNumber = objSanad.SanadNumber1.ToString() + "/" + objSanad.SanadNumber2.ToString();
                    SabtSanadForm frmSabtSanad = new SabtSanadForm(Last_Saved_SanadId, mySanadNumber);
                    frmSabtSanad.ShowDialog();
                }

                // Printing is optional and only runs once the voucher is stored.
                if (this.checkBox_Print.Checked)
                {
                    // Prints as many copies as the counter shows, up to its maximum of 10. A
                    // counter left at 0 prints nothing even with the box ticked.
                    for (int i = 0; i < Convert.ToInt32(this.integerUpDown_FewPrint.Value); i++)
                    {
                        // Each call builds, fills and prints a new report, so three copies run the
                        // whole print method three times and read all settings three times.
                        this.PrintMySanad(Last_Saved_SanadId);
                    }
                }

                //--- New دریافتی جدید ثبت سند که پشت سر هم
                this.numericEditBox_Daryafti.Value = 0;
                // Amounts and line comments are cleared for the next entry. The visitor, date,
                // general comment and both accounts are kept, so several vouchers can be posted in
                // a row.
                this.numericEditBox_Hazineh.Value = 0;
                // The fuel line comment is cleared along with its amount, so it cannot carry into
                // the next voucher.
                this.textBox_ExtraCommentLineOfSookht.Text = "";
                this.numericEditBox_TakhfifateForosh.Value = 0;
                this.textBox_ExtraCommentLineOfTakhfif.Text = "";
                // The code box is rewritten from the posted visitor's record, so text typed but
                // never confirmed with Enter is replaced.
                this.textBox_VasetehCode.Text = objVaseteh.CustomerCode;
                // The balance is read again after the insert, so the figure shown is taken after
                // this voucher was posted.
                decimal MandehHesab = m_CustomerDA.RetMandehHesab(objVaseteh.CustomerId);
                this.numericEditBox_MandehVisitor.Value = Math.Abs(MandehHesab);
                if (MandehHesab > 0) this.label_Tashkhis.Text = "بدهکار";
                else if (MandehHesab < 0) this.label_Tashkhis.Text = "بستانکار";
                else this.label_Tashkhis.Text = "";
                // Focus goes back to the visitor code to start the next entry.
                this.textBox_VasetehCode.Select();
            }

        }

        /// <summary>
        /// Enter on the general comment, the last field on the path, moves to the confirm button.
        /// </summary>
        private void textBox_SanadComment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
            }
        }

        /// <summary>
        /// Builds and prints one copy of the voucher with this id. Printer, paper, margins and
        /// fonts come from stored settings, and any missing setting is filled with a default.
        /// </summary>
        private void PrintMySanad(int mySanad_Id)
        {
            // These readers are created on each call, so settings changed between copies take
            // effect on the next copy.
            InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
            MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            // The Crystal report whose sections and objects are looked up by name below. Each
            // lookup must match a name in the report design.
            SanadMamooli_Report Rpt = new SanadMamooli_Report();
            SetupNetDA SetupNetDA = new SetupNetDA();

            // The local names run one behind the report's section names. Section1 is the report's
            // "Section2", which holds the title and the SanadId1 header. Section2 is "Section3",
            // with the detail fields and the Zamimeh subreport. Section4 is "Section5", with the
            // totals.
            Section Section1 = Rpt.ReportDefinition.Sections["Section2"];
            Section Section2 = Rpt.ReportDefinition.Sections["Section3"];
            Section Section3 = Rpt.ReportDefinition.Sections["Section4"];
            Section Section4 = Rpt.ReportDefinition.Sections["Section5"];

            FieldObject Sarbarg1;

            // A new PrinterSettings describes the system default printer, which is consulted only
            // when no printer is stored for this machine.
            PrinterSettings printerSettings = new PrinterSettings();
            PrintDocument newPrintDocument = new PrintDocument();

            string myPrinter = "";
            string myPaper = "";

            // Printer and paper are kept per machine, keyed by the trimmed, lower-case host name,
            // so each workstation has its own choice.
            myPrinter = myPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The paper name uses the same host-name key as the printer name.
            myPaper = myPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // On first use the system default printer and its default paper are taken and stored
            // for this machine. Later prints reuse them without asking again.
            if (myPrinter == "") //--- جستجوی چاپگر پیشفرض سیستم
            {
                myPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                // Both values are written together, so a stored paper name is replaced whenever
                // the printer name was missing.
                myPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", myPrinter);

                myPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                myPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", myPaper);
            }

            // The PrintDocument only serves to list the chosen printer's paper sizes in the loop
            // below. The report prints through its own PrintOptions.
            newPrintDocument.PrinterSettings.PrinterName = myPrinter;
            Rpt.PrintOptions.PrinterName = myPrinter;
            PageMargins myPageMargins = new PageMargins();
            // Margins are the stored setting times 55. For example, a TopMargin of 2 gives 110.
            myPageMargins.topMargin = softwareSettingDA.GetIdByName("TopMargin") * 55;
            // Right margin is 275 plus the setting times 55. For example, a RightMargin of 2 gives
            // 275 + 110 = 385. The left margin is always 275.
            myPageMargins.rightMargin = 275 + (softwareSettingDA.GetIdByName("RightMargin") * 55);
            // Fixed left margin, whatever the settings hold.
            myPageMargins.leftMargin = 275;
            // The bottom margin is the BottomHeight setting times 55. For example, 3 gives 165.
            myPageMargins.bottomMargin = softwareSettingDA.GetIdByName("BottomHeight") * 55;



            Rpt.PrintOptions.ApplyPageMargins(myPageMargins);
            //-----چاپگر

            for (int i = 0; i < newPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                // Reset for each paper, and used only for the first paper whose name matches.
                int RawKind = 0;

                // Papers are matched by exact name against the name stored for this machine. Only
                // the first match is used.
                if (newPrintDocument.PrinterSettings.PaperSizes[i].PaperName == myPaper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    RawKind = Convert.ToInt32(newPrintDocument.PrinterSettings.PaperSizes[i].RawKind);

                    Rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }

            //--------------
            Rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            //--------------
            if (softwareSettingDA.GetBoolByName("Landscape") == false)
            {
                // Portrait unless the Landscape setting is on.
                Rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                Rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            //-------------- عنوان اصلی فرم
            Sarbarg1 = (FieldObject)(Section1.ReportObjects["Sarbarg1"] as FieldObject);
            // The title colour is stored as one ARGB integer and rebuilt with Color.FromArgb.
            Sarbarg1.Color = Color.FromArgb(invoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            FontStyle tipFont = FontStyle.Regular;
            // The style text is tested word by word. "bold" sets Bold, then "regular" resets to
            // Regular, then italic, strikeout and underline are OR'd on. For example "Bold Italic"
            // gives Bold|Italic, "Regular Bold" gives Regular, and "Bold Underline Italic" gives
            // all three.
            if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }

            // Font name, size and the combined style all come from stored invoice print settings.
            // The style text is fetched again for each word test above.
            Font SarTitrOneFont = new Font(invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), invoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), tipFont);
            // Only the title field gets this font. The column fields below are styled from the
            // setup rows.
            Sarbarg1.ApplyFont(SarTitrOneFont);

            // A stored title height of 0 is replaced by 20 and saved, so the title gets 20 * 55 =
            // 1100.
            if (softwareSettingDA.GetIdByName("ReportTitrHeight") == 0)
            {
                softwareSettingDA.UpdateId("ReportTitrHeight", 20);
            }
            // The height is the setting times 55. The default of 20 gives 1100.
            Sarbarg1.Height = softwareSettingDA.GetIdByName("ReportTitrHeight") * 55;
            //-------------- سطرهای گزارش

            int WordNo;

            // This user's stored layout name decides which saved column setup is loaded next.
            string myUserName = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName");



            AdvancedPrintSetupDA newAdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Setup rows are looked up by user id, the fixed group "SanadSetting" and that layout
            // name.
            IList<AdvancedPrintSetupDATA> ListAdvancedPrintSetup = newAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SanadSetting", myUserName);
            // With no saved setup for this user and layout name, a default list is built in the
            // order the indexes below expect. It is used for this print only and is not stored.
            if (ListAdvancedPrintSetup.Count == 0)
            {
                ListAdvancedPrintSetup = new List<AdvancedPrintSetupDATA>();
                // WordNo++ gives each default row the next number, 1 through 8, in list order.
                WordNo = 1;

                // Every default row is given Color.Black.ToArgb() as its colour.
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, WordNo++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 20));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, WordNo++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("SarfaslCode", "کد حساب", "کد حساب", true, WordNo++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("SarfaslName", "عنوان حساب", "عنوان حساب", true, WordNo++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 15));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("CommentLine", "شرح", "شرح", true, WordNo++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 3, 15));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("Joz", "جزء", "جزء", true, WordNo++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("Bed", "بدهکار", "بدهکار", true, WordNo++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                ListAdvancedPrintSetup.Add(new AdvancedPrintSetupDATA("Bes", "بستانکار", "بستانکار", true, WordNo++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 15));
            }



            // The eight setup rows are read by position, not by FieldName: 0 Radif, 1 SanadId, 2
            // SarfaslCode, 3 SarfaslName, 4 CommentLine, 6 Bed and 7 Bes. Row 5 (Joz) is not
            // styled here. A saved setup list must keep this order and hold at least eight rows,
            // or the wrong field gets a style or the index fails.
            FieldObject Radif = (FieldObject)(Section2.ReportObjects["Radif"] as FieldObject);
            // The style restarts from Regular for each field, so one field's flags never carry
            // into the next.
            tipFont = FontStyle.Regular;
            // Same style rule as the title font: "regular" wins over "bold", and the other three
            // flags are added on top.
            if (ListAdvancedPrintSetup[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            // The stored size is cast to float for the Font constructor.
            Font RadifF = new Font(ListAdvancedPrintSetup[0].GhalamName, (float)ListAdvancedPrintSetup[0].GhalamSize, tipFont);
            Radif.ApplyFont(RadifF);

            // 1 aligns left, 2 centres and 3 aligns right. Any other value leaves the alignment
            // designed into the report.
            switch (ListAdvancedPrintSetup[0].JahateNamayesh)
            {
                case 1: Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                case 2: Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                case 3: Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
            }

            // Row 1 styles the fixed voucher id column with the same word and alignment rules as
            // row 0.
            FieldObject SanadId = (FieldObject)(Section2.ReportObjects["SanadId"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            Font SanadIdF = new Font(ListAdvancedPrintSetup[1].GhalamName, (float)ListAdvancedPrintSetup[1].GhalamSize, tipFont);
            SanadId.ApplyFont(SanadIdF);

            switch (ListAdvancedPrintSetup[1].JahateNamayesh)
            {
                case 1: SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                case 2: SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                case 3: SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
            }
            // The fixed voucher id column and its header text are both hidden unless the
            // ShomarehSabet setting is on.
            SanadId.ObjectFormat.EnableSuppress = !(softwareSettingDA.GetBoolByName("ShomarehSabet"));
            // The header text for the fixed id column sits in the title section, so it is looked
            // up in Section1, not in the detail section.
            TextObject SanadId1 = (TextObject)(Section1.ReportObjects["SanadId1"] as TextObject);
            SanadId1.ObjectFormat.EnableSuppress = !(softwareSettingDA.GetBoolByName("ShomarehSabet"));

            // Row 2 styles the account code column.
            FieldObject SarfaslCode = (FieldObject)(Section2.ReportObjects["SarfaslCode"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            Font SarfaslCodeF = new Font(ListAdvancedPrintSetup[2].GhalamName, (float)ListAdvancedPrintSetup[2].GhalamSize, tipFont);
            SarfaslCode.ApplyFont(SarfaslCodeF);

            switch (ListAdvancedPrintSetup[2].JahateNamayesh)
            {
                case 1: SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                case 2: SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                case 3: SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
            }

            // Row 3 styles the account name column.
            FieldObject SarfaslName = (FieldObject)(Section2.ReportObjects["SarfaslName"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            Font SarfaslNameF = new Font(ListAdvancedPrintSetup[3].GhalamName, (float)ListAdvancedPrintSetup[3].GhalamSize, tipFont);
            SarfaslName.ApplyFont(SarfaslNameF);

            switch (ListAdvancedPrintSetup[3].JahateNamayesh)
            {
                case 1: SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                case 2: SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                case 3: SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
            }

            // Row 4 styles the line comment column, the text built from the account name, visitor
            // name and extra comment.
            FieldObject CommentLine = (FieldObject)(Section2.ReportObjects["CommentLine"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            Font CommentLineF = new Font(ListAdvancedPrintSetup[4].GhalamName, (float)ListAdvancedPrintSetup[4].GhalamSize, tipFont);
            CommentLine.ApplyFont(CommentLineF);

            switch (ListAdvancedPrintSetup[4].JahateNamayesh)
            {
                case 1: CommentLine.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                case 2: CommentLine.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                case 3: CommentLine.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
            }

            FieldObject Bed = (FieldObject)(Section2.ReportObjects["Bed"] as FieldObject);
            // The Bed style is also applied to the debit total in the footer, so the sum matches
            // its column. Bes below does the same.
            FieldObject SumBed = (FieldObject)(Section4.ReportObjects["SumBed1"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            // One Font object is shared by the debit column and its footer total.
            Font BedF = new Font(ListAdvancedPrintSetup[6].GhalamName, (float)ListAdvancedPrintSetup[6].GhalamSize, tipFont);
            Bed.ApplyFont(BedF);
            SumBed.ApplyFont(BedF);

            switch (ListAdvancedPrintSetup[6].JahateNamayesh)
            {
                case 1: Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2: Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3: Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // The credit column and its total take row 7's style in the same way.
            FieldObject Bes = (FieldObject)(Section2.ReportObjects["Bes"] as FieldObject);
            FieldObject SumBes = (FieldObject)(Section4.ReportObjects["SumBes1"] as FieldObject);
            tipFont = FontStyle.Regular;
            if (ListAdvancedPrintSetup[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                tipFont = FontStyle.Bold;
            }

            if (ListAdvancedPrintSetup[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                tipFont = FontStyle.Regular;
            }

            if (ListAdvancedPrintSetup[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                tipFont = tipFont | FontStyle.Italic;
            }

            if (ListAdvancedPrintSetup[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tipFont = tipFont | FontStyle.Strikeout;
            }

            if (ListAdvancedPrintSetup[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                tipFont = tipFont | FontStyle.Underline;
            }
            Font BesF = new Font(ListAdvancedPrintSetup[7].GhalamName, (float)ListAdvancedPrintSetup[7].GhalamSize, tipFont);
            Bes.ApplyFont(BesF);
            SumBes.ApplyFont(BesF);

            switch (ListAdvancedPrintSetup[7].JahateNamayesh)
            {
                case 1: Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2: Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3: Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject UserName = (FieldObject)(Section4.ReportObjects["UserName"] as FieldObject);
            TextObject UserNameText = (TextObject)(Section4.ReportObjects["UserNameText"] as TextObject);

            TextObject TanzimKonandeText = (TextObject)(Section4.ReportObjects["TanzimKonandeText"] as TextObject);
            TextObject ModirMaliText = (TextObject)(Section4.ReportObjects["ModirMaliText"] as TextObject);
            TextObject ModirAmelText = (TextObject)(Section4.ReportObjects["ModirAmelText"] as TextObject);




            //-------------- تامین اطلاعات گزارش------------
            //---------------------------
            string S = "";

            // Lines are ordered by date, both voucher numbers and then SanadDetailId, so the lines
            // within one voucher keep their stored id order.
            S = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,dbo.SanadDetail.SanadDetailId ";

            // A typed dataset whose tables SanadDT, SanadDTWhere and ZamimehDT are filled by the
            // three queries below and then given to the report.
            Sanad_DataSet SanadDataSet = new Sanad_DataSet();
            //---------------------------

            string conString = SplashForm.ConStr;
            //-----------------جزئیات سند-----------------

            using (SqlConnection solcon = new SqlConnection(conString))
            using (SqlCommand solcom = new SqlCommand())
            {
                solcom.Connection = solcon;
                solcom.CommandType = System.Data.CommandType.Text;
                // Detail lines join Sarfasl on the three codes concatenated, so a line whose Col +
                // Moien + Tafzili string has no matching SarfaslCode is left out of the print.
                // SanadNumber is built as "N" when the second number is 0, otherwise as "N/M".
                solcom.CommandText
         = " SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, "
         + "dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, "
         + "dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName "
         + ", CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  "
                     + "ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber "

         + " FROM         dbo.Sanad INNER JOIN "
         + " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN "
         + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + " +
         " dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN "
         + " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " +
          "  Where (dbo.Sanad.StatusId = 1)  " + S;

                // The detail query takes no parameters. Its filter is StatusId = 1 and its order
                // is the ORDER BY text in S. The voucher id is used only in the SanadDTWhere query
                // below.
                solcom.Parameters.Clear();



                //---            
                try
                {
                    // The connection is opened inside the try, so a failed open is reported by the
                    // same catch as a failed fill.
                    solcon.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(solcom))
                    {
                        // Sets again the command the adapter was built with. The timeout below is
                        // set on that same command.
                        adapter.SelectCommand = solcom;
                        // A timeout of 0 lets the fill run with no time limit.
                        adapter.SelectCommand.CommandTimeout = 0;
                        // Detail lines go into the SanadDT table.
                        adapter.Fill(SanadDataSet, "SanadDT");
                    }
                }
                catch (Exception MyError)
                {
                    // On a failed fill the error is shown and printing goes on with whatever
                    // tables were already filled.
                    MsgBox.ShowMessage(0, MyError.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }


            }

            //-----------------در سند کدام وجه وکدام چک-----------------

            using (SqlConnection solcon = new SqlConnection(conString))
            using (SqlCommand solcom = new SqlCommand())
            {
                solcom.Connection = solcon;
                solcom.CommandType = System.Data.CommandType.Text;
                solcom.CommandText
        = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId "
        + " FROM         dbo.Sanad INNER JOIN "
        + " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN "
        + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN "
        + " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId "
        + " Where (dbo.Sanad.SanadId="
        + "@SanadId" + ")";

                // The parameter list is cleared before the single @SanadId value is added.
                solcom.Parameters.Clear();
                // The voucher to print is passed as a parameter. DISTINCT gives one row per
                // voucher id.
                solcom.Parameters.AddWithValue("@SanadId", mySanad_Id);



                //---            
                try
                {
                    solcon.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(solcom))
                    {
                        adapter.SelectCommand = solcom;
                        adapter.SelectCommand.CommandTimeout = 0;
                        // The single voucher id lands in SanadDTWhere.
                        adapter.Fill(SanadDataSet, "SanadDTWhere");
                    }
                }
                catch (Exception MyError)
                {
                    MsgBox.ShowMessage(0, MyError.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }


            }


            //-----------------چک جاری یا برگشت---------------
            using (SqlConnection solcon = new SqlConnection(conString))
            using (SqlCommand solcom = new SqlCommand())
            {
                solcom.Connection = solcon;
                solcom.CommandType = CommandType.Text;
                // Lists checks tied to vouchers through SanadIndex rows with CheckId above 0, in
                // four SELECTs joined by UNION, which also drops duplicate rows. Each branch
                // reaches the check through a different join: the destination customer with a
                // source id of 1, the source customer, the source account or the destination
                // account. Invoice and invoice customer are optional LEFT joins, and no branch
                // filters by voucher.
                solcom.CommandText
         = " SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.[Check].BackNumber, " +
                   "dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, " +
                   " dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, " +
                   " dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].DaryaftSanadId, " +
                   " dbo.[Check].PardakhtSanadId, dbo.[Check].BargashtSanadId,  " +
                   " dbo.[Check].KharjSanadId, dbo.SanadIndex.CheckId, Customer_1.FirstName + " +
                   " ' ' + Customer_1.LastName AS InvoiceCustomerName, dbo.Invoice.InvoiceType, " +
                   " dbo.Invoice.InvoiceNumber,dbo.[Check].VosoolSanadId ,  " +
                   "CAST((CASE WHEN Sanad.sanadnumber2 = 0 THEN CAST(Sanad.sanadnumber1 AS varchar(10))  " +
                   "ELSE CAST(Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber " +
        
                   " FROM         dbo.Sanad INNER JOIN " + 
                   " dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN " + 
                   " dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " + 
                   " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " + 
                   " dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId AND " +   
                   " dbo.[Check].CustomerSourceId = 1 LEFT OUTER JOIN " + 
                   " dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId LEFT OUTER JOIN " +  
                   " dbo.Customer AS Customer_1 ON dbo.Invoice.CustomerId = Customer_1.CustomerId " +

                   " UNION " +

                   " SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, " +
                   " Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,  " +
                   " Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, " +
                   " Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, " +
                   " Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId, " +
                   " SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS " +
                   " InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , " +
                   "CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  " +
                   "ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber " +

                   " FROM         dbo.Sanad AS Sanad_1 INNER JOIN " +
                   " dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN" +  
                   " dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 " +
                   " ON Check_1.BankId = Banks_1.BankId INNER JOIN dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId =  Customer_2.CustomerId " +  
                   " LEFT OUTER JOIN dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId =  Customer_1.CustomerId "+

                   " UNION " +

                   " SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber,  " +
                   " Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId, SanadIndex_1.CheckId,  " +
                   "  Customer_1.FirstName + ' ' + Customer_1.LastName AS InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber,Check_1.VosoolSanadId  , " +
                   "CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  " +
                   "ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  " +
                   
                   " FROM         dbo.Sanad AS Sanad_1 INNER JOIN  " +
                   " dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  " +
                   " dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1  " +
                   " ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  " +
                   " dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId =  Customer_1.CustomerId " +
                   
                   " UNION " +
                   
                   " SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, " +
                   "  Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  " +
                   " Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  " +
                   " InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId ,  " +
                   "CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN  " +
                   "CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1 " +
                   "AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END)  AS varchar(15)) AS SanadNumber " +
                   
                   " FROM         dbo.Sanad AS Sanad_1 INNER JOIN " +
                   " dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  " +
                   " SanadIndex_1.CheckId > 0 INNER JOIN " +
                   " dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 " +
                   " ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId LEFT OUTER JOIN " +
                   " dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN " +
                   " dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId ";




                solcom.Parameters.Clear();



                //---            
                try
                {
                    solcon.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(solcom))
                    {
                        adapter.SelectCommand = solcom;
                        adapter.SelectCommand.CommandTimeout = 0;
                        // The check rows go into ZamimehDT.
                        adapter.Fill(SanadDataSet, "ZamimehDT");
                    }
                }
                catch (Exception MyError)
                {
                    MsgBox.ShowMessage(0, MyError.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }


            }
            //---
            Rpt.SetDataSource(SanadDataSet);
            //---

            Rpt.SetParameterValue("Sarbarg1", softwareSettingDA.GetStringByName("MyName"));
            // Each caption and text is read from software settings under the same name it is given
            // as a report parameter.
            Rpt.SetParameterValue("ModirAmelCaption", softwareSettingDA.GetStringByName("ModirAmelCaption"));
            Rpt.SetParameterValue("ModirAmelText", softwareSettingDA.GetStringByName("ModirAmelText"));
            Rpt.SetParameterValue("ModirMaliCaption", softwareSettingDA.GetStringByName("ModirMaliCaption"));
            Rpt.SetParameterValue("ModirMaliText", softwareSettingDA.GetStringByName("ModirMaliText"));
            Rpt.SetParameterValue("TanzimKonandeCaption", softwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            Rpt.SetParameterValue("TanzimKonandeText", softwareSettingDA.GetStringByName("TanzimKonandeText"));



            //----------
            for (WordNo = 0; WordNo < ListAdvancedPrintSetup.Count; WordNo++)
            {
                // Each field's ARGB colour is split into three report parameters named field +
                // "FR", "FG" and "FB". For example "Bed" with Color.Black gives BedFR = 0, BedFG =
                // 0, BedFB = 0. Joz gets none, so the report must not expect JozFR.
                if (ListAdvancedPrintSetup[WordNo].FieldName != "Joz")
                {
                    // For example, a stored colour of Color.Red.ToArgb() gives FR 255, FG 0 and FB
                    // 0 for that field.
                    Rpt.SetParameterValue(ListAdvancedPrintSetup[WordNo].FieldName + "FR", Color.FromArgb(ListAdvancedPrintSetup[WordNo].GhalamForeColorCode).R);
                    Rpt.SetParameterValue(ListAdvancedPrintSetup[WordNo].FieldName + "FG", Color.FromArgb(ListAdvancedPrintSetup[WordNo].GhalamForeColorCode).G);
                    Rpt.SetParameterValue(ListAdvancedPrintSetup[WordNo].FieldName + "FB", Color.FromArgb(ListAdvancedPrintSetup[WordNo].GhalamForeColorCode).B);

                }

            }
            // Turned off so the group footer does not force a page break after it.
            Rpt.GroupFooterSection5.SectionFormat.EnableNewPageAfter = false;

            // The Zamimeh subreport object sits in the detail section.
            SubreportObject myReportZamimeh = (SubreportObject)(Section2.ReportObjects["Zamimeh"] as SubreportObject);
            // The Zamimeh subreport is suppressed on this print, whatever the ZamimehDT table
            // holds.
            myReportZamimeh.ObjectFormat.EnableSuppress = true;


            // Any error from printing or cleanup is swallowed without a message, so the caller's
            // copy loop goes on to the next copy.
            try
            {
                // One copy per call. The caller repeats the whole method for the copy count, so
                // the report is closed and disposed each time.
                Rpt.PrintToPrinter(1, false, 0, 0);
                // After printing, the dataset reference is dropped, the report is closed and
                // disposed, and a collection is forced before the method returns.
                SanadDataSet = null;
                Rpt.Close();
                Rpt.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared whether printing succeeded or not. If PrintToPrinter threw, Close and
                // Dispose were skipped.
                Rpt = null;
            }

        }


        /// <summary>
        /// Enter moves from the fuel line comment to the discount amount.
        /// </summary>
        private void textBox_ExtraCommentLineOfSookht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.numericEditBox_TakhfifateForosh.Select();
            }
        }

        /// <summary>
        /// Enter moves from the discount line comment to the general comment.
        /// </summary>
        private void textBox_ExtraCommentLineOfTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_SanadComment.Select();
            }
        }

        /// <summary>
        /// The button and Ctrl+F4 both go through Sabegheh, so they behave the same.
        /// </summary>
        private void button_Sabegheh_Click(object sender, EventArgs e)
        {
            this.Sabegheh();
        }

        /// <summary>
        /// Opens the history of the visitor selected in the list. With no selection nothing
        /// happens.
        /// </summary>
        private void Sabegheh()
        {
            //--- نام واسط ---
            if (this.comboBox_Vaseteh.SelectedValue != null)
            {
                int customerID = Convert.ToInt32(this.comboBox_Vaseteh.SelectedValue);
                CustomerData objCustomer;
                objCustomer = m_CustomerDA.GetById(customerID);
                // The history form receives the loaded customer record and is shown modally.
                CustomerSabeghehForm frmCustomerSabegheh = new CustomerSabeghehForm(objCustomer);
                frmCustomerSabegheh.ShowDialog();
            }
            
        }

        private void AmaliateKhasSandoghOfPakhshForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F4 opens the same visitor history as the button and marks the key as handled.
            if (e.Control == true && e.KeyCode == Keys.F4)
            {
                // Handled keeps the key from being processed further by the form.
                e.Handled = true;
                this.Sabegheh();
            }
        }

        private void maskedEditBox_SanadDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves along a fixed path: date, visitor code, received amount, fuel, fuel
                // comment, discount, discount comment, general comment, then confirm.
                this.textBox_VasetehCode.Select();
            }
        }

        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the form. Any other key is swallowed and opens the visitor
            // list instead of typing into the drop-down.
            if (e.KeyChar == (char)13)
            {
                // Returning without setting Handled lets Enter reach the form.
                return;
            }
            else
            {
                e.Handled = true;
                // VasetehList is a separate picker, and its VasetehId is read only after OK.
                Telbelor.WinUI.Lists.VasetehList frmList = new Lists.VasetehList();
                if (frmList.ShowDialog() == DialogResult.OK)
                {
                    // An id of 0 or less counts as no choice and leaves the fields as they were.
                    if (frmList.VasetehId > 0)
                    {
                        int customerID = frmList.VasetehId;
                        CustomerData objCustomer;
                        objCustomer = m_CustomerDA.GetById(customerID);
                        if (objCustomer != null)
                        {
                            // The drop-down and code box are both set from the reloaded record.
                            this.comboBox_Vaseteh.SelectedValue = objCustomer.CustomerId;
                            this.textBox_VasetehCode.Text = objCustomer.CustomerCode;

                            decimal MandehHesab = m_CustomerDA.RetMandehHesab(objCustomer.CustomerId);
                            this.numericEditBox_MandehVisitor.Value = Math.Abs(MandehHesab);
                            if (MandehHesab > 0) this.label_Tashkhis.Text = "بدهکار";
                            else if (MandehHesab < 0) this.label_Tashkhis.Text = "بستانکار";
                            else this.label_Tashkhis.Text = "";

                            this.numericEditBox_Daryafti.Select();
                            // Returning here skips the clearing that follows, which is only for a
                            // record that fails to load.
                            return;
                        }


                        // Reached when the chosen visitor can no longer be loaded: the code and
                        // balance are cleared while the list keeps its previous selection.
                        this.textBox_VasetehCode.Text = "";
                        this.numericEditBox_MandehVisitor.Value = 0;
                        this.label_Tashkhis.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen discount account's code into its read-only box.
        /// </summary>
        private void comboBox_TakhfifatHazineh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Telbelor.Model.Data.SarfaslDATA objSarfasl;
            objSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_TakhfifatHazineh.SelectedValue));
            this.textBox_TakhfifatHazinehCode.Text = objSarfasl.SarfaslCode;
        }

        /// <summary>
        /// Any key in the discount drop-down opens the search list, and the query runs again on
        /// each key press.
        /// </summary>
        private void comboBox_TakhfifatHazineh_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Data.DataSet dsSarfasl;
            dsSarfasl = new System.Data.DataSet();
            string S = " where " +
                       " (dbo.Groups.GroupsId=6 OR dbo.Groups.GroupsId=9)" +
                       " AND Col_Code<>'' " +
                       " AND Moien_Code='' " +
                       " AND Tafzili_Code='' " +
                       "";


            //--- فهرست ---
            dsSarfasl = m_SarfaslDA.FindSarfasl(S);
            Telbelor.WinUI.Lists.DynamicSearchList frmDynamicSearchList = new Telbelor.WinUI.Lists.DynamicSearchList(' ',
                        dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            // Uses the wider group filter of the discount list, so the search offers the same
            // accounts as the drop-down.
            if (frmDynamicSearchList.ShowDialog() == DialogResult.OK)
                if (frmDynamicSearchList._ret > 0)
                {
                    // _ret is the chosen SarfaslId. The record is reloaded by that id to read its
                    // code.
                    this.comboBox_TakhfifatHazineh.SelectedValue = frmDynamicSearchList._ret;
                    Telbelor.Model.Data.SarfaslDATA objSarfasl;
                    objSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_TakhfifatHazineh.SelectedValue));
                    this.textBox_TakhfifatHazinehCode.Text = objSarfasl.SarfaslCode;

                }
            dsSarfasl = null;
        
        }

        private void checkBox_Print_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking print with the counter at 0 raises it to 1, so a ticked box asks for at
            // least one copy.
            if (this.checkBox_Print.Checked && Convert.ToInt32(this.integerUpDown_FewPrint.Value) == 0)
                this.integerUpDown_FewPrint.Value = 1;
        }

        private void numericEditBox_Hazineh_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
