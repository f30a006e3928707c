namespace Telbelor.WinUI.Forms
{
    partial class InvoiceTolidFromFormulaForm : BaseForm1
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
            this.components = new System.ComponentModel.Container();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label_Product = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.label_Few = new System.Windows.Forms.Label();
            this.maskedEditBox_Date = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.label_Comment = new System.Windows.Forms.Label();
            this.textBox_TamamShodeh = new System.Windows.Forms.TextBox();
            this.label_TamamShodeh = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Controls.Add(this.textBox_Few);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Date);
            this.uiGroupBox1.Controls.Add(this.label_Date);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.textBox_TamamShodeh);
            this.uiGroupBox1.Controls.Add(this.label_TamamShodeh);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(670, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(670, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_Product.Location = new System.Drawing.Point(310, 15);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(250, 33);
            this.comboBox_Product.TabIndex = 0;
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(570, 21);
            this.label_Product.Name = "label_Product";
            this.label_Product.TabIndex = 20;
            this.label_Product.Text = "نام محصول :";
            // 
            // textBox_Few
            // 
            this.textBox_Few.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Few.Location = new System.Drawing.Point(440, 53);
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.Size = new System.Drawing.Size(120, 33);
            this.textBox_Few.TabIndex = 1;
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(570, 59);
            this.label_Few.Name = "label_Few";
            this.label_Few.TabIndex = 21;
            this.label_Few.Text = "تعداد تولیدی :";
            // 
            // maskedEditBox_Date
            // 
            this.maskedEditBox_Date.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.maskedEditBox_Date.Location = new System.Drawing.Point(440, 91);
            this.maskedEditBox_Date.Name = "maskedEditBox_Date";
            this.maskedEditBox_Date.Size = new System.Drawing.Size(120, 33);
            this.maskedEditBox_Date.TabIndex = 2;
            this.maskedEditBox_Date.Mask = "0000/00/00";
            this.maskedEditBox_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new System.Drawing.Point(570, 97);
            this.label_Date.Name = "label_Date";
            this.label_Date.TabIndex = 22;
            this.label_Date.Text = "تاريخ :";
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Comment.Location = new System.Drawing.Point(140, 129);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(420, 33);
            this.textBox_Comment.TabIndex = 3;
            // 
            // label_Comment
            // 
            this.label_Comment.AutoSize = true;
            this.label_Comment.Location = new System.Drawing.Point(570, 135);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.TabIndex = 23;
            this.label_Comment.Text = "توضیحات :";
            // 
            // textBox_TamamShodeh
            // 
            this.textBox_TamamShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_TamamShodeh.Location = new System.Drawing.Point(410, 167);
            this.textBox_TamamShodeh.Name = "textBox_TamamShodeh";
            this.textBox_TamamShodeh.Size = new System.Drawing.Size(150, 33);
            this.textBox_TamamShodeh.TabIndex = 4;
            this.textBox_TamamShodeh.ReadOnly = true;
            this.textBox_TamamShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_TamamShodeh
            // 
            this.label_TamamShodeh.AutoSize = true;
            this.label_TamamShodeh.Location = new System.Drawing.Point(570, 173);
            this.label_TamamShodeh.Name = "label_TamamShodeh";
            this.label_TamamShodeh.TabIndex = 24;
            this.label_TamamShodeh.Text = "قیمت تمام شده :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 210);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(650, 200);
            this.dataGridView1.TabIndex = 5;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // InvoiceTolidFromFormulaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 546);
            this.Name = "InvoiceTolidFromFormulaForm";
            this.Text = "InvoiceTolidFromFormulaForm";
            this.Load += new System.EventHandler(this.InvoiceTolidFromFormulaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Label label_Few;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Date;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.TextBox textBox_TamamShodeh;
        private System.Windows.Forms.Label label_TamamShodeh;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
