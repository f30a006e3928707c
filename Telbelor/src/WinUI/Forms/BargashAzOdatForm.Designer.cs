namespace Telbelor.WinUI.Forms
{
    partial class BargashAzOdatForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Pardakhti = new System.Windows.Forms.RadioButton();
            this.radioButton_Daryafti = new System.Windows.Forms.RadioButton();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.groupBox1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 360);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 419);
            this.uiGroupBox2.Size = new System.Drawing.Size(700, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ثبت  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Pardakhti);
            this.groupBox1.Controls.Add(this.radioButton_Daryafti);
            this.groupBox1.Location = new System.Drawing.Point(380, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع كالاي اماني  ";
            // 
            // radioButton_Pardakhti
            // 
            this.radioButton_Pardakhti.AutoSize = true;
            this.radioButton_Pardakhti.Location = new System.Drawing.Point(170, 22);
            this.radioButton_Pardakhti.Name = "radioButton_Pardakhti";
            this.radioButton_Pardakhti.TabIndex = 0;
            this.radioButton_Pardakhti.Text = "اماني پرداختي";
            // 
            // radioButton_Daryafti
            // 
            this.radioButton_Daryafti.AutoSize = true;
            this.radioButton_Daryafti.Location = new System.Drawing.Point(20, 22);
            this.radioButton_Daryafti.Name = "radioButton_Daryafti";
            this.radioButton_Daryafti.TabIndex = 1;
            this.radioButton_Daryafti.Text = "اماني دريافتي";
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_Customer.Location = new System.Drawing.Point(10, 30);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(260, 34);
            this.comboBox_Customer.TabIndex = 1;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(280, 36);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.TabIndex = 3;
            this.label_Customer.Text = "طرف حساب :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(680, 270);
            this.dataGridView1.TabIndex = 2;
            // 
            // BargashAzOdatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 486);
            this.Name = "BargashAzOdatForm";
            this.Text = "BargashAzOdatForm";
            this.Load += new System.EventHandler(this.BargashAzOdatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Pardakhti;
        private System.Windows.Forms.RadioButton radioButton_Daryafti;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
