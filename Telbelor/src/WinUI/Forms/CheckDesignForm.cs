/*
 * Lets a user place eight printable check fields over a check image, keep several named layouts,
 * and show a print preview of a check. All edits go into the single CheckPrintTarhSetting_DATA
 * object. Selecting a tab replaces that object: the default tab gets a new one, and other tabs
 * load a stored one. FillForm then copies the object into the controls, while the checkbox, font,
 * alignment, margin and text handlers write single values back. Label positions and sizes reach
 * the object only through the two save buttons. Items 0 to 7 of TheCheckPrintTarhSettingItems
 * belong, in order, to NumericDate, AlphabetDate, NumericPrice, AlphabetPrice, Vajh, Comment1,
 * Comment2 and Saderkonandeh.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Drawing.Printing;
using System.Net;
using System.Drawing.Design;
using System.Collections;
using System.IO;
using System.Drawing;
#endregion
namespace Telbelor.WinUI.Forms
{
    public partial class CheckDesignForm :BaseForm1
    {
        #region Variable
        /// <summary>
        /// Holds the name of the layout to open with, under the key "CheckPrintTarhRepDefaultName".
        /// Load, SaveAs, rename, delete, the layout combo and RefreshComboboxTarh all read or write
        /// that one key, so changing the key means changing every one of those calls.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Printer and paper names are stored per machine, keyed by the host name trimmed and
        /// lower-cased. The same key is built in button_PrinterSetting_Click and FillForm, so both
        /// sides must keep the same normalisation.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Stores the named layouts. This form lists names, loads one by name, inserts, updates,
        /// renames and deletes through it, and uses the layout name as the key in every call.
        /// </summary>
        CheckPrintTarhSettingDA m_CheckPrintTarhSettingDA;
        /// <summary>
        /// Used only while printing, to produce the date text and the number and word forms of the
        /// price.
        /// </summary>
        private CommonDA m_CommonDA = null;
        /// <summary>
        /// Stores this form's window bounds per user. They are read in CheckDesignForm_Load and
        /// written in CheckDesignForm_FormClosed.
        /// </summary>
        private SetupNetDA m_SetupNetDA = null;
        /// <summary>
        /// The layout being edited, shared by every handler below. Each handler indexes
        /// TheCheckPrintTarhSettingItems from 0 to 7, so any object put here must carry at least
        /// eight items and non-null GhalamStyle strings, or those handlers throw.
        /// </summary>
        public CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds the data-access objects and an initial empty layout, and sets each alignment
        /// combo to its first entry. It then attaches the helper objects to the eight field labels
        /// and the picture box. The real layout is loaded later, when CheckDesignForm_Load selects
        /// a tab.
        /// </summary>
        public CheckDesignForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_CheckPrintTarhSettingDA = new CheckPrintTarhSettingDA();
            CheckPrintTarhSetting_DATA = new CheckPrintTarhSettingDATA();
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so these
            // lines change only what the combos show; the layout object keeps its own
            // JahateNamayesh values.
            comboBox_NumericDateTaraz.SelectedIndex = 0;
            comboBox_AlphabetDateTaraz.SelectedIndex = 0;
            comboBox_NumericPriceTaraz.SelectedIndex = 0;
            comboBox_AlphabetPriceTaraz.SelectedIndex = 0;
            comboBox_VajhTaraz.SelectedIndex = 0;
            comboBox_Comment1Taraz.SelectedIndex = 0;
            comboBox_Comment2Taraz.SelectedIndex = 0;
            comboBox_SaderkonandehTaraz.SelectedIndex = 0;

            // The TCResize objects are not stored in any field, so any effect they have must come
            // from their constructors. Each field label is paired with the picture box, and the
            // picture box is paired with panel3.
            new TCResize(label_NumericDate, pictureBox, 0, 0);
            new TCResize(label_AlphabetDate, pictureBox, 0, 0);
            new TCResize(label_NumericPrice, pictureBox, 0, 0);
            new TCResize(label_AlphabetPrice, pictureBox, 0, 0);
            new TCResize(label_Vajh, pictureBox, 0, 0);
            new TCResize(label_Comment1, pictureBox, 0, 0);
            new TCResize(label_Comment2, pictureBox, 0, 0);
            new TCResize(label_Saderkonandeh, pictureBox, 0, 0);
            new TCResize(pictureBox, panel3, 8, 30);

            // Every field label is registered with ControlMover against the picture box. The
            // labels are children of panel3 in the designer, so the Left and Top values that the
            // save buttons read are measured in panel3's client area.
            ControlMover.Init(label_NumericDate, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_AlphabetDate, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_NumericPrice, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_AlphabetPrice, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Vajh, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Comment1, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Comment2, pictureBox, ControlMover.Direction.Any);
            ControlMover.Init(label_Saderkonandeh, pictureBox, ControlMover.Direction.Any);

        }
        #endregion
        #region private Method
        /// <summary>
        /// Restores the saved window bounds, builds one tab per stored layout, fills the layout
        /// combo from the tabs, and selects the stored default layout. Selecting a tab raises
        /// tabControl1_Selected, which loads the layout and calls FillForm, so the controls are
        /// filled by the end of this method.
        /// </summary>
        private void CheckDesignForm_Load(object sender, EventArgs e)
        {

            // The form is shortened by the strip's height before any stored bounds are applied, so
            // stored bounds, when present, replace that height.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            // These four values are written in CheckDesignForm_FormClosed. A user who has never
            // closed the form gets zero or missing sizes, which the check below treats as "keep
            // the designer size".
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckDesignFormLeft");
            int y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckDesignFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckDesignFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckDesignFormWidth");
            // Position is applied only together with a positive height and width. For example, a
            // stored height of 0 leaves Left and Top at their defaults even when x and y were
            // stored.
            if (h > 0 && w > 0)
            {
                this.Left = x;
                this.Top = y;
                this.Height = h;
                this.Width = w;

            }

            // The default tab is already selected from the designer. Clearing the selection first
            // makes the next line a real change, so the Selected handler runs and FillForm fills
            // the controls. The handler returns early when it gets no page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];

            // TabPages.Add(key, text) sets both the page Name and its Text to the layout name.
            // Later lookups through TabPages[...] use the Name, and the delete and save calls use
            // the Text, so the two must stay equal.
            IList<string> MyReport = m_CheckPrintTarhSettingDA.GetListOfReportName();
            for (int i = 0; i < MyReport.Count; i++)
            {
                tabControl1.TabPages.Add(MyReport[i], MyReport[i]);
            }
            // The combo lists the tab captions in tab order, so index 0 is always the default
            // tab's caption.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // An empty stored name means no default layout was ever chosen, and the form stays on
            // the default tab.
            string defaultTarh = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
            if (defaultTarh == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Replacing the Arabic yeh with the Persian yeh lets both spellings of the stored
                // name match the default tab's caption.
                if (defaultTarh.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // The lookup uses the trimmed stored name as a page key. A name with no
                    // matching page gives a null page, which leaves no tab selected and makes the
                    // Selected handler return early.
                    tabControl1.SelectedTab = tabControl1.TabPages[defaultTarh.Trim()];
                }
                // On a drop-down-list combo, setting Text selects the item with that text when
                // there is one.
                comboBox_TarhPrint.Text = defaultTarh;
            }

        }
        /// <summary>
        /// Empty handler. The designer subscribes it to uiGroupBox3.Click, so deleting the method
        /// also requires deleting that subscription.
        /// </summary>
        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the field's label, records the choice as Namayesh of item 0, and brings
        /// the label in front of the picture box. PrintPage draws a field only when its Namayesh is
        /// true. FillForm setting Checked also raises this handler, which then writes back the same
        /// value it just read.
        /// </summary>
        private void checkBox_NumericDate_CheckedChanged(object sender, EventArgs e)
        {
            label_NumericDate.Visible = checkBox_NumericDate.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Namayesh = checkBox_NumericDate.Checked;
            label_NumericDate.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 1 and the AlphabetDate label.
        /// </summary>
        private void checkBox_AlphabetDate_CheckedChanged(object sender, EventArgs e)
        {
            label_AlphabetDate.Visible = checkBox_AlphabetDate.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Namayesh = checkBox_AlphabetDate.Checked;
            label_AlphabetDate.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 2 and the NumericPrice label.
        /// </summary>
        private void checkBox_NumericPrice_CheckedChanged(object sender, EventArgs e)
        {
            label_NumericPrice.Visible = checkBox_NumericPrice.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Namayesh = checkBox_NumericPrice.Checked;
            label_NumericPrice.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 3 and the AlphabetPrice label.
        /// </summary>
        private void checkBox_AlphabetPrice_CheckedChanged(object sender, EventArgs e)
        {
            label_AlphabetPrice.Visible = checkBox_AlphabetPrice.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Namayesh = checkBox_AlphabetPrice.Checked;
            label_AlphabetPrice.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 4 and the Vajh label.
        /// </summary>
        private void checkBox_Vajh_CheckedChanged(object sender, EventArgs e)
        {
            label_Vajh.Visible = checkBox_Vajh.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Namayesh = checkBox_Vajh.Checked;
            label_Vajh.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 5 and the Comment1 label.
        /// </summary>
        private void checkBox_Comment1_CheckedChanged(object sender, EventArgs e)
        {
            label_Comment1.Visible = checkBox_Comment1.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Namayesh = checkBox_Comment1.Checked;
            label_Comment1.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 6 and the Comment2 label.
        /// </summary>
        private void checkBox_Comment2_CheckedChanged(object sender, EventArgs e)
        {
            label_Comment2.Visible = checkBox_Comment2.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Namayesh = checkBox_Comment2.Checked;
            label_Comment2.BringToFront();
        }

        /// <summary>
        /// Same as the NumericDate handler, for item 7 and the Saderkonandeh label.
        /// </summary>
        private void checkBox_Saderkonandeh_CheckedChanged(object sender, EventArgs e)
        {
            label_Saderkonandeh.Visible = checkBox_SaderKonandeh.Checked;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Namayesh = checkBox_SaderKonandeh.Checked;
            label_Saderkonandeh.BringToFront();
        }

        /// <summary>
        /// Opens the font dialog preset to item 0's stored font. On OK it stores the chosen name,
        /// style text and size, shows them in the read-only text box, and applies the font to the
        /// label. Cancel changes nothing. The seven other font buttons repeat this logic with their
        /// own item index.
        /// </summary>
        private void button_NumericDateFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            // GhalamStyle holds FontStyle.ToString() text, such as "Bold, Italic". It is parsed by
            // substring. "regular" resets the style after "bold" was checked, and the last three
            // flags are OR-ed in. For example, "Bold, Underline" gives Bold|Underline, and an
            // empty string gives Regular. A null GhalamStyle would throw at ToLower.
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            // GDI+ substitutes a fallback family when GhalamName does not name an installed font,
            // so an unknown name still yields a font rather than an error.
            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle = fontDialog1.Font.Style.ToString();
                // The size is cut to a whole number, so 10.5 is stored as 10. The label, however,
                // gets the dialog's unrounded font on the line below.
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize = (int)fontDialog1.Font.Size;
                // The read-only box shows name, size and style joined by " ;", for example "Tahoma
                // ;12 ;Bold".
                textBox_NumericDate.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle;
                label_NumericDate.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// The four margin values are used only by button_Preview_Click, which builds printer
        /// Margins from them in hundredths of an inch. A value of 50 therefore means half an inch.
        /// FillForm setting Value raises these handlers as well.
        /// </summary>
        private void numericEditBox_TopMargin_ValueChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TopMargin = Convert.ToInt32(numericEditBox_TopMargin.Value);
        }

        private void numericEditBox_LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.LeftMargin = Convert.ToInt32(numericEditBox_LeftMargin.Value);
        }

        private void numericEditBox_BottomMargin_ValueChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.BottomMargin = Convert.ToInt32(numericEditBox_BottomMargin.Value);
        }

        private void numericEditBox_RightMargin_ValueChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.RightMargin = Convert.ToInt32(numericEditBox_RightMargin.Value);
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 1, textBox_AlphabetDate and
        /// label_AlphabetDate.
        /// </summary>
        private void button_AlphabetDateFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_AlphabetDate.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle;
                label_AlphabetDate.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 2, textBox_NumericPrice and
        /// label_NumericPrice.
        /// </summary>
        private void button_NumericPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_NumericPrice.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle;
                label_NumericPrice.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 3, textBox_AlphabetPrice and
        /// label_AlphabetPrice.
        /// </summary>
        private void button_AlphabetPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_AlphabetPrice.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle;
                label_AlphabetPrice.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 4, textBox_Vajeh and label_Vajh.
        /// </summary>
        private void button_VajhFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_Vajeh.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle;
                label_Vajh.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 5, textBox_Comment1 and label_Comment1.
        /// </summary>
        private void button_Comment1Font_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_Comment1.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle;
                label_Comment1.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 6, textBox_Comment2 and label_Comment2.
        /// </summary>
        private void button_Comment2Font_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_Comment2.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle;
                label_Comment2.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Decides in PrintPage whether the repeated filler string is added to the two price
        /// fields: appended to the numeric price and prefixed to the word price.
        /// </summary>
        private void checkBox_UseFilledChar_CheckedChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.UseFilledChar = checkBox_UseFilledChar.Checked;
        }

        /// <summary>
        /// The designer limits this box to one character, so FilledChar is empty or a single
        /// character. An empty FilledChar makes the repeated filler empty whatever the count.
        /// </summary>
        private void textBox_FilledChar_TextChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.FilledChar = textBox_FilledChar.Text;
        }

        /// <summary>
        /// The designer allows up to three digits, so PrintPage repeats the filler up to 999 times.
        /// A count of 0 yields no filler.
        /// </summary>
        private void numericEditBox_FewFilledChar_ValueChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.FewFilledChar = Convert.ToInt32(numericEditBox_FewFilledChar.Value);
        }

        /// <summary>
        /// Lets the user pick the check printer for this machine and stores the printer name and
        /// its default paper name under the lower-cased host name.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            string printer = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPrinterName");
            string paper = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName");

            // With nothing stored for this machine, the system default printer is offered instead.
            if (printer == "")
            {
                PrinterSettings thePrinterSetting = new PrinterSettings();
                printer = thePrinterSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                paper = thePrinterSetting.DefaultPageSettings.PaperSize.PaperName;
            }

            // UseEXDialog is false here, unlike in button_Preview_Click, so this button shows the
            // older dialog style.
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = false;
            printDialog1.PrinterSettings.PrinterName = printer;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the printer name and paper name are kept between sessions. The rest of the
                // chosen settings live in printDocument1 until the form closes or
                // button_Preview_Click replaces them.
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPrinterName", printDialog1.PrinterSettings.PrinterName);
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName", printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName);
                textBox_CheckPrintTarhPrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_CheckPrintTarhPaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

            }

        }

        /// <summary>
        /// Copies every label's current position and size, plus the picture box size, into the
        /// layout, then updates the stored layout named by the selected tab's caption. The button
        /// is disabled on the default tab, so this always updates an existing stored layout.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Left and Top are measured in panel3's client area. PrintPage reuses these numbers as
            // hundredths of an inch from the margin origin, so a label at Left 418 prints 4.18
            // inches in.
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromLeft = label_NumericDate.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromTop = label_NumericDate.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Witdh = label_NumericDate.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Height = label_NumericDate.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromLeft = label_AlphabetDate.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromTop = label_AlphabetDate.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Witdh = label_AlphabetDate.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Height = label_AlphabetDate.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromLeft = label_NumericPrice.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromTop = label_NumericPrice.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Witdh = label_NumericPrice.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Height = label_NumericPrice.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromLeft = label_AlphabetPrice.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromTop = label_AlphabetPrice.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Witdh = label_AlphabetPrice.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Height = label_AlphabetPrice.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromLeft = label_Vajh.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromTop = label_Vajh.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Witdh = label_Vajh.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Height = label_Vajh.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromLeft = label_Comment1.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromTop = label_Comment1.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Witdh = label_Comment1.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Height = label_Comment1.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromLeft = label_Comment2.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromTop = label_Comment2.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Witdh = label_Comment2.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Height = label_Comment2.Height;

            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromLeft = label_Saderkonandeh.Left;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromTop = label_Saderkonandeh.Top;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Witdh = label_Saderkonandeh.Width;
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Height = label_Saderkonandeh.Height;

            // The check size is stored so that FillForm can restore the picture box to the same
            // dimensions, which keeps the saved label offsets lined up with the image.
            CheckPrintTarhSetting_DATA.CheckWidth = pictureBox.Width;
            CheckPrintTarhSetting_DATA.CheckHeight = pictureBox.Height;

            // A layout is written only when it carries image bytes. These come from
            // button_CheckImage_Click or from the stored layout that FillForm loaded.
            if (CheckPrintTarhSetting_DATA.CheckImage != null)
            {
                m_CheckPrintTarhSettingDA.Update(tabControl1.SelectedTab.Text, CheckPrintTarhSetting_DATA, true);

            }
            else
            {
                // Without an image nothing is written, but the copied geometry stays in the
                // in-memory layout.
                MsgBox.ShowMessage(0, "کاربر گرامی :  \nلطفا تصویری برای چک انتخاب نمایید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }


        }

        /// <summary>
        /// Asks for a new name, rejects duplicates and the default tab's caption, then inserts the
        /// current layout under that name and makes it the default. The new tab is then selected,
        /// and the Selected handler reloads it from storage.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool isEqual = false;
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm();
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are checked against the stored names, not the tab captions.
                IList<string> MyReport = m_CheckPrintTarhSettingDA.GetListOfReportName();

                for (int i = 0; i < MyReport.Count; i++)
                {
                    // Both sides are trimmed and the Arabic yeh is replaced with the Persian yeh.
                    // For example, " Name ي" and "Name ی" count as the same name.
                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == MyReport[i].Trim().Replace('ي', 'ی'))
                    {
                        isEqual = true;
                        break;
                    }

                }

                if (isEqual)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The default tab's caption is reserved. Allowing it would make the later
                // name-to-tab lookups find the default tab instead of the new one.
                if (myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    // ReportName is set on the shared object, so the object that came from the
                    // current tab now carries the new name. Insert therefore writes a copy under
                    // the new name, while the stored original keeps its own.
                    CheckPrintTarhSetting_DATA.ReportName = myfrm._ReportName;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromLeft = label_NumericDate.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromTop = label_NumericDate.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Witdh = label_NumericDate.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Height = label_NumericDate.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromLeft = label_AlphabetDate.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromTop = label_AlphabetDate.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Witdh = label_AlphabetDate.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Height = label_AlphabetDate.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromLeft = label_NumericPrice.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromTop = label_NumericPrice.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Witdh = label_NumericPrice.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Height = label_NumericPrice.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromLeft = label_AlphabetPrice.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromTop = label_AlphabetPrice.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Witdh = label_AlphabetPrice.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Height = label_AlphabetPrice.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromLeft = label_Vajh.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromTop = label_Vajh.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Witdh = label_Vajh.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Height = label_Vajh.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromLeft = label_Comment1.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromTop = label_Comment1.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Witdh = label_Comment1.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Height = label_Comment1.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromLeft = label_Comment2.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromTop = label_Comment2.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Witdh = label_Comment2.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Height = label_Comment2.Height;

                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromLeft = label_Saderkonandeh.Left;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromTop = label_Saderkonandeh.Top;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Witdh = label_Saderkonandeh.Width;
                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Height = label_Saderkonandeh.Height;

                    CheckPrintTarhSetting_DATA.CheckWidth = pictureBox.Width;
                    CheckPrintTarhSetting_DATA.CheckHeight = pictureBox.Height;

                    if (CheckPrintTarhSetting_DATA.CheckImage != null)
                    {
                        // Insert reports success as a bool. Only on success are the tab, the
                        // stored default name and the combo updated.
                        var insertSuccessful = m_CheckPrintTarhSettingDA.Insert(CheckPrintTarhSetting_DATA);
                        if (insertSuccessful)
                        {
                            // Key and caption are both the entered name, untrimmed.
                            // RefreshComboboxTarh looks the page up by the trimmed stored name, so
                            // a name with outer spaces does not find this page.
                            tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
                            m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", myfrm._ReportName);
                            // Rebuilds the combo and selects the tab named by the stored default,
                            // which is the new layout. The tab change then raises
                            // tabControl1_Selected, which reloads it from storage.
                            RefreshComboboxTarh();
                        }
                        else
                        {
                            // On a failed insert the shared object is replaced by a fresh one, but
                            // the controls keep showing the previous values until another tab is
                            // selected.
                            CheckPrintTarhSetting_DATA = new CheckPrintTarhSettingDATA();
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی :  \nلطفا تصویری برای چک انتخاب نمایید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }
            }
        }

        /// <summary>
        /// Renames the selected layout in storage, on its tab and in the combo, and makes it the
        /// stored default. The button is disabled on the default tab.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool isEqual = false;
            // The dialog is opened with the current caption, as the constructor argument shows.
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> MyReport = m_CheckPrintTarhSettingDA.GetListOfReportName();

                // The current layout's own name is in the stored list, so submitting the name
                // unchanged counts as a duplicate and is rejected.
                for (int i = 0; i < MyReport.Count; i++)
                {
                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == MyReport[i].Trim().Replace('ي', 'ی'))
                    {
                        isEqual = true;
                        break;
                    }

                }

                if (isEqual)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    CheckPrintTarhSetting_DATA.ReportName = myfrm._ReportName;
                    // The old name is taken from the page Name, which for pages added by this form
                    // equals the caption.
                    m_CheckPrintTarhSettingDA.UpdateNameOfReport(tabControl1.SelectedTab.Name, myfrm._ReportName);
                    m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", myfrm._ReportName);
                    // The page Name is changed first, so the next line's SelectedTab.Name already
                    // returns the new name. That lookup still finds the same page, because the
                    // page was just renamed.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myfrm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myfrm._ReportName;
                    // The combo is rebuilt from the renamed captions, and the stored default, now
                    // the new name, is selected again.
                    RefreshComboboxTarh();
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }
            }
        }

        /// <summary>
        /// After a Yes answer, deletes the stored layout of the selected tab, removes the tab,
        /// rebuilds the combo, and selects either the default tab or the still-stored default
        /// layout. The button is disabled on the default tab, so the default tab cannot be removed.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // The caption is kept before the page is removed, because SelectedTab points at
                // another page afterwards.
                string deleteTitleText = tabControl1.SelectedTab.Text;
                // Deletion is keyed by the caption, while pages are looked up by Name. The two are
                // equal for pages this form creates.
                m_CheckPrintTarhSettingDA.Delete(tabControl1.SelectedTab.Text);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                // Rebuilding the list from the remaining pages keeps combo items and tab captions
                // in the same order. Index 0 is still the default tab.
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

                }
                comboBox_TarhPrint.SelectedIndex = 0;

                var newDefaultTitle = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
                // Both the stored name and deleteTitleText are normalised in this comparison.
                // When the deleted layout was the stored default, the view falls
                // back to the default tab, and the stored default name is left unchanged.
                if (newDefaultTitle.Trim().Replace('ي', 'ی') == deleteTitleText.Trim().Replace('ي', 'ی'))
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // The lookup uses the trimmed stored name. A name that matches no remaining
                    // page gives a null page and leaves no tab selected.
                    tabControl1.SelectedTab = tabControl1.TabPages[newDefaultTitle.Trim()];
                    comboBox_TarhPrint.Text = newDefaultTitle;
                }


            }
        }

        /// <summary>
        /// Shows a print preview of the current layout, using the price and texts typed in the
        /// form, on a printer chosen in the dialog.
        /// </summary>
        private void button_Preview_Click(object sender, EventArgs e)
        {
            // The dialog starts from a fresh PrinterSettings, which refers to the system default
            // printer, not to the printer stored by button_PrinterSetting_Click.
            PrinterSettings thePrinterSetting = new PrinterSettings();
            printDialog1.PrinterSettings = thePrinterSetting.DefaultPageSettings.PrinterSettings;
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                // DefaultPageSettings is replaced before Margins is set, so the margins below
                // apply to the page settings the document will actually use.
                printDocument1.DefaultPageSettings = printDialog1.PrinterSettings.DefaultPageSettings;
                // With OriginAtMargins the Graphics origin in PrintPage sits at the top-left
                // margin corner. Every field rectangle is therefore offset by LeftMargin and
                // TopMargin as well.
                printDocument1.OriginAtMargins = true;
                // The Margins constructor takes left, right, top and bottom in that order, in
                // hundredths of an inch. For example, LeftMargin 100 and TopMargin 50 move all
                // fields one inch right and half an inch down.
                System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(CheckPrintTarhSetting_DATA.LeftMargin, CheckPrintTarhSetting_DATA.RightMargin, CheckPrintTarhSetting_DATA.TopMargin, CheckPrintTarhSetting_DATA.BottomMargin);
                printDocument1.DefaultPageSettings.Margins = margins;
                // The preview dialog renders pages by raising printDocument1's PrintPage, so the
                // preview shows exactly what printDocument1_PrintPage draws.
                PrintPreviewDialog print_dlg = new InheritedPrintPreviewDialog("پرینت چک");
                print_dlg.Document = printDocument1;
                // A zoom of 1 shows the page at 100 percent.
                print_dlg.PrintPreviewControl.Zoom = 1;
                print_dlg.WindowState = FormWindowState.Maximized;
                print_dlg.ShowDialog();
            }
        }
        /// <summary>
        /// Raised only by a user's choice in the combo. It stores the chosen caption as the layout
        /// to open with next time, but does not switch the visible tab or reload the layout.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Copies one layout into the picture box, checkboxes, font boxes, alignment combos,
        /// labels, margin boxes, printer boxes, filler controls and value boxes. Many of these
        /// assignments raise change handlers that write the same values back into
        /// CheckPrintTarhSetting_DATA. Both callers pass that field itself, so the write-back is
        /// harmless.
        /// </summary>
        private void FillForm(CheckPrintTarhSettingDATA mySetting)
        {
            // The picture box is sized from the layout before the labels are placed, so the saved
            // offsets line up with the image as it was when saved.
            pictureBox.Width = mySetting.CheckWidth;
            pictureBox.Height = mySetting.CheckHeight;
            if (mySetting.CheckImage != null)
            {
                // The stream is left open because a GDI+ image made by Image.FromStream needs its
                // stream for as long as the image is used.
                System.IO.MemoryStream ms;
                ms = new MemoryStream(mySetting.CheckImage);
                pictureBox.Image = Image.FromStream(ms);
            }
            else
            {
                pictureBox.Image = null;
            }

            // Setting Checked raises checkBox_NumericDate_CheckedChanged, which also sets Visible,
            // so the next line only repeats it.
            checkBox_NumericDate.Checked = mySetting.TheCheckPrintTarhSettingItems[0].Namayesh;
            label_NumericDate.Visible = checkBox_NumericDate.Checked;
            textBox_NumericDate.Text = mySetting.TheCheckPrintTarhSettingItems[0].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[0].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[0].GhalamStyle;
            // JahateNamayesh must be -1, 0, 1 or 2, since the combo holds three items and any
            // other value throws. A value of -1 clears the selection, matches no case below, and
            // leaves TextAlign unchanged.
            comboBox_NumericDateTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[0].JahateNamayesh;
            // Index 0 aligns right, 1 centres and 2 aligns left, the same order as the combo items
            // and the PrintPage mapping (Far, Center, Near).
            switch (comboBox_NumericDateTaraz.SelectedIndex)
            {
                case 0:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            // The stored size is applied before the position. Each value is copied as it stands,
            // with no check against the picture box bounds.
            label_NumericDate.Width = mySetting.TheCheckPrintTarhSettingItems[0].Witdh;
            label_NumericDate.Height = mySetting.TheCheckPrintTarhSettingItems[0].Height;
            label_NumericDate.Left = mySetting.TheCheckPrintTarhSettingItems[0].FromLeft;
            label_NumericDate.Top = mySetting.TheCheckPrintTarhSettingItems[0].FromTop;
            // The font is rebuilt from the CheckPrintTarhSetting_DATA field, not from mySetting.
            // Both callers pass that field itself, so the two are the same object. The style is
            // parsed the same way as in the font buttons.
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize, FoSt);
            label_NumericDate.Font = myfont;

            // Item 1 is handled like item 0, with the AlphabetDate controls.
            checkBox_AlphabetDate.Checked = mySetting.TheCheckPrintTarhSettingItems[1].Namayesh;
            label_AlphabetDate.Visible = checkBox_AlphabetDate.Checked;
            textBox_AlphabetDate.Text = mySetting.TheCheckPrintTarhSettingItems[1].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[1].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[1].GhalamStyle;
            comboBox_AlphabetDateTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[1].JahateNamayesh;
            switch (comboBox_AlphabetDateTaraz.SelectedIndex)
            {
                case 0:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_AlphabetDate.Width = mySetting.TheCheckPrintTarhSettingItems[1].Witdh;
            label_AlphabetDate.Height = mySetting.TheCheckPrintTarhSettingItems[1].Height;
            label_AlphabetDate.Left = mySetting.TheCheckPrintTarhSettingItems[1].FromLeft;
            label_AlphabetDate.Top = mySetting.TheCheckPrintTarhSettingItems[1].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize, FoSt);
            label_AlphabetDate.Font = myfont;

            // Item 2 is handled like item 0, with the NumericPrice controls.
            checkBox_NumericPrice.Checked = mySetting.TheCheckPrintTarhSettingItems[2].Namayesh;
            label_NumericPrice.Visible = checkBox_NumericPrice.Checked;
            textBox_NumericPrice.Text = mySetting.TheCheckPrintTarhSettingItems[2].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[2].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[2].GhalamStyle;
            comboBox_NumericPriceTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[2].JahateNamayesh;
            switch (comboBox_NumericPriceTaraz.SelectedIndex)
            {
                case 0:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_NumericPrice.Width = mySetting.TheCheckPrintTarhSettingItems[2].Witdh;
            label_NumericPrice.Height = mySetting.TheCheckPrintTarhSettingItems[2].Height;
            label_NumericPrice.Left = mySetting.TheCheckPrintTarhSettingItems[2].FromLeft;
            label_NumericPrice.Top = mySetting.TheCheckPrintTarhSettingItems[2].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize, FoSt);
            label_NumericPrice.Font = myfont;

            // Item 3 is handled like item 0, with the AlphabetPrice controls.
            checkBox_AlphabetPrice.Checked = mySetting.TheCheckPrintTarhSettingItems[3].Namayesh;
            label_AlphabetPrice.Visible = checkBox_AlphabetPrice.Checked;
            textBox_AlphabetPrice.Text = mySetting.TheCheckPrintTarhSettingItems[3].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[3].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[3].GhalamStyle;
            comboBox_AlphabetPriceTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[3].JahateNamayesh;
            switch (comboBox_AlphabetPriceTaraz.SelectedIndex)
            {
                case 0:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_AlphabetPrice.Width = mySetting.TheCheckPrintTarhSettingItems[3].Witdh;
            label_AlphabetPrice.Height = mySetting.TheCheckPrintTarhSettingItems[3].Height;
            label_AlphabetPrice.Left = mySetting.TheCheckPrintTarhSettingItems[3].FromLeft;
            label_AlphabetPrice.Top = mySetting.TheCheckPrintTarhSettingItems[3].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize, FoSt);
            label_AlphabetPrice.Font = myfont;

            // Item 4 is handled like item 0, with the Vajh controls.
            checkBox_Vajh.Checked = mySetting.TheCheckPrintTarhSettingItems[4].Namayesh;
            label_Vajh.Visible = checkBox_Vajh.Checked;
            textBox_Vajeh.Text = mySetting.TheCheckPrintTarhSettingItems[4].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[4].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[4].GhalamStyle;
            comboBox_VajhTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[4].JahateNamayesh;
            switch (comboBox_VajhTaraz.SelectedIndex)
            {
                case 0:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_Vajh.Width = mySetting.TheCheckPrintTarhSettingItems[4].Witdh;
            label_Vajh.Height = mySetting.TheCheckPrintTarhSettingItems[4].Height;
            label_Vajh.Left = mySetting.TheCheckPrintTarhSettingItems[4].FromLeft;
            label_Vajh.Top = mySetting.TheCheckPrintTarhSettingItems[4].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize, FoSt);
            label_Vajh.Font = myfont;


            // Item 5 is handled like item 0, with the Comment1 controls.
            checkBox_Comment1.Checked = mySetting.TheCheckPrintTarhSettingItems[5].Namayesh;
            label_Comment1.Visible = checkBox_Comment1.Checked;
            textBox_Comment1.Text = mySetting.TheCheckPrintTarhSettingItems[5].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[5].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[5].GhalamStyle;
            comboBox_Comment1Taraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[5].JahateNamayesh;
            switch (comboBox_Comment1Taraz.SelectedIndex)
            {
                case 0:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_Comment1.Width = mySetting.TheCheckPrintTarhSettingItems[5].Witdh;
            label_Comment1.Height = mySetting.TheCheckPrintTarhSettingItems[5].Height;
            label_Comment1.Left = mySetting.TheCheckPrintTarhSettingItems[5].FromLeft;
            label_Comment1.Top = mySetting.TheCheckPrintTarhSettingItems[5].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize, FoSt);
            label_Comment1.Font = myfont;


            // Item 6 is handled like item 0, with the Comment2 controls.
            checkBox_Comment2.Checked = mySetting.TheCheckPrintTarhSettingItems[6].Namayesh;
            label_Comment2.Visible = checkBox_Comment2.Checked;
            textBox_Comment2.Text = mySetting.TheCheckPrintTarhSettingItems[6].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[6].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[6].GhalamStyle;
            comboBox_Comment2Taraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[6].JahateNamayesh;
            switch (comboBox_Comment2Taraz.SelectedIndex)
            {
                case 0:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_Comment2.Width = mySetting.TheCheckPrintTarhSettingItems[6].Witdh;
            label_Comment2.Height = mySetting.TheCheckPrintTarhSettingItems[6].Height;
            label_Comment2.Left = mySetting.TheCheckPrintTarhSettingItems[6].FromLeft;
            label_Comment2.Top = mySetting.TheCheckPrintTarhSettingItems[6].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize, FoSt);
            label_Comment2.Font = myfont;

            // Item 7 is handled like item 0, with the Saderkonandeh controls.
            checkBox_SaderKonandeh.Checked = mySetting.TheCheckPrintTarhSettingItems[7].Namayesh;
            label_Saderkonandeh.Visible = checkBox_SaderKonandeh.Checked;
            textBox_SaderKonandeh.Text = mySetting.TheCheckPrintTarhSettingItems[7].GhalamName + " ;" + mySetting.TheCheckPrintTarhSettingItems[7].GhalamSize.ToString() + " ;" + mySetting.TheCheckPrintTarhSettingItems[7].GhalamStyle;
            comboBox_SaderkonandehTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[7].JahateNamayesh;
            switch (comboBox_SaderkonandehTaraz.SelectedIndex)
            {
                case 0:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

            label_Saderkonandeh.Width = mySetting.TheCheckPrintTarhSettingItems[7].Witdh;
            label_Saderkonandeh.Height = mySetting.TheCheckPrintTarhSettingItems[7].Height;
            label_Saderkonandeh.Left = mySetting.TheCheckPrintTarhSettingItems[7].FromLeft;
            label_Saderkonandeh.Top = mySetting.TheCheckPrintTarhSettingItems[7].FromTop;
            FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize, FoSt);
            label_Saderkonandeh.Font = myfont;

            // Setting Value raises the margin ValueChanged handlers, which write the values back
            // into the layout.
            numericEditBox_TopMargin.Value = mySetting.TopMargin;
            numericEditBox_RightMargin.Value = mySetting.RightMargin;
            numericEditBox_LeftMargin.Value = mySetting.LeftMargin;
            numericEditBox_BottomMargin.Value = mySetting.BottomMargin;

            // Printer and paper come from the per-machine store, not from the layout, so every
            // layout shows the same printer on a given machine.
            textBox_CheckPrintTarhPrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPrinterName");
            textBox_CheckPrintTarhPaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName");



            // Setting these four controls raises their change handlers, which copy the values back
            // into the layout's PrintMoadel, UseFilledChar, FilledChar and FewFilledChar.
            checkBox_PrintMoadel.Checked = mySetting.PrintMoadel;
            checkBox_UseFilledChar.Checked = mySetting.UseFilledChar;
            textBox_FilledChar.Text = mySetting.FilledChar;
            numericEditBox_FewFilledChar.Value = mySetting.FewFilledChar;

            // Comment1, Comment2 and Saderkonandeh are written back by their TextChanged handlers.
            textBox_Comment1Value.Text = mySetting.Comment1;
            textBox_Comment2Value.Text = mySetting.Comment2;
            textBox_SaderkonandehValue.Text = mySetting.Saderkonandeh;
            // textBox_VajhValue has no change handler in this form, so edits to it stay in the
            // control. PrintPage reads the control directly.
            textBox_VajhValue.Text = mySetting.Vajh;



        }
        /// <summary>
        /// Rebuilds the combo from the tab captions and selects the tab named by the stored
        /// default. Selecting that tab raises tabControl1_Selected and reloads the layout. It
        /// matches the tail of CheckDesignForm_Load, except that an empty stored name goes to the
        /// lookup branch here.
        /// </summary>
        private void RefreshComboboxTarh()
        {

            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            }
            comboBox_TarhPrint.SelectedIndex = 0;
            var defaultTarh = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
            if (defaultTarh.Trim().Replace('ي', 'ی') == "پیش فرض")
            {
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            }
            else
            {
                // An empty or unknown stored name gives a null page here, which leaves no tab
                // selected.
                tabControl1.SelectedTab = tabControl1.TabPages[defaultTarh.Trim()];
                comboBox_TarhPrint.Text = defaultTarh;
            }
        }
        /// <summary>
        /// The single place where the shared layout object is replaced on a tab change. The save,
        /// rename and delete buttons are enabled to match the tab, and the controls are refilled.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null page arrives when the selection is cleared, as in CheckDesignForm_Load. There
            // is nothing to load then.
            if (e.TabPage == null) return;
            if (e.TabPage.Name == "tabPage_Default")
            {
                button_Save.Enabled = false;
                button_Edit.Enabled = false;
                button_DeleteTitle.Enabled = false;
                // The default tab always starts from a new, unsaved layout object, so edits made
                // on it are lost when another tab is chosen. SaveAs is the only way to keep them.
                CheckPrintTarhSetting_DATA = new CheckPrintTarhSettingDATA();
                FillForm(CheckPrintTarhSetting_DATA);
            }
            else
            {
                button_Save.Enabled = true;
                button_Edit.Enabled = true;
                button_DeleteTitle.Enabled = true;
                // The page Name is the stored layout name for pages this form adds, so it serves
                // as the lookup key.
                CheckPrintTarhSetting_DATA = m_CheckPrintTarhSettingDA.GetByReportName(e.TabPage.Name);
                FillForm(CheckPrintTarhSetting_DATA);
            }




        }

        /// <summary>
        /// Decides in PrintPage whether the AlphabetPrice text gets the extra phrase built from the
        /// price divided by ten.
        /// </summary>
        private void checkBox_PrintMoadel_CheckedChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.PrintMoadel = checkBox_PrintMoadel.Checked;
        }

        /// <summary>
        /// Stores the chosen alignment index on item 0 and aligns the label the same way FillForm
        /// does: 0 right, 1 centre, 2 left. PrintPage maps the same index to Far, Center and Near.
        /// </summary>
        private void comboBox_NumericDateTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].JahateNamayesh = comboBox_NumericDateTaraz.SelectedIndex;
            switch (comboBox_NumericDateTaraz.SelectedIndex)
            {
                case 0:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_NumericDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 1 and label_AlphabetDate.
        /// </summary>
        private void comboBox_AlphabetDateTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].JahateNamayesh = comboBox_AlphabetDateTaraz.SelectedIndex;
            switch (comboBox_AlphabetDateTaraz.SelectedIndex)
            {
                case 0:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_AlphabetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 2 and label_NumericPrice.
        /// </summary>
        private void comboBox_NumericPriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].JahateNamayesh = comboBox_NumericPriceTaraz.SelectedIndex;
            switch (comboBox_NumericPriceTaraz.SelectedIndex)
            {
                case 0:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_NumericPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 3 and label_AlphabetPrice.
        /// </summary>
        private void comboBox_AlphabetPriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].JahateNamayesh = comboBox_AlphabetPriceTaraz.SelectedIndex;
            switch (comboBox_AlphabetPriceTaraz.SelectedIndex)
            {
                case 0:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_AlphabetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 4 and label_Vajh.
        /// </summary>
        private void comboBox_VajhTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].JahateNamayesh = comboBox_VajhTaraz.SelectedIndex;
            switch (comboBox_VajhTaraz.SelectedIndex)
            {
                case 0:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Vajh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 5 and label_Comment1.
        /// </summary>
        private void comboBox_Comment1Taraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].JahateNamayesh = comboBox_Comment1Taraz.SelectedIndex;
            switch (comboBox_Comment1Taraz.SelectedIndex)
            {
                case 0:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Comment1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 6 and label_Comment2.
        /// </summary>
        private void comboBox_Comment2Taraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].JahateNamayesh = comboBox_Comment2Taraz.SelectedIndex;
            switch (comboBox_Comment2Taraz.SelectedIndex)
            {
                case 0:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Comment2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Same as button_NumericDateFont_Click, for item 7, textBox_SaderKonandeh and
        /// label_Saderkonandeh.
        /// </summary>
        private void button_SaderkonandehFont_Click(object sender, EventArgs e)
        {
            FontStyle FoSt = FontStyle.Regular;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FoSt = FontStyle.Bold; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FoSt = FontStyle.Regular; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FoSt |= FontStyle.Italic; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FoSt |= FontStyle.Strikeout; }
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FoSt |= FontStyle.Underline; }

            Font myfont = new Font(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName, (float)CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize, FoSt);
            fontDialog1.Font = myfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName = fontDialog1.Font.Name;
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle = fontDialog1.Font.Style.ToString();
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize = (int)fontDialog1.Font.Size;
                textBox_SaderKonandeh.Text = CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize.ToString() + " ;"
                                            + CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle;
                label_Saderkonandeh.Font = fontDialog1.Font;
            }

        }

        /// <summary>
        /// Same as the NumericDate alignment handler, for item 7 and label_Saderkonandeh.
        /// </summary>
        private void comboBox_SaderkonandehTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].JahateNamayesh = comboBox_SaderkonandehTaraz.SelectedIndex;
            switch (comboBox_SaderkonandehTaraz.SelectedIndex)
            {
                case 0:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 1:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
                case 2:
                    label_Saderkonandeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;


            }

        }

        /// <summary>
        /// Keeps the layout's Comment1 in step with the box. PrintPage itself reads the box, not
        /// this property.
        /// </summary>
        private void textBox_Comment1Value_TextChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.Comment1 = textBox_Comment1Value.Text;
        }

        private void textBox_Comment2Value_TextChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.Comment2 = textBox_Comment2Value.Text;
        }

        private void textBox_SaderkonandehValue_TextChanged(object sender, EventArgs e)
        {
            CheckPrintTarhSetting_DATA.Saderkonandeh = textBox_SaderkonandehValue.Text;
        }
        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus Backspace. char.IsNumber
        /// is true for any Unicode digit, so Persian and Arabic-Indic digits pass as well as 0-9.
        /// </summary>
        private void textBox_Zarib_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any other key, including control keys other than Backspace, is swallowed by setting
            // Handled.
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws one check page. Each visible item gets its stored rectangle, its stored alignment
        /// and its label's current font. HasMorePages is never set, so the document always ends
        /// after this one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The document name is set while the page is drawn, so it applies only to jobs started
            // after the first page has been rendered.
            printDocument1.DocumentName = "پرینت چک";
            // One StringFormat is shared by all eight fields, and each field sets only Alignment.
            // An alignment index outside 0 to 2 keeps whatever the previous drawn field used.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Trimming = StringTrimming.Word;
            RectangleF rect1;
            // Item 0 prints the current date, run through m_CommonDA.MiladiToShamsi.
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Namayesh)
            {
                // The stored pixel values are used directly in the printer Graphics' default unit,
                // hundredths of an inch. For example, Witdh 114 and Height 26 give a box 1.14 by
                // 0.26 inches.
                rect1 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                // The label's font is used, not the stored name and size, so the unrounded size
                // chosen in the dialog is the one printed.
                e.Graphics.DrawString(m_CommonDA.MiladiToShamsi(DateTime.Now), label_NumericDate.Font, Brushes.Black, rect1, drawFormat);
            }
            RectangleF rect2;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Namayesh)
            {
                rect2 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                // Item 1 prints the same date passed through m_CommonDA.ShamsiDateNoDayToString.
                e.Graphics.DrawString(m_CommonDA.ShamsiDateNoDayToString(m_CommonDA.MiladiToShamsi(DateTime.Now)), label_AlphabetDate.Font, Brushes.Black, rect2, drawFormat);
            }
            RectangleF rect3;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Namayesh)
            {
                rect3 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Height);
                // kk is FilledChar repeated FewFilledChar times. For example, "*" with a count of
                // 4 gives "****".
                string kk = "";
                for (int i = 0; i < CheckPrintTarhSetting_DATA.FewFilledChar; i++)
                {
                    kk = kk + CheckPrintTarhSetting_DATA.FilledChar;
                }
                string SumAlphaBeth = "";
                // The numeric price is the price box value turned into text by
                // m_CommonDA.FixedMyNumber, with kk appended only when UseFilledChar is set.
                if (!CheckPrintTarhSetting_DATA.UseFilledChar)
                {
                    SumAlphaBeth = m_CommonDA.FixedMyNumber(Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value)));
                }
                else
                {
                    SumAlphaBeth = m_CommonDA.FixedMyNumber(Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value))) + kk;
                }

                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                e.Graphics.DrawString(SumAlphaBeth, label_NumericPrice.Font, Brushes.Black, rect3, drawFormat);
            }
            RectangleF rect4;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Namayesh)
            {
                rect4 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Height);
                string kk = "";
                for (int i = 0; i < CheckPrintTarhSetting_DATA.FewFilledChar; i++)
                {
                    kk = kk + CheckPrintTarhSetting_DATA.FilledChar;
                }
                // The extra phrase is built from the absolute price divided by ten. For example, a
                // price of 15000 sends "1500" to GetFigures, and a price of 15005 sends "1500.5".
                string TakhfifMoadel = "معادل " + m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Price.Value) / 10).ToString()) + " تومان";
                string TakhfifAlphaBeth = "";
                // Four combinations are possible. kk comes first only when UseFilledChar is set,
                // and the extra phrase is appended only when PrintMoadel is set. GetFigures always
                // gets the absolute price, so a negative value prints like a positive one.
                if (CheckPrintTarhSetting_DATA.PrintMoadel)
                {
                    if (CheckPrintTarhSetting_DATA.UseFilledChar)
                    {
                        TakhfifAlphaBeth = kk + m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Price.Value)).ToString()) + " ریال " + TakhfifMoadel;
                    }
                    else
                    {
                        TakhfifAlphaBeth = m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Price.Value)).ToString()) + " ریال " + TakhfifMoadel;
                    }
                }
                else
                {
                    if (CheckPrintTarhSetting_DATA.UseFilledChar)
                    {
                        TakhfifAlphaBeth = kk + m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Price.Value)).ToString()) + " ریال";

                    }
                    else
                    {
                        TakhfifAlphaBeth = m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Price.Value)).ToString()) + " ریال";

                    }
                }

                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                e.Graphics.DrawString(TakhfifAlphaBeth, label_AlphabetPrice.Font, Brushes.Black, rect4, drawFormat);
            }
            RectangleF rect5;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Namayesh)
            {
                rect5 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                // Item 4 prints textBox_ExtraMatn directly followed by textBox_VajhValue, with no
                // separator between them.
                e.Graphics.DrawString(textBox_ExtraMatn.Text + textBox_VajhValue.Text, label_Vajh.Font, Brushes.Black, rect5, drawFormat);
            }
            RectangleF rect6;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Namayesh)
            {
                rect6 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                // Items 5 to 7 print the text boxes' current contents, not the layout's stored
                // strings.
                e.Graphics.DrawString(textBox_Comment1Value.Text, label_Comment1.Font, Brushes.Black, rect6, drawFormat);
            }
            RectangleF rect7;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Namayesh)
            {
                rect7 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                e.Graphics.DrawString(textBox_Comment2Value.Text, label_Comment2.Font, Brushes.Black, rect7, drawFormat);
            }
            RectangleF rect8;
            if (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Namayesh)
            {
                rect8 = new RectangleF(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromLeft, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromTop, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Witdh, CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Height);
                switch (CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].JahateNamayesh)
                {
                    case 0:
                        drawFormat.Alignment = StringAlignment.Far;
                        break;
                    case 1:
                        drawFormat.Alignment = StringAlignment.Center;
                        break;
                    case 2:
                        drawFormat.Alignment = StringAlignment.Near;
                        break;
                }
                e.Graphics.DrawString(textBox_SaderkonandehValue.Text, label_Saderkonandeh.Font, Brushes.Black, rect8, drawFormat);
            }
        }

        /// <summary>
        /// Empty handler, kept because the designer subscribes it to
        /// printDocument1.QueryPageSettings.
        /// </summary>
        private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {

        }
        /// <summary>
        /// Saves the window bounds for the current user. CheckDesignForm_Load restores them only
        /// when height and width are positive.
        /// </summary>
        private void CheckDesignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckDesignFormLeft", Left);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckDesignFormTop", Top);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckDesignFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckDesignFormWidth", Width);
        }
        #endregion

        /// <summary>
        /// Loads a check image from disk into the picture box and stores its encoded bytes in the
        /// layout, where the save buttons require them. Cancel changes nothing.
        /// </summary>
        private void button_CheckImage_Click(object sender, EventArgs e)
        {

            openFileDialog1.InitialDirectory = "c:\\";
            // FilterIndex is 1-based, so 4 selects the JPEGs entry of the four filters.
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            openFileDialog1.FilterIndex = 4;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the file open for as long as the image lives. The bytes
                // kept below come from re-encoding the image, not from the file itself.
                pictureBox.Image = Image.FromFile(openFileDialog1.FileName);
                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                MemoryStream MyStream = new MemoryStream();
                try
                {
                    // Saving in the image's own RawFormat keeps its original encoding. If saving
                    // fails, the image is cleared and the layout keeps its previous CheckImage.
                    pictureBox.Image.Save(MyStream, pictureBox.Image.RawFormat);
                }
                catch (Exception exp)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + exp.Message);
                    pictureBox.Image = null;
                    return;
                }

                // GetBuffer returns the stream's internal array, whose length is the stream's
                // capacity, so it can hold unused bytes after the encoded image.
                buffer1 = MyStream.GetBuffer();
                CheckPrintTarhSetting_DATA.CheckImage = buffer1;
                MyStream.Close();

            }
        }

        /// <summary>
        /// Empty handler, kept because the designer subscribes it to pictureBox.SizeChanged.
        /// </summary>
        private void pictureBox_SizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Holds the last image bytes produced by button_CheckImage_Click. It is the same array
        /// that was assigned to CheckPrintTarhSetting_DATA.CheckImage.
        /// </summary>
        private byte[] buffer1;

    }



}
