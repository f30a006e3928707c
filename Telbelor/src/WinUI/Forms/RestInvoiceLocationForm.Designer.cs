namespace Telbelor.WinUI.Forms
{
    partial class RestInvoiceLocationForm : BaseForm1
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
            this.textBox_LocationName = new System.Windows.Forms.TextBox();
            this.label_LocationName = new System.Windows.Forms.Label();
            this.integerUpDown_FewButton = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewButton = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.label_FewButton);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_FewButton);
            this.uiGroupBox1.Controls.Add(this.label_LocationName);
            this.uiGroupBox1.Controls.Add(this.textBox_LocationName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخيره و جديد";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_LocationName
            // 
            this.textBox_LocationName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_LocationName.Location = new System.Drawing.Point(51, 22);
            this.textBox_LocationName.MaxLength = 50;
            this.textBox_LocationName.Name = "textBox_LocationName";
            this.textBox_LocationName.Size = new System.Drawing.Size(290, 33);
            this.textBox_LocationName.TabIndex = 1;
            this.textBox_LocationName.TextChanged += new System.EventHandler(this.textBox_LocationName_TextChanged);
            // 
            // label_LocationName
            // 
            this.label_LocationName.AutoSize = true;
            this.label_LocationName.Location = new System.Drawing.Point(350, 28);
            this.label_LocationName.Name = "label_LocationName";
            this.label_LocationName.Size = new System.Drawing.Size(60, 21);
            this.label_LocationName.TabIndex = 0;
            this.label_LocationName.Text = "نام مکان :";
            this.label_LocationName.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewButton
            // 
            this.integerUpDown_FewButton.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewButton.Location = new System.Drawing.Point(271, 66);
            this.integerUpDown_FewButton.Maximum = 999;
            this.integerUpDown_FewButton.MaxLength = 3;
            this.integerUpDown_FewButton.Name = "integerUpDown_FewButton";
            this.integerUpDown_FewButton.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_FewButton.TabIndex = 3;
            this.integerUpDown_FewButton.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewButton.UseCompatibleTextRendering = true;
            // 
            // label_FewButton
            // 
            this.label_FewButton.AutoSize = true;
            this.label_FewButton.Location = new System.Drawing.Point(350, 72);
            this.label_FewButton.Name = "label_FewButton";
            this.label_FewButton.Size = new System.Drawing.Size(60, 21);
            this.label_FewButton.TabIndex = 2;
            this.label_FewButton.Text = "تعداد جایگاه :";
            this.label_FewButton.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RestInvoiceLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 246);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestInvoiceLocationForm";
            this.Text = "RestInvoiceLocationForm";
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
        private System.Windows.Forms.TextBox textBox_LocationName;
        private System.Windows.Forms.Label label_LocationName;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewButton;
        private System.Windows.Forms.Label label_FewButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
