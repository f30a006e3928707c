/*
 * Shows a product's kardex table (the "ProductKardexDT" table of a ProductKardex_DataSet) in a
 * read-only grid and lets the user open or edit the invoice or sanad behind a row. The constructor
 * reorders the table's columns to match the user's print layout list (Cust_Print), binds the grid,
 * and applies each layout entry's header, visibility and width. Cell formatting reformats the
 * amount columns and converts InvoiceDate for display. Right-click, double-click or Enter opens a
 * context menu whose handlers look up the row's SanadId or InvoiceId and run permission and state
 * checks before opening a preview or edit form. The form's position and size are saved per user on
 * close and restored on load.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.DataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
	public class ProductKardexPreviewGridList : BaseList1
	{
		/// <summary>
		/// Data set passed in by the caller; the constructor reorders the columns of its
		/// "ProductKardexDT" table in place, and Load reads the first row's ProductName for the
		/// title.
		/// </summary>
		private ProductKardex_DataSet ds;

		private SetupNetDA m_SetupNetDA;

		private CommonDA m_CommonDA;

		private InvoiceDA m_InvoiceDA;

		private SanadDA m_SanadDA;

		private SanadIndexDA m_SanadIndexDA;

		private AdvancedPrintDATA theData;

		/// <summary>
		/// Grid-relative mouse position from the last right-click, set in dataGridView1_MouseClick
		/// and reused to place the context menu; both fields stay 0 until a right-click happens.
		/// </summary>
		private int X_Click;

		private int Y_Click;

		/// <summary>
		/// Name of the last column made visible by SetSpeificationGridCol; a right-click on a row
		/// moves the current cell to this column.
		/// </summary>
		private string _ActiveCell;

		/// <summary>
		/// True when the last double-click landed on the header row (RowIndex -1);
		/// dataGridView1_MouseDoubleClick then does not open the context menu.
		/// </summary>
		private bool _TitleClick;

		private IContainer components;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem PreviewInvoice;

		private ToolStripMenuItem PreviewSanad;

		private ToolStripMenuItem EditSanad;

		private ToolStripMenuItem EditInvoiceTime;

		private ToolStripMenuItem EditCustomerName;

		/// <summary>
		/// Builds the grid layout for _NoeKardex 0 or 1; any other value skips the switch, so the
		/// table is neither reordered nor bound here.
		/// </summary>
		public ProductKardexPreviewGridList(ProductKardex_DataSet _ds, AdvancedPrintDATA myAdvancedPrintData, int _NoeKardex)
		{
			this.InitializeComponent();
			this.ds = _ds;
			this.theData = myAdvancedPrintData;
			this.m_SetupNetDA = new SetupNetDA();
			this.m_CommonDA = new CommonDA();
			this.m_InvoiceDA = new InvoiceDA();
			this.m_SanadDA = new SanadDA();
			this.m_SanadIndexDA = new SanadIndexDA();
			// Only this table is reordered and bound, and the Columns["..."] lookups below need
			// every named column to exist in it.
			DataTable kardexTable = this.ds.Tables["ProductKardexDT"];
			int invoiceDateIndex;
			int timeUserIndex;
			int varedehIndex;
			int saderehIndex;
			int mandehIndex;
			int descriptionIndex;
			int invoiceDescriptionIndex;
			int customerNameIndex;
			int productCodeIndex;
			int userNameIndex;
			int noeSanadIndex;
			int phiVaredehIndex;
			int phiKolVaredehIndex;
			int phiSaderehIndex;
			int phiKolSaderehIndex;
			int phiMandehIndex;
			int phiKolMandehIndex;
			// Case 0 lays out the columns without the Phi* columns and hides those columns after
			// binding. Case 1 positions and configures the Phi* columns like all the others.
			switch (_NoeKardex)
			{
			case 0:
				// Each index is the field's position in Cust_Print minus one. For example,
				// "Mandeh" at Cust_Print[5] is moved to ordinal 4, and ApplyColumnSetting adds the
				// one back to read the same entry.
				invoiceDateIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "InvoiceDate") - 1;
				timeUserIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "TimeUser") - 1;
				varedehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Varedeh") - 1;
				saderehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Sadereh") - 1;
				mandehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Mandeh") - 1;
				descriptionIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Description") - 1;
				invoiceDescriptionIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "InvoiceDescription") - 1;
				customerNameIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "CustomerName") - 1;
				productCodeIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductCode") - 1;
				userNameIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "UserName") - 1;
				noeSanadIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "NoeSanad") - 1;
				// SetOrdinal moves one column and shifts the ones between its old and new place,
				// so the final order depends on this call sequence as well as on the index values.
				kardexTable.Columns["InvoiceDate"].SetOrdinal(invoiceDateIndex);
				kardexTable.Columns["TimeUser"].SetOrdinal(timeUserIndex);
				kardexTable.Columns["Varedeh"].SetOrdinal(varedehIndex);
				kardexTable.Columns["Sadereh"].SetOrdinal(saderehIndex);
				kardexTable.Columns["Mandeh"].SetOrdinal(mandehIndex);
				kardexTable.Columns["Description"].SetOrdinal(descriptionIndex);
				kardexTable.Columns["InvoiceDescription"].SetOrdinal(invoiceDescriptionIndex);
				kardexTable.Columns["CustomerName"].SetOrdinal(customerNameIndex);
				kardexTable.Columns["ProductCode"].SetOrdinal(productCodeIndex);
				kardexTable.Columns["UserName"].SetOrdinal(userNameIndex);
				kardexTable.Columns["NoeSanad"].SetOrdinal(noeSanadIndex);
				// Binding happens only after the reordering, so the columns the grid generates
				// follow the new table order.
				this.dataGridView1.DataSource = kardexTable;
				// Case 0 never calls ApplyColumnSetting for these six columns, so they stay hidden
				// whatever their layout entries say.
				this.dataGridView1.Columns["PhiVaredeh"].Visible = false;
				this.dataGridView1.Columns["PhiKolVaredeh"].Visible = false;
				this.dataGridView1.Columns["PhiSadereh"].Visible = false;
				this.dataGridView1.Columns["PhiKolSadereh"].Visible = false;
				this.dataGridView1.Columns["PhiMandeh"].Visible = false;
				this.dataGridView1.Columns["PhiKolMandeh"].Visible = false;
				// Must run after binding, because the grid columns it hides are created by the
				// DataSource assignment.
				this.HideTechnicalColumns();
				// The calls run in this order, so _ActiveCell ends up as the last field in this
				// list whose layout entry is visible.
				this.ApplyColumnSetting(myAdvancedPrintData, "InvoiceDate", invoiceDateIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "TimeUser", timeUserIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Varedeh", varedehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Sadereh", saderehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Mandeh", mandehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Description", descriptionIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "InvoiceDescription", invoiceDescriptionIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "CustomerName", customerNameIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "ProductCode", productCodeIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "UserName", userNameIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "NoeSanad", noeSanadIndex);
				break;
			// Same steps as case 0, with the six Phi* columns reordered and configured from the
			// layout instead of being hidden.
			case 1:
				invoiceDateIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "InvoiceDate") - 1;
				timeUserIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "TimeUser") - 1;
				varedehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Varedeh") - 1;
				phiVaredehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiVaredeh") - 1;
				phiKolVaredehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolVaredeh") - 1;
				saderehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Sadereh") - 1;
				phiSaderehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiSadereh") - 1;
				phiKolSaderehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolSadereh") - 1;
				mandehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Mandeh") - 1;
				phiMandehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiMandeh") - 1;
				phiKolMandehIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "PhiKolMandeh") - 1;
				descriptionIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "Description") - 1;
				invoiceDescriptionIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "InvoiceDescription") - 1;
				customerNameIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "CustomerName") - 1;
				productCodeIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "ProductCode") - 1;
				userNameIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "UserName") - 1;
				noeSanadIndex = this.GetOrdinalColName(myAdvancedPrintData.Cust_Print, "NoeSanad") - 1;
				kardexTable.Columns["InvoiceDate"].SetOrdinal(invoiceDateIndex);
				kardexTable.Columns["TimeUser"].SetOrdinal(timeUserIndex);
				kardexTable.Columns["Varedeh"].SetOrdinal(varedehIndex);
				kardexTable.Columns["PhiVaredeh"].SetOrdinal(phiVaredehIndex);
				kardexTable.Columns["PhiKolVaredeh"].SetOrdinal(phiKolVaredehIndex);
				kardexTable.Columns["Sadereh"].SetOrdinal(saderehIndex);
				kardexTable.Columns["PhiSadereh"].SetOrdinal(phiSaderehIndex);
				kardexTable.Columns["PhiKolSadereh"].SetOrdinal(phiKolSaderehIndex);
				kardexTable.Columns["Mandeh"].SetOrdinal(mandehIndex);
				kardexTable.Columns["PhiMandeh"].SetOrdinal(phiMandehIndex);
				kardexTable.Columns["PhiKolMandeh"].SetOrdinal(phiKolMandehIndex);
				kardexTable.Columns["Description"].SetOrdinal(descriptionIndex);
				kardexTable.Columns["InvoiceDescription"].SetOrdinal(invoiceDescriptionIndex);
				kardexTable.Columns["CustomerName"].SetOrdinal(customerNameIndex);
				kardexTable.Columns["ProductCode"].SetOrdinal(productCodeIndex);
				kardexTable.Columns["UserName"].SetOrdinal(userNameIndex);
				kardexTable.Columns["NoeSanad"].SetOrdinal(noeSanadIndex);
				this.dataGridView1.DataSource = kardexTable;
				this.HideTechnicalColumns();
				this.ApplyColumnSetting(myAdvancedPrintData, "InvoiceDate", invoiceDateIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "TimeUser", timeUserIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Varedeh", varedehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiVaredeh", phiVaredehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiKolVaredeh", phiKolVaredehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Sadereh", saderehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiSadereh", phiSaderehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiKolSadereh", phiKolSaderehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Mandeh", mandehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiMandeh", phiMandehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "PhiKolMandeh", phiKolMandehIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "Description", descriptionIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "InvoiceDescription", invoiceDescriptionIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "CustomerName", customerNameIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "ProductCode", productCodeIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "UserName", userNameIndex);
				this.ApplyColumnSetting(myAdvancedPrintData, "NoeSanad", noeSanadIndex);
				break;
			}
			// The second grid from the base list is not used by this view.
			this.dataGridView2.Visible = false;
			// Turns off sorting on every column, so header clicks cannot reorder rows away from
			// the table's order.
			for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
			{
				this.dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		/// <summary>
		/// Hides the id, color-component and name columns. They stay in the bound table for the
		/// menu handlers (SanadId, InvoiceId) and for Load (ProductName).
		/// </summary>
		private void HideTechnicalColumns()
		{
			this.dataGridView1.Columns["InvoiceId"].Visible = false;
			this.dataGridView1.Columns["SanadId"].Visible = false;
			this.dataGridView1.Columns["AnbarId"].Visible = false;
			this.dataGridView1.Columns["ProductId"].Visible = false;
			this.dataGridView1.Columns["BackNumberR"].Visible = false;
			this.dataGridView1.Columns["BackNumberG"].Visible = false;
			this.dataGridView1.Columns["BackNumberB"].Visible = false;
			this.dataGridView1.Columns["ForeColorR"].Visible = false;
			this.dataGridView1.Columns["ForeColorG"].Visible = false;
			this.dataGridView1.Columns["ForeColorB"].Visible = false;
			this.dataGridView1.Columns["ProductName"].Visible = false;
			this.dataGridView1.Columns["AnbarName"].Visible = false;
		}

		/// <summary>
		/// Converts the ordinal back to the layout position (+1) and copies that entry's ColName,
		/// Namayesh and Pahna onto the grid column named _FieldName.
		/// </summary>
		private void ApplyColumnSetting(AdvancedPrintDATA myAdvancedPrintData, string _FieldName, int _Index)
		{
			AdvancedTablePrintDTO setting = myAdvancedPrintData.Cust_Print[_Index + 1];
			this.SetSpeificationGridCol(_FieldName, setting.ColName, setting.Namayesh, setting.Pahna);
		}

		/// <summary>
		/// Compares FieldName case-insensitively and returns the first match. If no entry matches,
		/// the result is 0, which the caller's minus one turns into -1.
		/// </summary>
		private int GetOrdinalColName(IList<AdvancedTablePrintDTO> myData, string _FieldName)
		{
			int result = 0;
			for (int i = 0; i < myData.Count; i++)
			{
				if (myData[i].FieldName.ToLower() == _FieldName.ToLower())
				{
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Sets the name, header, visibility and width of one grid column. Each Pahna unit is five
		/// pixels, so Pahna 20 gives a width of 100.
		/// </summary>
		private void SetSpeificationGridCol(string _FieldName, string _HeaderText, bool _Visible, int _Width)
		{
			this.dataGridView1.Columns[_FieldName].Name = _FieldName;
			this.dataGridView1.Columns[_FieldName].HeaderText = _HeaderText;
			this.dataGridView1.Columns[_FieldName].Visible = _Visible;
			this.dataGridView1.Columns[_FieldName].Width = _Width * 5;
			// Only visible columns are remembered, so the right-click handler can make the current
			// cell one the user can see.
			if (_Visible)
			{
				this._ActiveCell = _FieldName;
			}
		}

		/// <summary>
		/// Compares column Name values; SetSpeificationGridCol sets each Name to its field name, so
		/// these strings must match the table's field names.
		/// </summary>
		protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (this.dataGridView1.Columns[e.ColumnIndex].Name == "Varedeh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiVaredeh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolVaredeh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "Sadereh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiSadereh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolSadereh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "Mandeh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiMandeh" || this.dataGridView1.Columns[e.ColumnIndex].Name == "PhiKolMandeh")
			{
				// The nine amount columns are passed to FixedMyNumber as text, and its result
				// replaces the cell value.
				e.Value = this.m_CommonDA.FixedMyNumber(e.Value.ToString());
			}
			if (this.dataGridView1.Columns[e.ColumnIndex].Name == "InvoiceDate")
			{
				// InvoiceDate is stored as a DateTime and shown as the text MiladiToShamsi returns
				// for it.
				e.Value = this.m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
			}
		}

		/// <summary>
		/// Hides the base toolbar and shrinks the form by its height, sets the tab caption and form
		/// title, restores saved geometry, and hides the edit menu items for some databases.
		/// </summary>
		private void ProductKardexPreviewGridList_Load(object sender, EventArgs e)
		{
			this.toolStrip1.Visible = false;
			base.Height -= this.toolStrip1.Height;
			this.tabControl1.TabPages[0].Text = "کاردکس کالا";
			// Reads row 0, so the kardex table must contain at least one row when the form loads.
			this.Text = "نام کالا = " + Convert.ToString(this.ds.Tables["ProductKardexDT"].Rows[0]["ProductName"]);
			// The four values are the ones ProductKardexPreviewGridList_FormClosed saves under the
			// same keys for the current user.
			int left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGridFormLeft");
			int top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGridFormTop");
			int height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGridFormHeight");
			int width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KardexGridFormWidth");
			// Saved geometry is applied only when both the height and width are positive;
			// otherwise the designer size and position stay.
			if (height > 0 && width > 0)
			{
				this.Left = left;
				this.Top = top;
				this.Height = height;
				this.Width = width;
			}
			// When the database name has "_" after its first character, the three edit items are
			// hidden and disabled. Each edit handler repeats this test, so the rule also holds if
			// the handler is reached another way.
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				this.EditSanad.Visible = false;
				this.EditSanad.Enabled = false;
				this.EditInvoiceTime.Visible = false;
				this.EditInvoiceTime.Enabled = false;
				this.EditCustomerName.Visible = false;
				this.EditCustomerName.Enabled = false;
			}
		}

		/// <summary>
		/// Saves the current location and size under the keys that Load reads back for the same
		/// user.
		/// </summary>
		private void ProductKardexPreviewGridList_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGridFormLeft", base.Location.X);
			this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGridFormTop", base.Location.Y);
			this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGridFormHeight", this.Height);
			this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KardexGridFormWidth", this.Width);
		}

		/// <summary>
		/// A right-click on a data row selects it, makes _ActiveCell the current cell so CurrentRow
		/// points at this row for the menu handlers, and shows the menu at the last stored
		/// right-click position, 100 pixels lower, relative to the form.
		/// </summary>
		protected override void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				if (e.Button == MouseButtons.Right)
				{
					this.dataGridView1.Rows[e.RowIndex].Selected = true;
					this.dataGridView1.CurrentCell = this.dataGridView1.Rows[e.RowIndex].Cells[this._ActiveCell];
					this.contextMenuStrip1.Show(this, this.X_Click, this.Y_Click + 100);
				}
			}
		}

		/// <summary>
		/// Stores the grid-relative coordinates of a right-click for use by the cell click handler
		/// and the Enter key handler.
		/// </summary>
		protected override void dataGridView1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.X_Click = e.X;
				this.Y_Click = e.Y;
			}
		}

		/// <summary>
		/// Only records whether the double-click hit the header row; dataGridView1_MouseDoubleClick
		/// decides whether to show the menu.
		/// </summary>
		protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				this._TitleClick = true;
				return;
			}
			this._TitleClick = false;
		}

		/// <summary>
		/// Opens the menu at the double-click position, 100 pixels lower, when a row is current.
		/// The header flag is whatever dataGridView1_CellDoubleClick last set.
		/// </summary>
		protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null && !this._TitleClick)
			{
				this.contextMenuStrip1.Show(this, e.X, e.Y + 100);
			}
		}

		/// <summary>
		/// Enter is marked handled so the grid does not move to the next row, and the menu opens at
		/// the stored right-click position, which is (0,0) if there has been no right-click yet.
		/// </summary>
		protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				if (this.dataGridView1.CurrentRow != null)
				{
					this.contextMenuStrip1.Show(this, this.X_Click, this.Y_Click);
				}
			}
		}

		/// <summary>
		/// Needs PrintOneInvoice or SuperVisor. Rows with a positive SanadId are looked up by
		/// sanad. Other rows fall back to InvoiceId, and only types 'G' and 'H' open a print form
		/// there.
		/// </summary>
		private void PreviewInvoice_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				if (!HomePage.CurrentUser_Data.PrintOneInvoice && !HomePage.CurrentUser_Data.SuperVisor)
				{
					return;
				}
				int sanadId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SanadId"].Value);
				if (sanadId > 0)
				{
					InvoiceData invoiceData2 = this.m_InvoiceDA.GetBySanadId(sanadId);
					if (invoiceData2 != null)
					{
						// For these four invoice types a message is shown instead of the print
						// form. Either way the kardex form closes afterward.
						if (invoiceData2.InvoiceType == 'H' || invoiceData2.InvoiceType == 'M' || invoiceData2.InvoiceType == 'G' || invoiceData2.InvoiceType == 'N')
						{
							MessageBox.Show("این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به نمایش نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							InvoiceAdvancedPrintForm invoiceAdvancedPrintForm = new InvoiceAdvancedPrintForm(invoiceData2);
							invoiceAdvancedPrintForm.ShowDialog();
						}
						this.Close();
						return;
					}
					// A positive SanadId with no invoice found ends here with a message, and the
					// form stays open.
					MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					return;
				}
				// Used only when SanadId is 0 or negative. An invoice of any type other than 'G'
				// or 'H' gets no form and no message.
				int InvoiceId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
				InvoiceData invoiceData = this.m_InvoiceDA.GetById(InvoiceId);
				if (invoiceData != null)
				{
					if (invoiceData.InvoiceType == 'G' || invoiceData.InvoiceType == 'H')
					{
						HavalehAdvancedPrintForm havalehAdvancedPrintForm = new HavalehAdvancedPrintForm(invoiceData);
						havalehAdvancedPrintForm.ShowDialog();
					}
				}
				else
				{
					MessageBox.Show("فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Runs its checks in this order: database name, selected row, permission, sanad-to-invoice
		/// link, invoice exists, invoice type, owner, day limit, tax state, cake order. Any check
		/// that fails returns with the form still open, except the invoice-type message.
		/// </summary>
		private void EditSanad_Click(object sender, EventArgs e)
		{
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				return;
			}
			if (this.dataGridView1.CurrentRow == null)
			{
				return;
			}
			int dayForEdittingSanad = HomePage.CurrentUser_Data.DayForEdittingSanad;
			// Passes when the user has EditKolliInvoice or is SuperVisor; the day limit only
			// limits the edit window below.
			if (!HomePage.CurrentUser_Data.EditKolliInvoice && !HomePage.CurrentUser_Data.SuperVisor)
			{
				return;
			}
			// The sanad must be positive and map to a positive invoice id through the sanad index
			// before the invoice is loaded by sanad.
			int sanadId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SanadId"].Value);
			if (sanadId <= 0 || this.m_SanadIndexDA.FindInvoiceIdFromSanadId(sanadId) <= 0)
			{
				MessageBox.Show("فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			InvoiceData invoiceData = this.m_InvoiceDA.GetBySanadId(sanadId);
			if (invoiceData == null)
			{
				MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				return;
			}
			if (invoiceData.InvoiceType == 'H' || invoiceData.InvoiceType == 'M' || invoiceData.InvoiceType == 'G' || invoiceData.InvoiceType == 'N')
			{
				string message = "این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به اصلاح نمایید ";
				MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				int invoiceUserId = this.m_InvoiceDA.GetUserIdByInvoiceId(invoiceData.InvoiceId);
				// Blocks a non-supervisor with EditKolliInvoice and DontEditOtherAsnad from
				// editing an invoice whose owning user id differs from theirs.
				if (HomePage.CurrentUser_Data.EditKolliInvoice && !HomePage.CurrentUser_Data.SuperVisor && HomePage.CurrentUser_Data.DontEditOtherAsnad && HomePage.CurrentUser_Data.UserId != invoiceUserId)
				{
					MessageBox.Show("شما مجاز به اصلاح فاکتور کاربر دیگر نمی باشید . ", "خطای کاربر ");
					return;
				}
				// Today is converted to the Shamsi text and back, and the date that comes back
				// from that round trip is compared with the invoice date.
				string today = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
				DateTime todayDate = this.m_CommonDA.ShamsiToMiladi(today);
				DateTime invoiceDate = invoiceData.InvoiceDate;
				// A negative day limit turns this check off. With a limit of 3, an invoice dated
				// the 1st can be edited until today is the 4th (1+3 = 4, not earlier than 4) and
				// is refused from the 5th.
				if (!HomePage.CurrentUser_Data.SuperVisor && dayForEdittingSanad >= 0 && invoiceDate.AddDays((double)dayForEdittingSanad) < todayDate)
				{
					MessageBox.Show("شما مجاز به اصلاح فاکتور روزهای قبل نمی باشید ", "خطای شبکه ");
					return;
				}
				TaxAdvantageDA taxAdvantageDA = new TaxAdvantageDA();
				SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
				// A setting of 0 blocks the edit when any tax record ends on or after the invoice
				// date. Any other value blocks it only when this sanad has a tahator record.
				int editAfterTahator = softwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
				string message = "";
				if (editAfterTahator == 0)
				{
					// The date text is the invoice date alone in the fixed yyyyMMdd form, so it
					// does not depend on the current culture and compares correctly with ToDate.
					IList<TaxAdvantageDTO> taxAdvantageDTOs = taxAdvantageDA.FindDTO(" WHERE   ('" + invoiceDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' <= ToDate )");
					if (taxAdvantageDTOs.Count > 0)
					{
						// Only the first matching record is read, and only its ToDate goes into
						// the message.
						long taxAdvantageId = taxAdvantageDTOs[0].TaxAdvantageId;
						TaxAdvantageDATA taxAdvantageData = taxAdvantageDA.GetById(taxAdvantageId);
						string toDateShamsi = this.m_CommonDA.MiladiToShamsi(taxAdvantageData.ToDate);
						message = "مالیات و عوارض تا تاریخ  " + toDateShamsi + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
						MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					}
				}
				else if (taxAdvantageDA.FindTahatorSanadId(sanadId))
				{
					message = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
					MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
				SefareshCakeDA sefareshCakeDA = new SefareshCakeDA();
				// A sanad linked to a cake order is not opened here; the message points the user
				// to that order.
				if (sefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(sanadId) > 0)
				{
					MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
				// Opens the invoice form in mode 2 as a modal dialog; the kardex form closes once
				// it returns.
				InvoiceForm invoiceForm = new InvoiceForm(invoiceData, 2);
				invoiceForm.ShowDialog();
			}
			// Also reached after the message for the four blocked invoice types, so the form
			// closes in that case too.
			this.Close();
		}

		/// <summary>
		/// Needs EditNameInvoice or SuperVisor. It runs the same row, sanad and invoice checks as
		/// EditSanad_Click, then refuses types 'Z' and 'Q' and invoices holding a check with a
		/// positive VosoolSanadId.
		/// </summary>
		private void EditCustomerName_Click(object sender, EventArgs e)
		{
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				return;
			}
			if (this.dataGridView1.CurrentRow == null)
			{
				return;
			}
			if (!HomePage.CurrentUser_Data.EditNameInvoice && !HomePage.CurrentUser_Data.SuperVisor)
			{
				return;
			}
			int sanadId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SanadId"].Value);
			if (sanadId <= 0 || this.m_SanadIndexDA.FindInvoiceIdFromSanadId(sanadId) <= 0)
			{
				MessageBox.Show("فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			InvoiceData invoiceData = this.m_InvoiceDA.GetBySanadId(sanadId);
			if (invoiceData == null)
			{
				MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				return;
			}
			if (invoiceData.InvoiceType == 'Z' || invoiceData.InvoiceType == 'Q')
			{
				MessageBox.Show("فاکتور ضایعات یا مصرفی ، طرف حسابی ندارد ");
				return;
			}
			bool canChangeCustomer = true;
			// The check list is scanned only when FCheck is above zero. The first check with a
			// VosoolSanadId stops the scan after two messages.
			if (invoiceData.FCheck > 0m)
			{
				for (int i = 0; i < invoiceData.theFCheck.Count; i++)
				{
					if (invoiceData.theFCheck[i].VosoolSanadId > 0)
					{
						canChangeCustomer = false;
						MessageBox.Show("در اين فاكتور ، چك وصول شده وجود دارد \n تغيير نام طرف حساب ، مجاز نيست ");
						SanadDATA sanadData = this.m_SanadDA.GetById(invoiceData.theFCheck[i].VosoolSanadId);
						string sanadNumber = "";
						// The sanad number is shown as SanadNumber1 alone when SanadNumber2 is 0,
						// otherwise as "SanadNumber1/SanadNumber2", for example 12 and 3 give
						// "12/3".
						if (sanadData.SanadNumber2 == 0)
						{
							sanadNumber = string.Format("{0:G0}", sanadData.SanadNumber1);
						}
						else
						{
							sanadNumber = string.Format("{0:G0}", sanadData.SanadNumber1) + "/" + string.Format("{0:G0}", sanadData.SanadNumber2);
						}
						MessageBox.Show(sanadNumber + " = شماره سند چك وصول شده   ");
						break;
					}
				}
			}
			// Opens the invoice form in mode 1 and closes the kardex form; when the change is
			// refused, the kardex form stays open.
			if (canChangeCustomer)
			{
				Telbelor.WinUI.Forms.InvoiceForm invoiceForm = new Telbelor.WinUI.Forms.InvoiceForm(invoiceData, 1);
				invoiceForm.ShowDialog();
				this.Close();
			}
		}

		/// <summary>
		/// Checks the database name, the selected row, the sanad-to-invoice link and the invoice
		/// type. It then asks for a new time starting from the invoice's TimeUser.
		/// </summary>
		private void EditInvoiceTime_Click(object sender, EventArgs e)
		{
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				return;
			}
			if (this.dataGridView1.CurrentRow == null)
			{
				return;
			}
			int sanadId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SanadId"].Value);
			if (sanadId <= 0 || this.m_SanadIndexDA.FindInvoiceIdFromSanadId(sanadId) <= 0)
			{
				MessageBox.Show("فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			InvoiceData invoiceData = this.m_InvoiceDA.GetBySanadId(sanadId);
			if (invoiceData == null)
			{
				MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				return;
			}
			if (invoiceData.InvoiceType == 'H' || invoiceData.InvoiceType == 'M' || invoiceData.InvoiceType == 'G' || invoiceData.InvoiceType == 'N')
			{
				MessageBox.Show("این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به اصلاح نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			ChangeClockOfInvoice changeClockForm = new ChangeClockOfInvoice(invoiceData.TimeUser);
			// The change is saved only if the clock dialog returns OK and the user then answers
			// Yes to the confirmation. Either refusal leaves the invoice and the form unchanged.
			if (changeClockForm.ShowDialog() == DialogResult.OK && MsgBox.ShowMessage(0, "کابر گرامی ! \n\n آیا از تغییر ساعت فاکتور انتخاب شده مطمئن هستید؟", "تائیدیه", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
			{
				this.m_InvoiceDA.ChangeClockOfInvoice(invoiceData.InvoiceId, changeClockForm.NewClock);
				this.Close();
			}
		}

		/// <summary>
		/// Needs PrintSanadInvoice or SuperVisor. A positive SanadId whose sanad still exists opens
		/// the sanad form and then closes this form. A missing sanad or a non-positive id only
		/// shows a message.
		/// </summary>
		private void PreviewSanad_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				if (!HomePage.CurrentUser_Data.PrintSanadInvoice && !HomePage.CurrentUser_Data.SuperVisor)
				{
					return;
				}
				int sanadId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SanadId"].Value);
				if (sanadId > 0)
				{
					SanadDATA sanadData = this.m_SanadDA.GetById(sanadId);
					if (sanadData != null)
					{
						SanadAdvancedForm sanadAdvancedForm = new SanadAdvancedForm(sanadData);
						sanadAdvancedForm.ShowDialog();
						this.Close();
						return;
					}
					MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					return;
				}
				MessageBox.Show("فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The components container owns the context menu created in InitializeComponent, so
		/// disposing it also releases the menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the context menu and its five items and wires their Click handlers, as well as
		/// Load and FormClosed. It also resizes the controls inherited from BaseList1 and collapses
		/// the split container's first panel, so only the grid side shows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.PreviewInvoice = new ToolStripMenuItem();
			this.PreviewSanad = new ToolStripMenuItem();
			this.EditSanad = new ToolStripMenuItem();
			this.EditInvoiceTime = new ToolStripMenuItem();
			this.EditCustomerName = new ToolStripMenuItem();
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((ISupportInitialize)this.uiGroupBox_SearchType).BeginInit();
			this.uiGroupBox_SearchType.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Location = new Point(0, 576);
			this.panel1.Size = new Size(784, 51);
			this.uiButton2.Size = new Size(111, 33);
			this.uiButton1.Size = new Size(107, 33);
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			this.splitContainer1.Location = new Point(0, 59);
			this.splitContainer1.Panel1Collapsed = true;
			this.splitContainer1.Size = new Size(784, 517);
			this.splitContainer1.SplitterDistance = 297;
			this.tabPage1.Size = new Size(772, 481);
			this.tabControl1.Size = new Size(780, 513);
			this.textBox_Contain.Margin = new Padding(3, 4, 3, 4);
			this.radioButton_StartWith.Checked = true;
			this.radioButton_StartWith.TabStop = true;
			this.contextMenuStrip1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.PreviewInvoice,
				this.PreviewSanad,
				this.EditSanad,
				this.EditInvoiceTime,
				this.EditCustomerName
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
			this.contextMenuStrip1.Size = new Size(187, 136);
			this.PreviewInvoice.Name = "PreviewInvoice";
			this.PreviewInvoice.Size = new Size(186, 22);
			this.PreviewInvoice.Text = "نمایش فاکتور مربوطه";
			this.PreviewInvoice.Click += new EventHandler(this.PreviewInvoice_Click);
			this.PreviewSanad.Name = "PreviewSanad";
			this.PreviewSanad.Size = new Size(186, 22);
			this.PreviewSanad.Text = "نمایش سند";
			this.PreviewSanad.Click += new EventHandler(this.PreviewSanad_Click);
			this.EditSanad.Name = "EditSanad";
			this.EditSanad.Size = new Size(186, 22);
			this.EditSanad.Text = "اصلاح سند";
			this.EditSanad.Click += new EventHandler(this.EditSanad_Click);
			this.EditInvoiceTime.Name = "EditInvoiceTime";
			this.EditInvoiceTime.Size = new Size(186, 22);
			this.EditInvoiceTime.Text = "اصلاح ساعت فاکتور";
			this.EditInvoiceTime.Click += new EventHandler(this.EditInvoiceTime_Click);
			this.EditCustomerName.Name = "EditCustomerName";
			this.EditCustomerName.Size = new Size(186, 22);
			this.EditCustomerName.Text = "اصلاح نام طرف حساب";
			this.EditCustomerName.Click += new EventHandler(this.EditCustomerName_Click);
			base.AutoScaleDimensions = new SizeF(7f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(784, 649);
			base.Margin = new Padding(6);
			base.Name = "ProductKardexPreviewGridList";
			this.Text = "ProductKardexPreviewGridList";
			base.Load += new EventHandler(this.ProductKardexPreviewGridList_Load);
			base.FormClosed += new FormClosedEventHandler(this.ProductKardexPreviewGridList_FormClosed);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.splitContainer1, 0);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			((ISupportInitialize)this.uiGroupBox_SearchType).EndInit();
			this.uiGroupBox_SearchType.ResumeLayout(false);
			this.uiGroupBox_SearchType.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
