namespace Telbelor.WinUI.Forms
{
    partial class SefareshCakeMaliForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uiGroupBox_Beyaneh = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Beyaneh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Beyaneh = new System.Windows.Forms.Label();
            this.numericEditBox_BeyanehNaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_BeyanehNaghd = new System.Windows.Forms.Label();
            this.numericEditBox_BeyanehCart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_BeyanehCart = new System.Windows.Forms.Label();
            this.comboBox_BeyanehCartAccount = new System.Windows.Forms.ComboBox();
            this.label_BeyanehCartAccount = new System.Windows.Forms.Label();
            this.uiGroupBox_Amani = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_AmaniTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_AmaniTotalPrice = new System.Windows.Forms.Label();
            this.numericEditBox_AmaniNaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_AmaniNaghd = new System.Windows.Forms.Label();
            this.numericEditBox_AmaniCart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_AmaniCart = new System.Windows.Forms.Label();
            this.comboBox_AmaniCartAccount = new System.Windows.Forms.ComboBox();
            this.label_AmaniCartAccount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Beyaneh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Amani)).BeginInit();
            this.uiGroupBox_Beyaneh.SuspendLayout();
            this.uiGroupBox_Amani.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Beyaneh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Amani);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 395);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 454);
            this.uiGroupBox2.Size = new System.Drawing.Size(434, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // numericEditBox_Beyaneh
            // 
            this.numericEditBox_Beyaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Beyaneh.Location = new System.Drawing.Point(136, 25);
            this.numericEditBox_Beyaneh.Name = "numericEditBox_Beyaneh";
            this.numericEditBox_Beyaneh.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Beyaneh.TabIndex = 0;
            this.numericEditBox_Beyaneh.DecimalDigits = 0;
            this.numericEditBox_Beyaneh.FormatString = "N0";
            this.numericEditBox_Beyaneh.MaxLength = 13;
            this.numericEditBox_Beyaneh.ReadOnly = true;
            this.numericEditBox_Beyaneh.ForeColor = System.Drawing.Color.Blue;
            // 
            // label_Beyaneh
            // 
            this.label_Beyaneh.AutoSize = true;
            this.label_Beyaneh.Location = new System.Drawing.Point(300, 31);
            this.label_Beyaneh.Name = "label_Beyaneh";
            this.label_Beyaneh.TabIndex = 20;
            this.label_Beyaneh.Text = "مبلغ بیعانه :";
            // 
            // numericEditBox_BeyanehNaghd
            // 
            this.numericEditBox_BeyanehNaghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_BeyanehNaghd.Location = new System.Drawing.Point(136, 63);
            this.numericEditBox_BeyanehNaghd.Name = "numericEditBox_BeyanehNaghd";
            this.numericEditBox_BeyanehNaghd.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_BeyanehNaghd.TabIndex = 1;
            this.numericEditBox_BeyanehNaghd.DecimalDigits = 0;
            this.numericEditBox_BeyanehNaghd.FormatString = "N0";
            this.numericEditBox_BeyanehNaghd.MaxLength = 13;
            // 
            // label_BeyanehNaghd
            // 
            this.label_BeyanehNaghd.AutoSize = true;
            this.label_BeyanehNaghd.Location = new System.Drawing.Point(300, 69);
            this.label_BeyanehNaghd.Name = "label_BeyanehNaghd";
            this.label_BeyanehNaghd.TabIndex = 21;
            this.label_BeyanehNaghd.Text = "نقد :";
            // 
            // numericEditBox_BeyanehCart
            // 
            this.numericEditBox_BeyanehCart.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_BeyanehCart.Location = new System.Drawing.Point(136, 101);
            this.numericEditBox_BeyanehCart.Name = "numericEditBox_BeyanehCart";
            this.numericEditBox_BeyanehCart.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_BeyanehCart.TabIndex = 2;
            this.numericEditBox_BeyanehCart.DecimalDigits = 0;
            this.numericEditBox_BeyanehCart.FormatString = "N0";
            this.numericEditBox_BeyanehCart.MaxLength = 13;
            // 
            // label_BeyanehCart
            // 
            this.label_BeyanehCart.AutoSize = true;
            this.label_BeyanehCart.Location = new System.Drawing.Point(300, 107);
            this.label_BeyanehCart.Name = "label_BeyanehCart";
            this.label_BeyanehCart.TabIndex = 22;
            this.label_BeyanehCart.Text = "کارت :";
            // 
            // comboBox_BeyanehCartAccount
            // 
            this.comboBox_BeyanehCartAccount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_BeyanehCartAccount.Location = new System.Drawing.Point(40, 139);
            this.comboBox_BeyanehCartAccount.Name = "comboBox_BeyanehCartAccount";
            this.comboBox_BeyanehCartAccount.Size = new System.Drawing.Size(250, 33);
            this.comboBox_BeyanehCartAccount.TabIndex = 3;
            this.comboBox_BeyanehCartAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_BeyanehCartAccount
            // 
            this.label_BeyanehCartAccount.AutoSize = true;
            this.label_BeyanehCartAccount.Location = new System.Drawing.Point(300, 145);
            this.label_BeyanehCartAccount.Name = "label_BeyanehCartAccount";
            this.label_BeyanehCartAccount.TabIndex = 23;
            this.label_BeyanehCartAccount.Text = "حساب کارت :";
            // 
            // uiGroupBox_Beyaneh
            // 
            this.uiGroupBox_Beyaneh.Controls.Add(this.numericEditBox_Beyaneh);
            this.uiGroupBox_Beyaneh.Controls.Add(this.label_Beyaneh);
            this.uiGroupBox_Beyaneh.Controls.Add(this.numericEditBox_BeyanehNaghd);
            this.uiGroupBox_Beyaneh.Controls.Add(this.label_BeyanehNaghd);
            this.uiGroupBox_Beyaneh.Controls.Add(this.numericEditBox_BeyanehCart);
            this.uiGroupBox_Beyaneh.Controls.Add(this.label_BeyanehCart);
            this.uiGroupBox_Beyaneh.Controls.Add(this.comboBox_BeyanehCartAccount);
            this.uiGroupBox_Beyaneh.Controls.Add(this.label_BeyanehCartAccount);
            this.uiGroupBox_Beyaneh.Location = new System.Drawing.Point(10, 10);
            this.uiGroupBox_Beyaneh.Name = "uiGroupBox_Beyaneh";
            this.uiGroupBox_Beyaneh.Size = new System.Drawing.Size(414, 182);
            this.uiGroupBox_Beyaneh.Text = "بیعانه";
            // 
            // numericEditBox_AmaniTotalPrice
            // 
            this.numericEditBox_AmaniTotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniTotalPrice.Location = new System.Drawing.Point(136, 25);
            this.numericEditBox_AmaniTotalPrice.Name = "numericEditBox_AmaniTotalPrice";
            this.numericEditBox_AmaniTotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniTotalPrice.TabIndex = 4;
            this.numericEditBox_AmaniTotalPrice.DecimalDigits = 0;
            this.numericEditBox_AmaniTotalPrice.FormatString = "N0";
            this.numericEditBox_AmaniTotalPrice.MaxLength = 13;
            this.numericEditBox_AmaniTotalPrice.ReadOnly = true;
            this.numericEditBox_AmaniTotalPrice.ForeColor = System.Drawing.Color.Blue;
            // 
            // label_AmaniTotalPrice
            // 
            this.label_AmaniTotalPrice.AutoSize = true;
            this.label_AmaniTotalPrice.Location = new System.Drawing.Point(300, 31);
            this.label_AmaniTotalPrice.Name = "label_AmaniTotalPrice";
            this.label_AmaniTotalPrice.TabIndex = 24;
            this.label_AmaniTotalPrice.Text = "جمع مبلغ ودیعه :";
            // 
            // numericEditBox_AmaniNaghd
            // 
            this.numericEditBox_AmaniNaghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniNaghd.Location = new System.Drawing.Point(136, 63);
            this.numericEditBox_AmaniNaghd.Name = "numericEditBox_AmaniNaghd";
            this.numericEditBox_AmaniNaghd.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniNaghd.TabIndex = 5;
            this.numericEditBox_AmaniNaghd.DecimalDigits = 0;
            this.numericEditBox_AmaniNaghd.FormatString = "N0";
            this.numericEditBox_AmaniNaghd.MaxLength = 13;
            // 
            // label_AmaniNaghd
            // 
            this.label_AmaniNaghd.AutoSize = true;
            this.label_AmaniNaghd.Location = new System.Drawing.Point(300, 69);
            this.label_AmaniNaghd.Name = "label_AmaniNaghd";
            this.label_AmaniNaghd.TabIndex = 25;
            this.label_AmaniNaghd.Text = "نقد :";
            // 
            // numericEditBox_AmaniCart
            // 
            this.numericEditBox_AmaniCart.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniCart.Location = new System.Drawing.Point(136, 101);
            this.numericEditBox_AmaniCart.Name = "numericEditBox_AmaniCart";
            this.numericEditBox_AmaniCart.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniCart.TabIndex = 6;
            this.numericEditBox_AmaniCart.DecimalDigits = 0;
            this.numericEditBox_AmaniCart.FormatString = "N0";
            this.numericEditBox_AmaniCart.MaxLength = 13;
            // 
            // label_AmaniCart
            // 
            this.label_AmaniCart.AutoSize = true;
            this.label_AmaniCart.Location = new System.Drawing.Point(300, 107);
            this.label_AmaniCart.Name = "label_AmaniCart";
            this.label_AmaniCart.TabIndex = 26;
            this.label_AmaniCart.Text = "کارت :";
            // 
            // comboBox_AmaniCartAccount
            // 
            this.comboBox_AmaniCartAccount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_AmaniCartAccount.Location = new System.Drawing.Point(40, 139);
            this.comboBox_AmaniCartAccount.Name = "comboBox_AmaniCartAccount";
            this.comboBox_AmaniCartAccount.Size = new System.Drawing.Size(250, 33);
            this.comboBox_AmaniCartAccount.TabIndex = 7;
            this.comboBox_AmaniCartAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_AmaniCartAccount
            // 
            this.label_AmaniCartAccount.AutoSize = true;
            this.label_AmaniCartAccount.Location = new System.Drawing.Point(300, 145);
            this.label_AmaniCartAccount.Name = "label_AmaniCartAccount";
            this.label_AmaniCartAccount.TabIndex = 27;
            this.label_AmaniCartAccount.Text = "حساب کارت :";
            // 
            // uiGroupBox_Amani
            // 
            this.uiGroupBox_Amani.Controls.Add(this.numericEditBox_AmaniTotalPrice);
            this.uiGroupBox_Amani.Controls.Add(this.label_AmaniTotalPrice);
            this.uiGroupBox_Amani.Controls.Add(this.numericEditBox_AmaniNaghd);
            this.uiGroupBox_Amani.Controls.Add(this.label_AmaniNaghd);
            this.uiGroupBox_Amani.Controls.Add(this.numericEditBox_AmaniCart);
            this.uiGroupBox_Amani.Controls.Add(this.label_AmaniCart);
            this.uiGroupBox_Amani.Controls.Add(this.comboBox_AmaniCartAccount);
            this.uiGroupBox_Amani.Controls.Add(this.label_AmaniCartAccount);
            this.uiGroupBox_Amani.Location = new System.Drawing.Point(10, 200);
            this.uiGroupBox_Amani.Name = "uiGroupBox_Amani";
            this.uiGroupBox_Amani.Size = new System.Drawing.Size(414, 182);
            this.uiGroupBox_Amani.Text = "ودیعه کالای امانی";
            // 
            // SefareshCakeMaliForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 521);
            this.Name = "SefareshCakeMaliForm";
            this.Text = "SefareshCakeMaliForm";
            this.Load += new System.EventHandler(this.SefareshCakeMaliForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Beyaneh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Amani)).EndInit();
            this.uiGroupBox_Beyaneh.ResumeLayout(false);
            this.uiGroupBox_Beyaneh.PerformLayout();
            this.uiGroupBox_Amani.ResumeLayout(false);
            this.uiGroupBox_Amani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Beyaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Beyaneh;
        private System.Windows.Forms.Label label_Beyaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BeyanehNaghd;
        private System.Windows.Forms.Label label_BeyanehNaghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BeyanehCart;
        private System.Windows.Forms.Label label_BeyanehCart;
        private System.Windows.Forms.ComboBox comboBox_BeyanehCartAccount;
        private System.Windows.Forms.Label label_BeyanehCartAccount;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Amani;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniTotalPrice;
        private System.Windows.Forms.Label label_AmaniTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniNaghd;
        private System.Windows.Forms.Label label_AmaniNaghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniCart;
        private System.Windows.Forms.Label label_AmaniCart;
        private System.Windows.Forms.ComboBox comboBox_AmaniCartAccount;
        private System.Windows.Forms.Label label_AmaniCartAccount;
    }
}
