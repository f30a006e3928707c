/*
 * Lets the user view and change this machine's restaurant print settings: printer name, paper name
 * and copy count for four print targets, plus several on/off flags. The constructor reads every
 * value through MyPcDefaultDA under the lowercased, trimmed host name and a fixed setting name.
 * The printer buttons fill the read-only text boxes from a print dialog. uiButton1_Click writes
 * all values back under the same keys and closes the form. checkBox_Tafkik decides whether the
 * Boofeh and NoBoofAndKitchen group boxes can be edited, and the Load handler hides groups
 * depending on HomePage.TAG_CODE.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Telbelor.WinUI.Forms
{
    public partial class Rest_SettingForm : BaseForm1
    {
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Reads and writes the per-machine values; every call in this form passes the host name as
        /// the first key, so settings stay separate for each computer.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        public Rest_SettingForm()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            // Setting Checked here already raises checkBox_Tafkik_CheckedChanged, because
            // InitializeComponent has wired that handler before this line runs.
            checkBox_Tafkik.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik");
            // Copy counts are stored as ids and cast to int; the up-down controls allow at most 99
            // and two typed digits.
            integerUpDown_FewPrintCustomer.Value =(int)m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            integerUpDown_FewPrintBoofeh.Value = (int)m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            integerUpDown_FewPrintOfNoBoofAndKitchen.Value = (int)m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            integerUpDown_FewPrintModir.Value = (int)m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            checkBox_PrintKitchenForModir.Checked= m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            checkBox_PrintInvoiceForModir.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintInvoiceForModir");

            checkBox_PrintAllOrderInBack.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack");

            textBox_PrinterNameBoofeh.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            textBox_PaperNameBoofeh.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPaperSize");
            textBox_PrinterNameCustomer.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            textBox_PaperNameCustomer.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

            textBox_PrinterNameNoBoofAndKitchen.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");
            textBox_PaperSizeNoBoofAndKitchen.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPaperSize");


            textBox_PrinterNameModir.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
            textBox_PaperNameModir.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize");

            // Done explicitly because when the stored flag is false, Checked stays false, no
            // CheckedChanged event fires, and the groups would otherwise stay enabled.
            uiGroupBox_Boofeh.Enabled = checkBox_Tafkik.Checked;
            uiGroupBox_No_BofAndKithen.Enabled = checkBox_Tafkik.Checked;

        }

        private void Rest_SettingForm_Load(object sender, EventArgs e)
        {
            // Hides the toolbar and shrinks the form by its height, so the form is not left with
            // an empty strip.
            this.toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            switch (HomePage.TAG_CODE)
            {
                // For TAG_CODE "20", Tafkik is forced off and the Boofeh and NoBoofAndKitchen
                // groups are hidden. If the flag was on, unchecking it also disables those groups
                // through the CheckedChanged handler. A later save then stores RestFoodTafkik as
                // false.
                case "20":
                    this.checkBox_Tafkik.Checked = false;
                    this.checkBox_Tafkik.Visible = false;
                    this.checkBox_Tafkik.Enabled = false;
                    this.uiGroupBox_Boofeh.Visible = false;
                    uiGroupBox_No_BofAndKithen.Visible = false;
                   break;
                default:
                    break;
            }
            // The Modir group stays visible only for TAG_CODE "23" or "29"; for any other code,
            // including "20", it is hidden.
            if (HomePage.TAG_CODE != "23" && HomePage.TAG_CODE != "29")
            {
                uiGroupBox_Modir.Visible = false;
            }
        }

        private void gridEX1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Saves every group whether or not it is hidden or disabled, so a hidden group writes
            // back the values the constructor loaded for it. The key names must match the ones
            // read in the constructor exactly, or the saved value is never read back.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultRestBoofPrinterName",textBox_PrinterNameBoofeh.Text);
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultRestBoofPaperSize",textBox_PaperNameBoofeh.Text);
            // Convert.ToInt32 turns the up-down value into the integer id that the constructor
            // later casts back to int.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(),"FewPrintBoofeh",Convert.ToInt32(integerUpDown_FewPrintBoofeh.Value));

            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultRestCustPrinterName",textBox_PrinterNameCustomer.Text);
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultRestCustPaperSize",textBox_PaperNameCustomer.Text);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(),"FewPrintCustomer",Convert.ToInt32(integerUpDown_FewPrintCustomer.Value));

            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName", textBox_PrinterNameNoBoofAndKitchen.Text);
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPaperSize", textBox_PaperSizeNoBoofAndKitchen.Text);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen", Convert.ToInt32(integerUpDown_FewPrintOfNoBoofAndKitchen.Value));


            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName", textBox_PrinterNameModir.Text);
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize", textBox_PaperNameModir.Text);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir", Convert.ToInt32(integerUpDown_FewPrintModir.Value));

            // Flags are written after the printer values, all under the same host-name key.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik", checkBox_Tafkik.Checked);
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir", checkBox_PrintKitchenForModir.Checked);
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintInvoiceForModir", checkBox_PrintInvoiceForModir.Checked);

            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack", checkBox_PrintAllOrderInBack.Checked);
            
            
            // The form closes only after every update call has returned; if one of them throws,
            // the remaining settings are not written.
            this.Close();

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void checkBox_Callerid_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_Tafkik_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two group boxes editable only while Tafkik is checked. Their values are
            // still saved either way.
            uiGroupBox_Boofeh.Enabled = checkBox_Tafkik.Checked;
            uiGroupBox_No_BofAndKithen.Enabled = checkBox_Tafkik.Checked;
        }

        private void button_BoofehPrinter_Click(object sender, EventArgs e)
        {
            // The designer sets UseEXDialog to true; this handler turns it off each time before
            // the dialog opens. The same setup is repeated in all four printer buttons.
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            // The text boxes change only when the user confirms with OK; cancelling keeps the
            // printer and paper shown before.
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox_PrinterNameBoofeh.Text = printDialog1.PrinterSettings.PrinterName;
                // The paper name comes from the chosen printer's default page settings, not from a
                // separate paper choice.
                textBox_PaperNameBoofeh.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        private void button_Customer_Click(object sender, EventArgs e)
        {
            // printDialog1 is shared by all four buttons, so this dialog opens on whatever printer
            // the last confirmed choice selected.
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // Only the printer and paper names are taken from the dialog; the copy count stays
                // as set in integerUpDown_FewPrintCustomer.
                textBox_PrinterNameCustomer.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_PaperNameCustomer.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        private void button_NoBoofeh_Click(object sender, EventArgs e)
        {
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Fills the NoBoofAndKitchen boxes; these are saved even when Tafkik has disabled
                // this group.
                textBox_PrinterNameNoBoofAndKitchen.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_PaperSizeNoBoofAndKitchen.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        private void button_ModiPrinter_Click(object sender, EventArgs e)
        {
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Fills the Modir boxes; these are saved even for TAG_CODE values that hide the
                // Modir group.
                textBox_PrinterNameModir.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_PaperNameModir.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        private void checkBox_PrintAllOrderInBack_CheckedChanged(object sender, EventArgs e)
        {

        }
    }

}
