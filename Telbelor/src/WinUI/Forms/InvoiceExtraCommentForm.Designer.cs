namespace Telbelor.WinUI.Forms
{
    partial class InvoiceExtraCommentForm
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
            this.label_ExtraComment = new System.Windows.Forms.Label();
            this.textBox_ExtraComment = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_ExtraComment);
            this.uiGroupBox1.Controls.Add(this.label_ExtraComment);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(551, 198);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 257);
            this.uiGroupBox2.Size = new System.Drawing.Size(551, 67);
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
            // label_ExtraComment
            // 
            this.label_ExtraComment.AutoSize = true;
            this.label_ExtraComment.Location = new System.Drawing.Point(416, 15);
            this.label_ExtraComment.Name = "label_ExtraComment";
            this.label_ExtraComment.Size = new System.Drawing.Size(123, 21);
            this.label_ExtraComment.TabIndex = 0;
            this.label_ExtraComment.Text = "توضیحات اضافه فاکتور";
            this.label_ExtraComment.UseCompatibleTextRendering = true;
            // 
            // textBox_ExtraComment
            // 
            this.textBox_ExtraComment.Location = new System.Drawing.Point(12, 39);
            this.textBox_ExtraComment.MaxLength = 1000;
            this.textBox_ExtraComment.Multiline = true;
            this.textBox_ExtraComment.Name = "textBox_ExtraComment";
            this.textBox_ExtraComment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_ExtraComment.Size = new System.Drawing.Size(527, 153);
            this.textBox_ExtraComment.TabIndex = 1;
            // 
            // InvoiceExtraCommentForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(551, 324);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "InvoiceExtraCommentForm";
            this.Text = "توضیحات اضافه فاکتور";
            this.Load += new System.EventHandler(this.InvoiceExtraCommentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_ExtraComment;
        private System.Windows.Forms.Label label_ExtraComment;
        
    }
}
