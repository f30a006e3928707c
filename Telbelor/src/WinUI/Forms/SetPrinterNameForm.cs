/*
 * Lets the user pick a printer and paper size for six numbered slots and stores each choice per
 * machine through MyPcDefaultDA, keyed by the lowercased, trimmed host name. The char passed to
 * the constructor selects one of two key sets: 'S' uses keys like "1PrinterName" and 'C' uses the
 * same keys with "Sefaresh" appended. The constructor loads stored values and falls back to the
 * dialog's current printer and its default paper, each setting button writes its slot immediately
 * after a dialog choice, and the OK button writes every slot whose two boxes are both non-blank.
 * The six slots repeat the same logic with only the digit in the control names and keys changed.
 */
using System;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class SetPrinterNameForm : BaseForm1
    {
        /// <summary>
        /// Constructed in the constructor but never read by the code in this class.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Store for per-machine strings; every read and write passes the host name as the first
        /// argument and a slot key as the second.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Mode char captured once in the constructor; every switch in this class branches on it,
        /// and any value other than 'S' or 'C' matches no case, so nothing is loaded or saved.
        /// </summary>
        private char _Char;

        #region .Ctors for MyRegion

        /// <summary>
        /// Fills the six slots from the store for this machine, picking the key set from ch.
        /// </summary>
        public SetPrinterNameForm(char ch)
        {
            // Must run first, because the text boxes and printDialog1 it creates are written to by
            // the code below.
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            _Char = ch;
            // Host name is trimmed and lowercased on every call, so a machine's settings are found
            // again however DNS cases the name.
            switch (_Char)
            {
                // Slot n reads keys "nPrinterName" and "nPaperName"; for example, slot 3 reads
                // "3PrinterName" and "3PaperName".
                case 'S':
                    textBox_1PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    textBox_1PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    // An empty printer name falls back to the printer held by printDialog1, which
                    // at construction is the system default; this check does not trim, so a stored
                    // name made only of spaces is kept.
                    if (textBox_1PrinterName.Text == "")
                        textBox_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    // The paper check trims, so a blank or whitespace-only stored value is
                    // replaced by the default paper of the printer chosen above.
                    if (textBox_1PaperName.Text.Trim() == "")
                        textBox_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 2 repeats the slot 1 logic with the "2" keys; each slot falls back on
                    // its own, so one slot can show stored values while another shows defaults.
                    textBox_2PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    textBox_2PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperName");
                    if (textBox_2PrinterName.Text == "")
                        textBox_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_2PaperName.Text.Trim() == "")
                        textBox_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 3 follows the same load-then-fallback pattern with the "3" keys.
                    textBox_3PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    textBox_3PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (textBox_3PrinterName.Text == "")
                        textBox_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_3PaperName.Text.Trim() == "")
                        textBox_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 4 uses the "4" keys.
                    textBox_4PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    textBox_4PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperName");
                    if (textBox_4PrinterName.Text == "")
                        textBox_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_4PaperName.Text.Trim() == "")
                        textBox_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 5 uses the "5" keys.
                    textBox_5PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    textBox_5PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperName");
                    if (textBox_5PrinterName.Text == "")
                        textBox_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_5PaperName.Text.Trim() == "")
                        textBox_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 6 uses the "6" keys; after this case all twelve boxes are non-blank
                    // unless the default printer reports an empty name or paper.
                    textBox_6PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    textBox_6PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (textBox_6PrinterName.Text == "")
                        textBox_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_6PaperName.Text.Trim() == "")
                        textBox_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    break;
                // Same load and fallback as case 'S', but every key carries the "Sefaresh" suffix;
                // for example, slot 3 reads "3PrinterNameSefaresh" and "3PaperNameSefaresh", so
                // the two modes keep separate settings on the same machine.
                case 'C':
                    textBox_1PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh");
                    textBox_1PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh");
                    if (textBox_1PrinterName.Text == "")
                        textBox_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_1PaperName.Text.Trim() == "")
                        textBox_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 2 in this mode reads "2PrinterNameSefaresh" and "2PaperNameSefaresh".
                    textBox_2PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh");
                    textBox_2PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh");
                    if (textBox_2PrinterName.Text == "")
                        textBox_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_2PaperName.Text.Trim() == "")
                        textBox_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 3 uses the "3…Sefaresh" keys.
                    textBox_3PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh");
                    textBox_3PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh");
                    if (textBox_3PrinterName.Text == "")
                        textBox_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_3PaperName.Text.Trim() == "")
                        textBox_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 4 uses the "4…Sefaresh" keys.
                    textBox_4PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh");
                    textBox_4PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh");
                    if (textBox_4PrinterName.Text == "")
                        textBox_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_4PaperName.Text.Trim() == "")
                        textBox_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 5 uses the "5…Sefaresh" keys.
                    textBox_5PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh");
                    textBox_5PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh");
                    if (textBox_5PrinterName.Text == "")
                        textBox_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_5PaperName.Text.Trim() == "")
                        textBox_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                    // Slot 6 uses the "6…Sefaresh" keys, which finishes loading this mode.
                    textBox_6PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh");
                    textBox_6PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh");
                    if (textBox_6PrinterName.Text == "")
                        textBox_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    if (textBox_6PaperName.Text.Trim() == "")
                        textBox_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Runs when the form loads, after the constructor has already filled the slots, and
        /// adjusts the window inherited from BaseForm1.
        /// </summary>
        private void SetPrinterNameForm_Load(object sender, EventArgs e)
        {
            this.Text = "معرفي چاپگر";
            // toolStrip1 belongs to the base form and is not used here, so it is hidden.
            toolStrip1.Visible = false;
            // Shrinking the form by the toolbar height removes the empty band the hidden toolbar
            // would otherwise leave.
            this.Height -= toolStrip1.Height;

        }

        /// <summary>
        /// Handler for the OK button; because the designer gives that button DialogResult.OK, the
        /// form closes with OK after this returns.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Saves under the same key set the constructor loaded from, so a value read from
            // "2PaperName" is written back to "2PaperName".
            switch (_Char)
            {
                case 'S':
                    // A slot is saved only when both its printer and paper boxes hold more than
                    // whitespace; the stored text is the untrimmed box text.
                    if (textBox_1PrinterName.Text.Trim() != "" && textBox_1PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", textBox_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", textBox_1PaperName.Text);
                    }
                    // Slot 2 is checked and saved on its own, so a blank slot 1 does not stop slot
                    // 2 from being saved.
                    if (textBox_2PrinterName.Text.Trim() != "" && textBox_2PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterName", textBox_2PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperName", textBox_2PaperName.Text);
                    }
                    // Slot 3 uses the same both-non-blank rule.
                    if (textBox_3PrinterName.Text.Trim() != "" && textBox_3PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterName", textBox_3PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperName", textBox_3PaperName.Text);
                    }
                    // Slot 4 uses the same rule.
                    if (textBox_4PrinterName.Text.Trim() != "" && textBox_4PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterName", textBox_4PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperName", textBox_4PaperName.Text);
                    }
                    // Slot 5 uses the same rule.
                    if (textBox_5PrinterName.Text.Trim() != "" && textBox_5PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterName", textBox_5PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperName", textBox_5PaperName.Text);
                    }
                    // Slot 6 uses the same rule.
                    if (textBox_6PrinterName.Text.Trim() != "" && textBox_6PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterName", textBox_6PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperName", textBox_6PaperName.Text);
                    }
                    break;
                // Same per-slot rule as case 'S', writing the "Sefaresh" keys instead.
                case 'C':
                    // Slot 1 in this mode writes "1PrinterNameSefaresh" and "1PaperNameSefaresh".
                    if (textBox_1PrinterName.Text.Trim() != "" && textBox_1PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh", textBox_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh", textBox_1PaperName.Text);
                    }
                    // Slot 2 writes the "2…Sefaresh" keys.
                    if (textBox_2PrinterName.Text.Trim() != "" && textBox_2PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh", textBox_2PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh", textBox_2PaperName.Text);
                    }
                    // Slot 3 writes the "3…Sefaresh" keys.
                    if (textBox_3PrinterName.Text.Trim() != "" && textBox_3PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh", textBox_3PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh", textBox_3PaperName.Text);
                    }
                    // Slot 4 writes the "4…Sefaresh" keys.
                    if (textBox_4PrinterName.Text.Trim() != "" && textBox_4PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh", textBox_4PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh", textBox_4PaperName.Text);
                    }
                    // Slot 5 writes the "5…Sefaresh" keys.
                    if (textBox_5PrinterName.Text.Trim() != "" && textBox_5PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh", textBox_5PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh", textBox_5PaperName.Text);
                    }
                    // Slot 6 writes the "6…Sefaresh" keys.
                    if (textBox_6PrinterName.Text.Trim() != "" && textBox_6PaperName.Text.Trim() != "")
                    {
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh", textBox_6PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh", textBox_6PaperName.Text);
                    }
                    break;
            }

        }

        /// <summary>
        /// Opens the print dialog for slot 1 and, on OK, shows and stores the chosen printer and
        /// its default paper at once, so the choice is kept even if the form is then closed with
        /// the cancel button.
        /// </summary>
        private void button_1PrinterSetting_Click(object sender, EventArgs e)
        {
            // Turns off the UseEXDialog setting made in the designer, so the dialog opens with
            // UseEXDialog false; printDialog1 is shared by all six buttons, so this setting and
            // the last chosen printer carry over to the next button pressed.
            printDialog1.UseEXDialog = false;
            // Lets the dialog offer printers on the network as well as local ones.
            printDialog1.ShowNetwork = true;
            // Anything other than OK leaves both boxes and the store unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The paper shown next is the chosen printer's default paper size, not a paper
                // picked separately in the dialog.
                textBox_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Writes under the same key set the constructor read from, so the next time the
                // form opens on this machine in this mode it shows these values.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", textBox_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", textBox_1PaperName.Text);
                        break;
                    // Mode 'C' stores slot 1 under the "Sefaresh" keys.
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh", textBox_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh", textBox_1PaperName.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as the slot 1 button, but it fills the slot 2 boxes and writes the "2" keys.
        /// </summary>
        private void button_2PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // If the user cancels, slot 2 keeps what it showed before.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Picks "2PrinterName"/"2PaperName" or the "Sefaresh" pair by mode.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterName", textBox_2PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperName", textBox_2PaperName.Text);
                        break;
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh", textBox_2PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh", textBox_2PaperName.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow for slot 3, writing the "3" keys.
        /// </summary>
        private void button_3PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Cancel leaves slot 3 unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Picks the slot 3 key pair by mode.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterName", textBox_3PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperName", textBox_3PaperName.Text);
                        break;
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh", textBox_3PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh", textBox_3PaperName.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow for slot 4, writing the "4" keys.
        /// </summary>
        private void button_4PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Cancel leaves slot 4 unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Picks the slot 4 key pair by mode.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterName", textBox_4PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperName", textBox_4PaperName.Text);
                        break;
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh", textBox_4PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh", textBox_4PaperName.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow for slot 5, writing the "5" keys.
        /// </summary>
        private void button_5PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Cancel leaves slot 5 unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Picks the slot 5 key pair by mode.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterName", textBox_5PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperName", textBox_5PaperName.Text);
                        break;
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh", textBox_5PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh", textBox_5PaperName.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow for slot 6, writing the "6" keys; like the other slot buttons, it saves
        /// straight away instead of waiting for the OK button.
        /// </summary>
        private void button_6PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Cancel leaves slot 6 unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Picks the slot 6 key pair by mode; a mode char other than 'S' or 'C' updates the
                // boxes but stores nothing.
                switch (_Char)
                {
                    case 'S':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterName", textBox_6PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperName", textBox_6PaperName.Text);
                        break;
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh", textBox_6PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh", textBox_6PaperName.Text);
                        break;
                }
            }
        }
    }
}
