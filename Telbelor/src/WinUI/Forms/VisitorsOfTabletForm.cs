using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Add/edit dialog for a tablet visitor. The constructor with no arguments creates a new
    /// record, and the one taking VisitorsOfTabletDATA edits that object in place. The caller reads
    /// My_VisitorsOfTablet after the dialog returns OK.
    /// </summary>
    public class VisitorsOfTabletForm : Telbelor.WinUI.Forms.BaseForm1
    {
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        bool _Error;

        public VisitorsOfTabletDATA My_VisitorsOfTablet;
        private Telbelor.DA.VisitorsOfTabletDA m_VisitorsOfTabletDA;
        private Telbelor.DA.AnbarDA m_AnbarDA;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox checkBox_Albaghi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Sahmiyeh;
        private System.Windows.Forms.Label label_Sahmiyeh;
        private System.Windows.Forms.CheckBox checkBox_ShowMandehOfCustomerInPrint;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_PakhseSard;
        private System.Windows.Forms.CheckBox checkBox_PrimaryUpdateProduct;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.CheckBox checkBox_OutOfEtebar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_EtebarOfVisitor;
        private System.Windows.Forms.Label label_EtebarOfVisitor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox_CanEditInvoice;
        private System.Windows.Forms.CheckBox checkBox_CanDeleteInvoice;
        private System.Windows.Forms.Label label_VisitorAndroidPassword;
        private System.Windows.Forms.TextBox textBox_VisitorAndroidPassword;
        private System.Windows.Forms.CheckBox checkBox_ShowRamz;

        #region کنستراکتورها
        public VisitorsOfTabletForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_VisitorsOfTabletDA = new Telbelor.DA.VisitorsOfTabletDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();

            this.Text = "انتخاب ویزیتور تبلت";

            My_VisitorsOfTablet = new VisitorsOfTabletDATA();
            // A new visitor starts with password "1", so the required-password check passes unless
            // it is cleared.
            textBox_VisitorAndroidPassword.Text = "1";

            //بدست آوردن واسطه ها
            System.Data.DataSet DS = new System.Data.DataSet();
            // Only active customers with Vaseteh=1 are offered as visitors.
            DS = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            comboBox_Vaseteh.DataSource = DS.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            DS = null;

            checkBox_IsActive.Checked = true;
            checkBox_PrimaryUpdateProduct.Checked = true;
            this.textBox_Sahmiyeh.Text = "0";

            //بدست آوردن انبارها
            System.Data.DataSet DS1 = new System.Data.DataSet();
            DS1 = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = DS1.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            DS1 = null;
        }
        public VisitorsOfTabletForm(VisitorsOfTabletDATA _VisitorsOfTablet)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_VisitorsOfTabletDA = new Telbelor.DA.VisitorsOfTabletDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();

            this.Text = "اصلاح ویزیتور تبلت";

            My_VisitorsOfTablet = _VisitorsOfTablet;
            textBox_VisitorAndroidPassword.Text = My_VisitorsOfTablet.VisitorAndroidPassword;

            //بدست آوردن واسطه ها
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            // The edited visitor stays in the list even when it is no longer an active intermediary.
            if (DS.Tables["Customer"] != null && DS.Tables["Customer"].Select("CustomerId=" + My_VisitorsOfTablet.VisitorId).Length == 0)
            {
                CustomerData _Visitor = m_CustomerDA.GetById(My_VisitorsOfTablet.VisitorId);
                if (_Visitor != null)
                    DS.Tables["Customer"].Rows.Add(_Visitor.CustomerId, _Visitor.FullName);
            }
            comboBox_Vaseteh.DataSource = DS.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            DS = null;

            //بدست آوردن انبارها
            System.Data.DataSet DS1 = new System.Data.DataSet();
            DS1 = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = DS1.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            DS1 = null;

            // The linked visitor cannot be changed while editing.
            comboBox_Vaseteh.SelectedValue = My_VisitorsOfTablet.VisitorId;
            comboBox_Vaseteh.Enabled = false;

            checkBox_IsActive.Checked = My_VisitorsOfTablet.IsActive;
            textBox_Sahmiyeh.Text = m_CommonDA.FixedMyNumber(My_VisitorsOfTablet.Sahmiyeh.ToString());
            checkBox_Albaghi.Checked = My_VisitorsOfTablet.Albaghi;
            checkBox_ShowMandehOfCustomerInPrint.Checked = My_VisitorsOfTablet.ShowMandehOfCustomerInPrint;
            checkBox_PrimaryUpdateProduct.Checked = My_VisitorsOfTablet.PrimaryUpdateProduct;

            comboBox_Anbar.SelectedValue = My_VisitorsOfTablet.AnbarIdForSard;

            // The limit is loaded before OutOfEtebar. Otherwise the CheckedChanged handler would
            // still see the designer's 0 and undo a stored true.
            numericEditBox_EtebarOfVisitor.Value = My_VisitorsOfTablet.EtebarOfVisitor;
            checkBox_OutOfEtebar.Checked = My_VisitorsOfTablet.OutOfEtebar;

            checkBox_CanDeleteInvoice.Checked = My_VisitorsOfTablet.CanDeleteInvoice;
            checkBox_CanEditInvoice.Checked = My_VisitorsOfTablet.CanEditInvoice;
        }
        #endregion

        private void VisitorsOfTabletForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left.
            this.Height -= this.toolStrip1.Height;

            //////////////////////////////////////////پخش سرد///////////////////////////////////
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                this.uiGroupBox_PakhseSard.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                this.label_EtebarOfVisitor.Visible = false;
                this.numericEditBox_EtebarOfVisitor.Visible = false;
                this.checkBox_OutOfEtebar.Visible = false;
                this.checkBox_PrimaryUpdateProduct.Visible = false;
            }
            //////////////////////////////////////////پخش سرد///////////////////////////////////
        }

        private void VisitorsOfTabletForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // uiButton1 has DialogResult.OK, so clicking it always tries to close the form. A
            // failed check sets _Error, and this cancels the close so the dialog stays open for
            // correction.
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel clears _Error first, so an earlier rejected OK cannot block closing.
            _Error = false;
        }

        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

            }
            else
            {
                // Every key except Enter is swallowed and opens the VasetehList picker instead of
                // typing into the list.
                e.Handled = true;

                VasetehList _VasetehList = new VasetehList();
                if (_VasetehList.ShowDialog() == DialogResult.OK)
                {
                    // Ids of 0 or less from the picker are ignored, and the current selection
                    // stays.
                    if (_VasetehList.VasetehId > 0)
                    {
                        int _CustomerId = _VasetehList.VasetehId;
                        comboBox_Vaseteh.SelectedValue = _CustomerId;
                    }
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset here so a previous rejection does not keep blocking the close once the input
            // is valid.
            _Error = false;

            if (this.comboBox_Vaseteh.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.comboBox_Vaseteh, "لطفا نام واسطه را انتخاب نمایید");
                _Error = true;
                return;
            }
            // Only an exactly empty string is rejected. Text made only of spaces is accepted.
            if (this.textBox_VisitorAndroidPassword.Text == "")
            {
                _Error = true;
                this.errorProvider1.SetError(this.textBox_VisitorAndroidPassword, "لطفا کلمه عبور را وارد نمائید");
                return;
            }
            //بدست آوردن مقدار کلمه عبور برای ویزیتور
            {
                this.My_VisitorsOfTablet.VisitorAndroidPassword = SafeFarsiStr(textBox_VisitorAndroidPassword.Text);
            }
            // All checks run before any field is written, so a rejected OK leaves
            // My_VisitorsOfTablet unchanged.
            this.My_VisitorsOfTablet.VisitorId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
            this.My_VisitorsOfTablet.IsActive = this.checkBox_IsActive.Checked;
            // With no warehouse selected, AnbarIdForSard keeps whatever the object already held.
            if (this.comboBox_Anbar.SelectedValue != null)
                this.My_VisitorsOfTablet.AnbarIdForSard = Convert.ToInt32(comboBox_Anbar.SelectedValue);

            // '/' is turned into '.' before parsing, so "12/5" is read as 12.5. This parse has no
            // guard and relies on textBox_Sahmiyeh_Validating having cancelled on text that does
            // not convert.
            this.My_VisitorsOfTablet.Sahmiyeh = Convert.ToDecimal(this.textBox_Sahmiyeh.Text.Replace('/', '.'));
            // Always saved as false. checkBox_Albaghi is hidden in the designer and is never read
            // back.
            this.My_VisitorsOfTablet.Albaghi = false;
            this.My_VisitorsOfTablet.ShowMandehOfCustomerInPrint = this.checkBox_ShowMandehOfCustomerInPrint.Checked;
            this.My_VisitorsOfTablet.PrimaryUpdateProduct = this.checkBox_PrimaryUpdateProduct.Checked;

            this.My_VisitorsOfTablet.EtebarOfVisitor = Convert.ToDecimal(this.numericEditBox_EtebarOfVisitor.Value);
            this.My_VisitorsOfTablet.OutOfEtebar = this.checkBox_OutOfEtebar.Checked;
            this.My_VisitorsOfTablet.CanDeleteInvoice = checkBox_CanDeleteInvoice.Checked;
            this.My_VisitorsOfTablet.CanEditInvoice = checkBox_CanEditInvoice.Checked;
        }

        private void textBox_Sahmiyeh_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBox_Sahmiyeh.Text.Trim() != "")
            {
                try
                {
                    decimal _Sahmiyeh = Convert.ToDecimal(this.textBox_Sahmiyeh.Text.Replace('/', '.'));
                    // Values above 100 are clamped, so "150" becomes "100". Empty text becomes
                    // "0".
                    if (_Sahmiyeh > 100)
                    {
                        this.textBox_Sahmiyeh.Text = "100";
                    }
                }
                catch (Exception exs)
                {
                    System.Windows.Forms.MessageBox.Show(exs.Message);
                    // Cancelling keeps focus in the box until the text converts to a number.
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_Sahmiyeh.Text = "0";
            }
        }

        private void textBox_Sahmiyeh_Validated(object sender, EventArgs e)
        {
            this.textBox_Sahmiyeh.Text = m_CommonDA.FixedMyNumber(this.textBox_Sahmiyeh.Text);
        }

        private void label_Anbar_Click(object sender, EventArgs e)
        {

        }

        private void comboBox_Anbar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numericEditBox_EtebarOfVisitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sign keys are blocked so the credit limit cannot be typed as negative.
            if (e.KeyChar == '-' || e.KeyChar == '+')
                e.Handled = true;
        }

        private void checkBox_OutOfEtebar_CheckedChanged(object sender, EventArgs e)
        {
            // A limit of 0 means unlimited credit, as the label's tooltip says. Blocking invoices
            // over the limit cannot be switched on without a limit.
            if ((this.checkBox_OutOfEtebar.Checked == true) && (Convert.ToDecimal(numericEditBox_EtebarOfVisitor.Value) == 0))
            {
                MessageBox.Show("برای این ویزیتور ، حد اعتباری مشخص نشده است ");
                this.checkBox_OutOfEtebar.Checked = false;
            }
        }

        private void numericEditBox_EtebarOfVisitor_ValueChanged(object sender, EventArgs e)
        {
            // Keeps OutOfEtebar false whenever the limit is 0, including when the user clears the
            // limit after ticking the box.
            if (Convert.ToDecimal(numericEditBox_EtebarOfVisitor.Value) == 0)
            {
                checkBox_OutOfEtebar.Checked = false;
            }
        }

        private void checkBox_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowRamz.Checked == true)
            {
                // '\0' turns masking off and shows the password as plain text.
                textBox_VisitorAndroidPassword.PasswordChar = '\0';
            }
            else
            {
                textBox_VisitorAndroidPassword.PasswordChar = Convert.ToChar("*");
            }
        }




        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBox_Albaghi = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Sahmiyeh = new System.Windows.Forms.TextBox();
            this.label_Sahmiyeh = new System.Windows.Forms.Label();
            this.checkBox_ShowMandehOfCustomerInPrint = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_PakhseSard = new Janus.Windows.EditControls.UIGroupBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.checkBox_PrimaryUpdateProduct = new System.Windows.Forms.CheckBox();
            this.label_EtebarOfVisitor = new System.Windows.Forms.Label();
            this.numericEditBox_EtebarOfVisitor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_OutOfEtebar = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_CanDeleteInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_CanEditInvoice = new System.Windows.Forms.CheckBox();
            this.textBox_VisitorAndroidPassword = new System.Windows.Forms.TextBox();
            this.label_VisitorAndroidPassword = new System.Windows.Forms.Label();
            this.checkBox_ShowRamz = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PakhseSard)).BeginInit();
            this.uiGroupBox_PakhseSard.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowRamz);
            this.uiGroupBox1.Controls.Add(this.label_VisitorAndroidPassword);
            this.uiGroupBox1.Controls.Add(this.textBox_VisitorAndroidPassword);
            this.uiGroupBox1.Controls.Add(this.checkBox_CanEditInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_CanDeleteInvoice);
            this.uiGroupBox1.Controls.Add(this.checkBox_OutOfEtebar);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_EtebarOfVisitor);
            this.uiGroupBox1.Controls.Add(this.label_EtebarOfVisitor);
            this.uiGroupBox1.Controls.Add(this.checkBox_PrimaryUpdateProduct);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_PakhseSard);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowMandehOfCustomerInPrint);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(530, 348);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 407);
            this.uiGroupBox2.Size = new System.Drawing.Size(530, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownHeight = 300;
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 220;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.IntegralHeight = false;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(139, 22);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(275, 27);
            this.comboBox_Vaseteh.TabIndex = 15;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 21);
            this.label1.TabIndex = 16;
            this.label1.Text = "انتخاب ویزیتور :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(460, 266);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsActive.TabIndex = 17;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // checkBox_Albaghi
            // 
            this.checkBox_Albaghi.AutoSize = true;
            this.checkBox_Albaghi.Location = new System.Drawing.Point(167, 91);
            this.checkBox_Albaghi.Name = "checkBox_Albaghi";
            this.checkBox_Albaghi.Size = new System.Drawing.Size(184, 22);
            this.checkBox_Albaghi.TabIndex = 21;
            this.checkBox_Albaghi.Text = "امکان فروش باقیمانده بار انبار";
            this.checkBox_Albaghi.UseCompatibleTextRendering = true;
            this.checkBox_Albaghi.UseVisualStyleBackColor = true;
            this.checkBox_Albaghi.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(9, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 23);
            this.label2.TabIndex = 20;
            this.label2.Text = "%";
            // 
            // textBox_Sahmiyeh
            // 
            this.textBox_Sahmiyeh.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.textBox_Sahmiyeh.Location = new System.Drawing.Point(44, 62);
            this.textBox_Sahmiyeh.MaxLength = 5;
            this.textBox_Sahmiyeh.Name = "textBox_Sahmiyeh";
            this.textBox_Sahmiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Sahmiyeh.Size = new System.Drawing.Size(67, 30);
            this.textBox_Sahmiyeh.TabIndex = 18;
            this.textBox_Sahmiyeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Sahmiyeh.Validated += new System.EventHandler(this.textBox_Sahmiyeh_Validated);
            this.textBox_Sahmiyeh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Sahmiyeh_Validating);
            // 
            // label_Sahmiyeh
            // 
            this.label_Sahmiyeh.AutoSize = true;
            this.label_Sahmiyeh.Location = new System.Drawing.Point(116, 67);
            this.label_Sahmiyeh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sahmiyeh.Name = "label_Sahmiyeh";
            this.label_Sahmiyeh.Size = new System.Drawing.Size(235, 21);
            this.label_Sahmiyeh.TabIndex = 19;
            this.label_Sahmiyeh.Text = "درصد سهمیه فروش از انبار فروش در تبلت";
            this.label_Sahmiyeh.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowMandehOfCustomerInPrint
            // 
            this.checkBox_ShowMandehOfCustomerInPrint.AutoSize = true;
            this.checkBox_ShowMandehOfCustomerInPrint.Location = new System.Drawing.Point(255, 209);
            this.checkBox_ShowMandehOfCustomerInPrint.Name = "checkBox_ShowMandehOfCustomerInPrint";
            this.checkBox_ShowMandehOfCustomerInPrint.Size = new System.Drawing.Size(253, 22);
            this.checkBox_ShowMandehOfCustomerInPrint.TabIndex = 22;
            this.checkBox_ShowMandehOfCustomerInPrint.Text = "امکان نمایش مانده مشتری در چاپ فاکتور";
            this.checkBox_ShowMandehOfCustomerInPrint.UseCompatibleTextRendering = true;
            this.checkBox_ShowMandehOfCustomerInPrint.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_PakhseSard
            // 
            this.uiGroupBox_PakhseSard.Controls.Add(this.label_Anbar);
            this.uiGroupBox_PakhseSard.Controls.Add(this.checkBox_Albaghi);
            this.uiGroupBox_PakhseSard.Controls.Add(this.label_Sahmiyeh);
            this.uiGroupBox_PakhseSard.Controls.Add(this.textBox_Sahmiyeh);
            this.uiGroupBox_PakhseSard.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox_PakhseSard.Controls.Add(this.label2);
            this.uiGroupBox_PakhseSard.Location = new System.Drawing.Point(139, 87);
            this.uiGroupBox_PakhseSard.Name = "uiGroupBox_PakhseSard";
            this.uiGroupBox_PakhseSard.Size = new System.Drawing.Size(369, 115);
            this.uiGroupBox_PakhseSard.TabIndex = 23;
            this.uiGroupBox_PakhseSard.Text = "گزینه های پخش سرد";
            this.uiGroupBox_PakhseSard.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(247, 25);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(111, 21);
            this.label_Anbar.TabIndex = 26;
            this.label_Anbar.Text = "انتخاب انبار فروش :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            this.label_Anbar.Click += new System.EventHandler(this.label_Anbar_Click);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownHeight = 300;
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.DropDownWidth = 220;
            this.comboBox_Anbar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.IntegralHeight = false;
            this.comboBox_Anbar.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(231, 27);
            this.comboBox_Anbar.TabIndex = 25;
            this.comboBox_Anbar.SelectedIndexChanged += new System.EventHandler(this.comboBox_Anbar_SelectedIndexChanged);
            // 
            // checkBox_PrimaryUpdateProduct
            // 
            this.checkBox_PrimaryUpdateProduct.AutoSize = true;
            this.checkBox_PrimaryUpdateProduct.Location = new System.Drawing.Point(272, 237);
            this.checkBox_PrimaryUpdateProduct.Name = "checkBox_PrimaryUpdateProduct";
            this.checkBox_PrimaryUpdateProduct.Size = new System.Drawing.Size(236, 22);
            this.checkBox_PrimaryUpdateProduct.TabIndex = 24;
            this.checkBox_PrimaryUpdateProduct.Text = "امکان بروزرسانی کالاها را داشته باشد";
            this.checkBox_PrimaryUpdateProduct.UseCompatibleTextRendering = true;
            this.checkBox_PrimaryUpdateProduct.UseVisualStyleBackColor = true;
            // 
            // label_EtebarOfVisitor
            // 
            this.label_EtebarOfVisitor.AutoSize = true;
            this.label_EtebarOfVisitor.Location = new System.Drawing.Point(334, 290);
            this.label_EtebarOfVisitor.Name = "label_EtebarOfVisitor";
            this.label_EtebarOfVisitor.Size = new System.Drawing.Size(176, 21);
            this.label_EtebarOfVisitor.TabIndex = 25;
            this.label_EtebarOfVisitor.Text = "حد اعتبار ویزیتور در پخش گرم :";
            this.toolTip1.SetToolTip(this.label_EtebarOfVisitor, "عدد صفر ، بمنزله حد اعتبار نامحدود می باشد");
            this.label_EtebarOfVisitor.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_EtebarOfVisitor
            // 
            this.numericEditBox_EtebarOfVisitor.DecimalDigits = 0;
            this.numericEditBox_EtebarOfVisitor.Location = new System.Drawing.Point(205, 289);
            this.numericEditBox_EtebarOfVisitor.MaxLength = 13;
            this.numericEditBox_EtebarOfVisitor.Name = "numericEditBox_EtebarOfVisitor";
            this.numericEditBox_EtebarOfVisitor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_EtebarOfVisitor.Size = new System.Drawing.Size(123, 23);
            this.numericEditBox_EtebarOfVisitor.TabIndex = 26;
            this.numericEditBox_EtebarOfVisitor.Text = "0";
            this.numericEditBox_EtebarOfVisitor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_EtebarOfVisitor.UseCompatibleTextRendering = true;
            this.numericEditBox_EtebarOfVisitor.ValueChanged += new System.EventHandler(this.numericEditBox_EtebarOfVisitor_ValueChanged);
            this.numericEditBox_EtebarOfVisitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_EtebarOfVisitor_KeyPress);
            // 
            // checkBox_OutOfEtebar
            // 
            this.checkBox_OutOfEtebar.AutoSize = true;
            this.checkBox_OutOfEtebar.Location = new System.Drawing.Point(7, 318);
            this.checkBox_OutOfEtebar.Name = "checkBox_OutOfEtebar";
            this.checkBox_OutOfEtebar.Size = new System.Drawing.Size(501, 22);
            this.checkBox_OutOfEtebar.TabIndex = 28;
            this.checkBox_OutOfEtebar.Text = "در صورتیکه معوقات این ویزیتور بیشتر از حد اعتبار شد ، امکان صدور فاکتور نداشته با" +
    "شد";
            this.checkBox_OutOfEtebar.UseCompatibleTextRendering = true;
            this.checkBox_OutOfEtebar.UseVisualStyleBackColor = true;
            this.checkBox_OutOfEtebar.CheckedChanged += new System.EventHandler(this.checkBox_OutOfEtebar_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // checkBox_CanDeleteInvoice
            // 
            this.checkBox_CanDeleteInvoice.AutoSize = true;
            this.checkBox_CanDeleteInvoice.Location = new System.Drawing.Point(114, 209);
            this.checkBox_CanDeleteInvoice.Name = "checkBox_CanDeleteInvoice";
            this.checkBox_CanDeleteInvoice.Size = new System.Drawing.Size(121, 22);
            this.checkBox_CanDeleteInvoice.TabIndex = 29;
            this.checkBox_CanDeleteInvoice.Text = "امکان حذف فاکتور";
            this.checkBox_CanDeleteInvoice.UseCompatibleTextRendering = true;
            this.checkBox_CanDeleteInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_CanEditInvoice
            // 
            this.checkBox_CanEditInvoice.AutoSize = true;
            this.checkBox_CanEditInvoice.Location = new System.Drawing.Point(110, 237);
            this.checkBox_CanEditInvoice.Name = "checkBox_CanEditInvoice";
            this.checkBox_CanEditInvoice.Size = new System.Drawing.Size(125, 22);
            this.checkBox_CanEditInvoice.TabIndex = 30;
            this.checkBox_CanEditInvoice.Text = "امکان اصلاح فاکتور";
            this.checkBox_CanEditInvoice.UseCompatibleTextRendering = true;
            this.checkBox_CanEditInvoice.UseVisualStyleBackColor = true;
            // 
            // textBox_VisitorAndroidPassword
            // 
            this.textBox_VisitorAndroidPassword.Location = new System.Drawing.Point(241, 58);
            this.textBox_VisitorAndroidPassword.MaxLength = 20;
            this.textBox_VisitorAndroidPassword.Name = "textBox_VisitorAndroidPassword";
            this.textBox_VisitorAndroidPassword.PasswordChar = '*';
            this.textBox_VisitorAndroidPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VisitorAndroidPassword.Size = new System.Drawing.Size(173, 23);
            this.textBox_VisitorAndroidPassword.TabIndex = 31;
            // 
            // label_VisitorAndroidPassword
            // 
            this.label_VisitorAndroidPassword.AutoSize = true;
            this.label_VisitorAndroidPassword.BackColor = System.Drawing.Color.Transparent;
            this.label_VisitorAndroidPassword.Location = new System.Drawing.Point(420, 61);
            this.label_VisitorAndroidPassword.Name = "label_VisitorAndroidPassword";
            this.label_VisitorAndroidPassword.Size = new System.Drawing.Size(71, 16);
            this.label_VisitorAndroidPassword.TabIndex = 32;
            this.label_VisitorAndroidPassword.Text = "كلمه عبور :";
            // 
            // checkBox_ShowRamz
            // 
            this.checkBox_ShowRamz.AutoSize = true;
            this.checkBox_ShowRamz.Location = new System.Drawing.Point(139, 58);
            this.checkBox_ShowRamz.Name = "checkBox_ShowRamz";
            this.checkBox_ShowRamz.Size = new System.Drawing.Size(82, 22);
            this.checkBox_ShowRamz.TabIndex = 33;
            this.checkBox_ShowRamz.Text = "نمایش رمز";
            this.checkBox_ShowRamz.UseCompatibleTextRendering = true;
            this.checkBox_ShowRamz.UseVisualStyleBackColor = true;
            this.checkBox_ShowRamz.CheckedChanged += new System.EventHandler(this.checkBox_ShowRamz_CheckedChanged);
            // 
            // VisitorsOfTabletForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 474);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VisitorsOfTabletForm";
            this.Text = "VisitorsOfTabletForm";
            this.Load += new System.EventHandler(this.VisitorsOfTabletForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisitorsOfTabletForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PakhseSard)).EndInit();
            this.uiGroupBox_PakhseSard.ResumeLayout(false);
            this.uiGroupBox_PakhseSard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
