/*
 * Event handlers for a product report grid that rebuild a SQL filter from string fragments held in
 * form fields, then reload the grid. Each handler updates the fragments its control governs:
 * invoice type, main group, sub group or sort order. It then joins the base condition, invoice
 * type, date, customer, main-group and sub-group fragments in that fixed order and passes them
 * with the sort order to one of two data-access queries. The merge checkbox chooses between a
 * per-code query and a merged-code query. After every reload the six result columns get display
 * captions, so both queries must return columns with those names.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
	public partial class AmariReportForm: BaseForm1
	{
		/// <summary>
		/// Handles choosing the 'Z' invoice type: it sets the type fragment, picks the sort order
		/// and reloads the grid.
		/// </summary>
		private void radioButton_ProductDownZ_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires on the button being cleared, so this guard keeps the
			// cleared button from running a second query.
			if (this.radioButton_ProductDownZ.Checked)
			{
				// Each optional fragment starts with " AND", so it only forms valid SQL when
				// appended after the base condition in _AmarProductWhereSTR.
				this._AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Z') ";
				// The sort is always ascending. It uses the net price total when that radio button
				// is checked and falls back to the quantity sum otherwise.
				if (this.radioButton_SortBySumTotalPrice.Checked)
				{
					this._AmarProductSortOrder = " SumTotalPrice ASC ";
				}
				else
				{
					this._AmarProductSortOrder = " SumFew ASC ";
				}
				// Unchecked runs the per-code query; checked runs the merged-code query. Both
				// receive the same filter string and sort order.
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				// The grid regenerates its columns from each new DataSource, so captions are set
				// again after every reload. A missing column name would make the indexer return
				// null and throw here.
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
		}

		/// <summary>
		/// Does the same as the 'Z' handler for invoice type 'Q'. Only the literal in the type
		/// fragment differs.
		/// </summary>
		private void radioButton_ProductDownQ_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton_ProductDownQ.Checked)
			{
				// Replaces any earlier type fragment instead of appending, so only one invoice
				// type filters the query at a time.
				this._AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Q') ";
				if (this.radioButton_SortBySumTotalPrice.Checked)
				{
					this._AmarProductSortOrder = " SumTotalPrice ASC ";
				}
				else
				{
					this._AmarProductSortOrder = " SumFew ASC ";
				}
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
		}

		/// <summary>
		/// Re-runs the query with all fragments unchanged. Only the choice between per-code and
		/// merged-code results changes.
		/// </summary>
		private void checkBox_DontTafkikMainProductCodeAndSayerCodha_CheckedChanged(object sender, EventArgs e)
		{
			// There is no guard on a single state here, because both checking and unchecking need
			// a reload.
			if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
			{
				this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
			}
			else
			{
				this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
			}
			this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
			this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
			this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
			this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
			this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
			this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
		}

		/// <summary>
		/// Enables the main-group combo only while this option is selected, then filters by the
		/// chosen main group if one exists.
		/// </summary>
		private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
		{
			this.comboBox_MainGroup.Enabled = this.radioButton_MainGroup.Checked;
			// For a selected value of 7, the fragment becomes " AND
			// (dbo.ProductSubGroup.ProductMainGroupId  = 7) ". The invariant culture keeps that
			// literal independent of the current culture.
			if (this.comboBox_MainGroup.SelectedValue != null && this.radioButton_MainGroup.Checked)
			{
				this._AmarProductMainGroupLimit = " AND (dbo.ProductSubGroup.ProductMainGroupId  = " + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue).ToString(CultureInfo.InvariantCulture) + ") ";
				// The sub-group fragment is cleared here because the main-group and sub-group
				// filters are meant to be exclusive. That way the result does not depend on which
				// radio button's event runs first.
				this._AmarProductSubGroupLimit = "";
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
			// Reached when this option is cleared or no main group is selected. The fragment is
			// dropped without a reload; the next handler that queries picks up the change.
			this._AmarProductMainGroupLimit = "";
		}

		/// <summary>
		/// Enables the sub-group combo only while this option is selected. It refills the combo
		/// from the current main group, then filters by the chosen sub group.
		/// </summary>
		private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
		{
			this.comboBox_SubGroup.Enabled = this.radioButton_SubGroup.Checked;
			// The sub-group list depends on the selected main group, so it is reloaded each time
			// this option is turned on.
			if (this.radioButton_SubGroup.Checked && this.comboBox_MainGroup.SelectedValue != null)
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				// The combo binds to the "ProductSubGroup" table of the returned DataSet. It shows
				// names and yields ids as SelectedValue.
				dataSet = this.m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
				this.comboBox_SubGroup.DataSource = dataSet.Tables["ProductSubGroup"];
				this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
				this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
				dataSet = null;
			}
			else if (this.radioButton_SubGroup.Checked)
			{
				// With no main group selected there is nothing to list, so the combo is emptied.
				// SelectedValue is then null and the filter step below is skipped.
				this.comboBox_SubGroup.DataSource = null;
			}
			// SelectedValue is read after the rebinding above, so it reflects the newly loaded
			// list's current item rather than an earlier one.
			if (this.comboBox_SubGroup.SelectedValue != null && this.radioButton_SubGroup.Checked)
			{
				// Clears the main-group fragment so that only the sub-group id limits the rows.
				this._AmarProductMainGroupLimit = "";
				this._AmarProductSubGroupLimit = " AND (dbo.ProductSubGroup.ProductSubGroupId  = " + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue).ToString(CultureInfo.InvariantCulture) + ") ";
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
			// Reached when this option is cleared or the sub-group list is empty. The sub-group
			// fragment is dropped without a reload.
			this._AmarProductSubGroupLimit = "";
		}

		/// <summary>
		/// Drops both group fragments and reloads. It does not test Checked, so it runs a query
		/// both when this option is selected and when it is cleared.
		/// </summary>
		private void radioButton_AllGroup_CheckedChanged(object sender, EventArgs e)
		{
			this._AmarProductMainGroupLimit = "";
			this._AmarProductSubGroupLimit = "";
			if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
			{
				this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
			}
			else
			{
				this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
			}
			this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
			this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
			this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
			this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
			this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
			this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
		}

		/// <summary>
		/// Runs only on a user's selection in the main-group combo, not when the code sets its data
		/// source. It refreshes the sub-group list and applies the main-group filter.
		/// </summary>
		private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// A main group picked while another group option is active only clears the main-group
			// fragment; no filter is applied.
			if (this.comboBox_MainGroup.SelectedValue != null && this.radioButton_MainGroup.Checked)
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				dataSet = this.m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
				// The sub-group combo is refilled here too, so its list stays in step with the
				// main group before the sub-group option is chosen.
				this.comboBox_SubGroup.DataSource = dataSet.Tables["ProductSubGroup"];
				this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
				this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
				dataSet = null;
				// This builds the same fragment as the main-group radio handler, so switching
				// between the radio and the combo produces identical filters.
				this._AmarProductMainGroupLimit = " AND (dbo.ProductSubGroup.ProductMainGroupId  = " + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue).ToString(CultureInfo.InvariantCulture) + ") ";
				this._AmarProductSubGroupLimit = "";
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
			// Clears a stale main-group fragment when the main-group option is not the active one.
			this._AmarProductMainGroupLimit = "";
		}

		/// <summary>
		/// Runs on a user's pick in the sub-group combo. It applies that sub group as the only
		/// group filter, but only while the sub-group option is selected.
		/// </summary>
		private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (this.comboBox_SubGroup.SelectedValue != null && this.radioButton_SubGroup.Checked)
			{
				this._AmarProductMainGroupLimit = "";
				// For a selected sub-group id of 12, the fragment becomes " AND
				// (dbo.ProductSubGroup.ProductSubGroupId  = 12) ".
				this._AmarProductSubGroupLimit = " AND (dbo.ProductSubGroup.ProductSubGroupId  = " + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue).ToString(CultureInfo.InvariantCulture) + ") ";
				if (!this.checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				else
				{
					this.dataGridView_AmarProduct.DataSource = this.m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(this._AmarProductWhereSTR + this._AmarInvoiceProductType + this._AmarProductDateLimit + this._AmarCustomerLimit + this._AmarProductMainGroupLimit + this._AmarProductSubGroupLimit, this._AmarProductSortOrder);
				}
				this.dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
				this.dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
				this.dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
				this.dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
				this.dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
				this.dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
				return;
			}
			// Reached when the sub-group option is not selected or nothing is picked. The fragment
			// is cleared without reloading the grid.
			this._AmarProductSubGroupLimit = "";
		}
	}
}
