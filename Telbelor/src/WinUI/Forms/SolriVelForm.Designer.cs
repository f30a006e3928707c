namespace Telbelor.WinUI.Forms
{
    partial class SolriVelForm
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
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.integerUpDown_ScaleId = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.uiGroupBox_ConnectionType = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Network = new System.Windows.Forms.RadioButton();
            this.radioButton_Serial = new System.Windows.Forms.RadioButton();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.textBox_SolriVelPort = new System.Windows.Forms.TextBox();
            this.textBox_MahakScalIp = new System.Windows.Forms.TextBox();
            this.label_ComPort = new System.Windows.Forms.Label();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.label_MahakScalIp = new System.Windows.Forms.Label();
            this.label_SolriVelPort = new System.Windows.Forms.Label();
            this.panel_Serial = new System.Windows.Forms.Panel();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.panel_Network = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_ShopName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ConnectionType)).BeginInit();
            this.uiGroupBox_ConnectionType.SuspendLayout();
            this.panel_Serial.SuspendLayout();
            this.panel_Network.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_ShopName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.panel_Network);
            this.uiGroupBox1.Controls.Add(this.panel_Serial);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_ConnectionType);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ScaleId);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(459, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(459, 67);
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // integerUpDown_ScaleId
            // 
            this.integerUpDown_ScaleId.Location = new System.Drawing.Point(306, 15);
            this.integerUpDown_ScaleId.Maximum = 9;
            this.integerUpDown_ScaleId.MaxLength = 1;
            this.integerUpDown_ScaleId.Minimum = 1;
            this.integerUpDown_ScaleId.Name = "integerUpDown_ScaleId";
            this.integerUpDown_ScaleId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_ScaleId.Size = new System.Drawing.Size(54, 23);
            this.integerUpDown_ScaleId.TabIndex = 15;
            this.integerUpDown_ScaleId.Value = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(368, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 16;
            this.label5.Text = "شماره ترازو :";
            // 
            // uiGroupBox_ConnectionType
            // 
            this.uiGroupBox_ConnectionType.Controls.Add(this.radioButton_Network);
            this.uiGroupBox_ConnectionType.Controls.Add(this.radioButton_Serial);
            this.uiGroupBox_ConnectionType.Location = new System.Drawing.Point(12, 45);
            this.uiGroupBox_ConnectionType.Name = "uiGroupBox_ConnectionType";
            this.uiGroupBox_ConnectionType.Size = new System.Drawing.Size(432, 52);
            this.uiGroupBox_ConnectionType.TabIndex = 17;
            this.uiGroupBox_ConnectionType.Text = "نوع ارتباط  ";
            // 
            // radioButton_Network
            // 
            this.radioButton_Network.AutoSize = true;
            this.radioButton_Network.Location = new System.Drawing.Point(107, 22);
            this.radioButton_Network.Name = "radioButton_Network";
            this.radioButton_Network.Size = new System.Drawing.Size(58, 20);
            this.radioButton_Network.TabIndex = 18;
            this.radioButton_Network.Text = "شبکه";
            this.radioButton_Network.UseVisualStyleBackColor = true;
            // 
            // radioButton_Serial
            // 
            this.radioButton_Serial.AutoSize = true;
            this.radioButton_Serial.Checked = true;
            this.radioButton_Serial.Location = new System.Drawing.Point(283, 22);
            this.radioButton_Serial.Name = "radioButton_Serial";
            this.radioButton_Serial.Size = new System.Drawing.Size(60, 20);
            this.radioButton_Serial.TabIndex = 0;
            this.radioButton_Serial.TabStop = true;
            this.radioButton_Serial.Text = "سریال";
            this.radioButton_Serial.UseVisualStyleBackColor = true;
            this.radioButton_Serial.CheckedChanged += new System.EventHandler(this.radioButton_Serial_CheckedChanged);
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(77, 7);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_ComPort.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ComPort.TabIndex = 49;
            // 
            // textBox_SolriVelPort
            // 
            this.textBox_SolriVelPort.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SolriVelPort.Location = new System.Drawing.Point(63, 37);
            this.textBox_SolriVelPort.MaxLength = 5;
            this.textBox_SolriVelPort.Name = "textBox_SolriVelPort";
            this.textBox_SolriVelPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SolriVelPort.Size = new System.Drawing.Size(100, 23);
            this.textBox_SolriVelPort.TabIndex = 60;
            this.textBox_SolriVelPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SolriVelPort_KeyPress);
            // 
            // textBox_MahakScalIp
            // 
            this.textBox_MahakScalIp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MahakScalIp.Location = new System.Drawing.Point(66, 8);
            this.textBox_MahakScalIp.MaxLength = 15;
            this.textBox_MahakScalIp.Name = "textBox_MahakScalIp";
            this.textBox_MahakScalIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MahakScalIp.Size = new System.Drawing.Size(134, 23);
            this.textBox_MahakScalIp.TabIndex = 59;
            this.textBox_MahakScalIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MahakScalIp_KeyPress);
            // 
            // label_ComPort
            // 
            this.label_ComPort.AutoSize = true;
            this.label_ComPort.Location = new System.Drawing.Point(5, 9);
            this.label_ComPort.Name = "label_ComPort";
            this.label_ComPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ComPort.Size = new System.Drawing.Size(68, 21);
            this.label_ComPort.TabIndex = 61;
            this.label_ComPort.Text = "Com Port :";
            this.label_ComPort.UseCompatibleTextRendering = true;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(3, 38);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BaudRate.Size = new System.Drawing.Size(70, 21);
            this.label_BaudRate.TabIndex = 63;
            this.label_BaudRate.Text = "BaudRate :";
            this.label_BaudRate.UseCompatibleTextRendering = true;
            // 
            // label_MahakScalIp
            // 
            this.label_MahakScalIp.AutoSize = true;
            this.label_MahakScalIp.Location = new System.Drawing.Point(34, 9);
            this.label_MahakScalIp.Name = "label_MahakScalIp";
            this.label_MahakScalIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_MahakScalIp.Size = new System.Drawing.Size(26, 21);
            this.label_MahakScalIp.TabIndex = 64;
            this.label_MahakScalIp.Text = "IP :";
            this.label_MahakScalIp.UseCompatibleTextRendering = true;
            // 
            // label_SolriVelPort
            // 
            this.label_SolriVelPort.AutoSize = true;
            this.label_SolriVelPort.Location = new System.Drawing.Point(3, 38);
            this.label_SolriVelPort.Name = "label_SolriVelPort";
            this.label_SolriVelPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SolriVelPort.Size = new System.Drawing.Size(54, 21);
            this.label_SolriVelPort.TabIndex = 65;
            this.label_SolriVelPort.Text = "Port No:";
            this.label_SolriVelPort.UseCompatibleTextRendering = true;
            // 
            // panel_Serial
            // 
            this.panel_Serial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Serial.Controls.Add(this.comboBox_BaudRate);
            this.panel_Serial.Controls.Add(this.label_BaudRate);
            this.panel_Serial.Controls.Add(this.comboBox_ComPort);
            this.panel_Serial.Controls.Add(this.label_ComPort);
            this.panel_Serial.Location = new System.Drawing.Point(227, 103);
            this.panel_Serial.Name = "panel_Serial";
            this.panel_Serial.Size = new System.Drawing.Size(217, 77);
            this.panel_Serial.TabIndex = 66;
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "56000",
            "115200"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(77, 35);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_BaudRate.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BaudRate.TabIndex = 64;
            // 
            // panel_Network
            // 
            this.panel_Network.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Network.Controls.Add(this.label_SolriVelPort);
            this.panel_Network.Controls.Add(this.textBox_MahakScalIp);
            this.panel_Network.Controls.Add(this.textBox_SolriVelPort);
            this.panel_Network.Controls.Add(this.label_MahakScalIp);
            this.panel_Network.Location = new System.Drawing.Point(12, 103);
            this.panel_Network.Name = "panel_Network";
            this.panel_Network.Size = new System.Drawing.Size(209, 79);
            this.panel_Network.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 68;
            this.label1.Text = "نام فروشگاه :";
            // 
            // textBox_ShopName
            // 
            this.textBox_ShopName.Location = new System.Drawing.Point(12, 16);
            this.textBox_ShopName.MaxLength = 50;
            this.textBox_ShopName.Name = "textBox_ShopName";
            this.textBox_ShopName.Size = new System.Drawing.Size(183, 23);
            this.textBox_ShopName.TabIndex = 69;
            // 
            // SolriVelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(459, 316);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SolriVelForm";
            this.Text = "SolriVelForm";
            this.Load += new System.EventHandler(this.SolriVelForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolriVelForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ConnectionType)).EndInit();
            this.uiGroupBox_ConnectionType.ResumeLayout(false);
            this.uiGroupBox_ConnectionType.PerformLayout();
            this.panel_Serial.ResumeLayout(false);
            this.panel_Serial.PerformLayout();
            this.panel_Network.ResumeLayout(false);
            this.panel_Network.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ScaleId;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ConnectionType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButton_Network;
        private System.Windows.Forms.RadioButton radioButton_Serial;
        private System.Windows.Forms.ComboBox comboBox_ComPort;
        private System.Windows.Forms.TextBox textBox_SolriVelPort;
        private System.Windows.Forms.TextBox textBox_MahakScalIp;
        private System.Windows.Forms.Label label_ComPort;
        private System.Windows.Forms.Panel panel_Network;
        private System.Windows.Forms.Panel panel_Serial;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.Label label_SolriVelPort;
        private System.Windows.Forms.Label label_MahakScalIp;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.TextBox textBox_ShopName;
        private System.Windows.Forms.Label label1;
    }
}
