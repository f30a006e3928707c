namespace Telbelor.WinUI.Forms
{
    partial class CustomerPakatPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_TarhPrint;
        private System.Windows.Forms.ComboBox comboBox_TarhPrint;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_Ferestandeh;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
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
            this.label_TarhPrint = new System.Windows.Forms.Label();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_Ferestandeh = new System.Windows.Forms.TextBox();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Ferestandeh);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label_TarhPrint);
            this.uiGroupBox1.Controls.Add(this.comboBox_TarhPrint);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(575, 282);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button1);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 341);
            this.uiGroupBox2.Size = new System.Drawing.Size(575, 58);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "خروج  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 16);
            this.uiButton1.Size = new System.Drawing.Size(132, 36);
            this.uiButton1.Text = "پیش نمایش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_TarhPrint
            // 
            this.label_TarhPrint.AutoSize = true;
            this.label_TarhPrint.Location = new System.Drawing.Point(488, 30);
            this.label_TarhPrint.Name = "label_TarhPrint";
            this.label_TarhPrint.Size = new System.Drawing.Size(62, 21);
            this.label_TarhPrint.TabIndex = 8;
            this.label_TarhPrint.Text = "طرح پرینت";
            this.label_TarhPrint.UseCompatibleTextRendering = true;
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(273, 27);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(193, 24);
            this.comboBox_TarhPrint.TabIndex = 9;
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(452, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 36);
            this.button1.TabIndex = 10;
            this.button1.Text = "فرم طراحی";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_Ferestandeh
            // 
            this.textBox_Ferestandeh.Location = new System.Drawing.Point(38, 76);
            this.textBox_Ferestandeh.MaxLength = 1500;
            this.textBox_Ferestandeh.Multiline = true;
            this.textBox_Ferestandeh.Name = "textBox_Ferestandeh";
            this.textBox_Ferestandeh.Size = new System.Drawing.Size(428, 86);
            this.textBox_Ferestandeh.TabIndex = 20;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Location = new System.Drawing.Point(38, 168);
            this.textBox_Comment.MaxLength = 1500;
            this.textBox_Comment.Multiline = true;
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(428, 85);
            this.textBox_Comment.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(498, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 21);
            this.label3.TabIndex = 18;
            this.label3.Text = "فرستنده";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(498, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 21);
            this.label2.TabIndex = 17;
            this.label2.Text = "توضیحات";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

            // 
            // CustomerPakatPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 399);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerPakatPrintForm";
            this.Text = "چاپ آدرس روی پاکت";
            this.Load += new System.EventHandler(this.CustomerPakatPrintForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
