namespace Telbelor.WinUI.Forms
{
    partial class RoomStatusChangeForm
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
            this.label_RoomNumber = new System.Windows.Forms.Label();
            this.label_RoomNumberValue = new System.Windows.Forms.Label();
            this.label_RoomStatus = new System.Windows.Forms.Label();
            this.comboBox_RoomStatus = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_RoomNumber);
            this.uiGroupBox1.Controls.Add(this.label_RoomNumberValue);
            this.uiGroupBox1.Controls.Add(this.label_RoomStatus);
            this.uiGroupBox1.Controls.Add(this.comboBox_RoomStatus);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 90);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 149);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_RoomNumber
            // 
            this.label_RoomNumber.Location = new System.Drawing.Point(352, 22);
            this.label_RoomNumber.Name = "label_RoomNumber";
            this.label_RoomNumber.AutoSize = true;
            this.label_RoomNumber.TabIndex = 1;
            this.label_RoomNumber.Text = "شماره اتاق :";
            this.label_RoomNumber.UseCompatibleTextRendering = true;
            // 
            // label_RoomNumberValue
            // 
            this.label_RoomNumberValue.Location = new System.Drawing.Point(200, 22);
            this.label_RoomNumberValue.Name = "label_RoomNumberValue";
            this.label_RoomNumberValue.AutoSize = true;
            this.label_RoomNumberValue.TabIndex = 2;
            this.label_RoomNumberValue.Text = "";
            this.label_RoomNumberValue.UseCompatibleTextRendering = true;
            // 
            // label_RoomStatus
            // 
            this.label_RoomStatus.Location = new System.Drawing.Point(352, 52);
            this.label_RoomStatus.Name = "label_RoomStatus";
            this.label_RoomStatus.AutoSize = true;
            this.label_RoomStatus.TabIndex = 3;
            this.label_RoomStatus.Text = "وضعیت اتاق :";
            this.label_RoomStatus.UseCompatibleTextRendering = true;
            // 
            // comboBox_RoomStatus
            // 
            this.comboBox_RoomStatus.Location = new System.Drawing.Point(146, 49);
            this.comboBox_RoomStatus.Name = "comboBox_RoomStatus";
            this.comboBox_RoomStatus.Size = new System.Drawing.Size(200, 24);
            this.comboBox_RoomStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RoomStatus.FormattingEnabled = true;
            this.comboBox_RoomStatus.TabIndex = 4;
            this.comboBox_RoomStatus.Items.AddRange(new object[] {
            "آماده اجاره",
            "در دست تعمیر",
            "رزرو شده"});
            // 
            // RoomStatusChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RoomStatusChangeForm";
            this.CancelButton = this.uiButton2;
            this.Text = "RoomStatusChangeForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_RoomNumber;
        private System.Windows.Forms.Label label_RoomNumberValue;
        private System.Windows.Forms.Label label_RoomStatus;
        private System.Windows.Forms.ComboBox comboBox_RoomStatus;
    }
}
