/*
 * Reads the order-print settings from a named-setting store into the check boxes, text boxes and
 * two font holders when the form is built. It lets the user change each font through one shared
 * font dialog and writes every value back when uiButton1 is clicked. The constructor must run
 * before any handler, because the font handlers read the font holders it creates. Font choices
 * stay in memory on this instance until they are saved, so closing through uiButton2 drops them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshatPrintSettingForm : BaseForm1
    {

        /// <summary>
        /// Setting store used for reading in the constructor and for writing in uiButton1_Click;
        /// both sides use the same key strings.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Font for the two title text boxes, edited through button6; it holds the name, style text
        /// and size separately so each can be stored under its own key.
        /// </summary>
        Telbelor.Model.DTO.myFontDTO SubTitleTextFont;
        /// <summary>
        /// Font for textBox_SarbargText, edited through button1.
        /// </summary>
        Telbelor.Model.DTO.myFontDTO SarbargTextFont;

        public SefareshatPrintSettingForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Each key read here is written back under the same name in uiButton1_Click, so
            // renaming a key on only one side breaks the round trip.
            bool showDateInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowDateInSefareshat");
            bool showTimeInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowTimeInSefareshat");
            bool showNumberInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowNumberInSefareshat");
            bool showUserNameInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowUserNameInSefareshat");
            string sefareshatSarbargText = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargText");
            string sefareshKharidKhodemanTitleText = m_SoftwareSettingDA.GetStringByName("SefareshKharidKhodemanTitleText");
            string sefareshKharidMoshtariTitleText = m_SoftwareSettingDA.GetStringByName("SefareshKharidMoshtariTitleText");
            checkBox_Date.Checked = showDateInSefareshat;
            checkBox_Time.Checked = showTimeInSefareshat;
            checkBox_Number.Checked = showNumberInSefareshat;
            checkBox_UserName.Checked = showUserNameInSefareshat;
            textBox_SarbargText.Text = sefareshatSarbargText;
            SarbargTextFont = new Model.DTO.myFontDTO();
            SarbargTextFont.MyFontName = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontName");
            SarbargTextFont.MyFontStyle = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontStyle");
            SarbargTextFont.MyFontSize = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSarbargFontSize");
            // Falls back when no font name or a zero size is stored: an empty name with size 0
            // becomes "B Tehran", 12, "Bold". The style is not checked, so a stored name and size
            // with an empty style are kept as they are.
            if (SarbargTextFont.MyFontName == "" || SarbargTextFont.MyFontSize == 0)
            {
                SarbargTextFont.MyFontName = "B Tehran";
                SarbargTextFont.MyFontSize = 12;
                SarbargTextFont.MyFontStyle = "Bold";
            }
            textBox_SefareshKharidKhodemanTitleText.Text = sefareshKharidKhodemanTitleText;
            textBox_SefareshKharidMoshtariTitleText.Text = sefareshKharidMoshtariTitleText;
            SubTitleTextFont = new Model.DTO.myFontDTO();
            SubTitleTextFont.MyFontName = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontName");
            SubTitleTextFont.MyFontStyle = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontStyle");
            SubTitleTextFont.MyFontSize = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSubTitleFontSize");
            // Same fallback as for SarbargTextFont, applied to the subtitle font.
            if (SubTitleTextFont.MyFontName == "" || SubTitleTextFont.MyFontSize == 0)
            {
                SubTitleTextFont.MyFontName = "B Tehran";
                SubTitleTextFont.MyFontSize = 12;
                SubTitleTextFont.MyFontStyle = "Bold";
            }
        }

        /// <summary>
        /// Hides toolStrip1 and takes its height off the form so the hidden strip leaves no empty
        /// band.
        /// </summary>
        private void SefareshatPrintSettingForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Saves every value under the key it was loaded from, including the in-memory fonts, with
        /// the float size converted to decimal, then closes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ShowDateInSefareshat", checkBox_Date.Checked);
            m_SoftwareSettingDA.UpdateBool("ShowTimeInSefareshat", checkBox_Time.Checked);
            m_SoftwareSettingDA.UpdateBool("ShowNumberInSefareshat", checkBox_Number.Checked);
            m_SoftwareSettingDA.UpdateBool("ShowUserNameInSefareshat", checkBox_UserName.Checked);
            
            m_SoftwareSettingDA.UpdateString("SefareshatSarbargText", textBox_SarbargText.Text);
            m_SoftwareSettingDA.UpdateString("SefareshatSarbargFontName", SarbargTextFont.MyFontName);
            m_SoftwareSettingDA.UpdateString("SefareshatSarbargFontStyle", SarbargTextFont.MyFontStyle);
            m_SoftwareSettingDA.UpdateDecimal("SefareshatSarbargFontSize", (decimal)SarbargTextFont.MyFontSize);
            
            m_SoftwareSettingDA.UpdateString("SefareshKharidKhodemanTitleText", textBox_SefareshKharidKhodemanTitleText.Text);
            m_SoftwareSettingDA.UpdateString("SefareshKharidMoshtariTitleText", textBox_SefareshKharidMoshtariTitleText.Text);
            m_SoftwareSettingDA.UpdateString("SefareshatSubTitleFontName", SubTitleTextFont.MyFontName);
            m_SoftwareSettingDA.UpdateString("SefareshatSubTitleFontStyle", SubTitleTextFont.MyFontStyle);
            m_SoftwareSettingDA.UpdateDecimal("SefareshatSubTitleFontSize", (decimal)SubTitleTextFont.MyFontSize);
            
            Close();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Builds a FontStyle from the stored style text by substring tests. For example,
            // "Bold, Italic" gives Bold, then Bold|Italic. A "regular" match resets the value to
            // Regular, which drops an earlier Bold but keeps the flags added after it.
            FontStyle fntStyle = FontStyle.Regular;
            if (SubTitleTextFont.MyFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fntStyle = FontStyle.Bold;
            }
            if (SubTitleTextFont.MyFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fntStyle = FontStyle.Regular;
            }
            if (SubTitleTextFont.MyFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Italic;
            }
            if (SubTitleTextFont.MyFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Strikeout;
            }
            if (SubTitleTextFont.MyFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Underline;
            }
            // Seeds the dialog with the current font. Only on OK are the three values replaced;
            // the style is stored as the FontStyle ToString text, such as "Bold, Underline", which
            // the tests above read back.
            Font frmFont = new Font(SubTitleTextFont.MyFontName, SubTitleTextFont.MyFontSize, fntStyle);
            fontDialog1.Font = frmFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                SubTitleTextFont.MyFontName = fontDialog1.Font.Name;
                SubTitleTextFont.MyFontSize = fontDialog1.Font.Size;
                SubTitleTextFont.MyFontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        /// <summary>
        /// Closes without writing anything, so font changes made through the dialogs are lost.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same parsing and dialog steps as button6_Click, but applied to SarbargTextFont. Both
        /// handlers share fontDialog1, so each one sets its Font before showing it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FontStyle fntStyle = FontStyle.Regular;
            if (SarbargTextFont.MyFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fntStyle = FontStyle.Bold;
            }
            if (SarbargTextFont.MyFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fntStyle = FontStyle.Regular;
            }
            if (SarbargTextFont.MyFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Italic;
            }
            if (SarbargTextFont.MyFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Strikeout;
            }
            if (SarbargTextFont.MyFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fntStyle = fntStyle | FontStyle.Underline;
            }
            Font frmFont = new Font(SarbargTextFont.MyFontName, SarbargTextFont.MyFontSize, fntStyle);
            fontDialog1.Font = frmFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                SarbargTextFont.MyFontName = fontDialog1.Font.Name;
                SarbargTextFont.MyFontSize = fontDialog1.Font.Size;
                SarbargTextFont.MyFontStyle = fontDialog1.Font.Style.ToString();
            }
        }
    }
}
