namespace Telbelor.WinUI.Forms
{
    partial class EdariReportBaseForm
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
            this.textBox_EdariReportBaseName = new System.Windows.Forms.TextBox();
            this.textBox_EdariReportBaseMozoName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_EdariReportBaseCreatorName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_EdariReportBaseCreatorName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_EdariReportBaseMozoName);
            this.uiGroupBox1.Controls.Add(this.textBox_EdariReportBaseName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(493, 143);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 202);
            this.uiGroupBox2.Size = new System.Drawing.Size(493, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_EdariReportBaseName
            // 
            this.textBox_EdariReportBaseName.Location = new System.Drawing.Point(24, 32);
            this.textBox_EdariReportBaseName.MaxLength = 20;
            this.textBox_EdariReportBaseName.Name = "textBox_EdariReportBaseName";
            this.textBox_EdariReportBaseName.Size = new System.Drawing.Size(315, 23);
            this.textBox_EdariReportBaseName.TabIndex = 0;
            this.textBox_EdariReportBaseName.TextChanged += new System.EventHandler(this.textBox_EdariReportBaseName_TextChanged);
            this.textBox_EdariReportBaseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EdariReportBaseName_KeyDown);
            // 
            // textBox_EdariReportBaseMozoName
            // 
            this.textBox_EdariReportBaseMozoName.Location = new System.Drawing.Point(24, 90);
            this.textBox_EdariReportBaseMozoName.MaxLength = 20;
            this.textBox_EdariReportBaseMozoName.Name = "textBox_EdariReportBaseMozoName";
            this.textBox_EdariReportBaseMozoName.Size = new System.Drawing.Size(315, 23);
            this.textBox_EdariReportBaseMozoName.TabIndex = 1;
            this.textBox_EdariReportBaseMozoName.TextChanged += new System.EventHandler(this.textBox_EdariReportBaseMozoName_TextChanged);
            this.textBox_EdariReportBaseMozoName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EdariReportBaseMozoName_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "نام فرم :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "موضوع فرم :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "عنوان شخص مربوطه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_EdariReportBaseCreatorName
            // 
            this.textBox_EdariReportBaseCreatorName.Location = new System.Drawing.Point(24, 61);
            this.textBox_EdariReportBaseCreatorName.MaxLength = 20;
            this.textBox_EdariReportBaseCreatorName.Name = "textBox_EdariReportBaseCreatorName";
            this.textBox_EdariReportBaseCreatorName.Size = new System.Drawing.Size(315, 23);
            this.textBox_EdariReportBaseCreatorName.TabIndex = 4;
            this.textBox_EdariReportBaseCreatorName.TextChanged += new System.EventHandler(this.textBox_EdariReportBaseCreatorName_TextChanged);
            this.textBox_EdariReportBaseCreatorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EdariReportBaseCreatorName_KeyDown);
            // 
            // EdariReportBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 269);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportBaseForm";
            this.Text = "EdariReportBaseForm";
            this.Load += new System.EventHandler(this.EdariReportBaseForm_Load);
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

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_EdariReportBaseMozoName;
        private System.Windows.Forms.TextBox textBox_EdariReportBaseName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_EdariReportBaseCreatorName;
    }
}
