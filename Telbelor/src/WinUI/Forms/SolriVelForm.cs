/*
 * Edits one scale's settings held in a SolriVelDATA object, either a new one or one passed in for
 * editing. Each constructor fills the controls, and the serial radio button switches which panel
 * can be edited. uiButton1_Click checks the input and writes the controls back into my_SolriVel.
 * _Error links that click to FormClosing: the OK button's DialogResult closes the form, and a
 * failed check sets _Error so that close is cancelled.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;


using Commander;


using Janus.Windows.GridEX;

using Telbelor.Model.Data;
using Janus.Windows.UI;
using Janus.Windows.GridEX.EditControls;


namespace Telbelor.WinUI.Forms
{
    public partial class SolriVelForm : BaseForm1
    {
        public SolriVelForm()
        {
            InitializeComponent();
            my_SolriVel = new SolriVelDATA();
            this.Text = "معرفی ترازوی محک ";
            // Serial is the default connection, so the network panel starts disabled to match.
            radioButton_Serial.Checked = true;
            panel_Network.Enabled = false;


            comboBox_ComPort.Items.Clear();
            string[] allComNames;

            allComNames = System.IO.Ports.SerialPort.GetPortNames();
            for (int iComcounter = 0; iComcounter < allComNames.Length; iComcounter++)
            {
                comboBox_ComPort.Items.Add(allComNames[iComcounter].ToUpper());
            }
            // With no ports found nothing is selected, and the OK click then stops with the
            // missing COM port message.
            if (comboBox_ComPort.Items.Count > 0)
            {
                comboBox_ComPort.SelectedIndex = 0;
            }

            // Index 4 is "115200" in the designer's baud list.
            comboBox_BaudRate.SelectedIndex = 4;
            textBox_SolriVelPort.Text = "5000";
        }

        public SolriVelForm(SolriVelDATA mySolriVel)
        {

            InitializeComponent();
            my_SolriVel = mySolriVel;

            this.Text = "اصلاح ترازوی محک ";

            integerUpDown_ScaleId.Value = my_SolriVel.ScaleId;
            textBox_ShopName.Text = my_SolriVel.ShopName;

            // A ConnectionType of 0 means serial; any other value is shown as network.
            if (my_SolriVel.ConnectionType == 0)
            {
                radioButton_Serial.Checked = true;
                panel_Network.Enabled = false;
            }
            else
            {
                radioButton_Network.Checked = true;
                panel_Serial.Enabled = false;
            }

            comboBox_ComPort.Items.Clear();
            String[] allComNames;
            allComNames = SerialPort.GetPortNames();
            for (int iComcounter = 0; iComcounter < allComNames.Length; iComcounter++)
            {
                comboBox_ComPort.Items.Add(allComNames[iComcounter].ToUpper());
            }
            if (comboBox_ComPort.Items.Count > 0)
            {
                comboBox_ComPort.Text = my_SolriVel.ComPort;
            }
            comboBox_BaudRate.Text = my_SolriVel.BaudRate.ToString();
            textBox_MahakScalIp.Text = my_SolriVel.MahakScalIp;
            textBox_SolriVelPort.Text = my_SolriVel.SolriVelPort.ToString();



        }

        /// <summary>
        /// While true, FormClosing cancels the close, so the dialog stays open after a failed
        /// check.
        /// </summary>
        private bool _Error = false;
        public SolriVelDATA my_SolriVel;

        private void SolriVelForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the height of the hidden toolbar so no empty strip is left.
            this.Height -= toolStrip1.Height;
        }

        #region ********************************** radioButtonCheckChanges
        private void radioButton_Serial_CheckedChanged(object sender, EventArgs e)
        {
            // Only this radio button's event is wired. It fires both when the button is checked
            // and when it is unchecked, so this one handler keeps both panels in step.
            panel_Serial.Enabled = radioButton_Serial.Checked;
            panel_Network.Enabled = !radioButton_Serial.Checked;
        }

        #endregion
        #region *********************************** Form_Event(Load, Exit, ESC, Resize, ...)
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cleared so an earlier failed OK click cannot block closing with Cancel.
            _Error = false;
        }
        private void SolriVelForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }
        #endregion

        #region ************************************* TextKeyPress
        private void textBox_MahakScalIp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and backspace (char 8) as keystrokes; the dotted form of the
            // address is not checked here.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && (e.KeyChar != 8))
                e.Handled = true;

        }
        #endregion

        #region ******************************************* To Accept Changes
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            // Only the field for the selected connection type is required.
            if ((radioButton_Serial.Checked) && (comboBox_ComPort.Text.Trim() == ""))
            {
                MessageBox.Show("لطفا پورت کام را مشخص نمایید");
                _Error = true;
                return;
            }
            else if ((radioButton_Network.Checked) && (textBox_MahakScalIp.Text.Trim() == ""))
            {
                MessageBox.Show("لطفا آی پی ترازو را مشخص نمایید");
                _Error = true;
                return;
            }

            my_SolriVel.ScaleId = Convert.ToInt32(integerUpDown_ScaleId.Value);
            my_SolriVel.ShopName = textBox_ShopName.Text.Trim();

            if (radioButton_Serial.Checked)
            {
                my_SolriVel.ConnectionType = 0;
            }
            else
            {
                my_SolriVel.ConnectionType = 1;
            }
            // Serial and network fields are both stored whatever the type, so the unused settings
            // are kept.
            my_SolriVel.ComPort = comboBox_ComPort.Text.Trim();
            my_SolriVel.BaudRate = Convert.ToInt32(comboBox_BaudRate.Text);
            my_SolriVel.MahakScalIp = textBox_MahakScalIp.Text;
            // A blank port is stored as 0. Digit-only input and MaxLength 5 keep the value within
            // int range, for example "65535".
            if (textBox_SolriVelPort.Text.Trim() == "")
            {
                textBox_SolriVelPort.Text = "0";
            }
            my_SolriVel.SolriVelPort = Convert.ToInt32(textBox_SolriVelPort.Text);
        }

        #endregion

        private void textBox_SolriVelPort_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Allows digits and backspace only.
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
                e.Handled = true;
        }


    }
}
