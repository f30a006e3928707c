/*
 * Edits lottery settings, keeping the public My_LotteryUSControlDATA object in step with the
 * controls. On Load, each setting is read by key from m_SoftwareSettingDA into that object and
 * then shown in its control. The designer wires CheckedChanged, ValueChanged and TextChanged
 * handlers, so those assignments run the handlers, which write the same values back into the
 * object. From then on, each edit updates only the object, with two exceptions: a validated
 * lottery date is written straight to the settings store, and the reset button calls
 * m_LotteryNumbersDA after the user confirms.
 */
using Telbelor.DA;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms
{
    public partial class Lottery_UserControl : UserControl
    {
        #region Properties

        /// <summary>
        /// Holds the values currently shown or edited in this control. It is public so that code
        /// holding this control can read them. Apart from LatteryDate and the zero-defaults written
        /// in Load, changes made here are not saved by this class.
        /// </summary>
        public Model.Data.LotteryUSControlDATA My_LotteryUSControlDATA;
        /// <summary>
        /// Reads and writes named settings by key, for example "PriceInLottery". It is used in
        /// Load, and in maskedEditBox_LatteryDate_Validated to save the date.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies the Shamsi/Miladi date conversions and the Shamsi date check used for the
        /// lottery date box.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Used only by the reset button, whose ResetLotteryNumbers call takes no arguments.
        /// </summary>
        private LotteryNumbersDA m_LotteryNumbersDA;

        #endregion

        #region Constructor

        public Lottery_UserControl()
        {
            // Must run first so the controls exist before any handler can touch them; no settings
            // are read until the Load event.
            InitializeComponent();
            My_LotteryUSControlDATA = new Model.Data.LotteryUSControlDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_LotteryNumbersDA = new LotteryNumbersDA();
        }
        #endregion

        #region Form events

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void Lottery_UserControl_Load(object sender, EventArgs e)
        {
            // Each setting is stored in the data object before its control is set, because setting
            // the control fires its changed handler, which copies the control value back into the
            // object.
            My_LotteryUSControlDATA.ActiveLattery = m_SoftwareSettingDA.GetBoolByName("ActiveLattery");
            checkBox_ActiveLattery.Checked = My_LotteryUSControlDATA.ActiveLattery;
                
            My_LotteryUSControlDATA.LatteryDate = m_SoftwareSettingDA.GetDateByName("LatteryDate");
            // If the stored date cannot be converted for the mask box, today's date is shown
            // instead. Nothing is written back here, so the stored value only changes once the box
            // passes validation.
            try
            {
                maskedEditBox_LatteryDate.Text = m_CommonDA.MiladiToShamsi(My_LotteryUSControlDATA.LatteryDate);
            }
            catch (Exception)
            {
                maskedEditBox_LatteryDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            }

            My_LotteryUSControlDATA.DontPrintLotteryDate = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
            checkBox_DontPrintLotteryDate.Checked = My_LotteryUSControlDATA.DontPrintLotteryDate;

            My_LotteryUSControlDATA.PriceInLottery = m_SoftwareSettingDA.GetDecimalByName("PriceInLottery");
            // A stored 0 is replaced by 1 and saved at once, so a zero price is never shown. The
            // Validating handler rejects 0 in the box as well.
            if (My_LotteryUSControlDATA.PriceInLottery == 0)
            {
                My_LotteryUSControlDATA.PriceInLottery = 1;
                m_SoftwareSettingDA.UpdateId("PriceInLottery", 1);
            }
            numericEditBox_PriceInLottery.Value = My_LotteryUSControlDATA.PriceInLottery;

            My_LotteryUSControlDATA.PriceChandEmtiaze = m_SoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
            // Same zero rule with a default of 100000, matching the designer's initial text of
            // "100,000".
            if (My_LotteryUSControlDATA.PriceChandEmtiaze == 0)
            {
                My_LotteryUSControlDATA.PriceChandEmtiaze = 100000;
                m_SoftwareSettingDA.UpdateId("PriceChandEmtiaze", 100000);
            }
            numericEditBox_PriceChandEmtiaze.Value = My_LotteryUSControlDATA.PriceChandEmtiaze;

            My_LotteryUSControlDATA.LottoryStartNumber = m_SoftwareSettingDA.GetIdByName("LottoryStartNumber");
            // A start number of 0 becomes 1 and is saved, so the box never opens at 0.
            if (My_LotteryUSControlDATA.LottoryStartNumber == 0)
            {
                My_LotteryUSControlDATA.LottoryStartNumber = 1;
                m_SoftwareSettingDA.UpdateId("LottoryStartNumber", 1);
            }
            numericEditBox_LottoryStartNumber.Value = My_LotteryUSControlDATA.LottoryStartNumber;

            My_LotteryUSControlDATA.LottoryType = m_SoftwareSettingDA.GetIdByName("LottoryType");
            // The designer leaves radioButton__PriceInLottery checked and both price boxes
            // enabled. In case 0 and the default case, setting Checked to true changes nothing and
            // raises no CheckedChanged, so the opposite box has to be disabled by hand. In the
            // default case the stored out-of-range number also stays in LottoryType.
            switch (My_LotteryUSControlDATA.LottoryType)
            {
                case 0:
                    radioButton__PriceInLottery.Checked = true;
                    numericEditBox_PriceChandEmtiaze.Enabled = false;
                    break;
                case 1:
                    // This does raise CheckedChanged on both radio buttons: the price box is
                    // disabled, and the per-point box is enabled, selected and sets LottoryType to
                    // 1. The next line repeats the disable.
                    radioButton_ChandEmtiaze.Checked = true;
                    numericEditBox_PriceInLottery.Enabled = false;
                    break;
                default:
                    radioButton__PriceInLottery.Checked = true;
                    numericEditBox_PriceChandEmtiaze.Enabled = false;
                    break;
            }

            My_LotteryUSControlDATA.Text1InLottery = m_SoftwareSettingDA.GetStringByName("Text1InLottery");
           
            textBox_Text1InLottery.Text = My_LotteryUSControlDATA.Text1InLottery;

            My_LotteryUSControlDATA.Text1FontNameInLottery = m_SoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
            My_LotteryUSControlDATA.Text1FontSizeInLottery = m_SoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
            My_LotteryUSControlDATA.Text1FontStyleInLottery = m_SoftwareSettingDA.GetStringByName("Text1FontStyleInLottery");

            // Shown as name;size;style, for example Tahoma;12;Bold. The textbox is disabled in the
            // designer, so this text changes only through the font button.
            textBox_Text1FontInLottery.Text = My_LotteryUSControlDATA.Text1FontNameInLottery + ";" + My_LotteryUSControlDATA.Text1FontSizeInLottery.ToString() + ";" +
                My_LotteryUSControlDATA.Text1FontStyleInLottery;

            My_LotteryUSControlDATA.Text2InLottery = m_SoftwareSettingDA.GetStringByName("Text2InLottery");
            
            textBox_Text2InLottery.Text = My_LotteryUSControlDATA.Text2InLottery;

            My_LotteryUSControlDATA.Text2FontNameInLottery = m_SoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
            My_LotteryUSControlDATA.Text2FontSizeInLottery = m_SoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
            My_LotteryUSControlDATA.Text2FontStyleInLottery = m_SoftwareSettingDA.GetStringByName("Text2FontStyleInLottery");

            textBox_Text2FontInLottery.Text = My_LotteryUSControlDATA.Text2FontNameInLottery + ";" + My_LotteryUSControlDATA.Text2FontSizeInLottery.ToString() + ";" +
                My_LotteryUSControlDATA.Text2FontStyleInLottery;

            // Set last, after every field has been loaded and every handler fired by the
            // assignments above has run.
            My_LotteryUSControlDATA.Entered = true;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void checkBox_ActiveLattery_CheckedChanged(object sender, EventArgs e)
        {
            // Only the data object changes; the setting is not saved here.
            My_LotteryUSControlDATA.ActiveLattery = checkBox_ActiveLattery.Checked;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void numericEditBox_PriceInLottery_ValueChanged(object sender, EventArgs e)
        {
            // Runs during Load as well as on user edits. Validation keeps a 0 from leaving the
            // box.
            My_LotteryUSControlDATA.PriceInLottery = Convert.ToDecimal(numericEditBox_PriceInLottery.Value);
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void textBox_Text1InLottery_TextChanged(object sender, EventArgs e)
        {
            // MaxLength in the designer is 100, so the stored text is at most 100 characters.
            My_LotteryUSControlDATA.Text1InLottery = textBox_Text1InLottery.Text;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void textBox_Text2InLottery_TextChanged(object sender, EventArgs e)
        {
            My_LotteryUSControlDATA.Text2InLottery = textBox_Text2InLottery.Text;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void button_Text1Font_Click(object sender, EventArgs e)
        {
            // Rebuilds a FontStyle from the stored style string, which is the ToString of a
            // FontStyle. For example, "Bold, Italic" first matches bold, giving Bold, then italic
            // adds Italic. "regular" appears only in the plain "Regular" string, so resetting to
            // Regular there cannot drop any flag that was found.
            FontStyle m_FontStyle = FontStyle.Regular;
            if (My_LotteryUSControlDATA.Text1FontStyleInLottery.ToLower().IndexOf("bold") >= 0)
                m_FontStyle = FontStyle.Bold;
            if (My_LotteryUSControlDATA.Text1FontStyleInLottery.ToLower().IndexOf("regular") >= 0)
                m_FontStyle = FontStyle.Regular;
            if (My_LotteryUSControlDATA.Text1FontStyleInLottery.ToLower().IndexOf("italic") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Italic;
            if (My_LotteryUSControlDATA.Text1FontStyleInLottery.ToLower().IndexOf("strikeout") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Strikeout;
            if (My_LotteryUSControlDATA.Text1FontStyleInLottery.ToLower().IndexOf("underline") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Underline;
            // A size of 0 becomes 12 and an empty name becomes Tahoma before the Font is built.
            // These defaults are written into the data object even if the dialog is cancelled.
            if (My_LotteryUSControlDATA.Text1FontSizeInLottery == 0)
                My_LotteryUSControlDATA.Text1FontSizeInLottery = 12;
            if (My_LotteryUSControlDATA.Text1FontNameInLottery == "")
                My_LotteryUSControlDATA.Text1FontNameInLottery = "Tahoma";

            fontDialog1.Font = new Font(My_LotteryUSControlDATA.Text1FontNameInLottery, My_LotteryUSControlDATA.Text1FontSizeInLottery, m_FontStyle);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                My_LotteryUSControlDATA.Text1FontNameInLottery = fontDialog1.Font.Name;
                // The size is rounded to a whole number with Math.Round's default to-even rule:
                // 10.5 gives 10 and 11.5 gives 12. So a half-point size chosen in the dialog is
                // not kept.
                My_LotteryUSControlDATA.Text1FontSizeInLottery = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                My_LotteryUSControlDATA.Text1FontStyleInLottery = fontDialog1.Font.Style.ToString();

                // The chosen font is kept only in the data object and this display; nothing is
                // saved here.
                textBox_Text1FontInLottery.Text = My_LotteryUSControlDATA.Text1FontNameInLottery + ";" + My_LotteryUSControlDATA.Text1FontSizeInLottery.ToString() + ";" +
                    My_LotteryUSControlDATA.Text1FontStyleInLottery;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void button_Text2Font_Click(object sender, EventArgs e)
        {
            // Same style parsing as the first text's font button, applied to the second text's
            // settings.
            FontStyle m_FontStyle = FontStyle.Regular;
            if (My_LotteryUSControlDATA.Text2FontStyleInLottery.ToLower().IndexOf("bold") >= 0)
                m_FontStyle = FontStyle.Bold;
            if (My_LotteryUSControlDATA.Text2FontStyleInLottery.ToLower().IndexOf("regular") >= 0)
                m_FontStyle = FontStyle.Regular;
            if (My_LotteryUSControlDATA.Text2FontStyleInLottery.ToLower().IndexOf("italic") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Italic;
            if (My_LotteryUSControlDATA.Text2FontStyleInLottery.ToLower().IndexOf("strikeout") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Strikeout;
            if (My_LotteryUSControlDATA.Text2FontStyleInLottery.ToLower().IndexOf("underline") >= 0)
                m_FontStyle = m_FontStyle | FontStyle.Underline;
            // Same size and name defaults as for the first text, also kept when the dialog is
            // cancelled.
            if (My_LotteryUSControlDATA.Text2FontSizeInLottery == 0)
                My_LotteryUSControlDATA.Text2FontSizeInLottery = 12;
            if (My_LotteryUSControlDATA.Text2FontNameInLottery == "")
                My_LotteryUSControlDATA.Text2FontNameInLottery = "Tahoma";

            fontDialog1.Font = new Font(My_LotteryUSControlDATA.Text2FontNameInLottery, My_LotteryUSControlDATA.Text2FontSizeInLottery, m_FontStyle);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                My_LotteryUSControlDATA.Text2FontNameInLottery = fontDialog1.Font.Name;
                // Same to-even rounding of the dialog's size as for the first text.
                My_LotteryUSControlDATA.Text2FontSizeInLottery = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                My_LotteryUSControlDATA.Text2FontStyleInLottery = fontDialog1.Font.Style.ToString();

                textBox_Text2FontInLottery.Text = My_LotteryUSControlDATA.Text2FontNameInLottery + ";" + My_LotteryUSControlDATA.Text2FontSizeInLottery.ToString() + ";" +
                    My_LotteryUSControlDATA.Text2FontStyleInLottery;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///KeyPress event
        ///</param>
        private void numericEditBox_PriceInLottery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking these keys handled stops a sign or space from reaching the box. Digits and
            // other keys pass through.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///CancelEventArgs
        ///</param>
        private void maskedEditBox_LatteryDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask 0000/00/00 is 10 characters long, so any other length is rejected.
            // Cancelling keeps focus in the box, so the Validated handler that saves the date runs
            // only after both checks pass.
            if (maskedEditBox_LatteryDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_LatteryDate.Select();
                e.Cancel = true;
                return;
            }
            // A full-length entry must also pass m_CommonDA.ShamsiDateIsTrue; the same message is
            // shown and focus stays in the box.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_LatteryDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_LatteryDate.Select();
                e.Cancel = true;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void maskedEditBox_LatteryDate_Validated(object sender, EventArgs e)
        {
            // Converted back with ShamsiToMiladi and saved immediately, unlike the other fields,
            // which only change the data object.
            m_SoftwareSettingDA.UpdateDate("LatteryDate", m_CommonDA.ShamsiToMiladi(maskedEditBox_LatteryDate.Text));
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void button_ResetLotteryNumbers_Click(object sender, EventArgs e)
        {
            // Asks for Yes/No first. Only Yes calls ResetLotteryNumbers and shows a completion
            // message; No does nothing. The start number in the box is not passed to the call.
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا این عملیات تمام شماره های از قبل ثبت شده حذف میگردد و در قرعه کشی بعدی از عدد دلخواه ، شروع می شود . \n\nآیا از ادامه عملیات مطمئن هستید ؟ "
                , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_LotteryNumbersDA.ResetLotteryNumbers();
                MessageBox.Show("عملیات انجام شد");
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void radioButton__PriceInLottery_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both checking and unchecking, so the box's enabled state always follows the
            // radio button. LottoryType and focus change only when the button becomes checked.
            numericEditBox_PriceInLottery.Enabled = radioButton__PriceInLottery.Checked;
            if (radioButton__PriceInLottery.Checked)
            {
                My_LotteryUSControlDATA.LottoryType = 0;
                numericEditBox_PriceInLottery.Select();
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void radioButton_ChandEmtiaze_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the price option: enables the per-point box and sets LottoryType to 1 when
            // checked.
            numericEditBox_PriceChandEmtiaze.Enabled = radioButton_ChandEmtiaze.Checked;
            if (radioButton_ChandEmtiaze.Checked)
            {
                My_LotteryUSControlDATA.LottoryType = 1;
                numericEditBox_PriceChandEmtiaze.Select();
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void numericEditBox_PriceChandEmtiaze_ValueChanged(object sender, EventArgs e)
        {
            // Copies every value change, including the one caused by Load, into the data object.
            My_LotteryUSControlDATA.PriceChandEmtiaze = Convert.ToDecimal(numericEditBox_PriceChandEmtiaze.Value);
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///KeyPress event
        ///</param>
        private void numericEditBox_PriceChandEmtiaze_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same sign and space filter as the price box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void numericEditBox_LottoryStartNumber_ValueChanged(object sender, EventArgs e)
        {
            // Converted to an int; the box allows no decimal digits and at most 10 characters. The
            // value is only stored in the data object; ResetLotteryNumbers is not called from
            // here.
            My_LotteryUSControlDATA.LottoryStartNumber = Convert.ToInt32(numericEditBox_LottoryStartNumber.Value);
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///KeyPress event
        ///</param>
        private void numericEditBox_LottoryStartNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same sign and space filter as the price boxes.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///CancelEventArgs
        ///</param>
        private void numericEditBox_PriceChandEmtiaze_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A value of 0 cancels validation and keeps focus in the box without any message. The
            // box is disabled whenever its option is not chosen.
            if (Convert.ToInt32(numericEditBox_PriceChandEmtiaze.Value) == 0)
                e.Cancel = true;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        ///CancelEventArgs
        ///</param>
        private void numericEditBox_PriceInLottery_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same zero rule for the price box, also without a message.
            if (Convert.ToInt32(numericEditBox_PriceInLottery.Value) == 0)
                e.Cancel = true;
        }

        /// <param name="sender">
        ///Sends an event
        ///</param>
        /// <param name="e">
        /// Event.
        ///</param>
        private void checkBox_DontPrintLotteryDate_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in the data object only, like the other checkboxes.
            My_LotteryUSControlDATA.DontPrintLotteryDate = checkBox_DontPrintLotteryDate.Checked;
        }
        #endregion

    }
}
