namespace Telbelor.WinUI.Forms
{
    partial class PaperSizeForm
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
            this.label_PaperSizeName = new System.Windows.Forms.Label();
            this.textBox_PaperSizeName = new System.Windows.Forms.TextBox();
            this.label_Tool = new System.Windows.Forms.Label();
            this.numericEditBox_Tool = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Arz = new System.Windows.Forms.Label();
            this.numericEditBox_Arz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_PaperSizeName);
            this.uiGroupBox1.Controls.Add(this.label_PaperSizeName);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Tool);
            this.uiGroupBox1.Controls.Add(this.label_Tool);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Arz);
            this.uiGroupBox1.Controls.Add(this.label_Arz);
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
            // textBox_PaperSizeName
            // 
            this.textBox_PaperSizeName.Location = new System.Drawing.Point(39, 20);
            this.textBox_PaperSizeName.MaxLength = 250;
            this.textBox_PaperSizeName.Name = "textBox_PaperSizeName";
            this.textBox_PaperSizeName.Size = new System.Drawing.Size(307, 23);
            this.textBox_PaperSizeName.TabIndex = 1;
            this.textBox_PaperSizeName.TextChanged += new System.EventHandler(this.textBox_PaperSizeName_TextChanged);
            this.textBox_PaperSizeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PaperSizeName_KeyDown);
            // 
            // label_PaperSizeName
            // 
            this.label_PaperSizeName.AutoSize = true;
            this.label_PaperSizeName.Location = new System.Drawing.Point(352, 22);
            this.label_PaperSizeName.Name = "label_PaperSizeName";
            this.label_PaperSizeName.TabIndex = 0;
            this.label_PaperSizeName.Text = "نام سایز :";
            this.label_PaperSizeName.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Tool
            // 
            this.numericEditBox_Tool.Location = new System.Drawing.Point(187, 57);
            this.numericEditBox_Tool.DecimalDigits = 2;
            this.numericEditBox_Tool.Text = "0";
            this.numericEditBox_Tool.Name = "numericEditBox_Tool";
            this.numericEditBox_Tool.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Tool.TabIndex = 3;
            this.numericEditBox_Tool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Tool_KeyDown);
            // 
            // label_Tool
            // 
            this.label_Tool.AutoSize = true;
            this.label_Tool.Location = new System.Drawing.Point(352, 59);
            this.label_Tool.Name = "label_Tool";
            this.label_Tool.TabIndex = 2;
            this.label_Tool.Text = "طول :";
            this.label_Tool.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Arz
            // 
            this.numericEditBox_Arz.Location = new System.Drawing.Point(187, 94);
            this.numericEditBox_Arz.DecimalDigits = 2;
            this.numericEditBox_Arz.Text = "0";
            this.numericEditBox_Arz.Name = "numericEditBox_Arz";
            this.numericEditBox_Arz.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Arz.TabIndex = 5;
            this.numericEditBox_Arz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Arz_KeyDown);
            // 
            // label_Arz
            // 
            this.label_Arz.AutoSize = true;
            this.label_Arz.Location = new System.Drawing.Point(352, 96);
            this.label_Arz.Name = "label_Arz";
            this.label_Arz.TabIndex = 4;
            this.label_Arz.Text = "عرض :";
            this.label_Arz.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PaperSizeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 263);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaperSizeForm";
            this.Text = "PaperSizeForm";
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

        private System.Windows.Forms.Label label_PaperSizeName;
        private System.Windows.Forms.TextBox textBox_PaperSizeName;
        private System.Windows.Forms.Label label_Tool;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Tool;
        private System.Windows.Forms.Label label_Arz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Arz;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
