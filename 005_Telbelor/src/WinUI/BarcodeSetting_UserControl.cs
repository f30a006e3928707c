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
using Telbelor.Class;
using Telbelor.Model;
using Telbelor.Model.EntityFramework;
using Telbelor.WinUI.Reports;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;

using System.Data.SqlClient;


namespace Telbelor.WinUI
{
    public partial class BarcodeSetting_UserControl : UserControl
    {
        SoftwareSettingDA m_SoftwareSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        BarcodeSettingDA m_BarcodeSettingDA;

        public BarcodeSettingDATA BarcodeSetting_DATA;
        private bool flag = false;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Label label14;
        private TextBox textBox_OnvanValue;
        private TextBox textBox_UnitPrice;
        private CheckBox checkBox_Onvan;
        private CheckBox checkBox_ProductCode;
        private CheckBox checkBox_ProductName;
        private Button button_UnitPriceFont;
        private CheckBox checkBox_Price;
        private Button button_PriceFont;
        private CheckBox checkBox_UnitPrice;
        private Button button_ProductNameFont;
        private TextBox textBox_Onvan;
        private Button button__ProductCodeFont;
        private TextBox textBox__ProductCode;
        private Button button_OnvanFont;
        private TextBox textBox_ProductName;
        private TextBox textBox_Price;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private NumericEditBox numericEditBox_RightMargin;
        private NumericEditBox numericEditBox_LeftMargin;
        private NumericEditBox numericEditBox_BottomMargin;
        private NumericEditBox numericEditBox_TopMargin;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private NumericEditBox numericEditBox_BarcodeHeight;
        private NumericEditBox numericEditBox_BarcodeWidth;
        private ComboBox comboBox_BarcodeType;
        private Label label5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private NumericEditBox numericEditBox_FewRow;
        private Label label3;
        private Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private NumericEditBox numericEditBox_HorGap;
        private Label label8;
        private NumericEditBox numericEditBox_LableWidth;
        private NumericEditBox numericEditBox_LableHeight;
        private TextBox textBox_BarcodePrinterName;
        private Button button_PrinterSetting;
        private Label label13;
        private PrintDialog printDialog1;
        private FontDialog fontDialog1;
        private Label label16;
        private Label label15;
        private NumericEditBox numericEditBox_UnitPriceTopMargin;
        private NumericEditBox numericEditBox_UnitPriceLeftMargin;
        private NumericEditBox numericEditBox_PriceTopMargin;
        private NumericEditBox numericEditBox_PriceLeftMargin;
        private NumericEditBox numericEditBox_ProductNameTopMargin;
        private NumericEditBox numericEditBox_ProductNameLeftMargin;
        private NumericEditBox numericEditBox_ProductCodeTopMargin;
        private NumericEditBox numericEditBox_ProductCodeLeftMargin;
        private NumericEditBox numericEditBox_OnvanTopMargin;
        private NumericEditBox numericEditBox_OnvanLeftMargin;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ComboBox comboBox_BarcodeFontSize;
        private Label label17;
        private NumericEditBox numericEditBox_BarcodeTopMargin;
        private NumericEditBox numericEditBox_BarcodeLeftMargin;
        private Label label18;
        private TextBox textBox_UnitPriceValue;
        private ToolTip toolTip1;
        private ComboBox comboBox_FewColumn;
        private NumericEditBox numericEditBox_OnvanHeight;
        private NumericEditBox numericEditBox_OnvanWidth;
        private Label label20;
        private Label label19;
        private NumericEditBox numericEditBox_UnitPriceHeight;
        private NumericEditBox numericEditBox_UnitPriceWidth;
        private NumericEditBox numericEditBox_PriceHeight;
        private NumericEditBox numericEditBox_PriceWidth;
        private NumericEditBox numericEditBox_ProductNameHeight;
        private NumericEditBox numericEditBox_ProductNameWidth;
        private NumericEditBox numericEditBox_ProductCodeHeight;
        private NumericEditBox numericEditBox_ProductCodeWidth;
        private Label label1;
        private Label label6;
        private Label label2;
        private Label label7;
        private NumericEditBox numericEditBox_VerGap;
        private Label label21;
        private ComboBox comboBox_ProductCodeTaraz;
        private Label label23;
        private ComboBox comboBox_OnvanTaraz;
        private Label label22;
        private ComboBox comboBox_BarcodeTaraz;
        private ComboBox comboBox_UnitPriceTaraz;
        private ComboBox comboBox_PriceTaraz;
        private ComboBox comboBox_ProductNameTaraz;
        private Label label24;
        private TextBox textBox_BarcodePaperName;
        private Label label25;
        private CheckBox checkBox_LableBorder;
        private Button button_Save;
        private Button button_SaveAS;
        private Button button_Edit;
        private Button button_Delete;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Label label26;
        private ComboBox comboBox_TarhPrint;
        private Button button_Preview;
        private TabControl tabControl1;
        private TabPage tabPage_Default;
        private ComboBox comboBox_MakanTaraz;
        private NumericEditBox numericEditBox_MakanHeight;
        private NumericEditBox numericEditBox_MakanWidth;
        private NumericEditBox numericEditBox_MakanTopMargin;
        private NumericEditBox numericEditBox_MakanLeftMargin;
        private TextBox textBox_Makan;
        private Button button_MakanFont;
        private CheckBox checkBox_Makan;
        private ComboBox comboBox_MainGroupNameTaraz;
        private NumericEditBox numericEditBox_MainGroupNameHeight;
        private NumericEditBox numericEditBox_MainGroupNameWidth;
        private NumericEditBox numericEditBox_MainGroupNameTopMargin;
        private NumericEditBox numericEditBox_MainGroupNameLeftMargin;
        private TextBox textBox_MainGroupName;
        private Button button_MainGroupNameFont;
        private CheckBox checkBox_MainGroupName;
        private ComboBox comboBox_SubGroupNameTaraz;
        private NumericEditBox numericEditBox_SubGroupNameHeight;
        private NumericEditBox numericEditBox_SubGroupNameWidth;
        private NumericEditBox numericEditBox_SubGroupNameTopMargin;
        private NumericEditBox numericEditBox_SubGroupNameLeftMargin;
        private TextBox textBox_SubGroupName;
        private Button button__SubGroupNameFont;
        private CheckBox checkBox_SubGroupName;
        private ComboBox comboBox_ProductSizeTaraz;
        private NumericEditBox numericEditBox_ProductSizeHeight;
        private NumericEditBox numericEditBox_ProductSizeWidth;
        private NumericEditBox numericEditBox_ProductSizeTopMargin;
        private NumericEditBox numericEditBox_ProductSizeLeftMargin;
        private TextBox textBox_ProductSize;
        private Button button_ProductSizeFont;
        private CheckBox checkBox_ProductSize;
        private ComboBox comboBox_ProductColorTaraz;
        private NumericEditBox numericEditBox_ProductColorHeight;
        private NumericEditBox numericEditBox_ProductColorWidth;
        private NumericEditBox numericEditBox_ProductColorTopMargin;
        private NumericEditBox numericEditBox_ProductColorLeftMargin;
        private TextBox textBox_ProductColor;
        private Button button_ProductColorFont;
        private CheckBox checkBox_ProductColor;
        private ComboBox comboBox_WithDiscountPriceTaraz;
        private NumericEditBox numericEditBox_WithDiscountPriceHeight;
        private NumericEditBox numericEditBox_WithDiscountPriceWidth;
        private NumericEditBox numericEditBox_WithDiscountPriceTopMargin;
        private NumericEditBox numericEditBox_WithDiscountPriceLeftMargin;
        private TextBox textBox_WithDiscountPrice;
        private Button button_WithDiscountPriceFont;
        private CheckBox checkBox_WithDiscountPrice;
        private ComboBox comboBox_ProductFanniCodeTaraz;
        private NumericEditBox numericEditBox_ProductFanniCodeHeight;
        private NumericEditBox numericEditBox_ProductFanniCodeWidth;
        private NumericEditBox numericEditBox_ProductFanniCodeTopMargin;
        private NumericEditBox numericEditBox_ProductFanniCodeLeftMargin;
        private CheckBox checkBox_ProductFanniCode;
        private ComboBox comboBox_ProductFanniCodeNumberTaraz;
        private NumericEditBox numericEditBox_ProductFanniCodeNumberHeight;
        private NumericEditBox numericEditBox_ProductFanniCodeNumberWidth;
        private NumericEditBox numericEditBox_ProductFanniCodeNumberTopMargin;
        private NumericEditBox numericEditBox_ProductFanniCodeNumberLeftMargin;
        private TextBox textBox_ProductFanniCodeNumber;
        private Button button_ProductFanniCodeNumberFont;
        private CheckBox checkBox_ProductFanniCodeNumber;

