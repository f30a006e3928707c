/*
 * Lets the user record, for this machine, whether an RFID card reader is attached to a serial port
 * and which port it uses. Both settings are read and written through MyPcDefaultDA, keyed by the
 * trimmed, lower-cased host name plus a setting name. The port list is rebuilt from
 * SerialPort.GetPortNames, upper-cased, whenever the checkbox is switched on.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class RFIDCardSettingForm : BaseForm1
    {
        private MyPcDefaultDA m_MyPcDefaultDA;

        public RFIDCardSettingForm()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            // InitializeComponent has already wired CheckedChanged, so a stored true raises
            // checkBox1_CheckedChanged here, which fills the list and selects its first entry
            // before the else branch below refills it.
            checkBox1.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardHasPort");

            if (checkBox1.Checked == false)
            {
                label1.Enabled = false;
                comboBox_PortName.Enabled = false;
            }
            else
            {
                comboBox_PortName.Items.Clear();
                String[] portList = SerialPort.GetPortNames();
                for (int j = 0; j < portList.Length; j++)
                {
                    comboBox_PortName.Items.Add(portList[j].ToUpper());
                }
                // With DropDownList style, the stored name appears only when it matches one of the
                // listed ports.
                comboBox_PortName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");
            }
        }

        private void RFIDCardSettingForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Removing the toolbar's height keeps the hidden strip from leaving an empty band.
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardHasPort", checkBox1.Checked);
            // The combo's current Text is saved even when the checkbox is off.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName", comboBox_PortName.Text);

            this.Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                label1.Enabled = true;
                comboBox_PortName.Enabled = true;

                comboBox_PortName.Items.Clear();
                String[] portList = SerialPort.GetPortNames();
                for (int j = 0; j < portList.Length; j++)
                    comboBox_PortName.Items.Add(portList[j].ToUpper());

                // The first port is preselected only when at least one was found; an empty list
                // leaves nothing selected.
                if (comboBox_PortName.Items.Count > 0)
                    comboBox_PortName.SelectedIndex = 0;
            }
            else
            {
                label1.Enabled = false;
                comboBox_PortName.Enabled = false;
                comboBox_PortName.Items.Clear();
            }
        }
    }
}
