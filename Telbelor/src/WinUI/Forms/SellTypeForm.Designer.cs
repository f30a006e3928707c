namespace Telbelor.WinUI.Forms
{
    partial class SellTypeForm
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
            this.textBox_SellTypeName = new System.Windows.Forms.TextBox();
            this.label_SellTypeName = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_SellTypeName);
            this.uiGroupBox1.Controls.Add(this.label_SellTypeName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 75);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 134);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_SellTypeName
            // 
            this.textBox_SellTypeName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_SellTypeName.Location = new System.Drawing.Point(15, 20);
            this.textBox_SellTypeName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_SellTypeName.MaxLength = 50;
            this.textBox_SellTypeName.Name = "textBox_SellTypeName";
            this.textBox_SellTypeName.Size = new System.Drawing.Size(311, 33);
            this.textBox_SellTypeName.TabIndex = 1;
            this.textBox_SellTypeName.TextChanged += new System.EventHandler(this.textBox_SellTypeName_TextChanged);
            // 
            // label_SellTypeName
            // 
            this.label_SellTypeName.AutoSize = true;
            this.label_SellTypeName.Location = new System.Drawing.Point(331, 27);
            this.label_SellTypeName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SellTypeName.Name = "label_SellTypeName";
            this.label_SellTypeName.Size = new System.Drawing.Size(110, 21);
            this.label_SellTypeName.TabIndex = 101;
            this.label_SellTypeName.Text = "نام نوع فروش :";
            this.label_SellTypeName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SellTypeForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 201);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SellTypeForm";
            this.Text = "SellTypeForm";
            this.Load += new System.EventHandler(this.SellTypeForm_Load);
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

        private System.Windows.Forms.TextBox textBox_SellTypeName;
        private System.Windows.Forms.Label label_SellTypeName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
