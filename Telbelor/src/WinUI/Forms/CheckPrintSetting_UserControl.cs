/*
 * Edits the layouts used to print checks: each stored layout gets its own tab after the fixed
 * default tab, and selecting a tab loads that layout into CheckPrintTarhSetting_DATA. Selecting
 * the default tab loads a freshly constructed layout instead. FillForm then copies the layout into
 * the controls, and the control event handlers write every later edit straight back into that one
 * shared object. Top-level fields hold the page margins, the filler-character options and the
 * sample texts; TheCheckPrintTarhSettingItems slots 0 to 7 hold visibility, font, alignment index,
 * size and offsets for numeric date, alphabet date, numeric price, alphabet price, Vajeh,
 * Comment1, Comment2 and SaderKonandeh. Save, Save As, rename and delete pass that object or the
 * selected tab's name to the layout store. The setting CheckPrintTarhRepDefaultName decides which
 * layout opens first, while printer and paper names are kept per machine rather than per layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Printing;
using System.Net;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms
{
    public partial class CheckPrintSetting_UserControl : UserControl
    {
        #region تعريف کلاسها
        /// <summary>
        /// Application-wide setting store. This panel only touches its CheckPrintTarhRepDefaultName
        /// entry, which Load and RefreshComboboxTarh read to choose the tab to open. Save As,
        /// rename and the layout combo box all rewrite it.
        /// </summary>
        private DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-machine setting store, addressed by the trimmed, lower-cased host name plus a key.
        /// It holds the check printer and paper names, so every layout edited on one machine shares
        /// the same printer.
        /// </summary>
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        
        /// <summary>
        /// Layout store. It lists layout names and reads a layout by name; it also inserts,
        /// updates, renames and deletes layouts. Tab keys and texts come from its names.
        /// </summary>
        private DA.CheckPrintTarhSettingDA m_CheckPrintTarhSettingDA;
        /// <summary>
        /// The layout being edited. tabControl1_Selected replaces this object on every tab change,
        /// so unsaved edits on one tab are lost once another tab is selected. Outside code that
        /// kept the previous reference stops seeing the panel's edits.
        /// </summary>
        public Model.Data.CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA;
        #endregion


        #region فرم اصلی
        /// <summary>
        /// The stores and the layout object are created after InitializeComponent has wired the
        /// handlers. Every edit handler dereferences CheckPrintTarhSetting_DATA, so it must exist
        /// before any handler runs.
        /// </summary>
        public CheckPrintSetting_UserControl()
        {
            // Builds the controls and attaches the designer's event handlers.
            InitializeComponent();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_CheckPrintTarhSettingDA = new DA.CheckPrintTarhSettingDA();
            // Starts as a default layout. It is replaced as soon as a tab is selected.
            CheckPrintTarhSetting_DATA = new Model.Data.CheckPrintTarhSettingDATA();

        }
        #endregion

        #region رویدادها

        /// <summary>
        /// Builds one tab per stored layout, fills the layout combo box from the tabs, then selects
        /// the tab named by CheckPrintTarhRepDefaultName. The Selected handler then loads the
        /// layout and fills the form.
        /// </summary>
        private void CheckPrintSetting_UserControl_Load(object sender, EventArgs e)
        {
            // Clearing the selection first makes the next assignment a change from no tab to the
            // default tab. That change is what runs tabControl1_Selected for the default page,
            // even though that page is already the only tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            IList<string> ReportName;
            // Each stored name becomes both the key and the text of a new tab. That way
            // TabPages[name] and GetByReportName(e.TabPage.Name) later work with the same string.
            ReportName = m_CheckPrintTarhSettingDA.GetListOfReportName();

            for (int i = 0; i < ReportName.Count; i++)
            {
                tabControl1.TabPages.Add(ReportName[i], ReportName[i]);
            }
            // The combo box mirrors the tab order. Item 0 is the designer's default tab, followed
            // by the stored layouts in the order the store returned them.
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            // Index 0 is only a fallback; a non-empty stored default name overrides it below.
            comboBox_TarhPrint.SelectedIndex = 0;
            string NameTarhDefault;
            // The name saved by Save As, rename or the combo box, read back so the panel opens on
            // the last chosen layout.
            NameTarhDefault = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
            // An empty setting, as before any layout was chosen, leaves the default tab and combo
            // item 0 selected.
            if (NameTarhDefault == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Arabic yeh is swapped for Persian yeh and spaces are trimmed before comparing
                // with the default tab's title. A title typed with either yeh therefore still
                // counts as the default tab.
                if (NameTarhDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // Looks the tab up by the trimmed name, so the name must match the key its tab
                    // was added with. Selecting a different tab here raises Selected, which loads
                    // that layout from storage.
                    tabControl1.SelectedTab = tabControl1.TabPages[NameTarhDefault.Trim()];
                }
                // On a DropDownList combo box, setting Text selects the item with that text if one
                // exists. This keeps the combo box on the same layout as the tab.
                comboBox_TarhPrint.Text = NameTarhDefault;
            }

            // This runs after the selections above, so it marks the object tabControl1_Selected
            // put into the field, not the one the constructor created.
            CheckPrintTarhSetting_DATA.Entered = true;
        }
        /// <summary>
        /// Opens the font dialog preset to slot 0's stored font. On OK it writes the chosen font
        /// back into the slot and refreshes the read-only summary box. Every other font button
        /// repeats this with its own slot and box.
        /// </summary>
        private void button_NumericDateFont_Click(object sender, EventArgs e)
        {
            // Rebuilds a FontStyle from the stored style text, starting from Regular.
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            // A "regular" word resets the style, cancelling an earlier bold match; italic,
            // strikeout and underline are then OR-ed on.
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            // Worked example: "Bold, Italic" gives Bold, has no "regular", then gains Italic,
            // ending as Bold | Italic.
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            // The stored whole-number size is widened to float for the Font constructor.
            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            // Cancel leaves the slot and the summary box unchanged.
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName = this.fontDialog1.Font.Name;
                // Font.Style.ToString() yields text such as "Bold, Italic" or "Regular". These are
                // the same words the parsing above looks for, so the stored text reads back to the
                // same style.
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                // The size is truncated to an int: a pick of 10.5 is stored as 10, and the dialog
                // reopens at 10.
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize = (int)this.fontDialog1.Font.Size;
                // Summary format is name, size and style joined by " ;", for example "Tahoma ;10
                // ;Bold". FillForm builds the same format.
                this.textBox_NumericDate.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].GhalamStyle;
            }
        }
        /// <summary>
        /// Page margins go straight into the layout's top-level fields. The designer limits these
        /// boxes to four characters with no decimals, and the status bar tells the user sizes are
        /// in millimetres.
        /// </summary>
        private void numericEditBox_TopMargin_ValueChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.TopMargin =System.Convert.ToInt32(this.numericEditBox_TopMargin.Value);
        }
        /// <summary>
        /// Left page margin, same rules as the top margin.
        /// </summary>
        private void numericEditBox_LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.LeftMargin = System.Convert.ToInt32(this.numericEditBox_LeftMargin.Value);
        }
        /// <summary>
        /// Bottom page margin, same rules as the top margin.
        /// </summary>
        private void numericEditBox_BottomMargin_ValueChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.BottomMargin =System.Convert.ToInt32( this.numericEditBox_BottomMargin.Value);
        }
        /// <summary>
        /// Right page margin, same rules as the top margin.
        /// </summary>
        private void numericEditBox_RightMargin_ValueChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.RightMargin =System.Convert.ToInt32( this.numericEditBox_RightMargin.Value);
        }
        /// <summary>
        /// Slot 0 is the numeric date; this flag decides whether it is printed.
        /// </summary>
        private void checkBox_NumericDate_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Namayesh = this.checkBox_NumericDate.Checked;
        }
        /// <summary>
        /// Same font round trip as the numeric-date button, for slot 1 and textBox_AlphabetDate.
        /// </summary>
        private void button__AlphabetDateFont_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_AlphabetDate.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].GhalamStyle;
            }
        }
        /// <summary>
        /// Same font round trip, for slot 2 (numeric price) and textBox_NumericPrice.
        /// </summary>
        private void button_NumericPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_NumericPrice.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].GhalamStyle;
            }
        }
        /// <summary>
        /// Same font round trip, for slot 3 (alphabet price) and textBox_AlphabetPrice.
        /// </summary>
        private void button_AlphabetPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_AlphabetPrice.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].GhalamStyle;
            }
        }
        /// <summary>
        /// Same font round trip, for slot 4 (Vajeh) and textBox_Vajeh.
        /// </summary>
        private void button_VajehFont_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Vajeh.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].GhalamStyle;
            }
        }
        /// <summary>
        /// Same font round trip, for slot 5 (Comment1) and textBox_Comment1.
        /// </summary>
        private void button_Comment1Font_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Comment1.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].GhalamStyle;
            }
        }
        /// <summary>
        /// Same font round trip, for slot 6 (Comment2) and textBox_Comment2.
        /// </summary>
        private void button_Comment2Font_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Comment2.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].GhalamStyle;
            }
        }
        /// <summary>
        /// Slot 7 is SaderKonandeh; this flag decides whether it is printed.
        /// </summary>
        private void checkBox_SaderKonandeh_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Namayesh = this.checkBox_SaderKonandeh.Checked;
        }
        /// <summary>
        /// Filler-character options are top-level layout fields, shared by the whole layout rather
        /// than by one slot.
        /// </summary>
        private void checkBox_UseFilledChar_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.UseFilledChar = this.checkBox_UseFilledChar.Checked;
        }
        /// <summary>
        /// The box's MaxLength of 1 limits typing to one character. Clearing the box stores an
        /// empty string.
        /// </summary>
        private void textBox_FilledChar_TextChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.FilledChar = this.textBox_FilledChar.Text;
        }
        /// <summary>
        /// Count of filler characters. The box accepts at most three digits and no decimals.
        /// </summary>
        private void numericEditBox_FewFilledChar_ValueChanged(object sender, EventArgs e)
        {
            this.CheckPrintTarhSetting_DATA.FewFilledChar= System.Convert.ToInt32( this.numericEditBox_FewFilledChar.Value);
        }
        /// <summary>
        /// Lets the user pick the check printer for this machine and stores it per host, outside
        /// any layout. Saving a layout therefore never changes the printer.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            // Both names are looked up under the trimmed, lower-cased host name, the same key
            // FillForm and the update calls below use.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPrinterName");
            string PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName");
            // Uses the classic print dialog with its Network button shown.
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            // An empty printer name means none has been saved for this machine. A new
            // PrinterSettings then supplies the system default printer.
            if (PrinterName == "")
            {
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                PaperName = ps.DefaultPageSettings.PaperSize.PaperName;
            }


            // Only the printer name is preset in the dialog; the paper comes from whatever the
            // dialog reports on OK.
            printDialog1.PrinterSettings.PrinterName = PrinterName;
            // Nothing is stored unless the user confirms with OK.
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Printer and paper are saved for this host; the paper is the dialog's default
                // page paper size.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"CheckPrintTarhPrinterName", printDialog1.PrinterSettings.PrinterName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName", printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName);
                // The read-only boxes are refreshed too, which also satisfies the printer-name
                // check in Preview.
                textBox_CheckPrintTarhPrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                this.textBox_CheckPrintTarhPaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        //تاریخ عددی
        private void numericEditBox_NumericDateLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // FromLeft and FromTop place a slot on the check. These two boxes feed slot 0, the
            // numeric date.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromLeft = System.Convert.ToInt32(this.numericEditBox_NumericDateLeftMargin.Value);
        }
        private void numericEditBox_NumericDateTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 0.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].FromTop = System.Convert.ToInt32( this.numericEditBox_NumericDateTopMargin.Value);
        }
        //تاریخ حرفی
        private void numericEditBox_AlphabetDateLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 1, the alphabet date.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromLeft =System.Convert.ToInt32( this.numericEditBox_AlphabetDateLeftMargin.Value);
        }
        private void numericEditBox_AlphabetDateTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].FromTop = System.Convert.ToInt32( this.numericEditBox_AlphabetDateTopMargin.Value);
        }
        //مبلغ عددی
        private void numericEditBox_NumericPriceLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 2, the numeric price.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromLeft = System.Convert.ToInt32( this.numericEditBox_NumericPriceLeftMargin.Value);
        }
        private void numericEditBox_NumericPriceTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].FromTop = System.Convert.ToInt32( this.numericEditBox_NumericPriceTopMargin.Value);
        }
        //مبلغ حرفی
        private void numericEditBox_AlphabetPriceLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 3, the alphabet price.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromLeft = System.Convert.ToInt32( this.numericEditBox_AlphabetPriceLeftMargin.Value);
        }
        private void numericEditBox_AlphabetPriceTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 3.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].FromTop = System.Convert.ToInt32(this.numericEditBox_AlphabetPriceTopMargin.Value);
        }
        //در وجه
        private void numericEditBox_VajehLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 4, Vajeh.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromLeft =System.Convert.ToInt32( this.numericEditBox_VajehLeftMargin.Value);
        }
        private void numericEditBox_VajehTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 4.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].FromTop = System.Convert.ToInt32( this.numericEditBox_VajehTopMargin.Value);
        }
        //توضیحات 1
        private void numericEditBox_Comment1LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 5, Comment1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromLeft = System.Convert.ToInt32( this.numericEditBox_Comment1LeftMargin.Value);
        }
        private void numericEditBox_Comment1TopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 5.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].FromTop = System.Convert.ToInt32( this.numericEditBox_Comment1TopMargin.Value);
        }
        //توضیحات 2
        private void numericEditBox_Comment2LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 6, Comment2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromLeft = System.Convert.ToInt32( this.numericEditBox_Comment2LeftMargin.Value);
        }
        private void numericEditBox_Comment2TopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 6.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].FromTop = System.Convert.ToInt32( this.numericEditBox_Comment2TopMargin.Value);
        }

        //تاریخ عددی ---------------------
        private void numericEditBox_NumericDateWidth_ValueChanged(object sender, EventArgs e)
        {
            // The width field is spelt Witdh in the model. This box sets it for slot 0, with at
            // most five digits and no decimals.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Witdh = System.Convert.ToInt32( this.numericEditBox_NumericDateWidth.Value);
        }

        private void numericEditBox_NumericDateHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 0.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].Height = System.Convert.ToInt32( this.numericEditBox_NumericDateHeight.Value);

        }

        //تاریخ حرفی -------------------
        private void numericEditBox_AlphabetDateWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Witdh = System.Convert.ToInt32(this.numericEditBox_AlphabetDateWidth.Value);

        }

        private void numericEditBox_AlphabetDateHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Height = System.Convert.ToInt32( this.numericEditBox_AlphabetDateHeight.Value);
        }
        //مبلغ به عدد
        private void numericEditBox_NumericPriceWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Witdh = System.Convert.ToInt32( this.numericEditBox_NumericPriceWidth.Value);
        }
        private void numericEditBox_NumericPriceHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Height = System.Convert.ToInt32( this.numericEditBox_NumericPriceHeight.Value);

        }
        //مبلغ حرفی
        private void numericEditBox_AlphabetPriceWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 3.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Witdh = System.Convert.ToInt32( this.numericEditBox_AlphabetPriceWidth.Value);

        }

        private void numericEditBox_AlphabetPriceHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 3.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Height = System.Convert.ToInt32( this.numericEditBox_AlphabetPriceHeight.Value);
        }
        //در وجه
        private void numericEditBox_VajehWidth_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 4.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Witdh =System.Convert.ToInt32( this.numericEditBox_VajehWidth.Value);

        }
        private void numericEditBox_VajehHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 4.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Height = System.Convert.ToInt32( this.numericEditBox_VajehHeight.Value);

        }
        //توضیحات1
        private void numericEditBox_Comment1Width_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 5.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Witdh = System.Convert.ToInt32( this.numericEditBox_Comment1Width.Value);

        }

        private void numericEditBox_Comment1Height_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 5.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Height =System.Convert.ToInt32( this.numericEditBox_Comment1Height.Value);

        }
        //توضیحات 2
        private void numericEditBox_Comment2Width_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 6.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Witdh = System.Convert.ToInt32( this.numericEditBox_Comment2Width.Value);

        }

        private void numericEditBox_Comment2Height_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 6.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Height = System.Convert.ToInt32( this.numericEditBox_Comment2Height.Value);
        }

        private void comboBox_NumericDateTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_AlphabetDateTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_NumericPriceTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_AlphabetPriceTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_VajehTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_Comment1Taraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_Comment2Taraz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the stored layout named by the selected tab's text with the in-memory object.
        /// The button is disabled while the default tab is selected, so this path only updates a
        /// named layout.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
          m_CheckPrintTarhSettingDA.Update( tabControl1.SelectedTab.Text,this.CheckPrintTarhSetting_DATA, true);
        }

        /// <summary>
        /// Stores the current in-memory layout under a new name. This also works from the default
        /// tab, which is how the first named layout gets created.
        /// </summary>
        private void button_SaveAS_Click(object sender, EventArgs e)
        {
            // Set when the entered name matches a stored one.
            bool myExits = false;
            // The dialog's _ReportName field holds the name the user typed.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> ReportName;
                ReportName = this.m_CheckPrintTarhSettingDA.GetListOfReportName();
                // Both sides are trimmed and have Arabic yeh replaced by Persian yeh. A name that
                // differs from a stored one only in those ways therefore counts as a duplicate.
                for (int i = 0; i < ReportName.Count; i++)
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myExits = true;
                        break;
                    }
                }
                // A duplicate stops the whole operation before anything is written.
                if (myExits)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The default tab's title is reserved, since the default tab never reads a layout
                // from storage.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    string PreviousReportName = CheckPrintTarhSetting_DATA.ReportName;
                    // The new name is set before Insert because Insert receives the whole object,
                    // name included.
                    CheckPrintTarhSetting_DATA.ReportName = frm._ReportName;
                    if (this.m_CheckPrintTarhSettingDA.Insert(CheckPrintTarhSetting_DATA))
                    {
                        // The new tab uses the name as key and text, like the tabs built in Load.
                        this.tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
                        // Makes the new layout the one that opens first.
                        this.m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", frm._ReportName);
                        // Because the default name now points at the new tab, the refresh selects
                        // it. Selected then reloads it from storage, so the object in memory
                        // afterwards is the stored copy, not the one just inserted.
                        RefreshComboboxTarh();
                    }
                    else
                    {
                        // After a failed insert, the in-memory layout keeps its values and its
                        // previous report name.
                        CheckPrintTarhSetting_DATA.ReportName = PreviousReportName;
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    // The reserved default title was entered.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
            }
        }

        /// <summary>
        /// Renames the selected layout in storage, on its tab and in the combo box.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            bool myExits = false;
            // The dialog starts with the current tab's text.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm( this.tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> ReportName;
                ReportName = this.m_CheckPrintTarhSettingDA.GetListOfReportName();
                // The list still contains the current name, so keeping the name unchanged, or
                // changing only spaces or yeh form, is rejected as a duplicate.
                for (int i = 0; i < ReportName.Count; i++)
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myExits = true;
                        break;
                    }
                }
                if (myExits)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Keeps the in-memory object's name in step with the stored one.
                    CheckPrintTarhSetting_DATA.ReportName = frm._ReportName;
                    // The old name is taken from the tab's Name, the key the tab was created with.
                    m_CheckPrintTarhSettingDA.UpdateNameOfReport(tabControl1.SelectedTab.Name, frm._ReportName);
                    // The renamed layout becomes the one that opens first.
                    this.m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", frm._ReportName);
                    // After this line the selected page's Name is the new name. The next line
                    // looks up SelectedTab.Name again and so finds the same page by its new key.
                    this.tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    this.tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                    // Rebuilds the combo box from the renamed tab texts and reselects the renamed
                    // tab.
                    RefreshComboboxTarh();
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
            }
        
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
           
                // Asks for confirmation; only Yes goes on.
                System.Windows.Forms.DialogResult Res = MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                if (Res == System.Windows.Forms.DialogResult.Yes)
                {
                    // Captured before the tab is removed, since SelectedTab refers to another page
                    // afterwards.
                    string DefaultReportName = tabControl1.SelectedTab.Text;
                    // Deletes by the tab's text, which equals its key for stored layouts. The
                    // button is disabled on the default tab, so the default page is never passed
                    // here.
                    m_CheckPrintTarhSettingDA.Delete(tabControl1.SelectedTab.Text);
                    // Removing the selected tab changes the selection.
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    // Rebuilds the combo box from the remaining tabs and falls back to item 0.
                    this.comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    string NameTarhDefault;
                    NameTarhDefault = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
                    // Compares with both names normalised. If the deleted layout was the one set
                    // to open first, the default tab is shown.
                    if (NameTarhDefault.Trim().Replace('ي', 'ی') == DefaultReportName.Trim().Replace('ي', 'ی'))
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else
                    {
                        // Otherwise the stored default layout is shown again and the combo box
                        // follows it.
                        tabControl1.SelectedTab = tabControl1.TabPages[NameTarhDefault.Trim()];
                        comboBox_TarhPrint.Text = NameTarhDefault;
                    }
                }

        }

        /// <summary>
        /// Shows a print preview of the in-memory layout filled with today's date and the sample
        /// values typed on this panel.
        /// </summary>
        private void button_Preview_Click(object sender, EventArgs e)
        {
            // The read-only printer box must be non-empty. FillForm or the printer dialog fills it
            // from the per-machine store.
            if (this.textBox_CheckPrintTarhPrinterName.Text.Trim() == "")
            {
                MsgBox.ShowMessage(0, "لطفا نام چاپگر را تنظیم نمائید", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // Vajh text and the extra text are joined with no separator, so "A" and "B" give "AB".
            // The price box value is converted to decimal.
            Telbelor.WinUI.Forms.CrystalForm.CheckPrintTarhPreviewForm frm = new Telbelor.WinUI.Forms.CrystalForm.CheckPrintTarhPreviewForm(this.CheckPrintTarhSetting_DATA, DateTime.Now, Convert.ToDecimal(numericEditBox_Price.Value), textBox_VajhValue.Text + textBox_ExtraMatn.Text, textBox_Comment1Value.Text, textBox_Comment2Value.Text, textBox_SaderkonandehValue.Text, 1);
            // Shown modally; the layout is not changed by the preview.
            frm.ShowDialog();

        }

        /// <summary>
        /// Only stores which layout opens first. It does not switch tabs; the choice takes effect
        /// at the next Load or RefreshComboboxTarh.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user's choice. When Load and the refresh
            // routines set the combo box in code, this write does not run.
            this.m_SoftwareSettingDA.UpdateString("CheckPrintTarhRepDefaultName", this.comboBox_TarhPrint.Text);
        }
        #endregion

        #region توابع
        /// <summary>
        /// Copies a layout into the controls. It reads slots 0 to 7, so the layout must hold at
        /// least eight items. Setting a control raises its change handler, which writes the value
        /// back into CheckPrintTarhSetting_DATA; both callers pass that same object, so the
        /// write-backs store what was just read.
        /// </summary>
        private void FillForm(Model.Data.CheckPrintTarhSettingDATA mySetting)
        {
            // Slot 0, numeric date: visibility, font summary, alignment, size and offsets.
            this.checkBox_NumericDate.Checked = mySetting.TheCheckPrintTarhSettingItems[0].Namayesh;
            this.textBox_NumericDate.Text = mySetting.TheCheckPrintTarhSettingItems[0].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[0].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[0].GhalamStyle;
            // The alignment combo box has three items, so JahateNamayesh must be 0 to 2, or -1 for
            // none. Because this is set in code, SelectionChangeCommitted does not write it back.
            this.comboBox_NumericDateTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[0].JahateNamayesh;
            this.numericEditBox_NumericDateWidth.Value = mySetting.TheCheckPrintTarhSettingItems[0].Witdh;
            this.numericEditBox_NumericDateHeight.Value = mySetting.TheCheckPrintTarhSettingItems[0].Height;
            this.numericEditBox_NumericDateLeftMargin.Value = mySetting.TheCheckPrintTarhSettingItems[0].FromLeft;
            this.numericEditBox_NumericDateTopMargin.Value = mySetting.TheCheckPrintTarhSettingItems[0].FromTop;

            // Slot 1, alphabet date, filled the same way.
            this.checkBox_AlphabetDate.Checked = mySetting.TheCheckPrintTarhSettingItems[1].Namayesh;
            this.textBox_AlphabetDate.Text = mySetting.TheCheckPrintTarhSettingItems[1].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[1].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[1].GhalamStyle;
            this.comboBox_AlphabetDateTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[1].JahateNamayesh;
            this.numericEditBox_AlphabetDateWidth.Value = mySetting.TheCheckPrintTarhSettingItems[1].Witdh;
            this.numericEditBox_AlphabetDateHeight.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[1].Height);
            this.numericEditBox_AlphabetDateLeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[1].FromLeft);
            this.numericEditBox_AlphabetDateTopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[1].FromTop);


            // Slot 2, numeric price, filled the same way.
            this.checkBox_NumericPrice.Checked = mySetting.TheCheckPrintTarhSettingItems[2].Namayesh;
            this.textBox_NumericPrice.Text = mySetting.TheCheckPrintTarhSettingItems[2].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[2].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[2].GhalamStyle;
            this.comboBox_NumericPriceTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[2].JahateNamayesh;
            this.numericEditBox_NumericPriceWidth.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[2].Witdh);
            this.numericEditBox_NumericPriceHeight.Value =Convert.ToInt32( mySetting.TheCheckPrintTarhSettingItems[2].Height);
            this.numericEditBox_NumericPriceLeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[2].FromLeft);
            this.numericEditBox_NumericPriceTopMargin.Value =Convert.ToInt32( mySetting.TheCheckPrintTarhSettingItems[2].FromTop);


            // Slot 3, alphabet price, filled the same way.
            this.checkBox_AlphabetPrice.Checked = mySetting.TheCheckPrintTarhSettingItems[3].Namayesh;
            this.textBox_AlphabetPrice.Text = mySetting.TheCheckPrintTarhSettingItems[3].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[3].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[3].GhalamStyle;
            this.comboBox_AlphabetPriceTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[3].JahateNamayesh;
            this.numericEditBox_AlphabetPriceWidth.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[3].Witdh);
            this.numericEditBox_AlphabetPriceHeight.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[3].Height);
            this.numericEditBox_AlphabetPriceLeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[3].FromLeft);
            this.numericEditBox_AlphabetPriceTopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[3].FromTop);


            // Slot 4, Vajeh, filled the same way.
            this.checkBox_Vajh.Checked = mySetting.TheCheckPrintTarhSettingItems[4].Namayesh;
            this.textBox_Vajeh.Text = mySetting.TheCheckPrintTarhSettingItems[4].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[4].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[4].GhalamStyle;
            this.comboBox_VajehTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[4].JahateNamayesh;
            this.numericEditBox_VajehWidth.Value = Convert.ToInt32( mySetting.TheCheckPrintTarhSettingItems[4].Witdh);
            this.numericEditBox_VajehHeight.Value =Convert.ToInt32( mySetting.TheCheckPrintTarhSettingItems[4].Height);
            this.numericEditBox_VajehLeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[4].FromLeft);
            this.numericEditBox_VajehTopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[4].FromTop);

            // Slot 5, Comment1, filled the same way.
            this.checkBox_Comment1.Checked = mySetting.TheCheckPrintTarhSettingItems[5].Namayesh;
            this.textBox_Comment1.Text = mySetting.TheCheckPrintTarhSettingItems[5].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[5].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[5].GhalamStyle;
            this.comboBox_Comment1Taraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[5].JahateNamayesh;
            this.numericEditBox_Comment1Width.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[5].Witdh);
            this.numericEditBox_Comment1Height.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[5].Height);
            this.numericEditBox_Comment1LeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[5].FromLeft);
            this.numericEditBox_Comment1TopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[5].FromTop);


            // Slot 6, Comment2, filled the same way.
            this.checkBox_Comment2.Checked = mySetting.TheCheckPrintTarhSettingItems[6].Namayesh;
            this.textBox_Comment2.Text = mySetting.TheCheckPrintTarhSettingItems[6].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[6].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[6].GhalamStyle;
            this.comboBox_Comment2Taraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[6].JahateNamayesh;
            this.numericEditBox_Comment2Width.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[6].Witdh);
            this.numericEditBox_Comment2Height.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[6].Height);
            this.numericEditBox_Comment2LeftMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[6].FromLeft);
            this.numericEditBox_Comment2TopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[6].FromTop);

            // Slot 7, SaderKonandeh, filled the same way.
            this.checkBox_SaderKonandeh.Checked = mySetting.TheCheckPrintTarhSettingItems[7].Namayesh;
            this.textBox_SaderKonandeh.Text = mySetting.TheCheckPrintTarhSettingItems[7].GhalamName + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[7].GhalamSize.ToString() + " ;" +
                                                        mySetting.TheCheckPrintTarhSettingItems[7].GhalamStyle;
            this.comboBox_SaderKonandehTaraz.SelectedIndex = mySetting.TheCheckPrintTarhSettingItems[7].JahateNamayesh;
            this.numericEditBox_SaderKonandehWitdh.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[7].Witdh);
            this.numericEditBox_SaderKonandehHeight.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[7].Height);
            this.numericEditBox_SaderKonandehLeftMargin.Value =Convert.ToInt32( mySetting.TheCheckPrintTarhSettingItems[7].FromLeft);
            this.numericEditBox_SaderKonandehTopMargin.Value = Convert.ToInt32(mySetting.TheCheckPrintTarhSettingItems[7].FromTop);

            // Page margins from the layout's top-level fields.
            this.numericEditBox_TopMargin.Value = Convert.ToInt32(mySetting.TopMargin);
            this.numericEditBox_RightMargin.Value = Convert.ToInt32(mySetting.RightMargin);
            this.numericEditBox_LeftMargin.Value = Convert.ToInt32(mySetting.LeftMargin);
            this.numericEditBox_BottomMargin.Value = Convert.ToInt32(mySetting.BottomMargin);

            // Printer and paper come from the per-machine store, not from the layout, so every tab
            // shows the same printer.
            this.textBox_CheckPrintTarhPrinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPrinterName");
            this.textBox_CheckPrintTarhPaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckPrintTarhPaperName");

            // Top-level options follow the per-slot values.
            this.checkBox_PrintMoadel.Checked = mySetting.PrintMoadel;
            this.checkBox_UseFilledChar.Checked = mySetting.UseFilledChar;
            // MaxLength only limits typing, so a longer stored filler text is shown in full.
            this.textBox_FilledChar.Text = mySetting.FilledChar;
            this.numericEditBox_FewFilledChar.Value = mySetting.FewFilledChar;
            // The sample texts are stored in the layout. Their TextChanged handlers copy them
            // back, and Save persists them with it.
            this.textBox_Comment1Value.Text = mySetting.Comment1;
            this.textBox_Comment2Value.Text = mySetting.Comment2;
            this.textBox_SaderkonandehValue.Text = mySetting.Saderkonandeh;
            // The stored Vajh text fills the box whose text Preview sends together with
            // textBox_ExtraMatn.
            this.textBox_VajhValue.Text = mySetting.Vajh;

        }
        /// <summary>
        /// Rebuilds the combo box from the current tabs and reselects the layout named by
        /// CheckPrintTarhRepDefaultName. Save As and rename call it after changing tabs and that
        /// setting.
        /// </summary>
        private void RefreshComboboxTarh()
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            // Item 0, the default tab, is the fallback before the stored name is applied.
            comboBox_TarhPrint.SelectedIndex = 0;
            string NameTarhDefault;
            NameTarhDefault = m_SoftwareSettingDA.GetStringByName("CheckPrintTarhRepDefaultName");
            // Same yeh and space normalisation as Load, so either spelling of the default title
            // selects the default tab.
            if (NameTarhDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
            {
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            }
            else
            {
                // Any other name is looked up by tab key. Selecting a different tab raises
                // Selected, which loads that layout from storage.
                tabControl1.SelectedTab = tabControl1.TabPages[NameTarhDefault.Trim()];
                comboBox_TarhPrint.Text = NameTarhDefault;
            }
        }

        private void checkBox_AlphabetDate_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 1, the alphabet date.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].Namayesh = this.checkBox_AlphabetDate.Checked;

        }

        private void checkBox_NumericPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 2, the numeric price.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].Namayesh = this.checkBox_NumericPrice.Checked;

        }

        private void checkBox_AlphabetPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 3, the alphabet price.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].Namayesh = this.checkBox_AlphabetPrice.Checked;

        }

        private void checkBox_Vajh_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 4, Vajeh.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].Namayesh = this.checkBox_Vajh.Checked;

        }

        private void checkBox_Comment1_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 5, Comment1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].Namayesh = this.checkBox_Comment1.Checked;

        }

        private void checkBox_Comment2_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility of slot 6, Comment2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].Namayesh = this.checkBox_Comment2.Checked;
        }

        /// <summary>
        /// Swaps the edited layout whenever a tab is selected, then refreshes every control from
        /// it. Unsaved edits in the previous object are dropped.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null page is ignored, leaving the form and the layout object as they are.
            if (e.TabPage != null)
            {
                // The default page is recognised by its designer Name, not its text, so renaming
                // stored layouts cannot reach this branch.
                if (e.TabPage.Name == "tabPage_Default")
                {
                    // Save, rename and delete are disabled on the default page; only Save As can
                    // store what is edited there.
                    this.button_Save.Enabled = false;
                    this.button_Edit.Enabled = false;
                    this.button_Delete.Enabled = false;
                    // The default page never reads storage; it always starts from a newly
                    // constructed layout with the model's own defaults.
                    CheckPrintTarhSetting_DATA = new Model.Data.CheckPrintTarhSettingDATA();
                    FillForm(CheckPrintTarhSetting_DATA);

                }
                else
                {
                    // A stored layout can be saved, renamed and deleted.
                    this.button_Save.Enabled = true;
                    this.button_Edit.Enabled = true;
                    this.button_Delete.Enabled = true;
                    // The layout is read by the tab's Name, the key it was created with.
                    CheckPrintTarhSetting_DATA =m_CheckPrintTarhSettingDA.GetByReportName(e.TabPage.Name);
                    // The layout read from storage is the page's value to save, as the one Load chose.
                    CheckPrintTarhSetting_DATA.Entered = true;
                    FillForm(CheckPrintTarhSetting_DATA);

                }
            }
        }

        private void checkBox_PrintMoadel_CheckedChanged(object sender, EventArgs e)
        {
           // Top-level PrintMoadel option of the layout.
           this.CheckPrintTarhSetting_DATA.PrintMoadel = this.checkBox_PrintMoadel.Checked;
        }

        private void comboBox_NumericDateTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
           // Alignment of slot 0 is the index in the three-item list the designer fills. It is
           // written only when the user commits a choice.
           this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[0].JahateNamayesh = this.comboBox_NumericDateTaraz.SelectedIndex;
        }

        private void comboBox_AlphabetDateTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 1.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[1].JahateNamayesh = this.comboBox_AlphabetDateTaraz.SelectedIndex;
        }

        private void comboBox_NumericPriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 2.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[2].JahateNamayesh = this.comboBox_NumericPriceTaraz.SelectedIndex;
        }

        private void comboBox_AlphabetPriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 3.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[3].JahateNamayesh = this.comboBox_AlphabetPriceTaraz.SelectedIndex;
        }

        private void comboBox_VajehTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 4.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[4].JahateNamayesh = this.comboBox_VajehTaraz.SelectedIndex;

        }

        private void comboBox_Comment1Taraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 5.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[5].JahateNamayesh = this.comboBox_Comment1Taraz.SelectedIndex;
        }

        private void comboBox_Comment2Taraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 6.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[6].JahateNamayesh = this.comboBox_Comment2Taraz.SelectedIndex;
        }

        /// <summary>
        /// Same font round trip as the other font buttons, for slot 7 (SaderKonandeh) and
        /// textBox_SaderKonandeh.
        /// </summary>
        private void button_SaderKonandehFont_Click(object sender, EventArgs e)
        {
            FontStyle XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0) XfontStyle = FontStyle.Bold;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0) XfontStyle = FontStyle.Regular;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0) XfontStyle |= FontStyle.Italic;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) XfontStyle |= FontStyle.Strikeout;
            if (this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0) XfontStyle |= FontStyle.Underline;

            Font Xfont = new Font(this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName, (float)this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize, XfontStyle);
            this.fontDialog1.Font = Xfont;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName = this.fontDialog1.Font.Name;
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_SaderKonandeh.Text = this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamName + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamSize.ToString() + " ;" + this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].GhalamStyle;
            }
        }

        private void comboBox_SaderKonandehTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Alignment index of slot 7, written only when the user commits a choice.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].JahateNamayesh = this.comboBox_SaderKonandehTaraz.SelectedIndex;
        }

        private void numericEditBox_SaderKonandehWitdh_ValueChanged(object sender, EventArgs e)
        {
            // Width of slot 7.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Witdh =Convert.ToInt32( this.numericEditBox_SaderKonandehWitdh.Value);
        }

        private void numericEditBox_SaderKonandehHeight_ValueChanged(object sender, EventArgs e)
        {
            // Height of slot 7.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].Height = Convert.ToInt32( this.numericEditBox_SaderKonandehHeight.Value);
        }

        private void numericEditBox_SaderKonandehLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // Left offset of slot 7.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromLeft = Convert.ToInt32( this.numericEditBox_SaderKonandehLeftMargin.Value);
        }

        private void numericEditBox_SaderKonandehTopMargin_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of slot 7.
            this.CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[7].FromTop = Convert.ToInt32( this.numericEditBox_SaderKonandehTopMargin.Value);
        }

        private void textBox_Comment1Value_TextChanged(object sender, EventArgs e)
        {
            // Comment1 sample text is a top-level layout field, saved with the layout and passed
            // to Preview.
            this.CheckPrintTarhSetting_DATA.Comment1 = this.textBox_Comment1Value.Text;
        }

        private void textBox_Comment2Value_TextChanged(object sender, EventArgs e)
        {
            // Comment2 sample text, stored the same way.
            this.CheckPrintTarhSetting_DATA.Comment2 = this.textBox_Comment2Value.Text;
        }

        private void textBox_SaderkonandehValue_TextChanged(object sender, EventArgs e)
        {
            // SaderKonandeh sample text, stored the same way.
            this.CheckPrintTarhSetting_DATA.Saderkonandeh = this.textBox_SaderkonandehValue.Text;
        }

        private void textBox_VajhValue_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion





    }
}
