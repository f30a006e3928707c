/*
 * Per-user print settings for cake-order receipts: a title line, four end-of-receipt comment texts
 * and two print flags. The constructor loads every text and flag from SetupNetDA, keyed by
 * HomePage.CurrentUser_Data.UserId and a setting-name string, and uiButton1_Click writes the same
 * names back before closing. Each "..." button opens the one shared fontDialog1 for one text. It
 * rebuilds that text's stored font and colour to seed the dialog, and on OK saves the choice at
 * once, apart from the confirm button. The Load handler hides toolStrip1 and shrinks the window by
 * its height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.Media;
using System.Data.SqlClient;
using System.Drawing.Printing;


namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakePrintSettingForm : BaseForm1
    {
        /// <summary>
        /// Settings gateway shared by the constructor, the save handler and all five font handlers;
        /// created once in the constructor, so every read and write in this form goes through the
        /// same instance.
        /// </summary>
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Loads the saved values into the controls before the form is shown, so opening the form
        /// always reflects what is stored at that moment.
        /// </summary>
        public SefareshCakePrintSettingForm()
        {
            // Must run before the assignments below, because the text boxes and check boxes are
            // only created inside InitializeComponent.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();

            // The setting names here must match those written in uiButton1_Click character for
            // character; a different spelling would load one row and save another.
            textBox_SefareshCakePrintSarbarg.Text =
                m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");

            textBox_SefareshCakePrintEndComment1.Text =
                m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1");
            textBox_SefareshCakePrintEndComment2.Text =
                m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2");
            textBox_SefareshCakePrintEndComment3.Text =
                m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3");
            textBox_SefareshCakePrintEndComment4.Text =
                m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4");

            // Both flags use the bool accessor; the matching UpdateBool calls in uiButton1_Click
            // store them back under the same names.
            checkBox_PrintSefareshCakeOnFishPrint.Checked =
                m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "PrintSefareshCakeOnFishPrint");

            checkBox_DontPrintSefareshCakeTahvilTime.Checked =
                m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime");
        }

        /// <summary>
        /// Runs after the constructor has filled the controls, so hiding the toolbar does not
        /// affect the loaded values.
        /// </summary>
        private void SefareshCakePrintSettingForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;

            // Without this the hidden toolbar would leave an empty strip; for example, a 25-pixel
            // toolbar makes the window 25 pixels shorter.
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Confirm handler: saves the title, the four comments and both flags, then closes. Font
        /// choices are not written here, because each font button has already stored its own
        /// values. An empty text box is stored as an empty string. The cancel button only carries
        /// DialogResult.Cancel and writes none of these values.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg", textBox_SefareshCakePrintSarbarg.Text);

            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1", textBox_SefareshCakePrintEndComment1.Text);
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2", textBox_SefareshCakePrintEndComment2.Text);
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3", textBox_SefareshCakePrintEndComment3.Text);
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4", textBox_SefareshCakePrintEndComment4.Text);

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PrintSefareshCakeOnFishPrint", checkBox_PrintSefareshCakeOnFishPrint.Checked);
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime", checkBox_DontPrintSefareshCakeTahvilTime.Checked);

            // Close comes after all seven writes, so the form stays open if any write throws.
            Close();
        }

        /// <summary>
        /// Builds the title's saved font as the dialog's starting value, lets the user pick, and on
        /// OK stores name, style, size and colour under the four "SefareshCakePrintSarbarg..."
        /// names.
        /// </summary>
        private void button_SefareshCakePrintSarbargFont_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            // The stored style is the text of a FontStyle value as written below, e.g. "Bold,
            // Italic" or "Regular".
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            FontStyle Style1 = System.Drawing.FontStyle.Regular;
            // Matching is by lowercase substring. "bold" replaces the style, "regular" resets it,
            // and the next three checks add flags with OR. For example, "Bold, Italic" gives Bold,
            // then Bold | Italic. A string with none of the words leaves Regular.
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 is taken as no size and replaced with 14, matching the size of
            // the Tahoma fallback below.
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");
            if (FontSize == 0)
                FontSize = 14;
            // The colour is kept as the 32-bit ARGB integer written by Color.ToArgb on save, so
            // Color.FromArgb below restores the same colour.
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargForeColorCode");
            // Fallback when no font name is stored. In that case the stored size and style above
            // are not used, and the dialog opens on Tahoma 14 Regular.
            System.Drawing.Font Font1 = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
            // The Font constructor throws when the family cannot be built with the requested
            // style, for example a font that has no Regular face. The first retry stores "Regular"
            // and tries Regular. The second stores "Bold" and tries Bold. The stored style is
            // overwritten before each retry, so the next click starts from the fallback style. The
            // last attempt has no catch, so its exception leaves this handler.
            if (FontName != "")
            {
                try
                {
                    Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                }
                catch (Exception ex)
                {
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle", "Regular");
                    Style1 = System.Drawing.FontStyle.Regular;
                    try
                    {
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                    catch (Exception ex2)
                    {
                        m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle", "Bold");
                        Style1 = System.Drawing.FontStyle.Bold;
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                }
            }

            // fontDialog1 is shared by all five buttons, so ShowColor, Color and Font are set
            // again on every click, or the previous button's choice would carry over.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            fontDialog1.Font = Font1;

            // Only OK writes; Cancel leaves all four stored values unchanged. The style is saved
            // through its enum text, e.g. "Bold, Italic", which the substring checks above read
            // back. The size is rounded with Math.Round's default to-even rule: 10.5 becomes 10
            // and 11.5 becomes 12.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle", fontDialog1.Font.Style + "");
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize", (int)Math.Round(fontDialog1.Font.Size));
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargForeColorCode", fontDialog1.Color.ToArgb());
            }
        }

        /// <summary>
        /// Same load, fallback and save steps as the title's font button, applied to the first end
        /// comment under the "SefareshCakePrintEndComment1..." setting names.
        /// </summary>
        private void button_SefareshCakePrintEndComment1Font_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle");
            FontStyle Style1 = System.Drawing.FontStyle.Regular;
            // The "bold" check runs before "regular", so a string containing both words ends as
            // Regular plus whatever italic, strikeout or underline flags follow.
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Underline;
            }
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize");
            if (FontSize == 0)
                FontSize = 14;
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1ForeColorCode");
            // The default is created before the name check, so an empty stored name still gives
            // the dialog a valid Font.
            System.Drawing.Font Font1 = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
            if (FontName != "")
            {
                try
                {
                    Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                }
                catch (Exception ex)
                {
                    // The style row is rewritten in the store before the retry is known to
                    // succeed.
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle", "Regular");
                    Style1 = System.Drawing.FontStyle.Regular;
                    try
                    {
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                    catch (Exception ex2)
                    {
                        m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle", "Bold");
                        Style1 = System.Drawing.FontStyle.Bold;
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                }
            }

            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            fontDialog1.Font = Font1;

            // These writes also happen if the main form is later cancelled, because they do not
            // wait for uiButton1_Click.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle", fontDialog1.Font.Style + "");
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize", (int)Math.Round(fontDialog1.Font.Size));
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1ForeColorCode", fontDialog1.Color.ToArgb());
            }
        }

        /// <summary>
        /// Second end comment: identical steps, using the "SefareshCakePrintEndComment2..." names.
        /// </summary>
        private void button_SefareshCakePrintEndComment2Font_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle");
            FontStyle Style1 = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Underline;
            }
            // The size is read as an integer, so a fractional dialog size is only ever restored in
            // rounded form.
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize");
            if (FontSize == 0)
                FontSize = 14;
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2ForeColorCode");
            // The fallback Tahoma is built at 14 and Regular whatever size and style are stored.
            System.Drawing.Font Font1 = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
            if (FontName != "")
            {
                try
                {
                    Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                }
                catch (Exception ex)
                {
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle", "Regular");
                    Style1 = System.Drawing.FontStyle.Regular;
                    try
                    {
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                    catch (Exception ex2)
                    {
                        m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle", "Bold");
                        Style1 = System.Drawing.FontStyle.Bold;
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                }
            }

            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            fontDialog1.Font = Font1;

            // fontDialog1.Font here is the user's pick, not Font1, so the saved values can differ
            // from the ones that seeded the dialog.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle", fontDialog1.Font.Style + "");
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize", (int)Math.Round(fontDialog1.Font.Size));
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2ForeColorCode", fontDialog1.Color.ToArgb());
            }
        }

        /// <summary>
        /// Third end comment: identical steps, using the "SefareshCakePrintEndComment3..." names.
        /// </summary>
        private void button_SefareshCakePrintEndComment3Font_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle");
            FontStyle Style1 = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Underline;
            }
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize");
            if (FontSize == 0)
                FontSize = 14;
            // With no stored colour row yielding a non-zero value, FromArgb below receives
            // whatever integer GetIdByName returns for it.
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3ForeColorCode");
            System.Drawing.Font Font1 = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
            if (FontName != "")
            {
                try
                {
                    Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                }
                catch (Exception ex)
                {
                    // The first fallback drops italic, strikeout and underline as well, since
                    // Style1 becomes plain Regular.
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle", "Regular");
                    Style1 = System.Drawing.FontStyle.Regular;
                    try
                    {
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                    catch (Exception ex2)
                    {
                        m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle", "Bold");
                        Style1 = System.Drawing.FontStyle.Bold;
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                }
            }

            // ShowColor must be set before ShowDialog, or the colour list would not appear and
            // fontDialog1.Color would return what it was given.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            fontDialog1.Font = Font1;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle", fontDialog1.Font.Style + "");
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize", (int)Math.Round(fontDialog1.Font.Size));
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3ForeColorCode", fontDialog1.Color.ToArgb());
            }
        }

        /// <summary>
        /// Fourth end comment: identical steps, using the "SefareshCakePrintEndComment4..." names.
        /// </summary>
        private void button_SefareshCakePrintEndComment4Font_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle");
            FontStyle Style1 = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style1 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style1 = Style1 | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 again falls back to 14; any other value, including a negative
            // one, is passed straight to the Font constructor.
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize");
            if (FontSize == 0)
                FontSize = 14;
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4ForeColorCode");
            System.Drawing.Font Font1 = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
            if (FontName != "")
            {
                try
                {
                    Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                }
                catch (Exception ex)
                {
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle", "Regular");
                    Style1 = System.Drawing.FontStyle.Regular;
                    try
                    {
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                    catch (Exception ex2)
                    {
                        // If Regular also fails, Bold is tried as the last face, and the stored
                        // style is changed to "Bold" first.
                        m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle", "Bold");
                        Style1 = System.Drawing.FontStyle.Bold;
                        Font1 = new System.Drawing.Font(FontName, FontSize, Style1);
                    }
                }
            }

            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            fontDialog1.Font = Font1;

            // Name, style, size and colour are four separate writes, so an exception between them
            // leaves only the earlier ones stored.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle", fontDialog1.Font.Style + "");
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize", (int)Math.Round(fontDialog1.Font.Size));
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4ForeColorCode", fontDialog1.Color.ToArgb());
            }
        }
    }
}
