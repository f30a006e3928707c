namespace Telbelor.WinUI.Forms
{
    partial class SortInvoiceNumberForm : BaseForm1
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
            this.label_InvoiceType = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            this.label_Comment = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.progressBar1);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceType);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 150);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 209);
            this.uiGroupBox2.Size = new System.Drawing.Size(434, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "مرتب سازی";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_InvoiceType
            // 
            this.label_InvoiceType.AutoSize = true;
            this.label_InvoiceType.Location = new System.Drawing.Point(320, 25);
            this.label_InvoiceType.Name = "label_InvoiceType";
            this.label_InvoiceType.Size = new System.Drawing.Size(70, 21);
            this.label_InvoiceType.TabIndex = 0;
            this.label_InvoiceType.Text = "نوع فاکتور :";
            this.label_InvoiceType.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.FormattingEnabled = true;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فروش",
            "خريد",
            "برگشت از فروش",
            "برگشت از خريد",
            "ضايعات",
            "مصرفی"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(130, 22);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(176, 24);
            this.comboBox_InvoiceType.TabIndex = 1;
            // 
            // label_Comment
            // 
            this.label_Comment.Location = new System.Drawing.Point(20, 60);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(390, 45);
            this.label_Comment.TabIndex = 2;
            this.label_Comment.Text = "شماره فاکتورهای نوع انتخاب شده ، به ترتیب تاریخ و ساعت فاکتور ، از یک شماره گذاری مجدد می شوند";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 112);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(390, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // SortInvoiceNumberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(434, 276);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SortInvoiceNumberForm";
            this.Text = "مرتب سازی شماره فاکتورها";
            this.Load += new System.EventHandler(this.SortInvoiceNumberForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_InvoiceType;
        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
