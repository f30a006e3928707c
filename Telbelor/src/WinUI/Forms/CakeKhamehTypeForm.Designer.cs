namespace Telbelor.WinUI.Forms
{
    partial class CakeKhamehTypeForm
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
            this.textBox_CakeKhamehTypeName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.numericEditBox_PriceAddedValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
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
            this.uiGroupBox1.Controls.Add(this.numericEditBox_PriceAddedValue);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_CakeKhamehTypeName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 135);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 194);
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
            // textBox_CakeKhamehTypeName
            // 
            this.textBox_CakeKhamehTypeName.Location = new System.Drawing.Point(39, 21);
            this.textBox_CakeKhamehTypeName.MaxLength = 50;
            this.textBox_CakeKhamehTypeName.Name = "textBox_CakeKhamehTypeName";
            this.textBox_CakeKhamehTypeName.Size = new System.Drawing.Size(307, 23);
            this.textBox_CakeKhamehTypeName.TabIndex = 6;
            this.textBox_CakeKhamehTypeName.TextChanged += new System.EventHandler(this.textBox_CakeKhamehTypeName_TextChanged);
            this.textBox_CakeKhamehTypeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CakeKhamehTypeName_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(352, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "نوع خامه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // numericEditBox_PriceAddedValue
            // 
            this.numericEditBox_PriceAddedValue.DecimalDigits = 0;
            this.numericEditBox_PriceAddedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceAddedValue.Location = new System.Drawing.Point(187, 82);
            this.numericEditBox_PriceAddedValue.Name = "numericEditBox_PriceAddedValue";
            this.numericEditBox_PriceAddedValue.Size = new System.Drawing.Size(159, 33);
            this.numericEditBox_PriceAddedValue.TabIndex = 11;
            this.numericEditBox_PriceAddedValue.Text = "0";
            this.numericEditBox_PriceAddedValue.UseCompatibleTextRendering = true;
            this.numericEditBox_PriceAddedValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PriceAddedValue_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(419, 21);
            this.label2.TabIndex = 10;
            this.label2.Text = "در صورت انتخاب در سفارش کیک ، مبلغ زیر به ازای هر کیلو کیک اضافه گردد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // CakeKhamehTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 261);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CakeKhamehTypeForm";
            this.Text = "CakeKhamehTypeForm";
            this.Load += new System.EventHandler(this.CakeKhamehTypeForm_Load);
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

        private System.Windows.Forms.TextBox textBox_CakeKhamehTypeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceAddedValue;
        private System.Windows.Forms.Label label2;
    }
}
