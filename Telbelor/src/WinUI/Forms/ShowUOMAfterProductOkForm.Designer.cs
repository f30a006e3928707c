namespace Telbelor.WinUI.Forms {
    partial class ShowUOMAfterProductOkForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label2 = new System.Windows.Forms.Label();
            this.label_OtherUOM = new System.Windows.Forms.Label();
            this.textBox_FewInOtherUOM = new System.Windows.Forms.TextBox();
            this.textBox_FewInBaseUOM = new System.Windows.Forms.TextBox();
            this.label_BaseUOMName = new System.Windows.Forms.Label();
            this.comboBox_OtherUOM = new System.Windows.Forms.ComboBox();
            this.label_FewInUOM = new System.Windows.Forms.Label();
            this.label_ProductName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_ProductName);
            this.uiGroupBox1.Controls.Add(this.label_FewInUOM);
            this.uiGroupBox1.Controls.Add(this.comboBox_OtherUOM);
            this.uiGroupBox1.Controls.Add(this.label_BaseUOMName);
            this.uiGroupBox1.Controls.Add(this.textBox_FewInBaseUOM);
            this.uiGroupBox1.Controls.Add(this.textBox_FewInOtherUOM);
            this.uiGroupBox1.Controls.Add(this.label_OtherUOM);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(699, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(699, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(481, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "تعداد بر حسب واحد سنجش :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_OtherUOM
            // 
            this.label_OtherUOM.AutoSize = true;
            this.label_OtherUOM.Location = new System.Drawing.Point(481, 100);
            this.label_OtherUOM.Name = "label_OtherUOM";
            this.label_OtherUOM.Size = new System.Drawing.Size(147, 21);
            this.label_OtherUOM.TabIndex = 2;
            this.label_OtherUOM.Text = "تعداد بر حسب واحد دوم :";
            this.label_OtherUOM.UseCompatibleTextRendering = true;
            // 
            // textBox_FewInOtherUOM
            // 
            this.textBox_FewInOtherUOM.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_FewInOtherUOM.Location = new System.Drawing.Point(356, 94);
            this.textBox_FewInOtherUOM.MaxLength = 13;
            this.textBox_FewInOtherUOM.Name = "textBox_FewInOtherUOM";
            this.textBox_FewInOtherUOM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FewInOtherUOM.Size = new System.Drawing.Size(119, 33);
            this.textBox_FewInOtherUOM.TabIndex = 50;
            this.textBox_FewInOtherUOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_FewInOtherUOM.TextChanged += new System.EventHandler(this.textBox_FewInOtherUOM_TextChanged);
            this.textBox_FewInOtherUOM.Validated += new System.EventHandler(this.textBox_FewInOtherUOM_Validated);
            this.textBox_FewInOtherUOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FewInOtherUOM_KeyDown);
            this.textBox_FewInOtherUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FewInOtherUOM_KeyPress);
            this.textBox_FewInOtherUOM.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_FewInOtherUOM_Validating);
            // 
            // textBox_FewInBaseUOM
            // 
            this.textBox_FewInBaseUOM.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_FewInBaseUOM.Location = new System.Drawing.Point(356, 135);
            this.textBox_FewInBaseUOM.MaxLength = 13;
            this.textBox_FewInBaseUOM.Name = "textBox_FewInBaseUOM";
            this.textBox_FewInBaseUOM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FewInBaseUOM.Size = new System.Drawing.Size(119, 33);
            this.textBox_FewInBaseUOM.TabIndex = 51;
            this.textBox_FewInBaseUOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_FewInBaseUOM.Validated += new System.EventHandler(this.textBox_FewInBaseUOM_Validated);
            this.textBox_FewInBaseUOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FewInBaseUOM_KeyDown);
            this.textBox_FewInBaseUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FewInBaseUOM_KeyPress);
            this.textBox_FewInBaseUOM.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_FewInBaseUOM_Validating);
            // 
            // label_BaseUOMName
            // 
            this.label_BaseUOMName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_BaseUOMName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BaseUOMName.Location = new System.Drawing.Point(210, 136);
            this.label_BaseUOMName.Name = "label_BaseUOMName";
            this.label_BaseUOMName.Size = new System.Drawing.Size(140, 31);
            this.label_BaseUOMName.TabIndex = 52;
            this.label_BaseUOMName.Text = "عدد";
            this.label_BaseUOMName.UseCompatibleTextRendering = true;
            // 
            // comboBox_OtherUOM
            // 
            this.comboBox_OtherUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OtherUOM.DropDownWidth = 150;
            this.comboBox_OtherUOM.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_OtherUOM.FormattingEnabled = true;
            this.comboBox_OtherUOM.Location = new System.Drawing.Point(210, 93);
            this.comboBox_OtherUOM.Name = "comboBox_OtherUOM";
            this.comboBox_OtherUOM.Size = new System.Drawing.Size(140, 34);
            this.comboBox_OtherUOM.TabIndex = 53;
            this.comboBox_OtherUOM.SelectionChangeCommitted += new System.EventHandler(this.comboBox_OtherUOM_SelectionChangeCommitted);
            // 
            // label_FewInUOM
            // 
            this.label_FewInUOM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FewInUOM.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FewInUOM.Location = new System.Drawing.Point(26, 94);
            this.label_FewInUOM.Name = "label_FewInUOM";
            this.label_FewInUOM.Size = new System.Drawing.Size(178, 33);
            this.label_FewInUOM.TabIndex = 54;
            this.label_FewInUOM.Text = "5 عدد";
            this.label_FewInUOM.UseCompatibleTextRendering = true;
            // 
            // label_ProductName
            // 
            this.label_ProductName.BackColor = System.Drawing.Color.SpringGreen;
            this.label_ProductName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductName.Location = new System.Drawing.Point(26, 15);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Size = new System.Drawing.Size(627, 53);
            this.label_ProductName.TabIndex = 56;
            this.label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductName.UseCompatibleTextRendering = true;
            // 
            // ShowUOMAfterProductOkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(699, 316);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ShowUOMAfterProductOkForm";
            this.Text = "ورود تعداد برحسب واحد کالا";
            this.Load += new System.EventHandler(this.ShowUOMAfterProductOkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_OtherUOM;
        private System.Windows.Forms.Label label_BaseUOMName;
        private System.Windows.Forms.TextBox textBox_FewInBaseUOM;
        private System.Windows.Forms.TextBox textBox_FewInOtherUOM;
        private System.Windows.Forms.ComboBox comboBox_OtherUOM;
        private System.Windows.Forms.Label label_FewInUOM;
        private System.Windows.Forms.Label label_ProductName;
    }
}
