namespace Telbelor.WinUI.Forms
{
    partial class UOMForm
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
            this.textBox_UOMName = new System.Windows.Forms.TextBox();
            this.label_UOMName = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_UOMName);
            this.uiGroupBox1.Controls.Add(this.label_UOMName);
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
            this.uiButton2.Text = "ذخیره و خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_UOMName
            // 
            this.textBox_UOMName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_UOMName.Location = new System.Drawing.Point(15, 20);
            this.textBox_UOMName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_UOMName.MaxLength = 50;
            this.textBox_UOMName.Name = "textBox_UOMName";
            this.textBox_UOMName.Size = new System.Drawing.Size(331, 33);
            this.textBox_UOMName.TabIndex = 1;
            this.textBox_UOMName.TextChanged += new System.EventHandler(this.textBox_UOMName_TextChanged);
            this.textBox_UOMName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UOMName_KeyDown);
            // 
            // label_UOMName
            // 
            this.label_UOMName.AutoSize = true;
            this.label_UOMName.Location = new System.Drawing.Point(351, 27);
            this.label_UOMName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_UOMName.Name = "label_UOMName";
            this.label_UOMName.Size = new System.Drawing.Size(90, 21);
            this.label_UOMName.TabIndex = 101;
            this.label_UOMName.Text = "نام واحد :";
            this.label_UOMName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UOMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 201);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UOMForm";
            this.Text = "UOMForm";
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

        private System.Windows.Forms.TextBox textBox_UOMName;
        private System.Windows.Forms.Label label_UOMName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
