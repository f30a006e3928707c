namespace Telbelor.WinUI.Forms
{
    partial class RaaseCheckForm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.MyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericEditBox_SumPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_RaasDate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_SumPrice);
            this.uiGroupBox1.Controls.Add(this.textBox_RaasDate);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 330);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 389);
            this.uiGroupBox2.Size = new System.Drawing.Size(434, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "محاسبه راس";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.MyDate, this.MyPrice });
            this.dataGridView1.Location = new System.Drawing.Point(12, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(410, 230);
            this.dataGridView1.TabIndex = 0;
            // 
            // MyDate
            // 
            this.MyDate.HeaderText = "تاريخ سررسيد";
            this.MyDate.Name = "MyDate";
            this.MyDate.Width = 150;
            // 
            // MyPrice
            // 
            this.MyPrice.DefaultCellStyle.Format = "N0";
            this.MyPrice.HeaderText = "مبلغ چك";
            this.MyPrice.Name = "MyPrice";
            this.MyPrice.Width = 200;
            // 
            // numericEditBox_SumPrice
            // 
            this.numericEditBox_SumPrice.DecimalDigits = 0;
            this.numericEditBox_SumPrice.Location = new System.Drawing.Point(170, 256);
            this.numericEditBox_SumPrice.Name = "numericEditBox_SumPrice";
            this.numericEditBox_SumPrice.ReadOnly = true;
            this.numericEditBox_SumPrice.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_SumPrice.TabIndex = 1;
            this.numericEditBox_SumPrice.Text = "0";
            // 
            // textBox_RaasDate
            // 
            this.textBox_RaasDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_RaasDate.Location = new System.Drawing.Point(170, 288);
            this.textBox_RaasDate.Name = "textBox_RaasDate";
            this.textBox_RaasDate.ReadOnly = true;
            this.textBox_RaasDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RaasDate.Size = new System.Drawing.Size(150, 23);
            this.textBox_RaasDate.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 259);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "جمع مبالغ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 291);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "راس چکها";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // RaaseCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(434, 456);
            this.Name = "RaaseCheckForm";
            this.Load += new System.EventHandler(this.RaaseCheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MyPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumPrice;
        private System.Windows.Forms.TextBox textBox_RaasDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
