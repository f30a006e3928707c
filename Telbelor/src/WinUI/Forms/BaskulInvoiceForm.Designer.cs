namespace Telbelor.WinUI.Forms
{
    partial class BaskulInvoiceForm : BaseForm1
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
            this.label_InvoiceNumber = new System.Windows.Forms.Label();
            this.textBox_InvoiceNumber = new System.Windows.Forms.TextBox();
            this.label_InvoiceDate = new System.Windows.Forms.Label();
            this.label_InvoiceDateValue = new System.Windows.Forms.Label();
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label_Machin = new System.Windows.Forms.Label();
            this.comboBox_Machin = new System.Windows.Forms.ComboBox();
            this.label_DriverName = new System.Windows.Forms.Label();
            this.textBox_DriverName = new System.Windows.Forms.TextBox();
            this.label_DriverMobile = new System.Windows.Forms.Label();
            this.textBox_DriverMobile = new System.Windows.Forms.TextBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_Product = new System.Windows.Forms.Label();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label_FullWeight = new System.Windows.Forms.Label();
            this.numericEditBox_FullWeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_EmptyWeight = new System.Windows.Forms.Label();
            this.numericEditBox_EmptyWeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Price = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_AutoWeight = new System.Windows.Forms.CheckBox();
            this.label_NetWeight = new System.Windows.Forms.Label();
            this.label_NetWeightValue = new System.Windows.Forms.Label();
            this.label_TotalPrice = new System.Windows.Forms.Label();
            this.label_TotalPriceValue = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.farasooCOMPort1 = new COMPort.FarasooCOMPort();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.uiGroupBox1.Controls.Add(this.farasooCOMPort1);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.label_TotalPriceValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label_NetWeightValue);
            this.uiGroupBox1.Controls.Add(this.label_NetWeight);
            this.uiGroupBox1.Controls.Add(this.checkBox_AutoWeight);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Controls.Add(this.label_Price);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_EmptyWeight);
            this.uiGroupBox1.Controls.Add(this.label_EmptyWeight);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FullWeight);
            this.uiGroupBox1.Controls.Add(this.label_FullWeight);
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.textBox_DriverMobile);
            this.uiGroupBox1.Controls.Add(this.label_DriverMobile);
            this.uiGroupBox1.Controls.Add(this.textBox_DriverName);
            this.uiGroupBox1.Controls.Add(this.label_DriverName);
            this.uiGroupBox1.Controls.Add(this.comboBox_Machin);
            this.uiGroupBox1.Controls.Add(this.label_Machin);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceDateValue);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.textBox_InvoiceNumber);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceNumber);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(660, 370);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 429);
            this.uiGroupBox2.Size = new System.Drawing.Size(660, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره فاکتور";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_InvoiceNumber
            // 
            this.label_InvoiceNumber.AutoSize = true;
            this.label_InvoiceNumber.Location = new System.Drawing.Point(560, 15);
            this.label_InvoiceNumber.Name = "label_InvoiceNumber";
            this.label_InvoiceNumber.Size = new System.Drawing.Size(60, 21);
            this.label_InvoiceNumber.TabIndex = 0;
            this.label_InvoiceNumber.Text = "شماره فاکتور :";
            this.label_InvoiceNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_InvoiceNumber
            // 
            this.textBox_InvoiceNumber.Location = new System.Drawing.Point(370, 13);
            this.textBox_InvoiceNumber.Name = "textBox_InvoiceNumber";
            this.textBox_InvoiceNumber.ReadOnly = true;
            this.textBox_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_InvoiceNumber.Size = new System.Drawing.Size(180, 23);
            this.textBox_InvoiceNumber.TabIndex = 1;
            // 
            // label_InvoiceDate
            // 
            this.label_InvoiceDate.AutoSize = true;
            this.label_InvoiceDate.Location = new System.Drawing.Point(250, 15);
            this.label_InvoiceDate.Name = "label_InvoiceDate";
            this.label_InvoiceDate.Size = new System.Drawing.Size(60, 21);
            this.label_InvoiceDate.TabIndex = 2;
            this.label_InvoiceDate.Text = "تاریخ :";
            this.label_InvoiceDate.UseCompatibleTextRendering = true;
            // 
            // label_InvoiceDateValue
            // 
            this.label_InvoiceDateValue.AutoSize = true;
            this.label_InvoiceDateValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_InvoiceDateValue.Location = new System.Drawing.Point(120, 10);
            this.label_InvoiceDateValue.Name = "label_InvoiceDateValue";
            this.label_InvoiceDateValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_InvoiceDateValue.Size = new System.Drawing.Size(14, 24);
            this.label_InvoiceDateValue.TabIndex = 3;
            this.label_InvoiceDateValue.Text = "0";
            this.label_InvoiceDateValue.UseCompatibleTextRendering = true;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(560, 50);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(60, 21);
            this.label_Customer.TabIndex = 4;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.Location = new System.Drawing.Point(370, 48);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Customer.TabIndex = 5;
            this.comboBox_Customer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Customer_SelectedIndexChanged);
            // 
            // label_Machin
            // 
            this.label_Machin.AutoSize = true;
            this.label_Machin.Location = new System.Drawing.Point(250, 50);
            this.label_Machin.Name = "label_Machin";
            this.label_Machin.Size = new System.Drawing.Size(60, 21);
            this.label_Machin.TabIndex = 6;
            this.label_Machin.Text = "ماشین :";
            this.label_Machin.UseCompatibleTextRendering = true;
            // 
            // comboBox_Machin
            // 
            this.comboBox_Machin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Machin.Location = new System.Drawing.Point(60, 48);
            this.comboBox_Machin.Name = "comboBox_Machin";
            this.comboBox_Machin.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Machin.TabIndex = 7;
            // 
            // label_DriverName
            // 
            this.label_DriverName.AutoSize = true;
            this.label_DriverName.Location = new System.Drawing.Point(560, 85);
            this.label_DriverName.Name = "label_DriverName";
            this.label_DriverName.Size = new System.Drawing.Size(60, 21);
            this.label_DriverName.TabIndex = 8;
            this.label_DriverName.Text = "نام راننده :";
            this.label_DriverName.UseCompatibleTextRendering = true;
            // 
            // textBox_DriverName
            // 
            this.textBox_DriverName.Location = new System.Drawing.Point(370, 83);
            this.textBox_DriverName.Name = "textBox_DriverName";
            this.textBox_DriverName.MaxLength = 100;
            this.textBox_DriverName.Size = new System.Drawing.Size(180, 23);
            this.textBox_DriverName.TabIndex = 9;
            // 
            // label_DriverMobile
            // 
            this.label_DriverMobile.AutoSize = true;
            this.label_DriverMobile.Location = new System.Drawing.Point(250, 85);
            this.label_DriverMobile.Name = "label_DriverMobile";
            this.label_DriverMobile.Size = new System.Drawing.Size(60, 21);
            this.label_DriverMobile.TabIndex = 10;
            this.label_DriverMobile.Text = "موبایل راننده :";
            this.label_DriverMobile.UseCompatibleTextRendering = true;
            // 
            // textBox_DriverMobile
            // 
            this.textBox_DriverMobile.Location = new System.Drawing.Point(60, 83);
            this.textBox_DriverMobile.Name = "textBox_DriverMobile";
            this.textBox_DriverMobile.MaxLength = 20;
            this.textBox_DriverMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_DriverMobile.Size = new System.Drawing.Size(180, 23);
            this.textBox_DriverMobile.TabIndex = 11;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(560, 120);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(60, 21);
            this.label_Anbar.TabIndex = 12;
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.Location = new System.Drawing.Point(370, 118);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Anbar.TabIndex = 13;
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(250, 120);
            this.label_Product.Name = "label_Product";
            this.label_Product.Size = new System.Drawing.Size(60, 21);
            this.label_Product.TabIndex = 14;
            this.label_Product.Text = "کالا :";
            this.label_Product.UseCompatibleTextRendering = true;
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.Location = new System.Drawing.Point(60, 118);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Product.TabIndex = 15;
            // 
            // label_FullWeight
            // 
            this.label_FullWeight.AutoSize = true;
            this.label_FullWeight.Location = new System.Drawing.Point(560, 155);
            this.label_FullWeight.Name = "label_FullWeight";
            this.label_FullWeight.Size = new System.Drawing.Size(60, 21);
            this.label_FullWeight.TabIndex = 16;
            this.label_FullWeight.Text = "وزن پر :";
            this.label_FullWeight.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FullWeight
            // 
            this.numericEditBox_FullWeight.DecimalDigits = 0;
            this.numericEditBox_FullWeight.Location = new System.Drawing.Point(370, 153);
            this.numericEditBox_FullWeight.MaxLength = 13;
            this.numericEditBox_FullWeight.Name = "numericEditBox_FullWeight";
            this.numericEditBox_FullWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FullWeight.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_FullWeight.TabIndex = 17;
            this.numericEditBox_FullWeight.Text = "0";
            this.numericEditBox_FullWeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_FullWeight.UseCompatibleTextRendering = true;
            this.numericEditBox_FullWeight.ValueChanged += new System.EventHandler(this.Weight_ValueChanged);
            // 
            // label_EmptyWeight
            // 
            this.label_EmptyWeight.AutoSize = true;
            this.label_EmptyWeight.Location = new System.Drawing.Point(250, 155);
            this.label_EmptyWeight.Name = "label_EmptyWeight";
            this.label_EmptyWeight.Size = new System.Drawing.Size(60, 21);
            this.label_EmptyWeight.TabIndex = 18;
            this.label_EmptyWeight.Text = "وزن خالی :";
            this.label_EmptyWeight.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_EmptyWeight
            // 
            this.numericEditBox_EmptyWeight.DecimalDigits = 0;
            this.numericEditBox_EmptyWeight.Location = new System.Drawing.Point(60, 153);
            this.numericEditBox_EmptyWeight.MaxLength = 13;
            this.numericEditBox_EmptyWeight.Name = "numericEditBox_EmptyWeight";
            this.numericEditBox_EmptyWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_EmptyWeight.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_EmptyWeight.TabIndex = 19;
            this.numericEditBox_EmptyWeight.Text = "0";
            this.numericEditBox_EmptyWeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_EmptyWeight.UseCompatibleTextRendering = true;
            this.numericEditBox_EmptyWeight.ValueChanged += new System.EventHandler(this.Weight_ValueChanged);
            // 
            // label_Price
            // 
            this.label_Price.AutoSize = true;
            this.label_Price.Location = new System.Drawing.Point(560, 190);
            this.label_Price.Name = "label_Price";
            this.label_Price.Size = new System.Drawing.Size(60, 21);
            this.label_Price.TabIndex = 20;
            this.label_Price.Text = "فی :";
            this.label_Price.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Location = new System.Drawing.Point(370, 188);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Price.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Price.TabIndex = 21;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            this.numericEditBox_Price.ValueChanged += new System.EventHandler(this.Weight_ValueChanged);
            // 
            // checkBox_AutoWeight
            // 
            this.checkBox_AutoWeight.AutoSize = true;
            this.checkBox_AutoWeight.Location = new System.Drawing.Point(120, 190);
            this.checkBox_AutoWeight.Name = "checkBox_AutoWeight";
            this.checkBox_AutoWeight.Size = new System.Drawing.Size(120, 25);
            this.checkBox_AutoWeight.TabIndex = 22;
            this.checkBox_AutoWeight.Text = "وزن اتوماتیک";
            this.checkBox_AutoWeight.UseCompatibleTextRendering = true;
            this.checkBox_AutoWeight.UseVisualStyleBackColor = true;
            this.checkBox_AutoWeight.CheckedChanged += new System.EventHandler(this.checkBox_AutoWeight_CheckedChanged);
            // 
            // label_NetWeight
            // 
            this.label_NetWeight.AutoSize = true;
            this.label_NetWeight.Location = new System.Drawing.Point(560, 225);
            this.label_NetWeight.Name = "label_NetWeight";
            this.label_NetWeight.Size = new System.Drawing.Size(60, 21);
            this.label_NetWeight.TabIndex = 23;
            this.label_NetWeight.Text = "وزن خالص :";
            this.label_NetWeight.UseCompatibleTextRendering = true;
            // 
            // label_NetWeightValue
            // 
            this.label_NetWeightValue.AutoSize = true;
            this.label_NetWeightValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_NetWeightValue.Location = new System.Drawing.Point(370, 220);
            this.label_NetWeightValue.Name = "label_NetWeightValue";
            this.label_NetWeightValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_NetWeightValue.Size = new System.Drawing.Size(14, 24);
            this.label_NetWeightValue.TabIndex = 24;
            this.label_NetWeightValue.Text = "0";
            this.label_NetWeightValue.UseCompatibleTextRendering = true;
            // 
            // label_TotalPrice
            // 
            this.label_TotalPrice.AutoSize = true;
            this.label_TotalPrice.Location = new System.Drawing.Point(250, 225);
            this.label_TotalPrice.Name = "label_TotalPrice";
            this.label_TotalPrice.Size = new System.Drawing.Size(60, 21);
            this.label_TotalPrice.TabIndex = 25;
            this.label_TotalPrice.Text = "مبلغ کل :";
            this.label_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_TotalPriceValue
            // 
            this.label_TotalPriceValue.AutoSize = true;
            this.label_TotalPriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalPriceValue.Location = new System.Drawing.Point(60, 220);
            this.label_TotalPriceValue.Name = "label_TotalPriceValue";
            this.label_TotalPriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalPriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalPriceValue.TabIndex = 26;
            this.label_TotalPriceValue.Text = "0";
            this.label_TotalPriceValue.UseCompatibleTextRendering = true;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(560, 260);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(60, 21);
            this.label_Description.TabIndex = 27;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(60, 258);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.Size = new System.Drawing.Size(490, 23);
            this.textBox_Description.TabIndex = 28;
            // 
            // farasooCOMPort1
            // 
            this.farasooCOMPort1.BackColor = System.Drawing.Color.Transparent;
            this.farasooCOMPort1.BaudRate = 9600;
            this.farasooCOMPort1.ColorW = System.Drawing.SystemColors.ControlText;
            this.farasooCOMPort1.DataBits = 8;
            this.farasooCOMPort1.DataFormat = COMPort.FarasooCOMPort.Format.Normal;
            this.farasooCOMPort1.FontW = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.farasooCOMPort1.Location = new System.Drawing.Point(60, 295);
            this.farasooCOMPort1.Name = "farasooCOMPort1";
            this.farasooCOMPort1.Parity = System.IO.Ports.Parity.None;
            this.farasooCOMPort1.PortName = "COM1";
            this.farasooCOMPort1.RightToLeftW = System.Windows.Forms.RightToLeft.No;
            this.farasooCOMPort1.RtsEnable = false;
            this.farasooCOMPort1.Size = new System.Drawing.Size(242, 60);
            this.farasooCOMPort1.StopBits = System.IO.Ports.StopBits.One;
            this.farasooCOMPort1.TabIndex = 29;
            this.farasooCOMPort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.farasooCOMPort1.Weight = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BaskulInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(660, 496);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BaskulInvoiceForm";
            this.Text = "فاکتور فروش باسکول";
            this.Load += new System.EventHandler(this.BaskulInvoiceForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaskulInvoiceForm_FormClosed);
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
        private System.Windows.Forms.Label label_InvoiceNumber;
        private System.Windows.Forms.TextBox textBox_InvoiceNumber;
        private System.Windows.Forms.Label label_InvoiceDate;
        private System.Windows.Forms.Label label_InvoiceDateValue;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label_Machin;
        private System.Windows.Forms.ComboBox comboBox_Machin;
        private System.Windows.Forms.Label label_DriverName;
        private System.Windows.Forms.TextBox textBox_DriverName;
        private System.Windows.Forms.Label label_DriverMobile;
        private System.Windows.Forms.TextBox textBox_DriverMobile;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.Label label_FullWeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FullWeight;
        private System.Windows.Forms.Label label_EmptyWeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_EmptyWeight;
        private System.Windows.Forms.Label label_Price;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.CheckBox checkBox_AutoWeight;
        private System.Windows.Forms.Label label_NetWeight;
        private System.Windows.Forms.Label label_NetWeightValue;
        private System.Windows.Forms.Label label_TotalPrice;
        private System.Windows.Forms.Label label_TotalPriceValue;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private COMPort.FarasooCOMPort farasooCOMPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
