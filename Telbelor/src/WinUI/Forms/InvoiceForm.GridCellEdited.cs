/*
 * Handles several InvoiceForm events: printing a barcode for the product in the current grid row,
 * choosing a shift through a lookup dialog, starting the Windows calculator, and post-processing
 * edited grid cells. The barcode path reads the row's ProductId, loads the product through
 * m_ProductDA, picks a layout through BarcodeSettingDA, and opens BarCodePreviewForm modally. Cell
 * edits send each handled numeric column's value through m_CommonDA.FixedMyNumber and write it
 * back. For some columns they also call CheckMazadKasriColumn and Refresh_NumericTotalPrice,
 * depending on the form field mych. The shift combo is rebound from m_RestShiftDA each time its
 * lookup dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using Telbelor.Model.Data;
using Commander;
using Microsoft.Office.Interop.Excel;
using Janus.Windows.ButtonBar;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using System.Data.OleDb;
using Telbelor.WinUI.Forms.CrystalForm;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region متد ها

        /// <summary>
        /// Opens a barcode preview for the product on the current grid row. The layout comes from
        /// the user when several barcode layouts exist, and from a stored default name when exactly
        /// one exists.
        /// </summary>
        private void چاپبارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Both AnbarId and ProductId must be set on the current row. Otherwise the click does
            // nothing and shows no message.
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int pCode = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // The product is reloaded by id instead of being taken from the grid, so a product
                // deleted since the row was filled comes back null and reaches the message in the
                // outer else branch.
                ProductData productdata = m_ProductDA.GetById(pCode);
                if (productdata !=null)
                {
                    // A product with a blank or whitespace-only code gets a plain message box and
                    // no preview.
                    if (productdata.ProductCode.Trim()!="")
                    {
                        Telbelor.DA.BarcodeSettingDA barcodeSetting = new BarcodeSettingDA();
                        IList<string> AllRepNames = barcodeSetting.GetListOfReportName();

                        // Zero layout names means nothing can be printed, so the warning in the
                        // matching else branch is shown.
                        if (AllRepNames.Count > 0)
                        {
                            // The count decides how the layout is chosen. For example, with 3
                            // names the user picks one in SelectBarcodeNameFrom; with exactly 1
                            // name the stored default name is used instead of that single name.
                            if (AllRepNames.Count > 1)
                            {
                                SelectBarcodeNameFrom frm = new SelectBarcodeNameFrom();

                                // Cancelling the selection dialog returns without printing and
                                // without a message.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    string RepName = frm._RepName;

                                    BarcodeSettingDATA record = new BarcodeSettingDATA();
                                    if (RepName != "")
                                    {
                                       record = barcodeSetting.GetByReportName(RepName);
                                    }

                                    // GetByReportName returning null means the chosen name matched
                                    // no layout, so the user gets the warning instead of a
                                    // preview.
                                    if (record != null)
                                    {
                                        BarCodePreviewForm f = new BarCodePreviewForm(record, productdata);
                                        f.ShowDialog();
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ بارکد تعریف نشده است " + "\n" + "می توانید از مسیر تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {

                                // With a single layout, the name is read from the software setting
                                // BarcodeSettingRepDefaultName, not from AllRepNames.
                                string defaultReportname = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
                                 
                                BarcodeSettingDATA record2 = new BarcodeSettingDATA();
                                if (defaultReportname != "")
                                {
                                     record2 = barcodeSetting.GetByReportName(defaultReportname);
                                }

                                // A null here means the stored default name matched no layout,
                                // which gets the same warning as the other no-layout cases.
                                if (record2 != null)
                                {
                                    BarCodePreviewForm f = new BarCodePreviewForm(record2, productdata);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ بارکد تعریف نشده است " + "\n" + "می توانید از مسیر تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                        else
                        {
                           MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ بارکد تعریف نشده است " + "\n" + "می توانید از مسیر فرم تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("برای این کالا کدی تعریف نشده است ");
                    }
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Clears the error icon on the shift combo once a value is selected. An empty message
        /// removes the ErrorProvider error.
        /// </summary>
        private void comboBox_Shift_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_Shift.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Shift, "");
            }

        }

        /// <summary>
        /// Replaces typing in the shift combo with the RestShiftList lookup dialog. The typed
        /// character is passed to the dialog's constructor.
        /// </summary>
        private void comboBox_Shift_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) returns before Handled is set, so it keeps its normal effect and
            // opens no dialog.
            if (e.KeyChar == (char)13) return;

            // Any other key is marked handled so the character never reaches the combo's text.
            e.Handled = true;

            RestShiftList f = new RestShiftList(e.KeyChar);
            // In both outcomes the combo is rebound to the RestShift table from FindAllShift(" ").
            // Only an OK result then selects the dialog's chosen ShiftId.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = ds.Tables["RestShift"];
                this.comboBox_Shift.DisplayMember = "ShiftName";
                this.comboBox_Shift.ValueMember = "ShiftId";
                ds = null;
                // ShiftId is assigned after DisplayMember and ValueMember are set, because
                // SelectedValue is matched against the ShiftId column.
                comboBox_Shift.SelectedValue = f.RestShift_Data.ShiftId;
            }
            else
            {
                // On cancel the list is still reloaded, but no item is selected explicitly.
                System.Data.DataSet ds2 = new System.Data.DataSet();
                ds2 = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = ds2.Tables["RestShift"];
                this.comboBox_Shift.DisplayMember = "ShiftName";
                this.comboBox_Shift.ValueMember = "ShiftId";
                ds2 = null;

            }
        }

        private void comboBox_Shift_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception from Process.Start is
        /// caught and ignored, so a failed launch shows nothing to the user.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// The button and the menu item both call myCalc.
        /// </summary>
        private void button_Calc_Click(object sender, EventArgs e)
        {
            myCalc();

        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myCalc();
        }

        #endregion

        /// <summary>
        /// Runs after a grid cell edit is committed. The edited column's value is passed through
        /// FixedMyNumber, and its result is written back to the same cell.
        /// </summary>
        private void gridEX1_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // Column keys with no case here, and the FirstTime and EndTime cases, leave the
                // edited value unchanged.
                switch (e.Column.Key)
                {
                    
                    case ("FirstTime"):
                        break;
                    case ("EndTime"):
                        break;                    
                    case ("ArzBoresh"):
                        // Each case checks for null first, so an emptied cell is neither converted
                        // nor written back.
                        if (gridEX1.GetValue("ArzBoresh") != null)
                        {

                            gridEX1.SetValue("ArzBoresh", m_CommonDA.FixedMyNumber(gridEX1.GetValue("ArzBoresh").ToString()));
                        }
                        break;
                    case ("Arz"):
                        if (gridEX1.GetValue("Arz") != null)
                        {                            
                            gridEX1.SetValue("Arz", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Arz").ToString()));
                            // For Arz, Tool and Few, CheckMazadKasriColumn runs after the
                            // rewritten value is stored, so it sees the new value.
                            CheckMazadKasriColumn();

                            // The row totals are refreshed only when mych is 'S', 'D' or 'R'. For
                            // any other value of mych, the edit changes just the cell.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("Tool"):
                        if (gridEX1.GetValue("Tool") != null)
                        {                      
                            gridEX1.SetValue("Tool", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Tool").ToString()));
                            CheckMazadKasriColumn();

                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("Few"):
                        if (gridEX1.GetValue("Few") != null)
                        {                         
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                            CheckMazadKasriColumn();

                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("ProductArea"):
                        if (gridEX1.GetValue("ProductArea") != null)
                        {

                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(gridEX1.GetValue("ProductArea").ToString()));
                        }
                        break;
                    case ("UOM2Value"):
                        if (gridEX1.GetValue("UOM2Value") != null)
                        {

                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber(gridEX1.GetValue("UOM2Value").ToString()));
                        }
                        break;
                    case ("Price"):
                        if (gridEX1.GetValue("Price") != null)
                        {
                           
                          // Unlike the other cases, Price does not call CheckMazadKasriColumn. It
                          // only rewrites the value and may refresh totals.
                          string p= m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString());

                          gridEX1.SetValue("Price", p);
                            
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("PhiForoshInKharidInvoice"):
                        if (gridEX1.GetValue("PhiForoshInKharidInvoice") != null)
                        {

                            gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(gridEX1.GetValue("PhiForoshInKharidInvoice").ToString()));
                        }
                        break;
                    case ("DiscountPercent"):
                        if (gridEX1.GetValue("DiscountPercent") != null)
                        {

                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(gridEX1.GetValue("DiscountPercent").ToString()));
                            // Both discount columns can change the total, so they refresh it under
                            // the same mych rule as the size and price columns.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("DiscountValue"):
                        if (gridEX1.GetValue("DiscountValue") != null)
                        {

                            gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(gridEX1.GetValue("DiscountValue").ToString()));
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {

                                this.Refresh_NumericTotalPrice();
                            }
                        }
                        break;
                    case ("SahmVaseteh"):
                        // SahmVaseteh, Maliat and Avarez, like ArzBoresh, ProductArea, UOM2Value
                        // and PhiForoshInKharidInvoice, are rewritten without any recalculation.
                        if (gridEX1.GetValue("SahmVaseteh") != null)
                        {

                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(gridEX1.GetValue("SahmVaseteh").ToString()));
                        }
                        break;
                    case ("Maliat"):
                        if (gridEX1.GetValue("Maliat") != null)
                        {

                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Maliat").ToString()));
                        }
                        break;
                    case ("Avarez"):
                        if (gridEX1.GetValue("Avarez") != null)
                        {

                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Avarez").ToString()));
                        }
                        break;

                }
            }
            catch (Exception)
            {
                
               
            }
        }

       
    }
}
