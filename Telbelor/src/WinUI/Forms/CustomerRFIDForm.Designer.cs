namespace Telbelor.WinUI.Forms
{
    partial class CustomerRFIDForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.textBox_RFID = new System.Windows.Forms.TextBox();
            this.label_RFID = new System.Windows.Forms.Label();
            this.textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            this.label_DarsadTakhfif = new System.Windows.Forms.Label();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.label_InActiveReason = new System.Windows.Forms.Label();
            this.textBox_InActiveReason = new System.Windows.Forms.TextBox();
            this.button_ReadRFIDCard = new System.Windows.Forms.Button();
            this.textBox_WellComMessage = new System.Windows.Forms.TextBox();
            this.checkBox_WellComMessage = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_WellComMessage);
            this.uiGroupBox1.Controls.Add(this.textBox_WellComMessage);
            this.uiGroupBox1.Controls.Add(this.button_ReadRFIDCard);
            this.uiGroupBox1.Controls.Add(this.textBox_InActiveReason);
            this.uiGroupBox1.Controls.Add(this.label_InActiveReason);
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.textBox_PercentDiscount);
            this.uiGroupBox1.Controls.Add(this.label_DarsadTakhfif);
            this.uiGroupBox1.Controls.Add(this.textBox_RFID);
            this.uiGroupBox1.Controls.Add(this.label_RFID);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(455, 398);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 457);
            this.uiGroupBox2.Size = new System.Drawing.Size(455, 67);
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
            // textBox_RFID
            // 
            this.textBox_RFID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RFID.Location = new System.Drawing.Point(132, 77);
            this.textBox_RFID.MaxLength = 15;
            this.textBox_RFID.Name = "textBox_RFID";
            this.textBox_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RFID.Size = new System.Drawing.Size(167, 27);
            this.textBox_RFID.TabIndex = 55;
            this.textBox_RFID.TextChanged += new System.EventHandler(this.textBox_RFID_TextChanged);
            this.textBox_RFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RFID_KeyDown);
            this.textBox_RFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RFID_KeyPress);
            // 
            // label_RFID
            // 
            this.label_RFID.AutoSize = true;
            this.label_RFID.Location = new System.Drawing.Point(305, 83);
            this.label_RFID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_RFID.Name = "label_RFID";
            this.label_RFID.Size = new System.Drawing.Size(116, 21);
            this.label_RFID.TabIndex = 54;
            this.label_RFID.Text = "شماره کارت تخفیف ";
            this.label_RFID.UseCompatibleTextRendering = true;
            // 
            // textBox_PercentDiscount
            // 
            this.textBox_PercentDiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_PercentDiscount.Location = new System.Drawing.Point(245, 110);
            this.textBox_PercentDiscount.MaxLength = 5;
            this.textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            this.textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentDiscount.Size = new System.Drawing.Size(54, 27);
            this.textBox_PercentDiscount.TabIndex = 57;
            this.textBox_PercentDiscount.TextChanged += new System.EventHandler(this.textBox_PercentDiscount_TextChanged);
            this.textBox_PercentDiscount.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PercentDiscount_KeyDown);
            this.textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentDiscount_KeyPress);
            this.textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            // 
            // label_DarsadTakhfif
            // 
            this.label_DarsadTakhfif.AutoSize = true;
            this.label_DarsadTakhfif.Location = new System.Drawing.Point(305, 116);
            this.label_DarsadTakhfif.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_DarsadTakhfif.Name = "label_DarsadTakhfif";
            this.label_DarsadTakhfif.Size = new System.Drawing.Size(74, 21);
            this.label_DarsadTakhfif.TabIndex = 56;
            this.label_DarsadTakhfif.Text = "درصد تخفيف";
            this.label_DarsadTakhfif.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(179, 114);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsActive.TabIndex = 58;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            this.checkBox_IsActive.CheckedChanged += new System.EventHandler(this.checkBox_IsActive_CheckedChanged);
            this.checkBox_IsActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_IsActive_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(305, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 21);
            this.label1.TabIndex = 59;
            this.label1.Text = "نام طرف حساب ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_CustomerName.Location = new System.Drawing.Point(12, 25);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.Size = new System.Drawing.Size(287, 40);
            this.label_CustomerName.TabIndex = 60;
            this.label_CustomerName.Text = "label2";
            this.label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // 
            // label_InActiveReason
            // 
            this.label_InActiveReason.AutoSize = true;
            this.label_InActiveReason.Location = new System.Drawing.Point(305, 146);
            this.label_InActiveReason.Name = "label_InActiveReason";
            this.label_InActiveReason.Size = new System.Drawing.Size(119, 21);
            this.label_InActiveReason.TabIndex = 61;
            this.label_InActiveReason.Text = "علت غیر فعال سازی";
            this.label_InActiveReason.UseCompatibleTextRendering = true;
            // 
            // textBox_InActiveReason
            // 
            this.textBox_InActiveReason.Location = new System.Drawing.Point(12, 143);
            this.textBox_InActiveReason.MaxLength = 150;
            this.textBox_InActiveReason.Name = "textBox_InActiveReason";
            this.textBox_InActiveReason.Size = new System.Drawing.Size(287, 23);
            this.textBox_InActiveReason.TabIndex = 62;
            // 
            // button_ReadRFIDCard
            // 
            this.button_ReadRFIDCard.Location = new System.Drawing.Point(12, 76);
            this.button_ReadRFIDCard.Name = "button_ReadRFIDCard";
            this.button_ReadRFIDCard.Size = new System.Drawing.Size(114, 30);
            this.button_ReadRFIDCard.TabIndex = 63;
            this.button_ReadRFIDCard.Text = "خواندن کارت  F5";
            this.button_ReadRFIDCard.UseCompatibleTextRendering = true;
            this.button_ReadRFIDCard.UseVisualStyleBackColor = true;
            this.button_ReadRFIDCard.Click += new System.EventHandler(this.button_ReadRFIDCard_Click);
            // 
            // textBox_WellComMessage
            // 
            this.textBox_WellComMessage.Location = new System.Drawing.Point(12, 214);
            this.textBox_WellComMessage.MaxLength = 150;
            this.textBox_WellComMessage.Multiline = true;
            this.textBox_WellComMessage.Name = "textBox_WellComMessage";
            this.textBox_WellComMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_WellComMessage.Size = new System.Drawing.Size(431, 153);
            this.textBox_WellComMessage.TabIndex = 64;
            // 
            // checkBox_WellComMessage
            // 
            this.checkBox_WellComMessage.AutoSize = true;
            this.checkBox_WellComMessage.Location = new System.Drawing.Point(200, 172);
            this.checkBox_WellComMessage.Name = "checkBox_WellComMessage";
            this.checkBox_WellComMessage.Size = new System.Drawing.Size(243, 22);
            this.checkBox_WellComMessage.TabIndex = 65;
            this.checkBox_WellComMessage.Text = "ارسال پیامک خوش آمدگویی به مشتری";
            this.checkBox_WellComMessage.UseCompatibleTextRendering = true;
            this.checkBox_WellComMessage.UseVisualStyleBackColor = true;
            this.checkBox_WellComMessage.CheckedChanged += new System.EventHandler(this.checkBox_WellComMessage_CheckedChanged);
            // 
            // CustomerRFIDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(455, 524);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerRFIDForm";
            this.Text = "CustomerRFIDForm";
            this.Load += new System.EventHandler(this.CustomerRFIDForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerRFIDForm_FormClosing);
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

        private System.Windows.Forms.TextBox textBox_RFID;
        private System.Windows.Forms.Label label_RFID;
        private System.Windows.Forms.TextBox textBox_PercentDiscount;
        private System.Windows.Forms.Label label_DarsadTakhfif;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_InActiveReason;
        private System.Windows.Forms.Label label_InActiveReason;
        private System.Windows.Forms.Button button_ReadRFIDCard;
        private System.Windows.Forms.CheckBox checkBox_WellComMessage;
        private System.Windows.Forms.TextBox textBox_WellComMessage;
    }
}
