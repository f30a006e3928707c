using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI
{
    public partial class BarcodeSetting_UserControl : UserControl
    {
        private void FillForm(BarcodeSettingDATA mySetting)
        {
            #region OnvanParameters
            checkBox_Onvan.Checked = mySetting.TheBarcodeSettingItems[0].Namayesh;
            textBox_Onvan.Text = mySetting.TheBarcodeSettingItems[0].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[0].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[0].GhalamStyle;
            comboBox_OnvanTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[0].JahateNamayesh;
            numericEditBox_OnvanWidth.Value = mySetting.TheBarcodeSettingItems[0].Witdh;
            numericEditBox_OnvanHeight.Value = mySetting.TheBarcodeSettingItems[0].Height;
            numericEditBox_OnvanLeftMargin.Value = mySetting.TheBarcodeSettingItems[0].FromLeft;
            numericEditBox_OnvanTopMargin.Value = mySetting.TheBarcodeSettingItems[0].FromTop;
            #endregion

            #region ProductCodeParameters
            checkBox_ProductCode.Checked = mySetting.TheBarcodeSettingItems[1].Namayesh;
            textBox__ProductCode.Text = mySetting.TheBarcodeSettingItems[1].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[1].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[1].GhalamStyle;
            comboBox_ProductCodeTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[1].JahateNamayesh;
            numericEditBox_ProductCodeWidth.Value = mySetting.TheBarcodeSettingItems[1].Witdh;
            numericEditBox_ProductCodeHeight.Value = mySetting.TheBarcodeSettingItems[1].Height;
            numericEditBox_ProductCodeLeftMargin.Value = mySetting.TheBarcodeSettingItems[1].FromLeft;
            numericEditBox_ProductCodeTopMargin.Value = mySetting.TheBarcodeSettingItems[1].FromTop;
            #endregion

            #region ProductNameParameters
            checkBox_ProductName.Checked = mySetting.TheBarcodeSettingItems[2].Namayesh;
            textBox_ProductName.Text = mySetting.TheBarcodeSettingItems[2].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[2].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[2].GhalamStyle;
            comboBox_ProductNameTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[2].JahateNamayesh;
            numericEditBox_ProductNameWidth.Value = mySetting.TheBarcodeSettingItems[2].Witdh;
            numericEditBox_ProductNameHeight.Value = mySetting.TheBarcodeSettingItems[2].Height;
            numericEditBox_ProductNameLeftMargin.Value = mySetting.TheBarcodeSettingItems[2].FromLeft;
            numericEditBox_ProductNameTopMargin.Value = mySetting.TheBarcodeSettingItems[2].FromTop;
            #endregion

            #region PriceParameters
            checkBox_Price.Checked = mySetting.TheBarcodeSettingItems[3].Namayesh;
            textBox_Price.Text = mySetting.TheBarcodeSettingItems[3].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[3].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[3].GhalamStyle;
            comboBox_PriceTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[3].JahateNamayesh;
            numericEditBox_PriceWidth.Value = mySetting.TheBarcodeSettingItems[3].Witdh;
            numericEditBox_PriceHeight.Value = mySetting.TheBarcodeSettingItems[3].Height;
            numericEditBox_PriceLeftMargin.Value = mySetting.TheBarcodeSettingItems[3].FromLeft;
            numericEditBox_PriceTopMargin.Value = mySetting.TheBarcodeSettingItems[3].FromTop;
            #endregion

            #region UnitPriceParameters
            checkBox_UnitPrice.Checked = mySetting.TheBarcodeSettingItems[4].Namayesh;
            textBox_UnitPrice.Text = mySetting.TheBarcodeSettingItems[4].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[4].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[4].GhalamStyle;
            comboBox_UnitPriceTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[4].JahateNamayesh;
            numericEditBox_UnitPriceWidth.Value = mySetting.TheBarcodeSettingItems[4].Witdh;
            numericEditBox_UnitPriceHeight.Value = mySetting.TheBarcodeSettingItems[4].Height;
            numericEditBox_UnitPriceLeftMargin.Value = mySetting.TheBarcodeSettingItems[4].FromLeft;
            numericEditBox_UnitPriceTopMargin.Value = mySetting.TheBarcodeSettingItems[4].FromTop;
            #endregion

            #region barcodeParameters
            comboBox_BarcodeTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[5].JahateNamayesh;
            numericEditBox_BarcodeWidth.Value = mySetting.TheBarcodeSettingItems[5].Witdh;
            numericEditBox_BarcodeHeight.Value = mySetting.TheBarcodeSettingItems[5].Height;
            numericEditBox_BarcodeLeftMargin.Value = mySetting.TheBarcodeSettingItems[5].FromLeft;
            numericEditBox_BarcodeTopMargin.Value = mySetting.TheBarcodeSettingItems[5].FromTop;
            #endregion

            #region MakanParameters
            checkBox_Makan.Checked = mySetting.TheBarcodeSettingItems[6].Namayesh;
            textBox_Makan.Text = mySetting.TheBarcodeSettingItems[6].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[6].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[6].GhalamStyle;
            comboBox_MakanTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[6].JahateNamayesh;
            numericEditBox_MakanWidth.Value = mySetting.TheBarcodeSettingItems[6].Witdh;
            numericEditBox_MakanHeight.Value = mySetting.TheBarcodeSettingItems[6].Height;
            numericEditBox_MakanLeftMargin.Value = mySetting.TheBarcodeSettingItems[6].FromLeft;
            numericEditBox_MakanTopMargin.Value = mySetting.TheBarcodeSettingItems[6].FromTop;
            #endregion

            #region SubGroupNameParameters
            checkBox_SubGroupName.Checked = mySetting.TheBarcodeSettingItems[7].Namayesh;
            textBox_SubGroupName.Text = mySetting.TheBarcodeSettingItems[7].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[7].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[7].GhalamStyle;
            comboBox_SubGroupNameTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[7].JahateNamayesh;
            numericEditBox_SubGroupNameWidth.Value = mySetting.TheBarcodeSettingItems[7].Witdh;
            numericEditBox_SubGroupNameHeight.Value = mySetting.TheBarcodeSettingItems[7].Height;
            numericEditBox_SubGroupNameLeftMargin.Value = mySetting.TheBarcodeSettingItems[7].FromLeft;
            numericEditBox_SubGroupNameTopMargin.Value = mySetting.TheBarcodeSettingItems[7].FromTop;
            #endregion

            #region MainGroupNameParameters
            checkBox_MainGroupName.Checked = mySetting.TheBarcodeSettingItems[8].Namayesh;
            textBox_MainGroupName.Text = mySetting.TheBarcodeSettingItems[8].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[8].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[8].GhalamStyle;
            comboBox_MainGroupNameTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[8].JahateNamayesh;
            numericEditBox_MainGroupNameWidth.Value = mySetting.TheBarcodeSettingItems[8].Witdh;
            numericEditBox_MainGroupNameHeight.Value = mySetting.TheBarcodeSettingItems[8].Height;
            numericEditBox_MainGroupNameLeftMargin.Value = mySetting.TheBarcodeSettingItems[8].FromLeft;
            numericEditBox_MainGroupNameTopMargin.Value = mySetting.TheBarcodeSettingItems[8].FromTop;
            #endregion

            #region ProductSizeParameters
            checkBox_ProductSize.Checked = mySetting.TheBarcodeSettingItems[9].Namayesh;
            textBox_ProductSize.Text = mySetting.TheBarcodeSettingItems[9].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[9].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[9].GhalamStyle;
            comboBox_ProductSizeTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[9].JahateNamayesh;
            numericEditBox_ProductSizeWidth.Value = mySetting.TheBarcodeSettingItems[9].Witdh;
            numericEditBox_ProductSizeHeight.Value = mySetting.TheBarcodeSettingItems[9].Height;
            numericEditBox_ProductSizeLeftMargin.Value = mySetting.TheBarcodeSettingItems[9].FromLeft;
            numericEditBox_ProductSizeTopMargin.Value = mySetting.TheBarcodeSettingItems[9].FromTop;
            #endregion

            #region ProductColorParameters
            checkBox_ProductColor.Checked = mySetting.TheBarcodeSettingItems[10].Namayesh;
            textBox_ProductColor.Text = mySetting.TheBarcodeSettingItems[10].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[10].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[10].GhalamStyle;
            comboBox_ProductColorTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[10].JahateNamayesh;
            numericEditBox_ProductColorWidth.Value = mySetting.TheBarcodeSettingItems[10].Witdh;
            numericEditBox_ProductColorHeight.Value = mySetting.TheBarcodeSettingItems[10].Height;
            numericEditBox_ProductColorLeftMargin.Value = mySetting.TheBarcodeSettingItems[10].FromLeft;
            numericEditBox_ProductColorTopMargin.Value = mySetting.TheBarcodeSettingItems[10].FromTop;
            #endregion

            #region WithDiscountPriceParameters
            checkBox_WithDiscountPrice.Checked = mySetting.TheBarcodeSettingItems[11].Namayesh;
            textBox_WithDiscountPrice.Text = mySetting.TheBarcodeSettingItems[11].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[11].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[11].GhalamStyle;
            comboBox_WithDiscountPriceTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[11].JahateNamayesh;
            numericEditBox_WithDiscountPriceWidth.Value = mySetting.TheBarcodeSettingItems[11].Witdh;
            numericEditBox_WithDiscountPriceHeight.Value = mySetting.TheBarcodeSettingItems[11].Height;
            numericEditBox_WithDiscountPriceLeftMargin.Value = mySetting.TheBarcodeSettingItems[11].FromLeft;
            numericEditBox_WithDiscountPriceTopMargin.Value = mySetting.TheBarcodeSettingItems[11].FromTop;
            #endregion

            #region ProductFanniCodeParameters
            checkBox_ProductFanniCode.Checked = mySetting.TheBarcodeSettingItems[12].Namayesh;
            comboBox_ProductFanniCodeTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[12].JahateNamayesh;
            numericEditBox_ProductFanniCodeWidth.Value = mySetting.TheBarcodeSettingItems[12].Witdh;
            numericEditBox_ProductFanniCodeHeight.Value = mySetting.TheBarcodeSettingItems[12].Height;
            numericEditBox_ProductFanniCodeLeftMargin.Value = mySetting.TheBarcodeSettingItems[12].FromLeft;
            numericEditBox_ProductFanniCodeTopMargin.Value = mySetting.TheBarcodeSettingItems[12].FromTop;
            #endregion

            #region ProductFanniCodeNumberParameters
            checkBox_ProductFanniCodeNumber.Checked = mySetting.TheBarcodeSettingItems[13].Namayesh;
            textBox_ProductFanniCodeNumber.Text = mySetting.TheBarcodeSettingItems[13].GhalamName + " ;" + mySetting.TheBarcodeSettingItems[13].GhalamSize + " ;" + mySetting.TheBarcodeSettingItems[13].GhalamStyle;
            comboBox_ProductFanniCodeNumberTaraz.SelectedIndex = mySetting.TheBarcodeSettingItems[13].JahateNamayesh;
            numericEditBox_ProductFanniCodeNumberWidth.Value = mySetting.TheBarcodeSettingItems[13].Witdh;
            numericEditBox_ProductFanniCodeNumberHeight.Value = mySetting.TheBarcodeSettingItems[13].Height;
            numericEditBox_ProductFanniCodeNumberLeftMargin.Value = mySetting.TheBarcodeSettingItems[13].FromLeft;
            numericEditBox_ProductFanniCodeNumberTopMargin.Value = mySetting.TheBarcodeSettingItems[13].FromTop;
            #endregion

            #region Other Parameters
            comboBox_BarcodeType.SelectedIndex = mySetting.BarcodeType;
            switch (mySetting.BarcodeSize)
            {
                case 8: comboBox_BarcodeFontSize.SelectedIndex = 0; break;
                case 9: comboBox_BarcodeFontSize.SelectedIndex = 1; break;
                case 10: comboBox_BarcodeFontSize.SelectedIndex = 2; break;
                case 11: comboBox_BarcodeFontSize.SelectedIndex = 3; break;
                case 12: comboBox_BarcodeFontSize.SelectedIndex = 4; break;
                case 14: comboBox_BarcodeFontSize.SelectedIndex = 5; break;
                case 16: comboBox_BarcodeFontSize.SelectedIndex = 6; break;
                case 18: comboBox_BarcodeFontSize.SelectedIndex = 7; break;
                case 20: comboBox_BarcodeFontSize.SelectedIndex = 8; break;
                case 22: comboBox_BarcodeFontSize.SelectedIndex = 9; break;
                case 24: comboBox_BarcodeFontSize.SelectedIndex = 10; break;
                case 26: comboBox_BarcodeFontSize.SelectedIndex = 11; break;
                case 28: comboBox_BarcodeFontSize.SelectedIndex = 12; break;
                case 36: comboBox_BarcodeFontSize.SelectedIndex = 13; break;
                case 48: comboBox_BarcodeFontSize.SelectedIndex = 14; break;
                case 72: comboBox_BarcodeFontSize.SelectedIndex = 15; break;


            }
            comboBox_FewColumn.SelectedIndex = mySetting.FewCol - 1;
            numericEditBox_FewRow.Value = mySetting.FewRow;
            numericEditBox_TopMargin.Value = mySetting.TopMargin;
            numericEditBox_RightMargin.Value = mySetting.RightMargin;
            numericEditBox_LeftMargin.Value = mySetting.LeftMargin;
            numericEditBox_BottomMargin.Value = mySetting.BottomMargin;
            numericEditBox_LableWidth.Value = mySetting.LableWidth;
            numericEditBox_LableHeight.Value = mySetting.LableHeight;
            numericEditBox_HorGap.Value = mySetting.HorGap;
            numericEditBox_VerGap.Value = mySetting.VerGap;
            textBox_BarcodePrinterName.Text = mySetting.PrinterName;
            textBox_BarcodePaperName.Text = mySetting.PaperName;
            textBox_OnvanValue.Text = mySetting.TopLableText;
            textBox_UnitPriceValue.Text = mySetting.UnitPrice;
            checkBox_LableBorder.Checked = mySetting.LableBorder;
            #endregion
        }

        private void button_Preview_Click(object sender, EventArgs e)
        {
            if (textBox_BarcodePrinterName.Text == "")
            {
                MsgBox.ShowMessage(0,
                                   "لطفا نام چاپگر را تنظیم نمائید", "اخطار", "تائید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                return;
            }

            ProductData myProduct = new ProductData();
            myProduct.ProductName = "کالای نمونه";
            myProduct.SalePrice = 10000;
            myProduct.Makan = "مکان";

            myProduct.theProductSubGroup.ProductSubGroupName = "گروه فرعی";
            myProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName = "گروه اصلی";

            myProduct.ProductSizeCode = "$$";
            myProduct.ProductColorCode = "$$";
            myProduct.PercentDiscount = 20;

            switch (comboBox_BarcodeType.SelectedIndex)
            {
                case 0:
                case 1:
                    myProduct.ProductCode = "123456";
                    myProduct.ProductFanniCode = "1234567890";
                    break;
                case 2:
                    myProduct.ProductCode = "1234567890128";
                    myProduct.ProductFanniCode = "1234567890";
                    break;
            }

            Forms.CrystalForm.BarCodePreviewForm theForm = new Forms.CrystalForm.BarCodePreviewForm(this.BarcodeSetting_DATA, myProduct);
            theForm.ShowDialog();

        }

        private void button_SaveAS_Click(object sender, EventArgs e)
        {
            bool saved = false;
            Forms.AdvancedPrintSetupSaveasEditForm frmSaveAS = new Forms.AdvancedPrintSetupSaveasEditForm();
            DialogResult dr = frmSaveAS.ShowDialog();
            if (dr == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> theNameOfReports = m_BarcodeSettingDA.GetListOfReportName();
                for (int i = 0; i < theNameOfReports.Count; i++)
                {
                    if (frmSaveAS._ReportName.Trim().Replace('ي', 'ی') == theNameOfReports[i].Trim().Replace('ي', 'ی'))
                    {
                        saved = true;
                        break;
                    }
                }
                if (saved)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (frmSaveAS._ReportName.Trim().Replace('ي', 'ی') != ("پیش فرض"))
                    {
                        this.BarcodeSetting_DATA.ReportName = frmSaveAS._ReportName;
                        if (m_BarcodeSettingDA.Insert(this.BarcodeSetting_DATA))
                        {
                            tabControl1.TabPages.Add(frmSaveAS._ReportName, frmSaveAS._ReportName);

                            m_SoftwareSettingDA.UpdateString("BarcodeSettingRepDefaultName", frmSaveAS._ReportName);
                            RefreshComboboxTarh();
                        }
                        else
                        {
                            this.BarcodeSetting_DATA = new BarcodeSettingDATA();
                            System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            m_BarcodeSettingDA.Update(tabControl1.SelectedTab.Text, this.BarcodeSetting_DATA);
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            bool saved = false;
            Forms.AdvancedPrintSetupSaveasEditForm frmSaveAS = new Forms.AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            DialogResult dr = frmSaveAS.ShowDialog();
            if (dr == DialogResult.OK)
            {

                System.Collections.Generic.IList<string> theNameOfReports = m_BarcodeSettingDA.GetListOfReportName();
                for (int i = 0; i < theNameOfReports.Count; i++)
                {
                    if (frmSaveAS._ReportName.Trim().Replace('ي', 'ی') == theNameOfReports[i].Trim().Replace('ي', 'ی'))
                    {
                        saved = true;
                        break;
                    }
                }
                if (saved)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (frmSaveAS._ReportName.Trim().Replace('ي', 'ی') != ("پیش فرض"))
                    {
                        this.BarcodeSetting_DATA.ReportName = frmSaveAS._ReportName;
                        m_BarcodeSettingDA.UpdateNameOfReport(tabControl1.SelectedTab.Text, frmSaveAS._ReportName);

                        m_SoftwareSettingDA.UpdateString("BarcodeSettingRepDefaultName", frmSaveAS._ReportName);

                        if (tabControl1.SelectedTab.Name != "tabPage_Default")
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frmSaveAS._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frmSaveAS._ReportName;
                        RefreshComboboxTarh();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ",
                "بله", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                string ReportNames;
                ReportNames = tabControl1.SelectedTab.Text;
                m_BarcodeSettingDA.Delete(tabControl1.SelectedTab.Text);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                String DefaultReportNames;
                DefaultReportNames = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
                if (DefaultReportNames.Trim().Replace('ي', 'ی') == ReportNames)
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportNames.Trim()];
                    comboBox_TarhPrint.Text = DefaultReportNames;
                }
            }
        }

        void RefreshComboboxTarh()
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            String DefaultReportNames;
            DefaultReportNames = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
            if (DefaultReportNames.Trim().Replace('ي', 'ی') == ("پیش فرض"))
            {
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
            }
            else
            {
                tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportNames.Trim()];
                comboBox_TarhPrint.Text = DefaultReportNames;
            }
        }
        #region OnvanMapping

        private void comboBox_OnvanTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[0].JahateNamayesh = comboBox_OnvanTaraz.SelectedIndex;
        }
        #endregion

        #region ProductCodeMapping

        private void comboBox_ProductCodeTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[1].JahateNamayesh = comboBox_ProductCodeTaraz.SelectedIndex;
        }
        #endregion

        #region ProductNameMapping

        private void comboBox_ProductNameTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[2].JahateNamayesh = comboBox_ProductNameTaraz.SelectedIndex;
        }
        #endregion

        #region PriceMapping
        private void comboBox_PriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[3].JahateNamayesh = comboBox_PriceTaraz.SelectedIndex;
        }
        #endregion

        #region UnitPriceMapping
        private void comboBox_UnitPriceTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[4].JahateNamayesh = comboBox_UnitPriceTaraz.SelectedIndex;
        }
        #endregion

        #region BarcodeImageMapping
        private void comboBox_BarcodeTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[5].JahateNamayesh = comboBox_BarcodeTaraz.SelectedIndex;
        }
        #endregion

        #region MakanMapping

        private void button_MakanFont_Click(object sender, EventArgs e)
        {
            FontStyle Font;
            if (this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) { Font = FontStyle.Bold; } else { Font = FontStyle.Regular; }
            if (this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) { Font = FontStyle.Regular; }
            if (this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) { Font |= FontStyle.Italic; }
            if (this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { Font |= FontStyle.Strikeout; }
            if (this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) { Font |= FontStyle.Underline; }

            System.Drawing.Font aa;
            aa = new System.Drawing.Font(this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamName, (float)(this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamSize), Font);
            this.fontDialog1.Font = aa;
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamName = this.fontDialog1.Font.Name;
                this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle = this.fontDialog1.Font.Style.ToString();
                this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamSize = (int)this.fontDialog1.Font.Size;
                this.textBox_Makan.Text = this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamName + " ;" + this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamSize.ToString() + " ;" + this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].GhalamStyle;
            }
        }

        private void comboBox_MakanTaraz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].JahateNamayesh = comboBox_MakanTaraz.SelectedIndex;
        }

        private void checkBox_Makan_CheckedChanged(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].Namayesh = checkBox_Makan.Checked;
        }

        private void numericEditBox_MakanWidth_ValueChanged(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].Witdh = Convert.ToInt32(numericEditBox_MakanWidth.Value);
        }

        private void numericEditBox_MakanHeight_ValueChanged(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].Height = Convert.ToInt32(numericEditBox_MakanHeight.Value);
        }

        private void numericEditBox_MakanLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].FromLeft = Convert.ToInt32(numericEditBox_MakanLeftMargin.Value);
        }

        private void numericEditBox_MakanTopMargin_ValueChanged(object sender, EventArgs e)
        {
            this.BarcodeSetting_DATA.TheBarcodeSettingItems[6].FromTop = Convert.ToInt32(numericEditBox_MakanTopMargin.Value);
        }

        private void numericEditBox_TopMargin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+') e.Handled = true;
        }
        #endregion
    }
}
