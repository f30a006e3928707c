namespace Telbelor.WinUI.Forms
{
    partial class MessagesForm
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
            this.label_MessageText = new System.Windows.Forms.Label();
            this.textBox_MessageText = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_MessageText);
            this.uiGroupBox1.Controls.Add(this.label_MessageText);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 160);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 219);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_MessageText
            // 
            this.textBox_MessageText.Location = new System.Drawing.Point(20, 20);
            this.textBox_MessageText.Multiline = true;
            this.textBox_MessageText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_MessageText.Name = "textBox_MessageText";
            this.textBox_MessageText.Size = new System.Drawing.Size(360, 120);
            this.textBox_MessageText.TabIndex = 1;
            this.textBox_MessageText.TextChanged += new System.EventHandler(this.textBox_MessageText_TextChanged);
            // 
            // label_MessageText
            // 
            this.label_MessageText.AutoSize = true;
            this.label_MessageText.Location = new System.Drawing.Point(385, 22);
            this.label_MessageText.Name = "label_MessageText";
            this.label_MessageText.TabIndex = 0;
            this.label_MessageText.Text = "متن پیام :";
            this.label_MessageText.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MessagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 286);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MessagesForm";
            this.Text = "MessagesForm";
            this.CancelButton = this.uiButton2;
            this.Load += new System.EventHandler(this.MessagesForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessagesForm_FormClosing);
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

        private System.Windows.Forms.Label label_MessageText;
        private System.Windows.Forms.TextBox textBox_MessageText;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
