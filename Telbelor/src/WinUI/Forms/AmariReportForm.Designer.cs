using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class AmariReportForm
    {
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string _InvoiceReportTitle = "";

            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPage_Invoice":
                    if (this.radioButton_InvoiceUPF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceUPF.Text;
                    }
                    else if (this.radioButton_InvoiceDownF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceDownF.Text;
                    }
                    else if (this.radioButton_InvoiceUPK.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceUPK.Text;
                    }
                    else if (this.radioButton_InvoiceDownK.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceDownK.Text;
                    }
                    else if (this.radioButton_InvoiceUPY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceUPY.Text;
                    }
                    else if (this.radioButton_InvoiceDownY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceDownY.Text;
                    }
                    else if (this.radioButton_InvoiceUPX.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceUPX.Text;
                    }
                    else if (this.radioButton_InvoiceDownX.Checked)
                    {
                        _InvoiceReportTitle = radioButton_InvoiceDownX.Text;
                    }
                    
                    Telbelor.WinUI.Forms.AdvancedPrintForm.InvoiceAmarAdvancedPrintForm AmarInvoiceAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.InvoiceAmarAdvancedPrintForm
                        (
                        _InvoiceReportTitle,
                        _AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit,
                        _AmarInvoiceSortOrder
                        );

                    AmarInvoiceAdvancedPrintForm.ShowDialog();
                    break;
                case "tabPage_Customer":

                    if (this.radioButton_CustomerBed.Checked)
                    {
                        _InvoiceReportTitle = radioButton_CustomerBed.Text;
                    }
                    else if (this.radioButton_CustomerBes.Checked)
                    {
                        _InvoiceReportTitle = radioButton_CustomerBes.Text;
                    }
                    Telbelor.WinUI.Forms.AdvancedPrintForm.AmarCustomerAdvancedPrintForm AmarCustomerAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AmarCustomerAdvancedPrintForm
                        (
                        _InvoiceReportTitle,
                        _AmarCustomerWhereSTR

                        );

                    AmarCustomerAdvancedPrintForm.ShowDialog();
                    break;
                case "tabPage_Ayyam":
                    _InvoiceReportTitle = "فروش ایام" + integerUpDown_YearAmar.Value.ToString();
                    AyyamAmarDS = new Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet();

                    for (Int32 intI = 0; intI < dataGridView_Ayyam.Rows.Count; intI++)
                    {
                        DataRow _AyyamRow = AyyamAmarDS.Tables["AyyamAmarDT"].NewRow();

                        switch (intI)
                        {
                            case 0:
                                _AyyamRow["MonthName"] = "فروردین ";
                                break;
                            case 1:
                                _AyyamRow["MonthName"] = "اردیبهشت ";
                                break;
                            case 2:
                                _AyyamRow["MonthName"] = "خرداد ";
                                break;
                            case 3:
                                _AyyamRow["MonthName"] = "تیر ";
                                break;
                            case 4:
                                _AyyamRow["MonthName"] = "مرداد ";
                                break;
                            case 5:
                                _AyyamRow["MonthName"] = "شهریور ";
                                break;
                            case 6:
                                _AyyamRow["MonthName"] = "مهر ";
                                break;
                            case 7:
                                _AyyamRow["MonthName"] = "آبان ";
                                break;
                            case 8:
                                _AyyamRow["MonthName"] = "آذر ";
                                break;
                            case 9:
                                _AyyamRow["MonthName"] = "دی ";
                                break;
                            case 10:
                                _AyyamRow["MonthName"] = "بهمن ";
                                break;
                            case 11:
                                _AyyamRow["MonthName"] = "اسفند ";
                                break;
                        }

                        _AyyamRow["SubForosh"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["SubForosh"].Value);
                        _AyyamRow["BargashtazForosh"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["BargashtazForosh"].Value);
                        _AyyamRow["Ezafat"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["EzafatForoshKhales"].Value);
                        _AyyamRow["Kosorat"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["KosoratForoshKhales"].Value);
                        _AyyamRow["VasetehPorsant"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["VasetehPorsant"].Value);
                        _AyyamRow["ForoshKhales"] = Convert.ToDecimal(dataGridView_Ayyam.Rows[intI].Cells["ForoshKhales"].Value);

                        AyyamAmarDS.Tables["AyyamAmarDT"].Rows.Add(_AyyamRow);
                    }

                    Telbelor.WinUI.Forms.AdvancedPrintForm.AyyamAmarAdvancedPrintForm AmarAyyamAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AyyamAmarAdvancedPrintForm
                        (
                        _InvoiceReportTitle, AyyamAmarDS

                        );

                    AmarAyyamAdvancedPrintForm.ShowDialog();
                    break;
                case "tabPage_Kharid":
                    _InvoiceReportTitle = "خرید ایام" + integerUpDown_YearAmarKharid.Value.ToString();
                    AyyamAmarDS = new Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet();

                    for (Int32 intI = 0; intI < dataGridView_KharidAyyam.Rows.Count; intI++)
                    {
                        DataRow _AyyamRow = AyyamAmarDS.Tables["AyyamAmarDT"].NewRow();

                        switch (intI)
                        {
                            case 0:
                                _AyyamRow["MonthName"] = "فروردین ";
                                break;
                            case 1:
                                _AyyamRow["MonthName"] = "اردیبهشت ";
                                break;
                            case 2:
                                _AyyamRow["MonthName"] = "خرداد ";
                                break;
                            case 3:
                                _AyyamRow["MonthName"] = "تیر ";
                                break;
                            case 4:
                                _AyyamRow["MonthName"] = "مرداد ";
                                break;
                            case 5:
                                _AyyamRow["MonthName"] = "شهریور ";
                                break;
                            case 6:
                                _AyyamRow["MonthName"] = "مهر ";
                                break;
                            case 7:
                                _AyyamRow["MonthName"] = "آبان ";
                                break;
                            case 8:
                                _AyyamRow["MonthName"] = "آذر ";
                                break;
                            case 9:
                                _AyyamRow["MonthName"] = "دی ";
                                break;
                            case 10:
                                _AyyamRow["MonthName"] = "بهمن ";
                                break;
                            case 11:
                                _AyyamRow["MonthName"] = "اسفند ";
                                break;
                        }

                        _AyyamRow["SubForosh"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["SubKharid"].Value);
                        _AyyamRow["BargashtazForosh"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["BargashtazKharid"].Value);
                        _AyyamRow["Ezafat"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["EzafatKharidKhales"].Value);
                        _AyyamRow["Kosorat"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["KosoratKharidKhales"].Value);
                        _AyyamRow["VasetehPorsant"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["VasetehPorsantKharid"].Value);
                        _AyyamRow["ForoshKhales"] = Convert.ToDecimal(dataGridView_KharidAyyam.Rows[intI].Cells["KharidKhales"].Value);

                        AyyamAmarDS.Tables["AyyamAmarDT"].Rows.Add(_AyyamRow);
                    }

                    Telbelor.WinUI.Forms.AdvancedPrintForm.AyyamAmarKharidAdvancedPrintForm AmarKharidAyyamAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AyyamAmarKharidAdvancedPrintForm
                        (
                        _InvoiceReportTitle, AyyamAmarDS

                        );

                    AmarKharidAyyamAdvancedPrintForm.ShowDialog();
                    break;
                case "tabPage_Product":
                    if (this.radioButton_ProductUPF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPF.Text;
                    }
                    else if (this.radioButton_ProductDownF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownF.Text;
                    }
                    else if (this.radioButton_ProductUPK.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPK.Text;
                    }
                    else if (this.radioButton_ProductDownK.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownK.Text;
                    }
                    else if (this.radioButton_ProductUPX.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPX.Text;
                    }
                    else if (this.radioButton_ProductDownX.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownX.Text;
                    }
                    else if (this.radioButton_ProductUPY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPY.Text;
                    }
                    else if (this.radioButton_ProductDownY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownY.Text;
                    }
                    else if (this.radioButton_ProductUPZ.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPZ.Text;
                    }
                    else if (this.radioButton_ProductDownZ.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownZ.Text;
                    }
                    else if (this.radioButton_ProductUPQ.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductUPQ.Text;
                    }
                    else if (this.radioButton_ProductDownQ.Checked)
                    {
                        _InvoiceReportTitle = radioButton_ProductDownQ.Text;
                    }

                    if (radioButton_AmarProductAllDate.Checked)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** بدون محدوده تاریخ ** ";
                    }
                    else
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** از تاریخ " + maskedEditBox_AmarProductDateFrom.Text + " تا تاریخ " + maskedEditBox_AmarProductDateTo.Text + " ** ";
                    }

                    if (radioButton_SortBySumTotalPrice.Checked)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** از نظر ریالی ** ";
                    }
                    else
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** از نظر تعدادی ** ";
                    }

                    if (this.checkBox_ByOneCustomer.Checked && this.comboBox_Customer.SelectedValue != null)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** مربوط به طرف حساب " + comboBox_Customer.Text + " ** ";
                    }
                    if (this.radioButton_MainGroup.Checked && this.comboBox_MainGroup.SelectedValue != null)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** گروه اصلی " + comboBox_MainGroup.Text + " ** ";
                    }
                    if (this.radioButton_SubGroup.Checked && this.comboBox_SubGroup.SelectedValue != null)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** گروه فرعی " + comboBox_SubGroup.Text + " ** ";
                    }
                    if (this.radioButton_AllGroup.Checked)
                    {
                        _InvoiceReportTitle = _InvoiceReportTitle + " ** همه گروه ها  ** ";
                    }

                    Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAmarAdvancedPrintForm AmarProductAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAmarAdvancedPrintForm
                        (
                        _InvoiceReportTitle,
                        _AmarProductWhereSTR +
                        _AmarInvoiceProductType +
                        _AmarProductDateLimit +
                        _AmarCustomerLimit +
                        _AmarProductMainGroupLimit +
                        _AmarProductSubGroupLimit,
                        _AmarProductSortOrder
                        );

                    AmarProductAdvancedPrintForm.ShowDialog();
                    break;
                case "tabPage_Vaseteh":
                case "tabPage_VasetehCustomer":

                    #region عنوان گزارش و پارامتر جریان عملیات
                    bool _VasetehReportType = true;
                    bool _VasetehReportTypeCustomer = false;
                    bool _VasetehReportTypeFewCustomer = false;

                    if (this.radioButton_VasetehUPF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehUPF.Text;
                        _VasetehReportType = true;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehDownF.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehDownF.Text;
                        _VasetehReportType = true;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehUPY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehUPY.Text;
                        _VasetehReportType = true;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehDownY.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehDownY.Text;
                        _VasetehReportType = true;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehPorsantUP.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehPorsantUP.Text;
                        _VasetehReportType = false;
                        _VasetehReportTypeCustomer = true;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehPorsantDown.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehPorsantDown.Text;
                        _VasetehReportType = false;
                        _VasetehReportTypeCustomer = true;
                        _VasetehReportTypeFewCustomer = false;
                    }
                    else if (this.radioButton_VasetehUPFewMoshtari.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehUPFewMoshtari.Text;
                        _VasetehReportType = false;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = true;
                    }
                    else if (this.radioButton_VasetehDownFewMoshtari.Checked)
                    {
                        _InvoiceReportTitle = radioButton_VasetehDownFewMoshtari.Text;
                        _VasetehReportType = false;
                        _VasetehReportTypeCustomer = false;
                        _VasetehReportTypeFewCustomer = true;
                    }
                    #endregion

                    Telbelor.WinUI.Forms.AdvancedPrintForm.VasetehAmarAdvancedPrintForm AmarVasetehAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.VasetehAmarAdvancedPrintForm
                        (
                        _InvoiceReportTitle,
                        _AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit,
                        _AmarVasetehSortOrder,
                        _VasetehReportType,
                        _VasetehReportTypeCustomer,
                        _VasetehReportTypeFewCustomer
                        );

                    AmarVasetehAdvancedPrintForm.ShowDialog();

                    break;
            }
        }

        #region رخداد برای تنظیم اعداد
        private void dataGridView_AmarProduct_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex==2)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        #endregion

        private void radioButton_AmarProductTwinDAte_CheckedChanged(object sender, EventArgs e)
        {
        }
        #region مربوط به فروش ایام
        private void integerUpDown_YearAmarKharid_ValueChanged(object sender, EventArgs e)
        {
            DataGridAyyamKharidRefresh();
        }

        private void dataGridView_KharidAyyam_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string _MonthName = "";

            switch (e.RowIndex)
            {
                case 0:
                    _MonthName = "فروردین";
                    break;
                case 1:
                    _MonthName = "اردیبهشت";
                    break;
                case 2:
                    _MonthName = "خرداد";
                    break;
                case 3:
                    _MonthName = "تیر";
                    break;
                case 4:
                    _MonthName = "مرداد";
                    break;
                case 5:
                    _MonthName = "شهریور";
                    break;
                case 6:
                    _MonthName = "مهر";
                    break;
                case 7:
                    _MonthName = "آبان";
                    break;
                case 8:
                    _MonthName = "آذر";
                    break;
                case 9:
                    _MonthName = "دی";
                    break;
                case 10:
                    _MonthName = "بهمن";
                    break;
                case 11:
                    _MonthName = "اسفند";
                    break;
            }

            System.Drawing.SolidBrush rowBrush = new System.Drawing.SolidBrush(dataGridView_KharidAyyam.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                //نمایش مشخصات عنوان در سربرگ                
                e.Graphics.DrawString(_MonthName, dataGridView_KharidAyyam.DefaultCellStyle.Font, rowBrush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y);
            }
            finally
            {
                if (rowBrush != null) { rowBrush.Dispose(); }
            }
        }
        #endregion

        private void radioButton_SortBySumTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_SortBySumTotalPrice.Checked)
            {
                if (this.radioButton_ProductUPF.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    _AmarProductSortOrder = " SumTotalPrice DESC ";

                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                          (
                          _AmarProductWhereSTR +
                          _AmarInvoiceProductType +
                          _AmarProductDateLimit +
                          _AmarCustomerLimit +
                          _AmarProductMainGroupLimit +
                          _AmarProductSubGroupLimit
                          , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                          (
                          _AmarProductWhereSTR +
                          _AmarInvoiceProductType +
                          _AmarProductDateLimit +
                          _AmarCustomerLimit +
                          _AmarProductMainGroupLimit +
                          _AmarProductSubGroupLimit
                          , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductDownF.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductUPK.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductDownK.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductUPY.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder
                      );
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder
                      );
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductDownY.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductUPX.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                          (
                          _AmarProductWhereSTR +
                          _AmarInvoiceProductType +
                          _AmarProductDateLimit +
                          _AmarCustomerLimit +
                          _AmarProductMainGroupLimit +
                          _AmarProductSubGroupLimit
                          , _AmarProductSortOrder
                          );
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                          (
                          _AmarProductWhereSTR +
                          _AmarInvoiceProductType +
                          _AmarProductDateLimit +
                          _AmarCustomerLimit +
                          _AmarProductMainGroupLimit +
                          _AmarProductSubGroupLimit
                          , _AmarProductSortOrder
                          );
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (this.radioButton_ProductDownX.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                    if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }
                    else
                    {
                        this.dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO
                      (
                      _AmarProductWhereSTR +
                      _AmarInvoiceProductType +
                      _AmarProductDateLimit +
                      _AmarCustomerLimit +
                      _AmarProductMainGroupLimit +
                      _AmarProductSubGroupLimit
                      , _AmarProductSortOrder);
                    }

                    this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
            }
        }

    }
}
