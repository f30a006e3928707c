using Janus.Windows.GridEX.EditControls;
using System.Windows.Forms;
using System;

namespace Telbelor.WinUI.Forms
{
    partial class SubUOMFrom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEditBox2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox3 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_SubUOM = new System.Windows.Forms.ComboBox();
            this.textBox_FewInUOM = new System.Windows.Forms.TextBox();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_NewSalePrice = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_Exist = new System.Windows.Forms.Label();
            this.textBox_Exist = new System.Windows.Forms.TextBox();
            this.button_AutoCodeForSUbUOM = new System.Windows.Forms.Button();
            this.textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            this.label_PercentDiscount = new System.Windows.Forms.Label();
            this.numericEditBox_MasrafkonandehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MasrafkonandehPrice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_MasrafkonandehPrice);
            this.uiGroupBox1.Controls.Add(this.label_MasrafkonandehPrice);
            this.uiGroupBox1.Controls.Add(this.textBox_PercentDiscount);
            this.uiGroupBox1.Controls.Add(this.label_PercentDiscount);
            this.uiGroupBox1.Controls.Add(this.button_AutoCodeForSUbUOM);
            this.uiGroupBox1.Controls.Add(this.textBox_Exist);
            this.uiGroupBox1.Controls.Add(this.label_Exist);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.button_NewSalePrice);
            this.uiGroupBox1.Controls.Add(this.button_Help);
            this.uiGroupBox1.Controls.Add(this.textBox_FewInUOM);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubUOM);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox3);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.numericEditBox2);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox2);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(1);
            this.uiGroupBox1.Size = new System.Drawing.Size(515, 379);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 438);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(1);
            this.uiGroupBox2.Size = new System.Drawing.Size(515, 65);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(129, 18);
            this.uiButton2.Size = new System.Drawing.Size(113, 36);
            this.uiButton2.Text = "انصراف Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(13, 18);
            this.uiButton1.Size = new System.Drawing.Size(111, 36);
            this.uiButton1.Text = "تائید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(285, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام واحد فرعي";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "مقدار در واحد جدید";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 266);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "واحد سنجش";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new System.Drawing.Point(108, 259);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(163, 33);
            this.textBox2.TabIndex = 5;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(285, 100);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "قيمت فروش";
            this.toolTip1.SetToolTip(this.label4, "برحسب واحد جديد");
            this.label4.UseCompatibleTextRendering = true;
            // 
            // numericEditBox2
            // 
            this.numericEditBox2.DecimalDigits = ((byte)(0));
            this.numericEditBox2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox2.Location = new System.Drawing.Point(108, 91);
            this.numericEditBox2.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox2.MaxLength = 13;
            this.numericEditBox2.Name = "numericEditBox2";
            this.numericEditBox2.Size = new System.Drawing.Size(163, 33);
            this.numericEditBox2.TabIndex = 8;
            this.numericEditBox2.Text = "0";
            this.numericEditBox2.UseCompatibleTextRendering = true;
            this.numericEditBox2.ValueChanged += new System.EventHandler(this.numericEditBox2_ValueChanged);
            this.numericEditBox2.Click += new System.EventHandler(this.numericEditBox2_Click);
            this.numericEditBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox2_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(285, 311);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "قيمت فروش بر حسب واحد سنجش";
            // 
            // numericEditBox3
            // 
            this.numericEditBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox3.DecimalDigits = ((byte)(0));
            this.numericEditBox3.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox3.Enabled = false;
            this.numericEditBox3.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox3.Location = new System.Drawing.Point(108, 297);
            this.numericEditBox3.Name = "numericEditBox3";
            this.numericEditBox3.Size = new System.Drawing.Size(163, 33);
            this.numericEditBox3.TabIndex = 10;
            this.numericEditBox3.Text = "0";
            this.numericEditBox3.Click += new System.EventHandler(this.numericEditBox3_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(89, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(296, 2);
            this.panel1.TabIndex = 12;
            // 
            // comboBox_SubUOM
            // 
            this.comboBox_SubUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubUOM.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_SubUOM.FormattingEnabled = true;
            this.comboBox_SubUOM.Location = new System.Drawing.Point(108, 15);
            this.comboBox_SubUOM.Name = "comboBox_SubUOM";
            this.comboBox_SubUOM.Size = new System.Drawing.Size(163, 34);
            this.comboBox_SubUOM.TabIndex = 13;
            this.comboBox_SubUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubUOM_KeyPress);
            this.comboBox_SubUOM.TextChanged += new System.EventHandler(this.comboBox_SubUOM_TextChanged);
            // 
            // textBox_FewInUOM
            // 
            this.textBox_FewInUOM.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_FewInUOM.Location = new System.Drawing.Point(108, 53);
            this.textBox_FewInUOM.MaxLength = 9;
            this.textBox_FewInUOM.Name = "textBox_FewInUOM";
            this.textBox_FewInUOM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FewInUOM.Size = new System.Drawing.Size(163, 33);
            this.textBox_FewInUOM.TabIndex = 14;
            this.textBox_FewInUOM.TextChanged += new System.EventHandler(this.textBox_FewInUOM_TextChanged);
            this.textBox_FewInUOM.Validated += new System.EventHandler(this.textBox_FewInUOM_Validated);
            this.textBox_FewInUOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FewInUOM_KeyDown);
            this.textBox_FewInUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FewInUOM_KeyPress);
            this.textBox_FewInUOM.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_FewInUOM_Validating);
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(13, 53);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(90, 33);
            this.button_Help.TabIndex = 15;
            this.button_Help.Text = "راهنمایی";
            this.button_Help.UseCompatibleTextRendering = true;
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button_NewSalePrice
            // 
            this.button_NewSalePrice.Location = new System.Drawing.Point(13, 91);
            this.button_NewSalePrice.Name = "button_NewSalePrice";
            this.button_NewSalePrice.Size = new System.Drawing.Size(90, 33);
            this.button_NewSalePrice.TabIndex = 16;
            this.button_NewSalePrice.Text = "راهنمایی";
            this.button_NewSalePrice.UseCompatibleTextRendering = true;
            this.button_NewSalePrice.UseVisualStyleBackColor = true;
            this.button_NewSalePrice.Click += new System.EventHandler(this.button_NewSalePrice_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(285, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 21);
            this.label7.TabIndex = 17;
            this.label7.Text = "کد کالا در واحد جدید";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(108, 172);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(163, 33);
            this.textBox_ProductCode.TabIndex = 18;
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // label_Exist
            // 
            this.label_Exist.AutoSize = true;
            this.label_Exist.Location = new System.Drawing.Point(285, 218);
            this.label_Exist.Name = "label_Exist";
            this.label_Exist.Size = new System.Drawing.Size(131, 21);
            this.label_Exist.TabIndex = 19;
            this.label_Exist.Text = "موجودی در واحد فرعی";
            this.label_Exist.UseCompatibleTextRendering = true;
            // 
            // textBox_Exist
            // 
            this.textBox_Exist.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Exist.Location = new System.Drawing.Point(108, 211);
            this.textBox_Exist.MaxLength = 13;
            this.textBox_Exist.Name = "textBox_Exist";
            this.textBox_Exist.ReadOnly = true;
            this.textBox_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Exist.Size = new System.Drawing.Size(163, 33);
            this.textBox_Exist.TabIndex = 20;
            // 
            // button_AutoCodeForSUbUOM
            // 
            this.button_AutoCodeForSUbUOM.Location = new System.Drawing.Point(13, 172);
            this.button_AutoCodeForSUbUOM.Name = "button_AutoCodeForSUbUOM";
            this.button_AutoCodeForSUbUOM.Size = new System.Drawing.Size(89, 33);
            this.button_AutoCodeForSUbUOM.TabIndex = 21;
            this.button_AutoCodeForSUbUOM.Text = "کد اتوماتیک";
            this.button_AutoCodeForSUbUOM.UseCompatibleTextRendering = true;
            this.button_AutoCodeForSUbUOM.UseVisualStyleBackColor = true;
            this.button_AutoCodeForSUbUOM.Click += new System.EventHandler(this.button_AutoCodeForSUbUOM_Click);
            // 
            // textBox_PercentDiscount
            // 
            this.textBox_PercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PercentDiscount.Location = new System.Drawing.Point(218, 130);
            this.textBox_PercentDiscount.MaxLength = 5;
            this.textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            this.textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentDiscount.Size = new System.Drawing.Size(54, 33);
            this.textBox_PercentDiscount.TabIndex = 51;
            this.textBox_PercentDiscount.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentDiscount_KeyPress);
            this.textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            // 
            // label_PercentDiscount
            // 
            this.label_PercentDiscount.AutoSize = true;
            this.label_PercentDiscount.Location = new System.Drawing.Point(277, 138);
            this.label_PercentDiscount.Name = "label_PercentDiscount";
            this.label_PercentDiscount.Size = new System.Drawing.Size(118, 21);
            this.label_PercentDiscount.TabIndex = 50;
            this.label_PercentDiscount.Text = "درصد تخفیف سطری";
            this.label_PercentDiscount.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MasrafkonandehPrice
            // 
            this.numericEditBox_MasrafkonandehPrice.DecimalDigits = ((byte)(0));
            this.numericEditBox_MasrafkonandehPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_MasrafkonandehPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_MasrafkonandehPrice.FormatString = "N0";
            this.numericEditBox_MasrafkonandehPrice.Location = new System.Drawing.Point(117, 335);
            this.numericEditBox_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_MasrafkonandehPrice.MaxLength = 13;
            this.numericEditBox_MasrafkonandehPrice.Name = "numericEditBox_MasrafkonandehPrice";
            this.numericEditBox_MasrafkonandehPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_MasrafkonandehPrice.TabIndex = 63;
            this.numericEditBox_MasrafkonandehPrice.Text = "0";
            this.numericEditBox_MasrafkonandehPrice.UseCompatibleTextRendering = true;
            // 
            // label_MasrafkonandehPrice
            // 
            this.label_MasrafkonandehPrice.AutoSize = true;
            this.label_MasrafkonandehPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_MasrafkonandehPrice.ForeColor = System.Drawing.Color.Black;
            this.label_MasrafkonandehPrice.Location = new System.Drawing.Point(285, 341);
            this.label_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_MasrafkonandehPrice.Name = "label_MasrafkonandehPrice";
            this.label_MasrafkonandehPrice.Size = new System.Drawing.Size(112, 21);
            this.label_MasrafkonandehPrice.TabIndex = 64;
            this.label_MasrafkonandehPrice.Text = "قيمت مصرف کننده";
            this.label_MasrafkonandehPrice.UseCompatibleTextRendering = true;
            // 
            // SubUOMFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(515, 503);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "SubUOMFrom";
            this.Text = "SubUOMFrom";
            this.Load += new System.EventHandler(this.SubUOMFrom_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubUOMFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private NumericEditBox numericEditBox2;
        private Label label4;
        private NumericEditBox numericEditBox3;
        private Label label5;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider1;
        private ComboBox comboBox_SubUOM;
        private Panel panel1;
        private TextBox textBox_FewInUOM;
        private Button button_Help;
        private Button button_NewSalePrice;
        private Label label7;
        private TextBox textBox_ProductCode;
        private Label label_Exist;
        private TextBox textBox_Exist;
        private Button button_AutoCodeForSUbUOM;
        private TextBox textBox_PercentDiscount;
        private Label label_PercentDiscount;
        private NumericEditBox numericEditBox_MasrafkonandehPrice;
        private Label label_MasrafkonandehPrice;
    }
}
