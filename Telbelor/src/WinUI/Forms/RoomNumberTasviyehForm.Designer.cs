namespace Telbelor.WinUI.Forms
{
    partial class RoomNumberTasviyehForm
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

        private void InitializeComponent()
        {
            this.comboBox_Room = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_FewHamrah = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.label_MandehHesab = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // uiGroupBox1
            this.uiGroupBox1.Controls.Add(this.label_MandehHesab);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label_Mobile);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label_FewHamrah);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Room);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(552, 307);
            // uiGroupBox2
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 366);
            this.uiGroupBox2.Size = new System.Drawing.Size(552, 67);
            // uiButton2
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // uiButton1
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // comboBox_Room
            this.comboBox_Room.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Room.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Room.DropDownHeight = 300;
            this.comboBox_Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Room.DropDownWidth = 98;
            this.comboBox_Room.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Room.FormattingEnabled = true;
            this.comboBox_Room.IntegralHeight = false;
            this.comboBox_Room.ItemHeight = 19;
            this.comboBox_Room.Location = new System.Drawing.Point(300, 25);
            this.comboBox_Room.Name = "comboBox_Room";
            this.comboBox_Room.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Room.Size = new System.Drawing.Size(98, 27);
            this.comboBox_Room.TabIndex = 50;
            this.comboBox_Room.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Room_SelectionChangeCommitted);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.Location = new System.Drawing.Point(404, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 25);
            this.label1.TabIndex = 51;
            this.label1.Text = "شماره اتاق :";
            this.label1.UseCompatibleTextRendering = true;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(404, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 25);
            this.label2.TabIndex = 52;
            this.label2.Text = "نام و نام خانوادگی :";
            this.label2.UseCompatibleTextRendering = true;
            // label_CustomerName
            this.label_CustomerName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label_CustomerName.Location = new System.Drawing.Point(12, 76);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CustomerName.Size = new System.Drawing.Size(386, 30);
            this.label_CustomerName.TabIndex = 53;
            this.label_CustomerName.Text = "---";
            this.label_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label4.Location = new System.Drawing.Point(404, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 19);
            this.label4.TabIndex = 54;
            this.label4.Text = "تعداد همراه :";
            // label_FewHamrah
            this.label_FewHamrah.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FewHamrah.Location = new System.Drawing.Point(12, 118);
            this.label_FewHamrah.Name = "label_FewHamrah";
            this.label_FewHamrah.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FewHamrah.Size = new System.Drawing.Size(386, 30);
            this.label_FewHamrah.TabIndex = 55;
            this.label_FewHamrah.Text = "---";
            this.label_FewHamrah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FewHamrah.UseCompatibleTextRendering = true;
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.Location = new System.Drawing.Point(404, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 19);
            this.label6.TabIndex = 56;
            this.label6.Text = "موبایل :";
            // label_Mobile
            this.label_Mobile.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label_Mobile.Location = new System.Drawing.Point(12, 157);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Mobile.Size = new System.Drawing.Size(386, 30);
            this.label_Mobile.TabIndex = 57;
            this.label_Mobile.Text = "---";
            this.label_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Mobile.UseCompatibleTextRendering = true;
            // label_MandehHesab
            this.label_MandehHesab.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label_MandehHesab.Location = new System.Drawing.Point(12, 200);
            this.label_MandehHesab.Name = "label_MandehHesab";
            this.label_MandehHesab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_MandehHesab.Size = new System.Drawing.Size(386, 30);
            this.label_MandehHesab.TabIndex = 59;
            this.label_MandehHesab.Text = "0";
            this.label_MandehHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MandehHesab.UseCompatibleTextRendering = true;
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label5.Location = new System.Drawing.Point(404, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 19);
            this.label5.TabIndex = 58;
            this.label5.Text = "مانده حساب :";
            // RoomNumberTasviyehForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(552, 433);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RoomNumberTasviyehForm";
            this.Text = "تسویه حساب اتاق   ";
            this.Load += new System.EventHandler(this.RoomNumberTasviyehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Room;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_FewHamrah;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_MandehHesab;
        private System.Windows.Forms.Label label5;
    }
}
