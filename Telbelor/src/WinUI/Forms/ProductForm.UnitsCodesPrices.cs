/*
 * Handles the product form's unit, extra-code and sell-type price tabs. Each button opens a
 * dialog, checks the result against the database through the form's data-access fields
 * (m_ProductDA, m_ProductCodeDA, m_Pro_UOMDA, m_Pro_SellTypeDA), writes it and rebinds the
 * matching grid. Units and extra codes share a duplicate-code check: three lookups run first in
 * the database, then the entered code is compared with the current product's own values, and any
 * hit asks the user before saving. Unit inserts and deletes also reset whether comboBox_BaseUOM
 * can be edited. Sell-type prices are edited and deleted by the id in the selected dataGridView3
 * row, with checks for concurrent changes.
 */
namespace Telbelor.WinUI.Forms
{
    using Commander;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ProductForm : BaseForm1
    {
        private void New_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Adds a sub-unit for the current product. The dialog's record gets the product id and is
        /// refused if this product already has that UOMId. Otherwise its ProductCode goes through
        /// the duplicate-code check before Insert. Every path that inserts also recomputes the
        /// base-unit lock and rebinds dataGridView1 through FindDTO2.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            SubUOMFrom form = new SubUOMFrom(this.ProductAnbar_Data.TheProduct);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Pro_UOMDATA myPro_UOMDATA = form.myPro_UOMDATA;
                // The dialog result is stamped with the current product id here, so the unit
                // check, the three code lookups and the Insert all use this id rather than
                // whatever the dialog set.
                myPro_UOMDATA.ProductId = this.ProductAnbar_Data.TheProduct.ProductId;
                // Zero rows means this product has no unit with the chosen UOMId yet. Any row
                // sends control to the plain message in the else branch, and nothing is saved.
                IList<Pro_UOMDTO> existingUnits = this.m_Pro_UOMDA.FindDTO(" where ProductId=" + myPro_UOMDATA.ProductId + " AND dbo.Pro_UOM.UOMId=" + myPro_UOMDATA.UOMId);
                if (existingUnits.Count == 0)
                {
                    // Each lookup gets the entered code and this product's id. A nonzero result is
                    // treated below as the id of a product that already holds the code, and
                    // GetById reads that product for its name.
                    int productId = this.m_ProductDA.FindProductCodesInProductTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);
                    int productIdInProductCodes = this.m_ProductCodeDA.FindProductCodesInProductCodesTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);
                    int productIdInProUOM = this.m_Pro_UOMDA.FindProductCodesInProUOMTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);
                    // Only when all three database lookups return zero is the code compared with
                    // this product's own codes. A nonzero result skips straight to the prompts
                    // further down.
                    if (((productId == 0) && (productIdInProductCodes == 0)) && (productIdInProUOM == 0))
                    {
                        // The comparison is exact, case-sensitive string equality, and a blank or
                        // whitespace-only code never counts as a match. Example: main code A1 and
                        // entered A1 set productId to this product's id, so no silent insert
                        // happens and the prompt below names this product itself.
                        if ((myPro_UOMDATA.ProductCode == this.ProductAnbar_Data.TheProduct.ProductCode) && (myPro_UOMDATA.ProductCode.Trim() != ""))
                        {
                            productId = this.ProductAnbar_Data.ProductId;
                        }
                        else
                        {
                            // The product's other codes are read fresh from the database here,
                            // unlike button7_Click, which scans the rows of dataGridView2.
                            IList<ProductCodeDTO> productCodes = this.m_ProductCodeDA.FindDTO(" Where ProductId=" + this.ProductAnbar_Data.ProductId);
                            for (int i = 0; i < productCodes.Count; i++)
                            {
                                if ((myPro_UOMDATA.ProductCode == productCodes[i].ProductCode) && (myPro_UOMDATA.ProductCode.Trim() != ""))
                                {
                                    productIdInProductCodes = this.ProductAnbar_Data.ProductId;
                                    break;
                                }
                            }
                            // Sub-unit codes are checked only when no other code matched. So at
                            // most one of the three ids is set by this local pass, and the first
                            // match in each list ends its loop.
                            if (productIdInProductCodes == 0)
                            {
                                // This reads all units stored for the product. The new unit is not
                                // inserted yet, so only earlier sub-units are compared.
                                IList<Pro_UOMDTO> subUnits = this.m_Pro_UOMDA.FindDTO(" Where ProductId=" + this.ProductAnbar_Data.ProductId);
                                for (int j = 0; j < subUnits.Count; j++)
                                {
                                    if ((myPro_UOMDATA.ProductCode == subUnits[j].ProductCode) && (myPro_UOMDATA.ProductCode.Trim() != ""))
                                    {
                                        productIdInProUOM = this.ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                            }
                        }
                        // If all three are still zero, there is no clash anywhere, and the unit is
                        // saved without asking the user.
                        if (((productId == 0) && (productIdInProductCodes == 0)) && (productIdInProUOM == 0))
                        {
                            this.m_Pro_UOMDA.Insert(myPro_UOMDATA);
                            // When SumFewUOM_IN_ProUOM for the product is above zero, the base
                            // unit combo is locked; zero or less unlocks it. The same step follows
                            // every unit insert and delete in this file, so the combo's state
                            // always follows the stored units.
                            if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(this.ProductAnbar_Data.ProductId) > 0.0)
                            {
                                this.comboBox_BaseUOM.Enabled = false;
                            }
                            else
                            {
                                this.comboBox_BaseUOM.Enabled = true;
                            }
                            this.dataGridView1.DataSource = this.m_Pro_UOMDA.FindDTO2(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId, this.ProductAnbar_Data.Exist);
                        }
                    }
                    // Because of the else-if chain, only the first nonzero id prompts, in the
                    // order main code, other codes, sub-units, even when several lookups matched.
                    // After the silent insert above all three are zero, so none of these branches
                    // run again.
                    if (productId > 0)
                    {
                        ProductData data = this.m_ProductDA.GetById(productId);
                        // The clashing product's name is appended to the question, so the user can
                        // see which product already uses the code.
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + data.ProductName;
                        // Answering Yes saves the unit despite the duplicate. Any other answer
                        // saves nothing and leaves the grid and the combo state unchanged.
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_Pro_UOMDA.Insert(myPro_UOMDATA);
                            if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(this.ProductAnbar_Data.ProductId) > 0.0)
                            {
                                this.comboBox_BaseUOM.Enabled = false;
                            }
                            else
                            {
                                this.comboBox_BaseUOM.Enabled = true;
                            }
                            this.dataGridView1.DataSource = this.m_Pro_UOMDA.FindDTO2(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId, this.ProductAnbar_Data.Exist);
                        }
                    }
                    else if (productIdInProductCodes > 0)
                    {
                        ProductData data2 = this.m_ProductDA.GetById(productIdInProductCodes);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت سایر کدها در کالای   " + data2.ProductName;
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_Pro_UOMDA.Insert(myPro_UOMDATA);
                            if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(this.ProductAnbar_Data.ProductId) > 0.0)
                            {
                                this.comboBox_BaseUOM.Enabled = false;
                            }
                            else
                            {
                                this.comboBox_BaseUOM.Enabled = true;
                            }
                            this.dataGridView1.DataSource = this.m_Pro_UOMDA.FindDTO2(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId, this.ProductAnbar_Data.Exist);
                        }
                    }
                    else if (productIdInProUOM > 0)
                    {
                        ProductData data3 = this.m_ProductDA.GetById(productIdInProUOM);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + data3.ProductName;
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_Pro_UOMDA.Insert(myPro_UOMDATA);
                            if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(this.ProductAnbar_Data.ProductId) > 0.0)
                            {
                                this.comboBox_BaseUOM.Enabled = false;
                            }
                            else
                            {
                                this.comboBox_BaseUOM.Enabled = true;
                            }
                            this.dataGridView1.DataSource = this.m_Pro_UOMDA.FindDTO2(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId, this.ProductAnbar_Data.Exist);
                        }
                    }
                }
                else
                {
                    // This branch is reached only when the product already has a row with this
                    // UOMId. The code check is skipped entirely.
                    MessageBox.Show("از اين واحد ، براي اين كالا ، قبلا استفاده شده است ");
                }
            }
        }

        /// <summary>
        /// Adds an extra product code through ProductCodeForm. It is refused with a warning box
        /// when the product's main ProductCode is blank or whitespace. The duplicate check follows
        /// button4_Click, except that other codes are compared with the rows shown in dataGridView2
        /// instead of a database read. Inserts rebind dataGridView2 and do not touch the base-unit
        /// combo.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (this.ProductAnbar_Data.TheProduct.ProductCode.Trim() != "")
            {
                ProductCodeForm form = new ProductCodeForm(this.ProductAnbar_Data.TheProduct.AnbarId, this.ProductAnbar_Data.TheProduct.ProductId);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ProductCodeDATA productCode_Data = form.ProductCode_Data;
                    // Unlike button4_Click, the record's ProductId is not overwritten with the
                    // current product id. The lookups and the Insert use whatever id the dialog's
                    // record carries.
                    int productId = this.m_ProductDA.FindProductCodesInProductTable(productCode_Data.ProductCode, productCode_Data.ProductId);
                    int productIdInProductCodes = this.m_ProductCodeDA.FindProductCodesInProductCodesTable(productCode_Data.ProductCode, productCode_Data.ProductId);
                    int productIdInProUOM = this.m_Pro_UOMDA.FindProductCodesInProUOMTable(productCode_Data.ProductCode, productCode_Data.ProductId);
                    if (((productId == 0) && (productIdInProductCodes == 0)) && (productIdInProUOM == 0))
                    {
                        if ((productCode_Data.ProductCode == this.ProductAnbar_Data.TheProduct.ProductCode) && (productCode_Data.ProductCode.Trim() != ""))
                        {
                            productId = this.ProductAnbar_Data.ProductId;
                        }
                        else
                        {
                            // Each row's ProductCode cell is read through Convert.ToString, which
                            // turns a null value into an empty string. Only codes present as grid
                            // rows take part, so the check depends on dataGridView2 having been
                            // bound for this product.
                            for (int i = 0; i < this.dataGridView2.RowCount; i++)
                            {
                                string gridProductCode = Convert.ToString(this.dataGridView2.Rows[i].Cells["ProductCode"].Value);
                                if ((gridProductCode == productCode_Data.ProductCode) && (productCode_Data.ProductCode.Trim() != ""))
                                {
                                    productIdInProductCodes = this.ProductAnbar_Data.ProductId;
                                    break;
                                }
                            }
                            // As in button4_Click, sub-unit codes are read from the database and
                            // checked only when no grid code matched.
                            if (productIdInProductCodes == 0)
                            {
                                IList<Pro_UOMDTO> subUnits = this.m_Pro_UOMDA.FindDTO(" Where ProductId=" + this.ProductAnbar_Data.ProductId);
                                for (int j = 0; j < subUnits.Count; j++)
                                {
                                    if ((subUnits[j].ProductCode == productCode_Data.ProductCode) && (productCode_Data.ProductCode.Trim() != ""))
                                    {
                                        productIdInProUOM = this.ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                            }
                        }
                        if (((productId == 0) && (productIdInProductCodes == 0)) && (productIdInProUOM == 0))
                        {
                            // No clash was found, so the code is inserted and the grid is rebound
                            // from the database. The new row then appears for later checks made by
                            // this method.
                            this.m_ProductCodeDA.Insert(productCode_Data);
                            this.dataGridView2.DataSource = this.m_ProductCodeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                        }
                    }
                    // Only the first nonzero id in the chain prompts. Yes inserts regardless of
                    // the clash; any other answer leaves the code unsaved.
                    if (productId > 0)
                    {
                        ProductData data = this.m_ProductDA.GetById(productId);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + data.ProductName;
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_ProductCodeDA.Insert(productCode_Data);
                            this.dataGridView2.DataSource = this.m_ProductCodeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                        }
                    }
                    else if (productIdInProductCodes > 0)
                    {
                        ProductData data2 = this.m_ProductDA.GetById(productIdInProductCodes);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت سایر کدها در کالای   " + data2.ProductName;
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_ProductCodeDA.Insert(productCode_Data);
                            this.dataGridView2.DataSource = this.m_ProductCodeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                        }
                    }
                    else if (productIdInProUOM > 0)
                    {
                        ProductData data3 = this.m_ProductDA.GetById(productIdInProUOM);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText = messageBoxText + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + data3.ProductName;
                        if (MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            this.m_ProductCodeDA.Insert(productCode_Data);
                            this.dataGridView2.DataSource = this.m_ProductCodeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                        }
                    }
                }
            }
            else
            {
                // The form rejects extra codes while the main code is empty; no dialog is opened
                // on this path.
                MsgBox.ShowMessage(0, "کاربر گرامی : \nدر قسمت مشخصات اصلی این کالا ، هیچ کدی تعریف نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Removes the selected unit row after an OK/Cancel confirmation, but only when no invoice
        /// item, speed-invoice item or pre-invoice item uses this product and UOMId. Otherwise a
        /// warning box appears and nothing is deleted. Nothing happens when no row is selected.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int uomId = 0;
                uomId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["UOMId"].Value);
                // Both ids come from the selected grid row, not from ProductAnbar_Data, so the
                // usage checks and the delete target exactly the row the user picked.
                int productId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ProductId"].Value);
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Three separate data-access objects are queried, each with its own column
                    // prefixes in the where text. The delete proceeds only if all three return
                    // zero rows.
                    InvoiceItemDA da = new InvoiceItemDA();
                    IList<InvoiceItemData> invoiceItems = da.FindDATA(" where ProductId=" + productId + " AND UOMId=" + uomId);
                    SpeedInvoiceItemDA da2 = new SpeedInvoiceItemDA();
                    IList<SpeedInvoiceItemDTO> speedInvoiceItems = da2.FindDTO(" where Product.ProductId=" + productId + " AND UOM.UOMId=" + uomId);
                    PreInvoiceItemDA da3 = new PreInvoiceItemDA();
                    IList<PreInvoiceItemDTO> preInvoiceItems = da3.FindDTO(" where dbo.PreInvoiceItem.ProductId=" + productId + " AND UOM_1.UOMId=" + uomId);
                    if (((invoiceItems.Count == 0) && (speedInvoiceItems.Count == 0)) && (preInvoiceItems.Count == 0))
                    {
                        // After Delete, the base-unit lock is recomputed as after an insert.
                        // Removing the units that kept the sum above zero re-enables
                        // comboBox_BaseUOM.
                        this.m_Pro_UOMDA.Delete(productId, uomId);
                        if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(this.ProductAnbar_Data.ProductId) > 0.0)
                        {
                            this.comboBox_BaseUOM.Enabled = false;
                        }
                        else
                        {
                            this.comboBox_BaseUOM.Enabled = true;
                        }
                        this.dataGridView1.DataSource = this.m_Pro_UOMDA.FindDTO2(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId, this.ProductAnbar_Data.Exist);
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "اين واحد از كالا را نمي توانيد حذف كنيد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        private void numericEditBox4_Click(object sender, EventArgs e)
        {
        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a sell-type price for the product through Pro_SellTypeSetPriceForm. A second price
        /// for the same ProductId and SellTypeId pair is refused with a message, and nothing is
        /// inserted.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Pro_SellTypeSetPriceForm form = new Pro_SellTypeSetPriceForm(this.ProductAnbar_Data.TheProduct);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Pro_SellTypeDATA myPro_SellTypaData = form.myPro_SellTypaData;
                // The duplicate test filters by the ProductId in the dialog's record, while the
                // rebind below filters by TheProduct.ProductId.
                IList<Pro_SellTypeDTO> existingSellTypes = this.m_Pro_SellTypeDA.FindDTO(" where dbo.Pro_SellType.productId=" + myPro_SellTypaData.ProductId + " AND dbo.Pro_SellType.SellTypeId=" + myPro_SellTypaData.SellTypeId);
                if (existingSellTypes.Count == 0)
                {
                    this.m_Pro_SellTypeDA.Insert(myPro_SellTypaData);
                    this.dataGridView3.DataSource = this.m_Pro_SellTypeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                }
                else
                {
                    MessageBox.Show("اين قيمتگذاري تكراري است ");
                }
            }
        }

        /// <summary>
        /// Opens the selected dataGridView3 row in the price dialog and saves the edited record
        /// with Update. Callers must make sure CurrentRow is not null, because its Pro_SellTypeId
        /// cell is read without a check. Both callers below test it first.
        /// </summary>
        private void EditPro_SellType()
        {
            int id = Convert.ToInt32(this.dataGridView3.CurrentRow.Cells["Pro_SellTypeId"].Value);
            // The record is reread by id from the database rather than taken from the grid. The
            // dialog therefore starts from the stored values.
            Pro_SellTypeDATA pro_SellTypeData = this.m_Pro_SellTypeDA.GetById(id);
            Pro_SellTypeSetPriceForm form = new Pro_SellTypeSetPriceForm(pro_SellTypeData);
            if (form.ShowDialog() == DialogResult.OK)
            {
                pro_SellTypeData = form.myPro_SellTypaData;
                int versionNumber = 0;
                // Update reports through versionNumber. A value of -1 and any other nonzero value
                // each show their own message box; zero shows nothing. The grid is rebound in all
                // three cases, so it matches the database after the attempt.
                this.m_Pro_SellTypeDA.Update(pro_SellTypeData, out versionNumber);
                if (versionNumber == -1)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else if (versionNumber != 0)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح قیمت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.dataGridView3.DataSource = this.m_Pro_SellTypeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
            }
        }

        /// <summary>
        /// The edit button does nothing unless a price row is selected.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (this.dataGridView3.CurrentRow != null)
            {
                this.EditPro_SellType();
            }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In WinForms, RowIndex -1 is the column header row, so double-clicking a header does
            // not open the editor.
            if ((this.dataGridView3.CurrentRow != null) && (e.RowIndex != -1))
            {
                this.EditPro_SellType();
            }
        }

        /// <summary>
        /// Deletes the selected price after an OK/Cancel confirmation. The record is read by id
        /// both before and after the prompt. A null at either point shows a message and rebinds
        /// dataGridView3 instead of deleting, which covers a row removed elsewhere while the prompt
        /// is open.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (this.dataGridView3.CurrentRow != null)
            {
                int id = Convert.ToInt32(this.dataGridView3.CurrentRow.Cells["Pro_SellTypeId"].Value);
                Pro_SellTypeDATA pro_SellTypeData = this.m_Pro_SellTypeDA.GetById(id);
                if (pro_SellTypeData == null)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView3.DataSource = this.m_Pro_SellTypeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                }
                else if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    pro_SellTypeData = this.m_Pro_SellTypeDA.GetById(id);
                    if (pro_SellTypeData == null)
                    {
                        MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView3.DataSource = this.m_Pro_SellTypeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                    }
                    else
                    {
                        // This point is reached only when the second read still found the record.
                        // After the delete, the grid is rebound so the removed row disappears.
                        this.m_Pro_SellTypeDA.Delete(id);
                        this.dataGridView3.DataSource = this.m_Pro_SellTypeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in this box moves focus to the base unit combo box. Other keys are left
        /// to default handling.
        /// </summary>
        private void numericEditBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.comboBox_BaseUOM.Select();
            }
        }
    }
}
