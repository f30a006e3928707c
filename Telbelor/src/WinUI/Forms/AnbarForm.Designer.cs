namespace Telbelor.WinUI.Forms
{
    partial class AnbarForm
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
            this.label_AnbarName = new System.Windows.Forms.Label();
            this.textBox_AnbarName = new System.Windows.Forms.TextBox();
            this.label_AnbarAddress = new System.Windows.Forms.Label();
            this.textBox_AnbarAddress = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_AnbarName);
            this.uiGroupBox1.Controls.Add(this.label_AnbarName);
            this.uiGroupBox1.Controls.Add(this.textBox_AnbarAddress);
            this.uiGroupBox1.Controls.Add(this.label_AnbarAddress);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 137);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 196);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_AnbarName
            // 
            this.textBox_AnbarName.Location = new System.Drawing.Point(39, 20);
            this.textBox_AnbarName.MaxLength = 250;
            this.textBox_AnbarName.Name = "textBox_AnbarName";
            this.textBox_AnbarName.Size = new System.Drawing.Size(307, 23);
            this.textBox_AnbarName.TabIndex = 1;
            this.textBox_AnbarName.TextChanged += new System.EventHandler(this.textBox_AnbarName_TextChanged);
            this.textBox_AnbarName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AnbarName_KeyDown);
            // 
            // label_AnbarName
            // 
            this.label_AnbarName.AutoSize = true;
            this.label_AnbarName.Location = new System.Drawing.Point(352, 22);
            this.label_AnbarName.Name = "label_AnbarName";
            this.label_AnbarName.TabIndex = 0;
            this.label_AnbarName.Text = "نام انبار :";
            this.label_AnbarName.UseCompatibleTextRendering = true;
            // 
            // textBox_AnbarAddress
            // 
            this.textBox_AnbarAddress.Location = new System.Drawing.Point(39, 57);
            this.textBox_AnbarAddress.Name = "textBox_AnbarAddress";
            this.textBox_AnbarAddress.Size = new System.Drawing.Size(307, 23);
            this.textBox_AnbarAddress.TabIndex = 3;
            this.textBox_AnbarAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AnbarAddress_KeyDown);
            // 
            // label_AnbarAddress
            // 
            this.label_AnbarAddress.AutoSize = true;
            this.label_AnbarAddress.Location = new System.Drawing.Point(352, 59);
            this.label_AnbarAddress.Name = "label_AnbarAddress";
            this.label_AnbarAddress.TabIndex = 2;
            this.label_AnbarAddress.Text = "آدرس انبار :";
            this.label_AnbarAddress.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(39, 94);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(307, 23);
            this.textBox_Description.TabIndex = 5;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(352, 96);
            this.label_Description.Name = "label_Description";
            this.label_Description.TabIndex = 4;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AnbarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 263);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnbarForm";
            this.Text = "AnbarForm";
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

        private System.Windows.Forms.Label label_AnbarName;
        private System.Windows.Forms.TextBox textBox_AnbarName;
        private System.Windows.Forms.Label label_AnbarAddress;
        private System.Windows.Forms.TextBox textBox_AnbarAddress;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
