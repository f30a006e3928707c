/*
 * Sends a purchase amount to a card terminal through the POS_PC library, over either a serial port
 * or a TCP/IP socket, and shows "Ok" or "Not Ok" from the returned code. Each Buy handler creates
 * the shared transaction object if needed, sets the global communication type, applies port and
 * timeout settings, then calls Debits_Goods_And_Service with the price as text. Both handlers read
 * the same price box, and the constructor's InitializeComponent call must run first so the
 * controls exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class MellatBank_PCPOS : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Button button_SerialBuy;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private TextBox textBox_ComPortNumber;
        private Label label1;
        private GroupBox groupBox2;
        private Button button_TCPIP_Buy;
        private TextBox textBox_TcpipPortNumber;
        private Label label4;

        /// <summary>
        /// Null until the first Buy click of either kind, then reused for every later transaction
        /// on this form.
        /// </summary>
        POS_PC.Transaction MellatPos = null;

        public MellatBank_PCPOS()
        {
            InitializeComponent();
        }

        private void MellatBank_PCPOS_Load(object sender, EventArgs e)
        {

        }

        private void button_SerialBuy_Click(object sender, EventArgs e)
        {
            // One transaction object is created on first use and shared by both buttons, so port
            // settings from an earlier click stay on it.
            if (MellatPos == null)
            {
                MellatPos = new POS_PC.Transaction();
            }
            // This value is only replaced when the guard below passes; otherwise the method
            // returns without showing anything.
            POS_PC.Transaction.return_codes RetCode = POS_PC.Transaction.return_codes.RC_POS_DOWN; //initial values for return value

            // The communication type is a global shared by both buttons, so each click must set it
            // before the transaction starts.
            POS_PC.Globals.POSPC_CommunicationType = "SERIAL";
            // If the port text is empty or the price is zero or less, nothing is sent and no
            // message is shown.
            if (POS_PC.Globals.POSPC_CommunicationType.ToUpper() == "SERIAL" && textBox_ComPortNumber.Text != "" && Convert.ToDecimal(numericEditBox_Price.Value) > 0)
            {
                // The port text is appended as typed, so the default "9" gives "COM9".
                MellatPos.PC_PORT_Name = "COM" + textBox_ComPortNumber.Text;
                MellatPos.PC_PORT_BaudRate = 9600;
                // 180000 is three minutes, the longest wait for the terminal's reply.
                MellatPos.PC_PORT_ReadTimeout = 180000; //3 DAKIGHE

                // The two empty strings fill the call's remaining arguments; only the amount
                // varies.
                RetCode = MellatPos.Debits_Goods_And_Service(Convert.ToString(numericEditBox_Price.Value),"","");
                // Every return code other than RC_SUCCESSFUL, including a terminal that is down,
                // gets the same message.
                if (RetCode == POS_PC.Transaction.return_codes.RC_SUCCESSFUL)
                {
                    MessageBox.Show("Ok");
                }
                else
                {
                    MessageBox.Show("Not Ok");
                }
            }
        }

        private void button_TCPIP_Buy_Click(object sender, EventArgs e)
        {
            if(MellatPos == null)
            {
                MellatPos = new POS_PC.Transaction();
            }
            POS_PC.Transaction.return_codes RetCode = POS_PC.Transaction.return_codes.RC_POS_DOWN; //initial values for return value

            POS_PC.Globals.POSPC_CommunicationType = "TCP/IP";
            // Same guard as the serial path: empty port text or a price of zero or less sends
            // nothing.
            if (POS_PC.Globals.POSPC_CommunicationType.ToUpper() == "TCP/IP" && textBox_TcpipPortNumber.Text != "" && Convert.ToDecimal(numericEditBox_Price.Value) > 0)
            {

                // TCP settings go on the globals, not on the transaction object.
                POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = textBox_TcpipPortNumber.Text;
                // 180000, the same three-minute wait used for the serial read timeout.
                POS_PC.Globals.POSPC_TCPCOMMU_SocketRecTimeout = 180000; //3 DAKIGHE
                RetCode = MellatPos.Debits_Goods_And_Service(Convert.ToString(numericEditBox_Price.Value), "", "");

                if (RetCode == POS_PC.Transaction.return_codes.RC_SUCCESSFUL)
                {
                    MessageBox.Show("Ok");
                }
                else
                {
                    MessageBox.Show("Not Ok");
                }
            }
 
        }

        private void MellatBank_PCPOS_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Components are released only when disposing is true; the base Form then disposes the
        /// controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The price box sits outside both group boxes so both handlers share it; defaults are port
        /// 9, socket port 1024 and price 1,000.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.button_SerialBuy = new Button();
            this.textBox_ComPortNumber = new TextBox();
            this.label1 = new Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.button_TCPIP_Buy = new Button();
            this.textBox_TcpipPortNumber = new TextBox();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.button_SerialBuy);
            this.groupBox1.Controls.Add(this.textBox_ComPortNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(13, 63);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(378, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial ConnectionType ";
            this.groupBox1.UseCompatibleTextRendering = true;
            // button_SerialBuy
            this.button_SerialBuy.Location = new Point(92, 86);
            this.button_SerialBuy.Name = "button_SerialBuy";
            this.button_SerialBuy.Size = new Size(152, 35);
            this.button_SerialBuy.TabIndex = 5;
            this.button_SerialBuy.Text = "BUY";
            this.button_SerialBuy.UseCompatibleTextRendering = true;
            this.button_SerialBuy.UseVisualStyleBackColor = true;
            this.button_SerialBuy.Click += new EventHandler(this.button_SerialBuy_Click);
            // textBox_ComPortNumber
            this.textBox_ComPortNumber.Location = new Point(92, 40);
            this.textBox_ComPortNumber.Name = "textBox_ComPortNumber";
            this.textBox_ComPortNumber.Size = new Size(100, 27);
            this.textBox_ComPortNumber.TabIndex = 2;
            this.textBox_ComPortNumber.Text = "9";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Port :";
            this.label1.UseCompatibleTextRendering = true;
            // numericEditBox_Price
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Location = new Point(83, 14);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new Size(152, 27);
            this.numericEditBox_Price.TabIndex = 3;
            this.numericEditBox_Price.Text = "1,000";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Price :";
            this.label2.UseCompatibleTextRendering = true;
            // groupBox2
            this.groupBox2.Controls.Add(this.button_TCPIP_Buy);
            this.groupBox2.Controls.Add(this.textBox_TcpipPortNumber);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new Point(13, 216);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new Size(378, 148);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TCP/IP ConnectionType ";
            this.groupBox2.UseCompatibleTextRendering = true;
            // button_TCPIP_Buy
            this.button_TCPIP_Buy.Location = new Point(92, 85);
            this.button_TCPIP_Buy.Name = "button_TCPIP_Buy";
            this.button_TCPIP_Buy.Size = new Size(152, 35);
            this.button_TCPIP_Buy.TabIndex = 5;
            this.button_TCPIP_Buy.Text = "BUY";
            this.button_TCPIP_Buy.UseCompatibleTextRendering = true;
            this.button_TCPIP_Buy.UseVisualStyleBackColor = true;
            this.button_TCPIP_Buy.Click += new EventHandler(this.button_TCPIP_Buy_Click);
            // textBox_TcpipPortNumber
            this.textBox_TcpipPortNumber.Location = new Point(92, 40);
            this.textBox_TcpipPortNumber.Name = "textBox_TcpipPortNumber";
            this.textBox_TcpipPortNumber.Size = new Size(100, 27);
            this.textBox_TcpipPortNumber.TabIndex = 2;
            this.textBox_TcpipPortNumber.Text = "1024";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(21, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 25);
            this.label4.TabIndex = 1;
            this.label4.Text = "Port :";
            this.label4.UseCompatibleTextRendering = true;
            // MellatBank_PCPOS
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(426, 400);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericEditBox_Price);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MellatBank_PCPOS";
            this.RightToLeft = RightToLeft.No;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MellatBank_PCPOS";
            this.Load += new EventHandler(this.MellatBank_PCPOS_Load);
            this.FormClosed += new FormClosedEventHandler(this.MellatBank_PCPOS_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
