/*
 * Shows the kiosk sale settings for the current computer in a form and copies every edit into one
 * shared KioskSetting_Data object. The constructor creates that object and the data-access
 * helpers, and the Load handler then fills both the object and the controls. Most values are keyed
 * by this machine's host name through m_MyPcDefaultDA. The exit-password settings come from
 * m_SoftwareSettingDA with no machine key, and the print count comes from m_SetupNetDA keyed by
 * the current user. After loading, each event handler writes only into KioskSetting_Data, and no
 * handler here writes back to storage, so whatever reads the public field sees the edited values.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms
{
    public partial class KioskSetting_UserControl : UserControl
    {

        #region DECLARATION
        /// <summary>
        /// Public so the hosting code can read the edited values; every handler below writes into
        /// this instance, and the field is replaced only in the constructor.
        /// </summary>
        public Telbelor.Model.Data.KioskSettingDATA KioskSetting_Data;
        /// <summary>
        /// Reads per-computer values by host name and setting name; the Load handler uses it for
        /// the layout, font, colour, kiosk flag and linked bank account settings.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the bank accounts offered in comboBox_CartBank.
        /// </summary>
        private BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Reads the exit-password flag and the encrypted exit password, which are looked up by
        /// name alone rather than per computer.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Reads the print count, which is keyed by the current user's id.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        #endregion

        #region NEW

        /// <summary>
        /// Creates the data object and all four data-access helpers before the Load event can fire,
        /// because the Load handler uses every one of them.
        /// </summary>
        public KioskSetting_UserControl()
        {
            InitializeComponent();
            KioskSetting_Data = new Model.Data.KioskSettingDATA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            // When HomePage.TAG_CODE is "29", the print-count label and spinner are hidden. The
            // value is still loaded into the spinner later, and button_PrinterSetting opens a
            // different form for that code.
            if (HomePage.TAG_CODE == "29")
            {
                label_FewPrint.Visible = false;
                integerUpDown_FewPrint.Visible = false;
            }
        }
        #endregion

        #region PUBLIC FUNCTION

        /// <summary>
        /// Reads each setting with the trimmed, lower-cased host name as the machine key, then
        /// shows it in its control. A stored 0 or empty string counts as unset and is replaced by a
        /// built-in default, so a saved 0 (for example a width of 0) never reaches the form.
        /// </summary>
        private void KioskSetting_UserControl_Load(object sender, EventArgs e)
        {

            // Flags the data object as having been filled by this control; nothing else in this
            // control reads the flag.
            KioskSetting_Data.Entered = true;

            //UseKiosk
            KioskSetting_Data.UseKiosk = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseKiosk");
            // Assigning Checked raises CheckedChanged when the value differs, and that handler
            // only copies the same value back into KioskSetting_Data.
            checkBox_UseKiosk.Checked = KioskSetting_Data.UseKiosk;

            

            //CategoryBackColorR,G,B
            KioskSetting_Data.CategoryBackColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorR");
            KioskSetting_Data.CategoryBackColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorG");
            KioskSetting_Data.CategoryBackColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorB");
            // The default applies only when all three components are 0, so pure black (0,0,0)
            // always loads as white. A colour such as (0,0,10) is kept as stored.
            if (KioskSetting_Data.CategoryBackColorR == 0 && KioskSetting_Data.CategoryBackColorG == 0 && KioskSetting_Data.CategoryBackColorB == 0)
            {
                KioskSetting_Data.CategoryBackColorR = 255;
                KioskSetting_Data.CategoryBackColorG = 255;
                KioskSetting_Data.CategoryBackColorB = 255;
            }
            // Color.FromArgb throws if any stored component is outside 0–255, so the three values
            // must stay in byte range.
            panel_CategoryBackColor.BackColor = Color.FromArgb(KioskSetting_Data.CategoryBackColorR, KioskSetting_Data.CategoryBackColorG, KioskSetting_Data.CategoryBackColorB);

            //CategoryButtonWitdh
            KioskSetting_Data.CategoryButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonWitdh");
            // Defaults are 150 wide and 50 high for category buttons. The boxes allow 3 and 2
            // digits, so the width can go up to 999 and the height up to 99.
            if (KioskSetting_Data.CategoryButtonWitdh == 0)
            {
                KioskSetting_Data.CategoryButtonWitdh = 150;
            }
            numericEditBox_CategoryButtonWitdh.Value = KioskSetting_Data.CategoryButtonWitdh;

            //CategoryButtonHeight
            KioskSetting_Data.CategoryButtonHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonHeight");
            if (KioskSetting_Data.CategoryButtonHeight == 0)
            {
                KioskSetting_Data.CategoryButtonHeight = 50;
            }
            numericEditBox_CategoryButtonHeight.Value = KioskSetting_Data.CategoryButtonHeight;

            //CategoryButtonFontName,CategoryButtonFontStyle,CategoryButtonFontSize
            KioskSetting_Data.CategoryButtonFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontName");
            KioskSetting_Data.CategoryButtonFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontStyle");
            KioskSetting_Data.CategoryButtonFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontSize");
            // The font name decides the default for the whole group: an empty name resets the
            // name, style and size together to B Nazanin, Bold, 12. A stored size or style is
            // discarded even if it was set.
            if (KioskSetting_Data.CategoryButtonFontName.ToString().Trim() == "")
            {
                KioskSetting_Data.CategoryButtonFontName = "B Nazanin";
                KioskSetting_Data.CategoryButtonFontStyle = "Bold";
                KioskSetting_Data.CategoryButtonFontSize = 12;
            }
            // The text is built as name, style, then size; the font button handlers rebuild the
            // same box as name, size, then style.
            textBox_CategoryButtonFont.Text = KioskSetting_Data.CategoryButtonFontName + " ;" + KioskSetting_Data.CategoryButtonFontStyle.ToString() + " ;" + KioskSetting_Data.CategoryButtonFontSize;

            //SarbargBackColorR,G,B
            KioskSetting_Data.SarbargBackColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorR");
            KioskSetting_Data.SarbargBackColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorG");
            KioskSetting_Data.SarbargBackColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorB");
            // Same rule as the category colour: only an all-zero colour falls back to white.
            if (KioskSetting_Data.SarbargBackColorR == 0 && KioskSetting_Data.SarbargBackColorG == 0 && KioskSetting_Data.SarbargBackColorB == 0)
            {
                KioskSetting_Data.SarbargBackColorR = 255;
                KioskSetting_Data.SarbargBackColorG = 255;
                KioskSetting_Data.SarbargBackColorB = 255;
            }
            panel_SarbargBackColor.BackColor = Color.FromArgb(KioskSetting_Data.SarbargBackColorR, KioskSetting_Data.SarbargBackColorG, KioskSetting_Data.SarbargBackColorB);

            //SarbargButtonWitdh
            KioskSetting_Data.SarbargButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonWitdh");
            if (KioskSetting_Data.SarbargButtonWitdh == 0)
            {
                KioskSetting_Data.SarbargButtonWitdh = 150;
            }
            numericEditBox_SarbargButtonWitdh.Value = KioskSetting_Data.SarbargButtonWitdh;

            //SarbargButtonHeight
            KioskSetting_Data.SarbargButtonHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonHeight");
            if (KioskSetting_Data.SarbargButtonHeight == 0)
            {
                KioskSetting_Data.SarbargButtonHeight = 50;
            }
            numericEditBox_SarbargButtonHeight.Value = KioskSetting_Data.SarbargButtonHeight;

            //SarbargButtonFontName,SarbargButtonFontStyle,SarbargButtonFontSize
            KioskSetting_Data.SarbargButtonFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontName");
            KioskSetting_Data.SarbargButtonFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontStyle");
            KioskSetting_Data.SarbargButtonFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontSize");
            if (KioskSetting_Data.SarbargButtonFontName.ToString().Trim() == "")
            {
                KioskSetting_Data.SarbargButtonFontName = "B Nazanin";
                KioskSetting_Data.SarbargButtonFontStyle = "Bold";
                KioskSetting_Data.SarbargButtonFontSize = 12;
            }
            textBox_SarbargButtonFont.Text = KioskSetting_Data.SarbargButtonFontName + " ;" + KioskSetting_Data.SarbargButtonFontStyle.ToString() + " ;" + KioskSetting_Data.SarbargButtonFontSize;

            //KioskProductItemWitdh
            KioskSetting_Data.KioskProductItemWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh");
            // Product tiles default to 200 wide and 280 high, and both boxes allow up to 3 digits.
            if (KioskSetting_Data.KioskProductItemWitdh == 0)
            {
                KioskSetting_Data.KioskProductItemWitdh = 200;
            }
            numericEditBox_KioskProductItemWitdh.Value = KioskSetting_Data.KioskProductItemWitdh;

            //KioskProductItemHeight
            KioskSetting_Data.KioskProductItemHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight");
            if (KioskSetting_Data.KioskProductItemHeight == 0)
            {
                KioskSetting_Data.KioskProductItemHeight = 280;
            }
            numericEditBox_KioskProductItemHeight.Value = KioskSetting_Data.KioskProductItemHeight;

            //KioskProductItemsTedadSoton
            KioskSetting_Data.KioskProductItemsTedadSoton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton");
            // Defaults to 5 columns when the stored value is 0; the box allows at most 2 digits.
            if (KioskSetting_Data.KioskProductItemsTedadSoton == 0)
            {
                KioskSetting_Data.KioskProductItemsTedadSoton = 5;
            }
            numericEditBox_KioskProductItemsTedadSoton.Value = KioskSetting_Data.KioskProductItemsTedadSoton;

            //KioskProductNameFontName,KioskProductNameFontStyle,KioskProductNameFontSize
            KioskSetting_Data.KioskProductNameFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontName");
            KioskSetting_Data.KioskProductNameFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontStyle");
            KioskSetting_Data.KioskProductNameFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontSize");
            if (KioskSetting_Data.KioskProductNameFontName.ToString().Trim() == "")
            {
                KioskSetting_Data.KioskProductNameFontName = "B Nazanin";
                KioskSetting_Data.KioskProductNameFontStyle = "Bold";
                KioskSetting_Data.KioskProductNameFontSize = 12;
            }
            textBox_KioskProductNameFont.Text = KioskSetting_Data.KioskProductNameFontName + " ;" + KioskSetting_Data.KioskProductNameFontStyle.ToString() + " ;" + KioskSetting_Data.KioskProductNameFontSize;

            //KioskSalePriceFontName,KioskSalePriceFontStyle,KioskSalePriceFontSize
            KioskSetting_Data.KioskSalePriceFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontName");
            KioskSetting_Data.KioskSalePriceFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontStyle");
            KioskSetting_Data.KioskSalePriceFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontSize");
            if (KioskSetting_Data.KioskSalePriceFontName.ToString().Trim() == "")
            {
                KioskSetting_Data.KioskSalePriceFontName = "B Nazanin";
                KioskSetting_Data.KioskSalePriceFontStyle = "Bold";
                KioskSetting_Data.KioskSalePriceFontSize = 12;
            }
            textBox_KioskSalePriceFont.Text = KioskSetting_Data.KioskSalePriceFontName + " ;" + KioskSetting_Data.KioskSalePriceFontStyle.ToString() + " ;" + KioskSetting_Data.KioskSalePriceFontSize;

            //KioskSalePriceAfterDiscountFontName,KioskSalePriceAfterDiscountFontStyle,KioskSalePriceAfterDiscountFontSize
            KioskSetting_Data.KioskSalePriceAfterDiscountFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontName");
            KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontStyle");
            KioskSetting_Data.KioskSalePriceAfterDiscountFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontSize");
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontName.ToString().Trim() == "")
            {
                KioskSetting_Data.KioskSalePriceAfterDiscountFontName = "B Nazanin";
                KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle = "Bold";
                KioskSetting_Data.KioskSalePriceAfterDiscountFontSize = 12;
            }
            textBox_KioskSalePriceAfterDiscountFont.Text = KioskSetting_Data.KioskSalePriceAfterDiscountFontName + " ;" + KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToString() + " ;" + KioskSetting_Data.KioskSalePriceAfterDiscountFontSize;

            //Kiosk Hesab Connected Pos
            label_KioskConnectedPosAlarm.Visible = false;
            // Hides the warning and repaints it at once, so it shows only if the account lookup
            // below fails to match.
            label_KioskConnectedPosAlarm.Update();
            System.Data.DataSet ds1 = new System.Data.DataSet();
            string strPc = System.Net.Dns.GetHostName().Trim().ToLower();
            // Lists only accounts with CustomerId 0 that are active, POS-connected, and have an
            // online POS entry for this computer. Any single quote in the host name is doubled
            // before the name is placed inside the SQL string literal.
            ds1 = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + strPc.Replace("'", "''") + "')");
            comboBox_CartBank.DataSource = ds1.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            ds1 = null;

            //label_KioskConnectedPosAlarm
            KioskSetting_Data.KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");
            // Selecting by stored account id matches against the AccountId value member. When the
            // id is 0 or is not among the listed accounts, SelectedValue stays null.
            comboBox_CartBank.SelectedValue = KioskSetting_Data.KioskConnectedPosId;
            // A null selection shows the warning that no online bank account linked to a card
            // reader has been set. Setting SelectedValue in code does not raise
            // SelectionChangeCommitted, so the warning is only cleared by a user choice.
            if (comboBox_CartBank.SelectedValue == null)
            {
                label_KioskConnectedPosAlarm.Text = "کاربر گرامی : هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است";
                label_KioskConnectedPosAlarm.Visible = true;
                label_KioskConnectedPosAlarm.Update();
            }


            //KioskExitPasswordRequset
            KioskSetting_Data.KioskExitPasswordRequset = m_SoftwareSettingDA.GetBoolByName("KioskExitPasswordRequset");
            // This flag and the password below are global settings and are not read per computer.
            checkBox_KioskExitPasswordRequset.Checked = KioskSetting_Data.KioskExitPasswordRequset;


            //KioskExitPassword
            KioskSetting_Data.KioskExitPassword = m_SoftwareSettingDA.GetStringByName("KioskExitPassword");
            // An empty stored password is replaced by a fixed encrypted default before it is
            // decrypted for display.
            if (KioskSetting_Data.KioskExitPassword == "")
            {
                KioskSetting_Data.KioskExitPassword = "leRr9fAqIs1jSRTJdFQY4E=="; //1
            }
            // Assigning the decrypted text raises TextChanged when the text differs. That handler
            // then re-encrypts the shown text after Farsi letter normalisation and overwrites
            // KioskExitPassword with the result.
            textBox_KioskExitPassword.Text = EncryptionDA.Decrypt(KioskSetting_Data.KioskExitPassword, "ENCRYPTION_KEY_PLACEHOLDER");


            // Read per user id rather than per computer; the spinner's Maximum is 6.
            int FewPrint = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint");
            integerUpDown_FewPrint.Value = FewPrint;
        }

        #endregion

        #region EVENT FUNCTION

        /// <summary>
        /// Keeps the data object in step with the checkbox on every toggle, including the one set
        /// by the Load handler.
        /// </summary>
        private void checkBox_UseKiosk_CheckedChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.UseKiosk = checkBox_UseKiosk.Checked;
        }

        private void panel_BackColor_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rejects '-' and '+' so that no sign can be typed; the other four numeric boxes use the
        /// same rule.
        /// </summary>
        private void numericEditBox_CategoryButtonWitdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        private void numericEditBox_CategoryButtonHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Mirrors the box into the data object on every change. Convert.ToInt32 rounds any
        /// fractional value, although DecimalDigits is 0.
        /// </summary>
        private void numericEditBox_CategoryButtonWitdh_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.CategoryButtonWitdh = Convert.ToInt32(numericEditBox_CategoryButtonWitdh.Value);
        }

        private void numericEditBox_CategoryButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.CategoryButtonHeight = Convert.ToInt32(numericEditBox_CategoryButtonHeight.Value);
        }

        /// <summary>
        /// Turns the stored style text back into a FontStyle so that the font dialog opens on the
        /// current font. The chosen font then replaces the name, style and size together.
        /// </summary>
        private void button_CategoryFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
            // The style text comes from FontStyle.ToString(), for example "Bold, Italic". Bold is
            // set first, and italic, strikeout and underline are OR-ed on later, so that example
            // gives Bold | Italic.
            if (KioskSetting_Data.CategoryButtonFontStyle.ToLower().IndexOf("bold") >= 0) f = System.Drawing.FontStyle.Bold;
            // A style containing "regular" resets the style to Regular and drops Bold. Any flags
            // matched after this step are still added on top.
            if (KioskSetting_Data.CategoryButtonFontStyle.ToLower().IndexOf("regular") >= 0) f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.CategoryButtonFontStyle.ToLower().IndexOf("italic") >= 0) f = f | System.Drawing.FontStyle.Italic;
            if (KioskSetting_Data.CategoryButtonFontStyle.ToLower().IndexOf("strikeout") >= 0) f = f | System.Drawing.FontStyle.Strikeout;
            if (KioskSetting_Data.CategoryButtonFontStyle.ToLower().IndexOf("underline") >= 0) f = f | System.Drawing.FontStyle.Underline;
            // Falls back to Tahoma 10 Regular when no name is stored or the size is not positive,
            // so the dialog always gets a valid starting font.
            System.Drawing.Font l_Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSetting_Data.CategoryButtonFontName.Trim() != "" && KioskSetting_Data.CategoryButtonFontSize > 0)
                l_Font = new System.Drawing.Font(KioskSetting_Data.CategoryButtonFontName, KioskSetting_Data.CategoryButtonFontSize, f);

            fontDialog1.Font = l_Font;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.CategoryButtonFontName = fontDialog1.Font.Name;
                KioskSetting_Data.CategoryButtonFontStyle = fontDialog1.Font.Style.ToString();
                // The cast truncates the point size: 12.75 is stored as 12.
                KioskSetting_Data.CategoryButtonFontSize = (int)fontDialog1.Font.Size;
                textBox_CategoryButtonFont.Text = KioskSetting_Data.CategoryButtonFontName + " ;" + KioskSetting_Data.CategoryButtonFontSize.ToString() + " ;" + KioskSetting_Data.CategoryButtonFontStyle;
            }
        }

        /// <summary>
        /// Opens the colour dialog on the current colour. The three byte components and the panel
        /// colour change only when OK is pressed; cancelling keeps the old values.
        /// </summary>
        private void panel_CategoryBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Color.FromArgb(KioskSetting_Data.CategoryBackColorR, KioskSetting_Data.CategoryBackColorG, KioskSetting_Data.CategoryBackColorB);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.CategoryBackColorR = colorDialog1.Color.R;
                KioskSetting_Data.CategoryBackColorG = colorDialog1.Color.G;
                KioskSetting_Data.CategoryBackColorB = colorDialog1.Color.B;
                panel_CategoryBackColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same flow as the category colour, applied to the Sarbarg colour fields and panel.
        /// </summary>
        private void panel_SarbargBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Color.FromArgb(KioskSetting_Data.SarbargBackColorR, KioskSetting_Data.SarbargBackColorG, KioskSetting_Data.SarbargBackColorB);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.SarbargBackColorR = colorDialog1.Color.R;
                KioskSetting_Data.SarbargBackColorG = colorDialog1.Color.G;
                KioskSetting_Data.SarbargBackColorB = colorDialog1.Color.B;
                panel_SarbargBackColor.BackColor = colorDialog1.Color;
            }
        }

        private void numericEditBox_SarbargButtonWitdh_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.SarbargButtonWitdh = Convert.ToInt32(numericEditBox_SarbargButtonWitdh.Value);
        }

        private void numericEditBox_SarbargButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.SarbargButtonHeight = Convert.ToInt32(numericEditBox_SarbargButtonHeight.Value);
        }

        /// <summary>
        /// Same parse, dialog and store steps as button_CategoryFont_Click, applied to the Sarbarg
        /// button font fields.
        /// </summary>
        private void button_SarbargButtonFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.SarbargButtonFontStyle.ToLower().IndexOf("bold") >= 0) f = System.Drawing.FontStyle.Bold;
            if (KioskSetting_Data.SarbargButtonFontStyle.ToLower().IndexOf("regular") >= 0) f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.SarbargButtonFontStyle.ToLower().IndexOf("italic") >= 0) f = f | System.Drawing.FontStyle.Italic;
            if (KioskSetting_Data.SarbargButtonFontStyle.ToLower().IndexOf("strikeout") >= 0) f = f | System.Drawing.FontStyle.Strikeout;
            if (KioskSetting_Data.SarbargButtonFontStyle.ToLower().IndexOf("underline") >= 0) f = f | System.Drawing.FontStyle.Underline;
            System.Drawing.Font l_Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSetting_Data.SarbargButtonFontName.Trim() != "" && KioskSetting_Data.SarbargButtonFontSize > 0)
                l_Font = new System.Drawing.Font(KioskSetting_Data.SarbargButtonFontName, KioskSetting_Data.SarbargButtonFontSize, f);

            fontDialog1.Font = l_Font;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.SarbargButtonFontName = fontDialog1.Font.Name;
                KioskSetting_Data.SarbargButtonFontStyle = fontDialog1.Font.Style.ToString();
                KioskSetting_Data.SarbargButtonFontSize = (int)fontDialog1.Font.Size;
                textBox_SarbargButtonFont.Text = KioskSetting_Data.SarbargButtonFontName + " ;" + KioskSetting_Data.SarbargButtonFontSize.ToString() + " ;" + KioskSetting_Data.SarbargButtonFontStyle;
            }
        }

        /// <summary>
        /// Blocks sign characters in the same way as the category boxes.
        /// </summary>
        private void numericEditBox_SarbargButtonWitdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        private void numericEditBox_SarbargButtonHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        private void panel_KioskProductsBackColor_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each product-tile box copies its value into the data object on every change, in the same
        /// way as the category boxes.
        /// </summary>
        private void numericEditBox_KioskProductItemWitdh_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.KioskProductItemWitdh = Convert.ToInt32(numericEditBox_KioskProductItemWitdh.Value);
        }

        private void numericEditBox_KioskProductItemHeight_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.KioskProductItemHeight = Convert.ToInt32(numericEditBox_KioskProductItemHeight.Value);
        }

        /// <summary>
        /// The column count is stored as typed; nothing here limits it beyond the 2-digit box, so 0
        /// can be stored.
        /// </summary>
        private void numericEditBox_KioskProductItemsTedadSoton_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.KioskProductItemsTedadSoton = Convert.ToInt32(numericEditBox_KioskProductItemsTedadSoton.Value);
        }

        /// <summary>
        /// Same parse, dialog and store steps as button_CategoryFont_Click, applied to the
        /// product-name font.
        /// </summary>
        private void Button_KioskProductNameFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskProductNameFontStyle.ToLower().IndexOf("bold") >= 0) f = System.Drawing.FontStyle.Bold;
            if (KioskSetting_Data.KioskProductNameFontStyle.ToLower().IndexOf("regular") >= 0) f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskProductNameFontStyle.ToLower().IndexOf("italic") >= 0) f = f | System.Drawing.FontStyle.Italic;
            if (KioskSetting_Data.KioskProductNameFontStyle.ToLower().IndexOf("strikeout") >= 0) f = f | System.Drawing.FontStyle.Strikeout;
            if (KioskSetting_Data.KioskProductNameFontStyle.ToLower().IndexOf("underline") >= 0) f = f | System.Drawing.FontStyle.Underline;
            System.Drawing.Font l_Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSetting_Data.KioskProductNameFontName.Trim() != "" && KioskSetting_Data.KioskProductNameFontSize > 0)
                l_Font = new System.Drawing.Font(KioskSetting_Data.KioskProductNameFontName, KioskSetting_Data.KioskProductNameFontSize, f);

            fontDialog1.Font = l_Font;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.KioskProductNameFontName = fontDialog1.Font.Name;
                KioskSetting_Data.KioskProductNameFontStyle = fontDialog1.Font.Style.ToString();
                KioskSetting_Data.KioskProductNameFontSize = (int)fontDialog1.Font.Size;
                textBox_KioskProductNameFont.Text = KioskSetting_Data.KioskProductNameFontName + " ;" + KioskSetting_Data.KioskProductNameFontSize.ToString() + " ;" + KioskSetting_Data.KioskProductNameFontStyle;
            }
        }

        /// <summary>
        /// Same steps, applied to the price shown before discount.
        /// </summary>
        private void button_KioskSalePriceFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskSalePriceFontStyle.ToLower().IndexOf("bold") >= 0) f = System.Drawing.FontStyle.Bold;
            if (KioskSetting_Data.KioskSalePriceFontStyle.ToLower().IndexOf("regular") >= 0) f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskSalePriceFontStyle.ToLower().IndexOf("italic") >= 0) f = f | System.Drawing.FontStyle.Italic;
            if (KioskSetting_Data.KioskSalePriceFontStyle.ToLower().IndexOf("strikeout") >= 0) f = f | System.Drawing.FontStyle.Strikeout;
            if (KioskSetting_Data.KioskSalePriceFontStyle.ToLower().IndexOf("underline") >= 0) f = f | System.Drawing.FontStyle.Underline;
            System.Drawing.Font l_Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSetting_Data.KioskSalePriceFontName.Trim() != "" && KioskSetting_Data.KioskSalePriceFontSize > 0)
                l_Font = new System.Drawing.Font(KioskSetting_Data.KioskSalePriceFontName, KioskSetting_Data.KioskSalePriceFontSize, f);

            fontDialog1.Font = l_Font;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.KioskSalePriceFontName = fontDialog1.Font.Name;
                KioskSetting_Data.KioskSalePriceFontStyle = fontDialog1.Font.Style.ToString();
                KioskSetting_Data.KioskSalePriceFontSize = (int)fontDialog1.Font.Size;
                textBox_KioskSalePriceFont.Text = KioskSetting_Data.KioskSalePriceFontName + " ;" + KioskSetting_Data.KioskSalePriceFontSize.ToString() + " ;" + KioskSetting_Data.KioskSalePriceFontStyle;
            }
        }

        /// <summary>
        /// Same steps, applied to the price shown after discount.
        /// </summary>
        private void button_KioskSalePriceAfterDiscountFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("bold") >= 0) f = System.Drawing.FontStyle.Bold;
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("regular") >= 0) f = System.Drawing.FontStyle.Regular;
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("italic") >= 0) f = f | System.Drawing.FontStyle.Italic;
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("strikeout") >= 0) f = f | System.Drawing.FontStyle.Strikeout;
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("underline") >= 0) f = f | System.Drawing.FontStyle.Underline;
            System.Drawing.Font l_Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSetting_Data.KioskSalePriceAfterDiscountFontName.Trim() != "" && KioskSetting_Data.KioskSalePriceAfterDiscountFontSize > 0)
                l_Font = new System.Drawing.Font(KioskSetting_Data.KioskSalePriceAfterDiscountFontName, KioskSetting_Data.KioskSalePriceAfterDiscountFontSize, f);

            fontDialog1.Font = l_Font;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskSetting_Data.KioskSalePriceAfterDiscountFontName = fontDialog1.Font.Name;
                KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle = fontDialog1.Font.Style.ToString();
                KioskSetting_Data.KioskSalePriceAfterDiscountFontSize = (int)fontDialog1.Font.Size;
                textBox_KioskSalePriceAfterDiscountFont.Text = KioskSetting_Data.KioskSalePriceAfterDiscountFontName + " ;" + KioskSetting_Data.KioskSalePriceAfterDiscountFontSize.ToString() + " ;" + KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle;
            }
        }

        /// <summary>
        /// Sign characters are rejected here and in the two handlers that follow.
        /// </summary>
        private void numericEditBox_KioskProductItemWitdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        private void numericEditBox_KioskProductItemHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        private void numericEditBox_KioskProductItemsTedadSoton_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Runs only when the user picks an item, not when SelectedValue is set in code.
        /// </summary>
        private void comboBox_CartBank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A committed choice with a value hides the warning and stores the account id as an
            // int.
            if (comboBox_CartBank.SelectedValue != null)
            {
                label_KioskConnectedPosAlarm.Visible = false;
                label_KioskConnectedPosAlarm.Update();
                KioskSetting_Data.KioskConnectedPosId = Convert.ToInt32(comboBox_CartBank.SelectedValue);
            }
        }

        /// <summary>
        /// Normalises the typed text and stores only its encrypted form, so KioskSetting_Data never
        /// holds the plain password. This runs on every keystroke.
        /// </summary>
        private void textBox_KioskExitPassword_TextChanged(object sender, EventArgs e)
        {
            string s= SafeFarsiStr(textBox_KioskExitPassword.Text);
            KioskSetting_Data.KioskExitPassword = EncryptionDA.Encrypt(s, "ENCRYPTION_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// Replaces Persian yeh and keheh with their Arabic forms, so the same word typed with
        /// either keyboard variant produces the same text: "کیک" becomes "كيك".
        /// </summary>
        private string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك"); 
        }

        /// <summary>
        /// Switches the password box between plain text (PasswordChar '\0') and masked input with
        /// '*'. Only the display changes; the stored encrypted value does not.
        /// </summary>
        private void checkBox_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowRamz.Checked)
            {
                textBox_KioskExitPassword.PasswordChar = '\0';
                textBox_KioskExitPassword.PasswordChar = '\0';
            }
            else
            {
                textBox_KioskExitPassword.PasswordChar = Convert.ToChar("*");
                textBox_KioskExitPassword.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Only records whether leaving the kiosk sale form needs the password; the password itself
        /// is kept by the TextChanged handler.
        /// </summary>
        private void checkBox_KioskExitPasswordRequset_CheckedChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.KioskExitPasswordRequset = checkBox_KioskExitPasswordRequset.Checked;
        }

        /// <summary>
        /// Opens a modal printer form chosen by HomePage.TAG_CODE: "19" opens SetPrinterNameForm
        /// with 'S', and "29" opens Rest_SettingForm. Any other code opens nothing.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            if (HomePage.TAG_CODE =="19")
            {
                SetPrinterNameForm frm = new SetPrinterNameForm('S');
                frm.ShowDialog();
            }
            else if (HomePage.TAG_CODE == "29")
            {
                Rest_SettingForm frm = new Rest_SettingForm();
                frm.ShowDialog();
            }
            
        }

        /// <summary>
        /// Copies the spinner value into the data object; the designer caps it at 6.
        /// </summary>
        private void integerUpDown_FewPrint_ValueChanged(object sender, EventArgs e)
        {
            KioskSetting_Data.FewOfSpeedInvoicePrint = Convert.ToInt32(integerUpDown_FewPrint.Value);
        }

        #endregion

    }
}
