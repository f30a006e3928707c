namespace Telbelor.WinUI.Forms
{
    partial class Check_UserControl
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_AutoIncSarresidDate = new System.Windows.Forms.CheckBox();
            this.checkBox_AddCheckOut = new System.Windows.Forms.CheckBox();
            this.checkBox_AddCheckIn = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoAddCheckBackNumber = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.checkBox_AutoAddCheckBackNumber);
            this.uiGroupBox1.Controls.Add(this.checkBox_AutoIncSarresidDate);
            this.uiGroupBox1.Controls.Add(this.checkBox_AddCheckOut);
            this.uiGroupBox1.Controls.Add(this.checkBox_AddCheckIn);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(542, 137);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "تنظيمات كلي";
            // 
            // checkBox_AutoIncSarresidDate
            // 
            this.checkBox_AutoIncSarresidDate.AutoSize = true;
            this.checkBox_AutoIncSarresidDate.Location = new System.Drawing.Point(135, 107);
            this.checkBox_AutoIncSarresidDate.Name = "checkBox_AutoIncSarresidDate";
            this.checkBox_AutoIncSarresidDate.Size = new System.Drawing.Size(385, 22);
            this.checkBox_AutoIncSarresidDate.TabIndex = 2;
            this.checkBox_AutoIncSarresidDate.Text = "در فرم چک ، تاریخ سررسید چک ، یک ماه به یک ماه افزایش یابد .";
            this.checkBox_AutoIncSarresidDate.UseCompatibleTextRendering = true;
            this.checkBox_AutoIncSarresidDate.UseVisualStyleBackColor = true;
            this.checkBox_AutoIncSarresidDate.CheckedChanged += new System.EventHandler(this.checkBox_AutoIncSarresidDate_CheckedChanged);
            // 
            // checkBox_AddCheckOut
            // 
            this.checkBox_AddCheckOut.AutoSize = true;
            this.checkBox_AddCheckOut.Location = new System.Drawing.Point(150, 79);
            this.checkBox_AddCheckOut.Name = "checkBox_AddCheckOut";
            this.checkBox_AddCheckOut.Size = new System.Drawing.Size(370, 22);
            this.checkBox_AddCheckOut.TabIndex = 1;
            this.checkBox_AddCheckOut.Text = "در فرم پرداخت چك ، شماره چك پرداختي ، يك واحد اضافه شود";
            this.checkBox_AddCheckOut.UseCompatibleTextRendering = true;
            this.checkBox_AddCheckOut.UseVisualStyleBackColor = true;
            this.checkBox_AddCheckOut.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox_AddCheckIn
            // 
            this.checkBox_AddCheckIn.AutoSize = true;
            this.checkBox_AddCheckIn.Location = new System.Drawing.Point(157, 22);
            this.checkBox_AddCheckIn.Name = "checkBox_AddCheckIn";
            this.checkBox_AddCheckIn.Size = new System.Drawing.Size(363, 22);
            this.checkBox_AddCheckIn.TabIndex = 0;
            this.checkBox_AddCheckIn.Text = "در فرم دريافت چك ، شماره چك دريافتي ، يك واحد اضافه شود";
            this.checkBox_AddCheckIn.UseCompatibleTextRendering = true;
            this.checkBox_AddCheckIn.UseVisualStyleBackColor = true;
            this.checkBox_AddCheckIn.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox_AutoAddCheckBackNumber
            // 
            this.checkBox_AutoAddCheckBackNumber.AutoSize = true;
            this.checkBox_AutoAddCheckBackNumber.Location = new System.Drawing.Point(168, 51);
            this.checkBox_AutoAddCheckBackNumber.Name = "checkBox_AutoAddCheckBackNumber";
            this.checkBox_AutoAddCheckBackNumber.Size = new System.Drawing.Size(352, 22);
            this.checkBox_AutoAddCheckBackNumber.TabIndex = 3;
            this.checkBox_AutoAddCheckBackNumber.Text = "در فرم دريافت چك ، شماره پشت نمره، يك واحد اضافه شود";
            this.checkBox_AutoAddCheckBackNumber.UseCompatibleTextRendering = true;
            this.checkBox_AutoAddCheckBackNumber.UseVisualStyleBackColor = true;
            this.checkBox_AutoAddCheckBackNumber.CheckedChanged += new System.EventHandler(this.checkBox_AutoAddCheckBackNumber_CheckedChanged);
            // 
            // Check_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Check_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(548, 461);
            this.Load += new System.EventHandler(this.Check_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.CheckBox checkBox_AddCheckOut;
        private System.Windows.Forms.CheckBox checkBox_AddCheckIn;
        private System.Windows.Forms.CheckBox checkBox_AutoIncSarresidDate;
        private System.Windows.Forms.CheckBox checkBox_AutoAddCheckBackNumber;
    }
}
