/*
 * Drives three report grids on the form by turning filter controls into SQL condition fragments
 * and querying again. Each handler writes its piece into shared string fields such as
 * _AmarVasetehDateLimit, _AmarInvoiceVasetehType and _AmarVasetehSortOrder. It then joins them
 * after a base where string in a fixed order and passes the result to a data-access method whose
 * return value becomes the grid's DataSource, after which column headers and visibility are set.
 * Date-range handlers convert the masked box texts with m_CommonDA.ShamsiToMiladi, and the
 * Validated handlers act only while the matching tab-shown flag is true. Two Validating handlers
 * reject malformed text in the customer date boxes before focus can leave them.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class AmariReportForm : BaseForm1
    {
        /// <summary>
        /// Filters the grid to InvoiceType 'Y' in ascending order and uses the first
        /// FindAmarVasetehDTO mode (true, false, false), the mode this file always pairs with a
        /// visible TotalPrice column.
        /// </summary>
        private void radioButton_VasetehDownY_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a button gains its check and when it loses it. This
            // guard keeps the unchecking event of the previously selected button from running a
            // query of its own.
            if (radioButton_VasetehDownY.Checked)
            {
                // Kept in a field rather than a local because the date handlers below rebuild the
                // query from the same fields and must keep this invoice-type choice.
                _AmarInvoiceVasetehType = @" AND (dbo.Invoice.InvoiceType = 'Y') ";
                _AmarVasetehSortOrder = " ASC ";
                // The condition is the base where string, then the invoice type, then the date
                // limit. For example, when _AmarVasetehDateLimit is empty the condition ends with
                // the InvoiceType = 'Y' clause. Sort order is passed as a separate argument, not
                // appended.
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                // Headers are set after binding because the columns come from the bound result, so
                // these column names must exist in what FindAmarVasetehDTO returns.
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                // TotalPrice and TotalMoshtari are always toggled as a pair so that only the
                // measure for the current mode is visible.
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }
        }

        /// <summary>
        /// Drops the invoice-type filter and uses the second mode (false, true, false) in
        /// descending order. This handler and the next differ only in sort direction.
        /// </summary>
        private void radioButton_VasetehPorsantUP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehPorsantUP.Checked)
            {
                // Whitespace in place of a clause, so no InvoiceType condition is added and every
                // invoice type is counted. Without this reset, a 'Y' clause left by another
                // handler would keep filtering after the mode switch.
                _AmarInvoiceVasetehType = @"  ";
                _AmarVasetehSortOrder = " DESC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }

        }

        /// <summary>
        /// Same query as the handler above, but with ASC instead of DESC. It must be kept in step
        /// with that handler and with the refresh branches in the date handlers.
        /// </summary>
        private void radioButton_VasetehPorsantDown_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehPorsantDown.Checked)
            {
                _AmarInvoiceVasetehType = @"  ";
                _AmarVasetehSortOrder = " ASC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;


            }
        }

        /// <summary>
        /// Switches to the third mode (false, false, true) in descending order. Unlike the price
        /// modes, it hides TotalPrice and shows TotalMoshtari, so that column's header is set here.
        /// </summary>
        private void radioButton_VasetehUPFewMoshtari_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehUPFewMoshtari.Checked)
            {
                _AmarInvoiceVasetehType = @"  ";
                _AmarVasetehSortOrder = " DESC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                // TotalPrice gets no header in this mode because it is hidden; the price modes set
                // it again when they run.
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = false;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].HeaderText = "تعداد مشتری";
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = true;

            }
        }

        /// <summary>
        /// Ascending twin of the handler above, with the same mode flags and column layout.
        /// </summary>
        private void radioButton_VasetehDownFewMoshtari_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehDownFewMoshtari.Checked)
            {
                _AmarInvoiceVasetehType = @"  ";
                _AmarVasetehSortOrder = " ASC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = false;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].HeaderText = "تعداد مشتری";
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = true;
            }
        }

        /// <summary>
        /// Handles both checking and unchecking, so unlike the mode handlers it has no Checked
        /// guard: either state changes the date limit and needs a refresh.
        /// </summary>
        private void radioButton_AmarVasetehAllDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date boxes are editable only when a range is wanted, so they stay locked while
            // the all-date button is checked.
            maskedEditBox_AmarVasetehDateFrom.Enabled = !radioButton_AmarVasetehAllDate.Checked;
            maskedEditBox_AmarVasetehDateTo.Enabled = !radioButton_AmarVasetehAllDate.Checked;
            if (radioButton_AmarVasetehAllDate.Checked)
            {
                // An empty limit means no date condition is appended to the query.
                _AmarVasetehDateLimit = "";
            }
            else
            {
                // Both bounds are inclusive. Each converted value's ToString is cut to its first
                // 10 characters, so the conversion result must print at least that many
                // characters. The texts are read straight from the boxes each time this branch
                // runs.
                _AmarVasetehDateLimit = " AND " + 
                    " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateTo.Text).ToString().Substring(0, 10) + "')";
            }

            #region InvoiceType Change
            // Runs the current mode again, read from the radio buttons rather than a stored mode,
            // with the invoice-type and sort fields the mode handlers left behind. The four
            // InvoiceType buttons share the first mode's flags. If no mode button is checked,
            // nothing is queried, but the new date limit stays in its field for the next query.
            if (radioButton_VasetehUPF.Checked || radioButton_VasetehDownF.Checked || radioButton_VasetehUPY.Checked || radioButton_VasetehDownY.Checked)
            {
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }
            #endregion

            #region Porsant Change
            else if (radioButton_VasetehPorsantUP.Checked || radioButton_VasetehPorsantDown.Checked )
            {
                // Second mode, with the same column layout as the porsant handlers.
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;

            }
            #endregion

            #region FewMoshtari Change
            else if (radioButton_VasetehUPFewMoshtari.Checked || radioButton_VasetehDownFewMoshtari.Checked)
            {
                // Third mode, with the same column layout as the FewMoshtari handlers.
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = false;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].HeaderText = "تعداد مشتری";
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = true;
            }
            #endregion

        }

        /// <summary>
        /// Has no body, so checking this button changes nothing by itself.
        /// </summary>
        private void radioButton_AmarVasetehTwinDAte_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats the all-date handler's steps after the from box is validated. It rebuilds the
        /// limit from both boxes, not just this one, so editing either end always yields a complete
        /// range.
        /// </summary>
        private void maskedEditBox_AmarVasetehDateFrom_Validated(object sender, EventArgs e)
        {
            // Skipped unless VasetehTabShow is true, so leaving a date box runs no query while
            // that flag is off.
            if (VasetehTabShow)
            {
                // Applied again here so that the enabled state matches the all-date button after
                // every edit.
                maskedEditBox_AmarVasetehDateFrom.Enabled = !radioButton_AmarVasetehAllDate.Checked;
                maskedEditBox_AmarVasetehDateTo.Enabled = !radioButton_AmarVasetehAllDate.Checked;
                if (radioButton_AmarVasetehAllDate.Checked)
                {
                    _AmarVasetehDateLimit = "";
                }
                else
                {
                    _AmarVasetehDateLimit = " AND " +
                       " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateTo.Text).ToString().Substring(0, 10) + "')";
                }

                #region InvoiceType Change
                // Same three-way refresh as in the all-date handler. The three copies must change
                // together, or the grid layout will differ depending on which control triggered
                // the refresh.
                if (radioButton_VasetehUPF.Checked || radioButton_VasetehDownF.Checked || radioButton_VasetehUPY.Checked || radioButton_VasetehDownY.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
                }
                #endregion

                #region Porsant Change
                else if (radioButton_VasetehPorsantUP.Checked || radioButton_VasetehPorsantDown.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;

                }
                #endregion

                #region FewMoshtari Change
                else if (radioButton_VasetehUPFewMoshtari.Checked || radioButton_VasetehDownFewMoshtari.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = false;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].HeaderText = "تعداد مشتری";
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// End-of-range twin of the from-box handler. Both rebuild the full limit from both boxes.
        /// </summary>
        private void maskedEditBox_AmarVasetehDateTo_Validated(object sender, EventArgs e)
        {
            // Gated by the same VasetehTabShow flag as the from-box handler.
            if (VasetehTabShow)
            {
                maskedEditBox_AmarVasetehDateFrom.Enabled = !radioButton_AmarVasetehAllDate.Checked;
                maskedEditBox_AmarVasetehDateTo.Enabled = !radioButton_AmarVasetehAllDate.Checked;
                if (radioButton_AmarVasetehAllDate.Checked)
                {
                    _AmarVasetehDateLimit = "";
                }
                else
                {
                    _AmarVasetehDateLimit = " AND " +
                   " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarVasetehDateTo.Text).ToString().Substring(0, 10) + "')";
                }

                #region InvoiceType Change
                if (radioButton_VasetehUPF.Checked || radioButton_VasetehDownF.Checked || radioButton_VasetehUPY.Checked || radioButton_VasetehDownY.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
                }
                #endregion

                #region Porsant Change
                else if (radioButton_VasetehPorsantUP.Checked || radioButton_VasetehPorsantDown.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;

                }
                #endregion

                #region FewMoshtari Change
                else if (radioButton_VasetehUPFewMoshtari.Checked || radioButton_VasetehDownFewMoshtari.Checked)
                {
                    dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                    dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                    dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                    dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = false;
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].HeaderText = "تعداد مشتری";
                    dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// Product grid counterpart, gated by ProductTabShow. It rebuilds _AmarProductDateLimit the
        /// same way, then queries again with all of the product filter fields.
        /// </summary>
        private void maskedEditBox_AmarProductDateFrom_Validated(object sender, EventArgs e)
        {
            if (ProductTabShow)
            {
                maskedEditBox_AmarProductDateFrom.Enabled = !radioButton_AmarProductAllDate.Checked;
                maskedEditBox_AmarProductDateTo.Enabled = !radioButton_AmarProductAllDate.Checked;
                if (radioButton_AmarProductAllDate.Checked)
                {
                    _AmarProductDateLimit = "";
                }
                else
                {
                    // Same inclusive range and 10-character cut as the other date limits, written
                    // into the product field.
                    _AmarProductDateLimit = " AND " +
                       " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateTo.Text).ToString().Substring(0, 10) + "')";
                }


                // An unchecked box selects FindAmarProductDTO and a checked box selects
                // FindAmarMergedProductCodeProductDTO. Both receive the same condition string and
                // _AmarProductSortOrder.
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
                {
                    // Fragments are joined in the order where, invoice type, date, customer, main
                    // group, sub group. The date limit starts with its own " AND ", so it is
                    // either empty or a complete extra condition at its position.
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }

                // Headers are set after either query, so both result shapes must expose these six
                // column names.
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }

        /// <summary>
        /// End-of-range twin of the handler above, with the same body and the same ProductTabShow
        /// gate.
        /// </summary>
        private void maskedEditBox_AmarProductDateTo_Validated(object sender, EventArgs e)
        {
            if (ProductTabShow)
            {
                maskedEditBox_AmarProductDateFrom.Enabled = !radioButton_AmarProductAllDate.Checked;
                maskedEditBox_AmarProductDateTo.Enabled = !radioButton_AmarProductAllDate.Checked;
                if (radioButton_AmarProductAllDate.Checked)
                {
                    _AmarProductDateLimit = "";
                }
                else
                {
                    _AmarProductDateLimit = " AND " +
                       " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateTo.Text).ToString().Substring(0, 10) + "')";

                }


                // Same choice between the separate and merged product-code queries as in the
                // from-box handler.
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }


                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }

        /// <summary>
        /// Invoice grid counterpart, gated by InvoiceTabShow. Only the where string, invoice type
        /// and date limit are passed to FindAmarDTO, together with _AmarInvoiceSortOrder.
        /// </summary>
        private void maskedEditBox_AmarInvoiceDateFrom_Validated(object sender, EventArgs e)
        {
            if (InvoiceTabShow)
            {
                maskedEditBox_AmarInvoiceDateFrom.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
                maskedEditBox_AmarInvoiceDateTo.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
                if (radioButton_AmarInvoiceAllDate.Checked)
                {
                    _AmarInvoiceDateLimit = "";
                }
                else
                {
                    _AmarInvoiceDateLimit = " AND " +
                       " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateTo.Text).ToString().Substring(0, 10) + "')";
                }
                // Unlike the other two grids, no header or visibility changes follow this binding.
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// Same body as the from-box handler; either box rebuilds the whole range from both texts.
        /// </summary>
        private void maskedEditBox_AmarInvoiceDateTo_Validated(object sender, EventArgs e)
        {
            if (InvoiceTabShow)
            {
                maskedEditBox_AmarInvoiceDateFrom.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
                maskedEditBox_AmarInvoiceDateTo.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
                if (radioButton_AmarInvoiceAllDate.Checked)
                {
                    _AmarInvoiceDateLimit = "";
                }
                else
                {
                    _AmarInvoiceDateLimit = " AND " +
                       " (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateTo.Text).ToString().Substring(0, 10) + "')";
                }
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// Rejects the text when its length is not 10 or when ShamsiDateIsTrue returns false.
        /// Setting e.Cancel keeps focus in the box and stops the Validated event from following.
        /// </summary>
        private void maskedEditBox_AmarVasetehCustomerDateFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Length is checked first, so ShamsiDateIsTrue only ever sees ten-character text. For
            // example, a nine-character entry is rejected without that call.
            if (maskedEditBox_AmarVasetehCustomerDateFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                // Select returns the caret to the box so the entry can be corrected at once.
                maskedEditBox_AmarVasetehCustomerDateFrom.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarVasetehCustomerDateFrom.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarVasetehCustomerDateFrom.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks and the same message for the end-date box, with the same cancel
        /// behaviour.
        /// </summary>
        private void maskedEditBox_AmarVasetehCustomerDateTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_AmarVasetehCustomerDateTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarVasetehCustomerDateTo.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarVasetehCustomerDateTo.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarVasetehCustomerDateTo.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Has no body, so checking this button triggers no query here.
        /// </summary>
        private void radioButton_VasetehCustomerUpFew_CheckedChanged(object sender, EventArgs e)
        {
           
        }

    }
}
