namespace Telbelor.WinUI.Forms
{
    partial class PrintCheckForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.comboBox_Tarh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedEditBox_Date = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Vajh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Comment1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Comment2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Saderkonandeh = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_Tarh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Date);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_Vajh);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment1);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment2);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.textBox_Saderkonandeh);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 235);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 294);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "چاپ چک";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.CausesValidation = false;
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // comboBox_Tarh
            // 
            this.errorProvider1.SetIconAlignment(this.comboBox_Tarh, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.comboBox_Tarh.Location = new System.Drawing.Point(30, 15);
            this.comboBox_Tarh.Name = "comboBox_Tarh";
            this.comboBox_Tarh.Size = new System.Drawing.Size(300, 23);
            this.comboBox_Tarh.TabIndex = 0;
            this.comboBox_Tarh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tarh.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tarh_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "طرح چاپ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Date
            // 
            this.errorProvider1.SetIconAlignment(this.maskedEditBox_Date, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maskedEditBox_Date.Location = new System.Drawing.Point(210, 45);
            this.maskedEditBox_Date.Name = "maskedEditBox_Date";
            this.maskedEditBox_Date.Size = new System.Drawing.Size(120, 23);
            this.maskedEditBox_Date.TabIndex = 1;
            this.maskedEditBox_Date.Mask = "0000/00/00";
            this.maskedEditBox_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Date.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Date_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "تاريخ سررسيد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.errorProvider1.SetIconAlignment(this.numericEditBox_Price, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.numericEditBox_Price.Location = new System.Drawing.Point(30, 75);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(300, 23);
            this.numericEditBox_Price.TabIndex = 2;
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "مبلغ چك ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_Vajh
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Vajh, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Vajh.Location = new System.Drawing.Point(30, 105);
            this.textBox_Vajh.Name = "textBox_Vajh";
            this.textBox_Vajh.Size = new System.Drawing.Size(300, 23);
            this.textBox_Vajh.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 108);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "در وجه";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment1
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Comment1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Comment1.Location = new System.Drawing.Point(30, 135);
            this.textBox_Comment1.Name = "textBox_Comment1";
            this.textBox_Comment1.Size = new System.Drawing.Size(300, 23);
            this.textBox_Comment1.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 138);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "توضیحات 1";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment2
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Comment2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Comment2.Location = new System.Drawing.Point(30, 165);
            this.textBox_Comment2.Name = "textBox_Comment2";
            this.textBox_Comment2.Size = new System.Drawing.Size(300, 23);
            this.textBox_Comment2.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 168);
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            this.label6.Text = "توضیحات 2";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // textBox_Saderkonandeh
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Saderkonandeh, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Saderkonandeh.Location = new System.Drawing.Point(30, 195);
            this.textBox_Saderkonandeh.Name = "textBox_Saderkonandeh";
            this.textBox_Saderkonandeh.Size = new System.Drawing.Size(300, 23);
            this.textBox_Saderkonandeh.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 198);
            this.label7.Name = "label7";
            this.label7.TabIndex = 26;
            this.label7.Text = "صادر کننده";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // PrintCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(461, 361);
            this.Name = "PrintCheckForm";
            this.Load += new System.EventHandler(this.PrintCheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ComboBox comboBox_Tarh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Date;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Vajh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Comment1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Comment2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Saderkonandeh;
        private System.Windows.Forms.Label label7;
    }
}
