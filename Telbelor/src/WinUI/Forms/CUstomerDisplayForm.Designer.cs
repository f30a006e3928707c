namespace Telbelor.WinUI.Forms
{
    partial class CUstomerDisplayForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox_UseCustomerDisplay = new System.Windows.Forms.CheckBox();
            this.groupBox_Port = new System.Windows.Forms.GroupBox();
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.label_PortName = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.comboBox_Databits = new System.Windows.Forms.ComboBox();
            this.label_Databits = new System.Windows.Forms.Label();
            this.comboBox_Stopbits = new System.Windows.Forms.ComboBox();
            this.label_Stopbits = new System.Windows.Forms.Label();
            this.textBox_DisplayCustomerTitle = new System.Windows.Forms.TextBox();
            this.label_DisplayCustomerTitle = new System.Windows.Forms.Label();
            this.textBox_DisplayCustomerEnd = new System.Windows.Forms.TextBox();
            this.label_DisplayCustomerEnd = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox_Port.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_UseCustomerDisplay);
            this.uiGroupBox1.Controls.Add(this.groupBox_Port);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(400, 340);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 399);
            this.uiGroupBox2.Size = new System.Drawing.Size(400, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // checkBox_UseCustomerDisplay
            // 
            this.checkBox_UseCustomerDisplay.AutoSize = true;
            this.checkBox_UseCustomerDisplay.Location = new System.Drawing.Point(150, 15);
            this.checkBox_UseCustomerDisplay.Name = "checkBox_UseCustomerDisplay";
            this.checkBox_UseCustomerDisplay.Size = new System.Drawing.Size(230, 22);
            this.checkBox_UseCustomerDisplay.TabIndex = 0;
            this.checkBox_UseCustomerDisplay.Text = "استفاده از نمايشگر مشتري در اين سيستم";
            this.checkBox_UseCustomerDisplay.UseVisualStyleBackColor = true;
            this.checkBox_UseCustomerDisplay.CheckedChanged += new System.EventHandler(this.checkBox_UseCustomerDisplay_CheckedChanged);
            // 
            // groupBox_Port
            // 
            this.groupBox_Port.Controls.Add(this.comboBox_PortName);
            this.groupBox_Port.Controls.Add(this.label_PortName);
            this.groupBox_Port.Controls.Add(this.comboBox_BaudRate);
            this.groupBox_Port.Controls.Add(this.label_BaudRate);
            this.groupBox_Port.Controls.Add(this.comboBox_Parity);
            this.groupBox_Port.Controls.Add(this.label_Parity);
            this.groupBox_Port.Controls.Add(this.comboBox_Databits);
            this.groupBox_Port.Controls.Add(this.label_Databits);
            this.groupBox_Port.Controls.Add(this.comboBox_Stopbits);
            this.groupBox_Port.Controls.Add(this.label_Stopbits);
            this.groupBox_Port.Controls.Add(this.textBox_DisplayCustomerTitle);
            this.groupBox_Port.Controls.Add(this.label_DisplayCustomerTitle);
            this.groupBox_Port.Controls.Add(this.textBox_DisplayCustomerEnd);
            this.groupBox_Port.Controls.Add(this.label_DisplayCustomerEnd);
            this.groupBox_Port.Location = new System.Drawing.Point(20, 45);
            this.groupBox_Port.Name = "groupBox_Port";
            this.groupBox_Port.Size = new System.Drawing.Size(360, 285);
            this.groupBox_Port.TabIndex = 1;
            this.groupBox_Port.TabStop = false;
            this.groupBox_Port.Text = "مشخصات پورت";
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.Location = new System.Drawing.Point(30, 25);
            this.comboBox_PortName.Name = "comboBox_PortName";
            this.comboBox_PortName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_PortName.Size = new System.Drawing.Size(160, 24);
            this.comboBox_PortName.TabIndex = 0;
this.comboBox_PortName.TextChanged += new System.EventHandler(this.comboBox_PortName_TextChanged);
            // 
            // label_PortName
            // 
            this.label_PortName.AutoSize = true;
            this.label_PortName.Location = new System.Drawing.Point(200, 28);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_PortName.Size = new System.Drawing.Size(70, 21);
            this.label_PortName.TabIndex = 1;
            this.label_PortName.Text = "پورت :";
            this.label_PortName.UseCompatibleTextRendering = true;
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "110",
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(30, 60);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_BaudRate.Size = new System.Drawing.Size(160, 24);
            this.comboBox_BaudRate.TabIndex = 2;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(200, 63);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BaudRate.Size = new System.Drawing.Size(70, 21);
            this.label_BaudRate.TabIndex = 3;
            this.label_BaudRate.Text = "BaudRate :";
            this.label_BaudRate.UseCompatibleTextRendering = true;
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "Even",
            "Mark",
            "None",
            "Odd",
            "Space"});
            this.comboBox_Parity.Location = new System.Drawing.Point(30, 95);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_Parity.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Parity.TabIndex = 4;
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(200, 98);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Parity.Size = new System.Drawing.Size(70, 21);
            this.label_Parity.TabIndex = 5;
            this.label_Parity.Text = "Parity :";
            this.label_Parity.UseCompatibleTextRendering = true;
            // 
            // comboBox_Databits
            // 
            this.comboBox_Databits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Databits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Databits.Location = new System.Drawing.Point(30, 130);
            this.comboBox_Databits.Name = "comboBox_Databits";
            this.comboBox_Databits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_Databits.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Databits.TabIndex = 6;
            // 
            // label_Databits
            // 
            this.label_Databits.AutoSize = true;
            this.label_Databits.Location = new System.Drawing.Point(200, 133);
            this.label_Databits.Name = "label_Databits";
            this.label_Databits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Databits.Size = new System.Drawing.Size(70, 21);
            this.label_Databits.TabIndex = 7;
            this.label_Databits.Text = "DataBits :";
            this.label_Databits.UseCompatibleTextRendering = true;
            // 
            // comboBox_Stopbits
            // 
            this.comboBox_Stopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stopbits.Items.AddRange(new object[] {
            "One",
            "OnePointFive",
            "Two"});
            this.comboBox_Stopbits.Location = new System.Drawing.Point(30, 165);
            this.comboBox_Stopbits.Name = "comboBox_Stopbits";
            this.comboBox_Stopbits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_Stopbits.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Stopbits.TabIndex = 8;
            // 
            // label_Stopbits
            // 
            this.label_Stopbits.AutoSize = true;
            this.label_Stopbits.Location = new System.Drawing.Point(200, 168);
            this.label_Stopbits.Name = "label_Stopbits";
            this.label_Stopbits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Stopbits.Size = new System.Drawing.Size(70, 21);
            this.label_Stopbits.TabIndex = 9;
            this.label_Stopbits.Text = "StopBits :";
            this.label_Stopbits.UseCompatibleTextRendering = true;
            // 
            // textBox_DisplayCustomerTitle
            // 
            this.textBox_DisplayCustomerTitle.Location = new System.Drawing.Point(30, 205);
            this.textBox_DisplayCustomerTitle.MaxLength = 20;
            this.textBox_DisplayCustomerTitle.Name = "textBox_DisplayCustomerTitle";
            this.textBox_DisplayCustomerTitle.Size = new System.Drawing.Size(160, 24);
            this.textBox_DisplayCustomerTitle.TabIndex = 10;
            // 
            // label_DisplayCustomerTitle
            // 
            this.label_DisplayCustomerTitle.AutoSize = true;
            this.label_DisplayCustomerTitle.Location = new System.Drawing.Point(200, 208);
            this.label_DisplayCustomerTitle.Name = "label_DisplayCustomerTitle";
            this.label_DisplayCustomerTitle.Size = new System.Drawing.Size(120, 21);
            this.label_DisplayCustomerTitle.TabIndex = 11;
            this.label_DisplayCustomerTitle.Text = "متن ابتداي نمايشگر :";
            this.label_DisplayCustomerTitle.UseCompatibleTextRendering = true;
            // 
            // textBox_DisplayCustomerEnd
            // 
            this.textBox_DisplayCustomerEnd.Location = new System.Drawing.Point(30, 240);
            this.textBox_DisplayCustomerEnd.MaxLength = 20;
            this.textBox_DisplayCustomerEnd.Name = "textBox_DisplayCustomerEnd";
            this.textBox_DisplayCustomerEnd.Size = new System.Drawing.Size(160, 24);
            this.textBox_DisplayCustomerEnd.TabIndex = 12;
            // 
            // label_DisplayCustomerEnd
            // 
            this.label_DisplayCustomerEnd.AutoSize = true;
            this.label_DisplayCustomerEnd.Location = new System.Drawing.Point(200, 243);
            this.label_DisplayCustomerEnd.Name = "label_DisplayCustomerEnd";
            this.label_DisplayCustomerEnd.Size = new System.Drawing.Size(120, 21);
            this.label_DisplayCustomerEnd.TabIndex = 13;
            this.label_DisplayCustomerEnd.Text = "متن انتهاي نمايشگر :";
            this.label_DisplayCustomerEnd.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CUstomerDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 466);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CUstomerDisplayForm";
            this.Text = "CUstomerDisplayForm";
            this.Load += new System.EventHandler(this.CUstomerDisplayForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox_Port.ResumeLayout(false);
            this.groupBox_Port.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.CheckBox checkBox_UseCustomerDisplay;
        private System.Windows.Forms.GroupBox groupBox_Port;
        private System.Windows.Forms.ComboBox comboBox_PortName;
        private System.Windows.Forms.Label label_PortName;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.ComboBox comboBox_Databits;
        private System.Windows.Forms.Label label_Databits;
        private System.Windows.Forms.ComboBox comboBox_Stopbits;
        private System.Windows.Forms.Label label_Stopbits;
        private System.Windows.Forms.TextBox textBox_DisplayCustomerTitle;
        private System.Windows.Forms.Label label_DisplayCustomerTitle;
        private System.Windows.Forms.TextBox textBox_DisplayCustomerEnd;
        private System.Windows.Forms.Label label_DisplayCustomerEnd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
