namespace Telbelor.WinUI.Forms
{
    partial class ChangeMeetingNumberForm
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
            this.label_Comment = new System.Windows.Forms.Label();
            this.label_Number = new System.Windows.Forms.Label();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.label_Number);
            this.uiGroupBox1.Controls.Add(this.comboBox_Number);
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
            // label_Comment
            // 
            this.label_Comment.Location = new System.Drawing.Point(20, 15);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.AutoSize = true;
            this.label_Comment.TabIndex = 4;
            this.label_Comment.Text = "کاربر گرامی : تاریخ وارد شده قبل از آخرین جلسه ثبت شده است ، شماره جلسه را انتخاب نمایید";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // label_Number
            // 
            this.label_Number.Location = new System.Drawing.Point(352, 52);
            this.label_Number.Name = "label_Number";
            this.label_Number.AutoSize = true;
            this.label_Number.TabIndex = 5;
            this.label_Number.Text = "شماره جلسه :";
            this.label_Number.UseCompatibleTextRendering = true;
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.Location = new System.Drawing.Point(196, 49);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.TabIndex = 6;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangeMeetingNumberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeMeetingNumberForm";
            this.CancelButton = this.uiButton2;
            this.Text = "ChangeMeetingNumberForm";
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

        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.Label label_Number;
        private System.Windows.Forms.ComboBox comboBox_Number;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