        public BarcodeSetting_UserControl()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BarcodeSettingDA = new BarcodeSettingDA();

            BarcodeSetting_DATA = new BarcodeSettingDATA();
        }



        /// <summary>
        /// Maps the Persian forms of Yeh and Keheh to their Arabic forms, so names typed with
        /// either keyboard layout compare equal. Every tab key, tab text, combo item and the stored
        /// default name go through it, so lookups by name only match if both sides are mapped. A
        /// null input throws.
        /// </summary>
        string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }

        private void BarcodeSetting_UserControl_Load(object sender, EventArgs e)
        {
            // Clearing the selection first makes the next line a real change, so selection
            // handlers run even when the default tab was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];

            IList<string> Items;

            Items = m_BarcodeSettingDA.GetListOfReportName();

            for (int i = 0; i < Items.Count; i++)
            {
                // The same mapped string is used as key and text, so the lookup by key further
                // down finds the tab from its display text.
                tabControl1.TabPages.Add(SafeFarsiStr(Items[i]), SafeFarsiStr(Items[i]));
            }

            comboBox_TarhPrint.Items.Clear();
            // The combo is filled from every tab, the designer's tabs included, so combo order
            // follows tab order.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(SafeFarsiStr(tabControl1.TabPages[i].Text));
            }

            // Throws if the combo is empty. Setting index 0 first leaves a selection in place when
            // no stored default exists.
            comboBox_TarhPrint.SelectedIndex = 0;
            // Mapped the same way as the tab keys so the comparisons below use the same character
            // forms.
            string SelectedTab = SafeFarsiStr(m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName"));
            if (SelectedTab == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Only this comparison trims. The key lookup below and the combo text use the
                // untrimmed value, so stray spaces in the stored name make the lookup miss.
                if (SelectedTab.Trim() == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    // If no tab has this key, the indexer returns null and no tab is left
                    // selected.
                    tabControl1.SelectedTab = tabControl1.TabPages[SelectedTab];
                }
                // Setting Text selects the matching item only when the mapped name is among the
                // combo items.
                comboBox_TarhPrint.Text = SelectedTab;
            }

            // The size and colour fields depend on a substring of the licence kit string. They are
            // unchecked as well as hidden, so a stored design cannot print them without the
            // licence.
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

            // Same rule for the technical code fields. The code number text box and font button
            // are hidden here as well.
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

            // Set only after the tabs, combo and licence rules are applied. Anything that reads
            // Entered can treat the panel as fully loaded from here on.
            BarcodeSetting_DATA.Entered = true;
        }


        /// <summary>
        /// Item 0 holds the font of this field. The style is stored as the text of
        /// FontStyle.ToString(), for example "Bold, Italic", and is parsed back by substring.
        /// </summary>
        private void button_OnvanFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            // The checks run in order. "regular" after "bold" resets to Regular, and the later
            // flags are OR-ed on. "Bold, Italic" gives Bold | Italic.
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

            // Throws if the stored name is null or the size is zero or negative. An unknown family
            // name falls back to a default font.
            Font Koala = new Font(BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName, BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize, fs);
            fontDialog1.Font = Koala;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName = fontDialog1.Font.Name;
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle = fontDialog1.Font.Style.ToString();
                // The size is truncated to a whole number, so 10.5 is stored as 10 and the dialog
                // reopens at 10.
                BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize = (int)fontDialog1.Font.Size;

                // Display format is "name ;size ;style", for example "Tahoma ;10 ;Bold, Italic".
                textBox_Onvan.Text = BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamName + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamSize.ToString() + " ;" + BarcodeSetting_DATA.TheBarcodeSettingItems[0].GhalamStyle;
            }
        }

        /// <summary>
        /// Same parsing and storing as the first font button, for item 1.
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
        /// Same as above, for item 2.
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
        /// Same as above, for item 3.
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
        /// Same as above, for item 4.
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
        /// Item 5 holds the barcode's own size. The other fields keep their fonts in items 0 to 4.
        /// </summary>
        private void numericEditBox_BarcodeWidth_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].Witdh = Convert.ToInt32(numericEditBox_BarcodeWidth.Value);
        }

        private void numericEditBox_BarcodeHeight_ValueChanged(object sender, EventArgs e)
        {
            // Rounded the same way as the width.
            BarcodeSetting_DATA.TheBarcodeSettingItems[5].Height = Convert.ToInt32(numericEditBox_BarcodeHeight.Value);
        }

        private void comboBox_BarcodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is stored as the combo index, so reordering or inserting combo items
            // changes what saved designs mean.
            BarcodeSetting_DATA.BarcodeType = comboBox_BarcodeType.SelectedIndex;

            switch (comboBox_BarcodeType.SelectedIndex)
            {
                case 0:
                    // Hint for this type: the product code must have an even number of digits, at
                    // least four.
                    label25.Text = "توجه ! در این مدل از بارکد دقت نمائید که تعداد ارقام کد کالا حتما زوج و حداقل چهار رقم باشد  .";
                    break;

                case 1:
                    // This type has no length rule, so the hint from a previous type is cleared.
                    label25.Text = "";
                    break;

                case 2:
                    // Hint for this type: the product code must be exactly thirteen digits.
                    label25.Text = "توجه ! در این مدل از بارکد دقت نمائید که تعداد ارقام کد کالا حتما سیزده رقم ثابت باشد  .";
                    break;

                // Any other index, including -1 when nothing is selected, keeps whatever hint was
                // shown before.
                default:
                    break;
            }
        }

        private void numericEditBox_LableWidth_ValueChanged(object sender, EventArgs e)
        {
            // Rounded half to even like the barcode size, so 50.5 is stored as 50.
            BarcodeSetting_DATA.LableWidth = Convert.ToInt32(numericEditBox_LableWidth.Value);
        }
    }
}
