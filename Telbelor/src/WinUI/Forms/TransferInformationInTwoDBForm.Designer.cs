namespace Telbelor.WinUI.Forms
{
    partial class TransferInformationInTwoDBForm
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
            this.label_OldDB = new System.Windows.Forms.Label();
            this.comboBox_OldDB = new System.Windows.Forms.ComboBox();
            this.label_NewDB = new System.Windows.Forms.Label();
            this.comboBox_NewDB = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.label_OldDB);
            this.uiGroupBox1.Controls.Add(this.comboBox_OldDB);
            this.uiGroupBox1.Controls.Add(this.label_NewDB);
            this.uiGroupBox1.Controls.Add(this.comboBox_NewDB);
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
            // label_OldDB
            // 
            this.label_OldDB.Location = new System.Drawing.Point(300, 22);
            this.label_OldDB.Name = "label_OldDB";
            this.label_OldDB.AutoSize = true;
            this.label_OldDB.TabIndex = 1;
            this.label_OldDB.Text = "بانک اطلاعاتی سال قبل :";
            this.label_OldDB.UseCompatibleTextRendering = true;
            // 
            // comboBox_OldDB
            // 
            this.comboBox_OldDB.Location = new System.Drawing.Point(39, 19);
            this.comboBox_OldDB.Name = "comboBox_OldDB";
            this.comboBox_OldDB.Size = new System.Drawing.Size(250, 24);
            this.comboBox_OldDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OldDB.FormattingEnabled = true;
            this.comboBox_OldDB.TabIndex = 2;
            // 
            // label_NewDB
            // 
            this.label_NewDB.Location = new System.Drawing.Point(300, 52);
            this.label_NewDB.Name = "label_NewDB";
            this.label_NewDB.AutoSize = true;
            this.label_NewDB.TabIndex = 3;
            this.label_NewDB.Text = "بانک اطلاعاتی سال جدید :";
            this.label_NewDB.UseCompatibleTextRendering = true;
            // 
            // comboBox_NewDB
            // 
            this.comboBox_NewDB.Location = new System.Drawing.Point(39, 49);
            this.comboBox_NewDB.Name = "comboBox_NewDB";
            this.comboBox_NewDB.Size = new System.Drawing.Size(250, 24);
            this.comboBox_NewDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NewDB.FormattingEnabled = true;
            this.comboBox_NewDB.TabIndex = 4;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TransferInformationInTwoDBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TransferInformationInTwoDBForm";
            this.CancelButton = this.uiButton2;
            this.Text = "TransferInformationInTwoDBForm";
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

        private System.Windows.Forms.Label label_OldDB;
        private System.Windows.Forms.ComboBox comboBox_OldDB;
        private System.Windows.Forms.Label label_NewDB;
        private System.Windows.Forms.ComboBox comboBox_NewDB;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
