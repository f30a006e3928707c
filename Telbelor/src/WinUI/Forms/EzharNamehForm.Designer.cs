namespace Telbelor.WinUI.Forms
{
    partial class EzharNamehForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Doreh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EzharNamehDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_TaslimNumber;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TaslimDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.label_Doreh = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedEditBox_EzharNamehDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_TaslimNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedEditBox_TaslimDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Doreh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_EzharNamehDate);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_TaslimNumber);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_TaslimDate);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(475, 230);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 289);
            this.uiGroupBox2.Size = new System.Drawing.Size(475, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 12);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 12);
            this.uiButton1.Size = new System.Drawing.Size(132, 36);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Doreh
            // 
            this.label_Doreh.Location = new System.Drawing.Point(15, 15);
            this.label_Doreh.Name = "label_Doreh";
            this.label_Doreh.Size = new System.Drawing.Size(445, 25);
            this.label_Doreh.Text = "";
            this.label_Doreh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 55);
            this.label1.Name = "label1";
            this.label1.Text = "تاریخ اظهارنامه :";
            // 
            // maskedEditBox_EzharNamehDate
            // 
            this.maskedEditBox_EzharNamehDate.Location = new System.Drawing.Point(220, 52);
            this.maskedEditBox_EzharNamehDate.Mask = "0000/00/00";
            this.maskedEditBox_EzharNamehDate.Name = "maskedEditBox_EzharNamehDate";
            this.maskedEditBox_EzharNamehDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EzharNamehDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_EzharNamehDate.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 90);
            this.label2.Name = "label2";
            this.label2.Text = "شماره رسید :";
            // 
            // textBox_TaslimNumber
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_TaslimNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_TaslimNumber.Location = new System.Drawing.Point(170, 87);
            this.textBox_TaslimNumber.MaxLength = 15;
            this.textBox_TaslimNumber.Name = "textBox_TaslimNumber";
            this.textBox_TaslimNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TaslimNumber.Size = new System.Drawing.Size(150, 23);
            this.textBox_TaslimNumber.TabIndex = 1;
            this.textBox_TaslimNumber.TextChanged += new System.EventHandler(this.textBox_TaslimNumber_TextChanged);
            this.textBox_TaslimNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TaslimNumber_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 125);
            this.label3.Name = "label3";
            this.label3.Text = "تاریخ رسید :";
            // 
            // maskedEditBox_TaslimDate
            // 
            this.maskedEditBox_TaslimDate.Location = new System.Drawing.Point(220, 122);
            this.maskedEditBox_TaslimDate.Mask = "0000/00/00";
            this.maskedEditBox_TaslimDate.Name = "maskedEditBox_TaslimDate";
            this.maskedEditBox_TaslimDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TaslimDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_TaslimDate.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 160);
            this.label4.Name = "label4";
            this.label4.Text = "توضیحات :";
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(20, 157);
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.Multiline = true;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(300, 55);
            this.textBox_Description.TabIndex = 3;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EzharNamehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(475, 347);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EzharNamehForm";
            this.Text = "EzharNamehForm";
            this.Load += new System.EventHandler(this.EzharNamehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
