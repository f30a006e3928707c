/*
 * A Windows Forms user control for editing barcode label print settings, with all edits gathered
 * in one shared BarcodeSettingDATA object. On load it adds one tab per report name from
 * BarcodeSettingDA, mirrors every tab title into the layout combo box, and selects the layout
 * stored in the software settings. It also hides the size, color and technical-code controls when
 * SplashForm._Kit lacks the matching words. The font buttons and value-changed handlers then write
 * the user's choices into that object by fixed item index. The handlers index
 * TheBarcodeSettingItems directly, so they rely on it holding entries 0 to 5 before any of them
 * fire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;



using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using System.Data.SqlClient;


namespace Telbelor.WinUI
{
    public partial class BarcodeSetting_UserControl : UserControl
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and reused by the Load handler
        /// for report names and the stored default layout.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        BarcodeSettingDA m_BarcodeSettingDA;

        /// <summary>
        /// Public, so whatever hosts the control can read the settings the handlers collect; every
        /// handler below reads or writes through this one instance.
        /// </summary>
        public BarcodeSettingDATA BarcodeSetting_DATA;
        private bool flag = false;


        public BarcodeSetting_UserControl()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BarcodeSettingDA = new BarcodeSettingDA();

            BarcodeSetting_DATA = new BarcodeSettingDATA();
        }



        /// <summary>
        /// Swaps the Persian yeh and keheh letters for their Arabic forms, so names typed with
        /// either keyboard variant compare as equal. Load applies it to the tab keys and to the
        /// stored name on both sides of each lookup. A null input throws, because Replace is called
        /// on it.
        /// </summary>
        string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }

        private void BarcodeSetting_UserControl_Load(object sender, EventArgs e)
        {
            // Clears the selection first, then selects the designer's default page before the
            // report tabs are appended after it.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];

            IList<string> Items;

            Items = m_BarcodeSettingDA.GetListOfReportName();

            for (int i = 0; i < Items.Count; i++)
            {
                // The normalized report name serves as both the tab's key and its caption, so the
                // key lookup by stored name further down finds it.
                tabControl1.TabPages.Add(SafeFarsiStr(Items[i]), SafeFarsiStr(Items[i]));
            }

            comboBox_TarhPrint.Items.Clear();
            // The combo box gets one entry per tab page, the designer pages included, in tab
            // order, so combo entry i and tab i name the same layout.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(SafeFarsiStr(tabControl1.TabPages[i].Text));
            }

            // Starts on the first layout, which stays selected when no default name is stored.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored name is normalized the same way as the tab keys, so it matches a key even
            // if it was saved with the other letter forms.
            string SelectedTab = SafeFarsiStr(m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName"));
            if (SelectedTab == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The default-layout literal is normalized too. Because this name belongs to the
                // designer page tabPage_Default rather than to any report tab, it is mapped
                // explicitly instead of being looked up by key.
                if (SelectedTab.Trim() == SafeFarsiStr("پیش فرض"))
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // Looks the page up by the key given when the report tabs were added.
                    tabControl1.SelectedTab = tabControl1.TabPages[SelectedTab];
                }
                // Shows the stored layout name in the combo box, so the combo box and the tab
                // control agree.
                comboBox_TarhPrint.Text = SelectedTab;
            }

            // When the kit string lacks "SizeColor", every size and color control is hidden. Each
            // checkbox is also unchecked, so a hidden option cannot stay switched on.
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                checkBox_ProductSize.Visible = false;
                checkBox_ProductSize.Checked = false;
                textBox_ProductSize.Visible = false;
                button_ProductSizeFont.Visible = false;
                comboBox_ProductSizeTaraz.Visible = false;
                numericEditBox_ProductSizeWidth.Visible = false;
                numericEditBox_ProductSizeHeight.Visible = false;
                numericEditBox_ProductSizeTopMargin.Visible = false;
                numericEditBox_ProductSizeLeftMargin.Visible = false;

                checkBox_ProductColor.Visible = false;
                checkBox_ProductColor.Checked = false;
                textBox_ProductColor.Visible = false;
                button_ProductColorFont.Visible = false;
                comboBox_ProductColorTaraz.Visible = false;
                numericEditBox_ProductColorWidth.Visible = false;
                numericEditBox_ProductColorHeight.Visible = false;
                numericEditBox_ProductColorTopMargin.Visible = false;
                numericEditBox_ProductColorLeftMargin.Visible = false;
            }

            // The same applies to the technical-code group and its number field when
            // "ProductFanniCode" is absent from the kit string.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                checkBox_ProductFanniCode.Visible = false;
                checkBox_ProductFanniCode.Checked = false;
                comboBox_ProductFanniCodeTaraz.Visible = false;
                numericEditBox_ProductFanniCodeWidth.Visible = false;
                numericEditBox_ProductFanniCodeHeight.Visible = false;
                numericEditBox_ProductFanniCodeTopMargin.Visible = false;
                numericEditBox_ProductFanniCodeLeftMargin.Visible = false;

                checkBox_ProductFanniCodeNumber.Visible = false;
                checkBox_ProductFanniCodeNumber.Checked = false;
                textBox_ProductFanniCodeNumber.Visible = false;
                button_ProductFanniCodeNumberFont.Visible = false;
                comboBox_ProductFanniCodeNumberTaraz.Visible = false;
                numericEditBox_ProductFanniCodeNumberWidth.Visible = false;
                numericEditBox_ProductFanniCodeNumberHeight.Visible = false;
                numericEditBox_ProductFanniCodeNumberTopMargin.Visible = false;
                numericEditBox_ProductFanniCodeNumberLeftMargin.Visible = false;
            }

            // Set last, after the tabs, the combo box and the kit-dependent visibility are all in
            // place.
            BarcodeSetting_DATA.Entered = true;
        }


        /// <summary>
        /// Edits the font of item 0 and shows it in textBox_Onvan. The stored style text is turned
        /// back into a FontStyle by substring checks in a fixed order. "Bold, Italic" gives Bold
        /// and then adds Italic. A "regular" match resets the style to Regular, dropping any Bold
        /// found before it, and the remaining flags are added afterwards. The rebuilt font seeds
        /// the dialog. On OK, the name, the FontStyle text (such as "Bold, Italic") and the size
        /// truncated to an int (10.5 becomes 10) are stored. The text box then reads "Tahoma ;10
        /// ;Bold, Italic".
        /// </summary>
        private void button_OnvanFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;

            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_Onvan.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle;
            }
        }

        /// <summary>
        /// Same parse, dialog and write-back as the item-0 handler, here for item 1, shown in
        /// textBox__ProductCode.
        /// </summary>
        private void button__ProductCodeFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;

            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamSize = (int)fontDialog1.Font.Size;

                textBox__ProductCode.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[1].GhalamStyle;
            }
        }

        /// <summary>
        /// Same steps for item 2, shown in textBox_ProductName.
        /// </summary>
        private void button_ProductNameFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;

            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_ProductName.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[2].GhalamStyle;
            }
        }

        /// <summary>
        /// Same steps for item 3, shown in textBox_Price.
        /// </summary>
        private void button_PriceFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;

            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_Price.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[3].GhalamStyle;
            }
        }

        /// <summary>
        /// Same steps for item 4, shown in textBox_UnitPrice. The style is rebuilt from text
        /// because only the name, size and style string are stored.
        /// </summary>
        private void button_UnitPriceFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;


            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle = fontDialog1.Font.Style.ToString();
                BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamSize = (int)fontDialog1.Font.Size;

                textBox_UnitPrice.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[4].GhalamStyle;
            }
        }

        /// <summary>
        /// Item 5 holds the barcode dimensions rather than a font. Convert.ToInt32 rounds a
        /// fractional value to the nearest whole number, with halves going to the even one, so 2.5
        /// becomes 2 and 3.5 becomes 4.
        /// </summary>
        private void numericEditBox_BarcodeWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].Witdh = Convert.ToInt32(numericEditBox_BarcodeWidth.Value);
        }

        /// <summary>
        /// Height goes into the same item 5 entry, rounded the same way as the width.
        /// </summary>
        private void numericEditBox_BarcodeHeight_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].Height = Convert.ToInt32(numericEditBox_BarcodeHeight.Value);
        }

        /// <summary>
        /// Stores the combo index itself as the barcode type, so the order of the combo entries
        /// fixes the meaning of each stored number. Index 0 shows a warning that the product code
        /// must have an even number of digits, at least four. Index 2 warns that it must have
        /// exactly thirteen digits. Index 1 clears the label. Any other index, such as -1 when the
        /// selection is cleared, leaves the label unchanged.
        /// </summary>
        private void comboBox_BarcodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.BarcodeType = comboBox_BarcodeType.SelectedIndex;

            switch (comboBox_BarcodeType.SelectedIndex)
            {
                case 0:
                    label25.Text = "توجه ! در این مدل از بارکد دقت نمائید که تعداد ارقام کد کالا حتما زوج و حداقل چهار رقم باشد  .";
                    break;

                case 1:
                    label25.Text = "";
                    break;

                case 2:
                    label25.Text = "توجه ! در این مدل از بارکد دقت نمائید که تعداد ارقام کد کالا حتما سیزده رقم ثابت باشد  .";
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The label width is stored on the settings object itself, not on an item, and is rounded
        /// to an int in the same way as the barcode dimensions.
        /// </summary>
        private void numericEditBox_LableWidth_ValueChanged(object sender, EventArgs e)
        {
            BarcodeSetting_DATA.LableWidth = Convert.ToInt32(numericEditBox_LableWidth.Value);
        }
    }
}
