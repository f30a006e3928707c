/*
 * Reads this machine's stored customer-display settings into one CustomerDisplayDATA object in the
 * constructor, shows them through FillForm, and on confirm validates the port, copies the controls
 * back into that same object and writes every value back under the same host-name key. Cancel only
 * sets the dialog result, so nothing is written. The port list is seeded from the serial ports
 * present when the form opens, but the combo still accepts a typed name.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// This machine's customer display (the pole display of the sales forms): whether it is used, its serial port and
    /// the port's settings, and the texts shown first and last. They are kept per machine (MyPcDefaultDA, by the
    /// lower-cased host name) under the names InvoiceForm, KioskForoshForm and RestaurantForoshForm read; the baud rate,
    /// parity, data bits and stop bits as the index of the list they map it from.
    /// </summary>
    public partial class CUstomerDisplayForm : BaseForm1
    {
        /// <summary>
        /// Shared by the constructor for reading and by uiButton1_Click for writing; both calls use
        /// _PcName as the key.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CustomerDisplayDATA CustomerDisplay_Data;
        private string _PcName;

        public CUstomerDisplayForm()
        {
            InitializeComponent();
            this.Text = "تنظيمات نمايشگر مشتري";
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Trimmed and lower-cased so reads and writes hit the same key whatever case the host
            // name is reported in.
            _PcName = Dns.GetHostName().Trim().ToLower();

            // Only offers the ports found now; a stored port that is currently absent still
            // appears as typed text via FillForm.
            comboBox_PortName.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());

            CustomerDisplay_Data = new CustomerDisplayDATA();
            CustomerDisplay_Data.UseCustomerDisplay = m_MyPcDefaultDA.GetBoolByName(_PcName, "UseCustomerDisplay");
            CustomerDisplay_Data.CustomerDisplayPortName = m_MyPcDefaultDA.GetStringByName(_PcName, "CustomerDisplayPortName");
            CustomerDisplay_Data.CustomerDisplayBaudRate = m_MyPcDefaultDA.GetIdByName(_PcName, "CustomerDisplayBaudRate");
            CustomerDisplay_Data.CustomerDisplayParity = m_MyPcDefaultDA.GetIdByName(_PcName, "CustomerDisplayParity");
            CustomerDisplay_Data.CustomerDisplayDatabits = m_MyPcDefaultDA.GetIdByName(_PcName, "CustomerDisplayDatabits");
            CustomerDisplay_Data.CustomerDisplayStopbits = m_MyPcDefaultDA.GetIdByName(_PcName, "CustomerDisplayStopbits");
            CustomerDisplay_Data.DisplayCustomerTitle = m_MyPcDefaultDA.GetStringByName(_PcName, "DisplayCustomerTitle");
            CustomerDisplay_Data.DisplayCustomerEnd = m_MyPcDefaultDA.GetStringByName(_PcName, "DisplayCustomerEnd");
            FillForm(CustomerDisplay_Data);
        }

        /// <summary>
        /// Falls back to defaultIndex for any index outside the list, e.g. a stored baud index of
        /// 13 on the 13-item list (valid 0 to 12) selects index 9 instead of throwing.
        /// </summary>
        private static void SelectIndex(ComboBox combo, int index, int defaultIndex)
        {
            combo.SelectedIndex = index >= 0 && index < combo.Items.Count ? index : defaultIndex;
        }

        private void FillForm(CustomerDisplayDATA myCustomerDisplay)
        {
            checkBox_UseCustomerDisplay.Checked = myCustomerDisplay.UseCustomerDisplay;
            comboBox_PortName.Text = myCustomerDisplay.CustomerDisplayPortName;
            // An index outside a list shows what the sales forms fall back to: 115200 baud, no parity, 8 data bits, one stop bit.
            SelectIndex(comboBox_BaudRate, myCustomerDisplay.CustomerDisplayBaudRate, 9);
            SelectIndex(comboBox_Parity, myCustomerDisplay.CustomerDisplayParity, 2);
            SelectIndex(comboBox_Databits, myCustomerDisplay.CustomerDisplayDatabits, 3);
            SelectIndex(comboBox_Stopbits, myCustomerDisplay.CustomerDisplayStopbits, 0);
            textBox_DisplayCustomerTitle.Text = myCustomerDisplay.DisplayCustomerTitle;
            textBox_DisplayCustomerEnd.Text = myCustomerDisplay.DisplayCustomerEnd;
            // Set here as well as in the CheckedChanged handler, because the handler may not fire
            // when the stored value equals the checkbox's initial state.
            groupBox_Port.Enabled = checkBox_UseCustomerDisplay.Checked;
        }

        private void CUstomerDisplayForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by its height so no blank band
            // is left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void checkBox_UseCustomerDisplay_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_Port.Enabled = checkBox_UseCustomerDisplay.Checked;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A port name is required only when the display is used; with it off, an empty name is
            // saved as is.
            if (checkBox_UseCustomerDisplay.Checked && comboBox_PortName.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_PortName, "لطفا پورت نمايشگر را وارد کنید");
                return;
            }
            CustomerDisplay_Data.UseCustomerDisplay = checkBox_UseCustomerDisplay.Checked;
            CustomerDisplay_Data.CustomerDisplayPortName = comboBox_PortName.Text.Trim();
            // Stores list positions, not values; FillForm always selects an in-range item and
            // these drop-down lists cannot be cleared, so each index stays within its list.
            CustomerDisplay_Data.CustomerDisplayBaudRate = comboBox_BaudRate.SelectedIndex;
            CustomerDisplay_Data.CustomerDisplayParity = comboBox_Parity.SelectedIndex;
            CustomerDisplay_Data.CustomerDisplayDatabits = comboBox_Databits.SelectedIndex;
            CustomerDisplay_Data.CustomerDisplayStopbits = comboBox_Stopbits.SelectedIndex;
            CustomerDisplay_Data.DisplayCustomerTitle = textBox_DisplayCustomerTitle.Text;
            CustomerDisplay_Data.DisplayCustomerEnd = textBox_DisplayCustomerEnd.Text;

            m_MyPcDefaultDA.UpdateBool(_PcName, "UseCustomerDisplay", CustomerDisplay_Data.UseCustomerDisplay);
            m_MyPcDefaultDA.UpdateString(_PcName, "CustomerDisplayPortName", CustomerDisplay_Data.CustomerDisplayPortName);
            m_MyPcDefaultDA.UpdateId(_PcName, "CustomerDisplayBaudRate", CustomerDisplay_Data.CustomerDisplayBaudRate);
            m_MyPcDefaultDA.UpdateId(_PcName, "CustomerDisplayParity", CustomerDisplay_Data.CustomerDisplayParity);
            m_MyPcDefaultDA.UpdateId(_PcName, "CustomerDisplayDatabits", CustomerDisplay_Data.CustomerDisplayDatabits);
            m_MyPcDefaultDA.UpdateId(_PcName, "CustomerDisplayStopbits", CustomerDisplay_Data.CustomerDisplayStopbits);
            m_MyPcDefaultDA.UpdateString(_PcName, "DisplayCustomerTitle", CustomerDisplay_Data.DisplayCustomerTitle);
            m_MyPcDefaultDA.UpdateString(_PcName, "DisplayCustomerEnd", CustomerDisplay_Data.DisplayCustomerEnd);
            // Setting DialogResult closes the form when it is shown modally, so the caller sees OK
            // only after every update above has run.
            this.DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clears the error as soon as a non-blank port is typed or picked, so a stale message does
        /// not linger before the next confirm.
        /// </summary>
        private void comboBox_PortName_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_PortName.Text.Trim() != "")
                errorProvider1.SetError(comboBox_PortName, "");
        }
    }
}
