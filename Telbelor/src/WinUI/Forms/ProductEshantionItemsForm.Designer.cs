namespace Telbelor.WinUI.Forms
{
    partial class ProductEshantionItemsForm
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
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_UOMName = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_Few);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label_UOMName);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(545, 166);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 225);
            this.uiGroupBox2.Size = new System.Drawing.Size(545, 67);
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
            // textBox_Few
            // 
            this.textBox_Few.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Few.Location = new System.Drawing.Point(224, 107);
            this.textBox_Few.MaxLength = 4;
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Few.Size = new System.Drawing.Size(118, 27);
            this.textBox_Few.TabIndex = 32;
            this.textBox_Few.Text = "3232432";
            this.textBox_Few.TextChanged += new System.EventHandler(this.textBox_Few_TextChanged);
            this.textBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Few_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(301, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 31;
            this.label4.Text = "کد کالا";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label_UOMName
            // 
            this.label_UOMName.Location = new System.Drawing.Point(84, 107);
            this.label_UOMName.Name = "label_UOMName";
            this.label_UOMName.Size = new System.Drawing.Size(136, 27);
            this.label_UOMName.TabIndex = 30;
            this.label_UOMName.Text = "عدد";
            this.label_UOMName.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(82, 57);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(211, 27);
            this.textBox_ProductCode.TabIndex = 29;
            this.textBox_ProductCode.Text = "3232432";
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Product.DropDownHeight = 300;
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.DropDownWidth = 220;
            this.comboBox_Product.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.IntegralHeight = false;
            this.comboBox_Product.ItemHeight = 26;
            this.comboBox_Product.Location = new System.Drawing.Point(82, 18);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Product.Size = new System.Drawing.Size(260, 34);
            this.comboBox_Product.TabIndex = 28;
            this.comboBox_Product.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Product_SelectionChangeCommitted);
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(348, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "انتخاب کالای اشانتیون :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(348, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 21);
            this.label2.TabIndex = 34;
            this.label2.Text = "تعداد اشانتیون :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // ProductEshantionItemsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(545, 292);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductEshantionItemsForm";
            this.Text = "ProductEshantionItemsForm";
            this.Load += new System.EventHandler(this.ProductEshantionItemsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductEshantionItemsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_UOMName;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label2;
    }
}
