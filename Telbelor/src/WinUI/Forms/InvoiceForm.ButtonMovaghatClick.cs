/*
 * Loads a stored invoice into the form when one of ten numbered buttons is pressed, and also
 * handles product editing from the grid, a received-amount dialog, filling the Pos amount, key
 * filters on numeric boxes and looking up a past invoice's total. ButtonMovaghatClick branches on
 * the form-wide character mych. 'S' or 'D' takes an id from _SpeedInvoiceMovaghatIdList, and 'R'
 * queries invoices with StatusId 2 for a user. Both paths then clear the grid's record rows, copy
 * the record into the form, rebuild the service, Afzoodeh and discount fields, and recompute and
 * round the payable amount. They then restore the payment split and choose the grid's starting
 * column. They write state shared with the rest of the form: my_SpeedInvoiceDATA or
 * my_InvoiceDATA, myeditType, NewMode and the three percent flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.IO.Ports;
using Janus.Windows.GridEX;
using Telbelor.DA;
using System.Net.Security;
using System.Net;
using Janus.Windows.GridEX.EditControls;
using System.Collections;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        #region  Method
        /// <summary>
        /// Shows SpeedInvoice_MablaghDaryaftiForm modally with the given total; nothing is read
        /// back from the dialog here, so any effect happens inside that form.
        /// </summary>
        private void MablaghDaryafti(decimal _TotalInvoice)
        {
            SpeedInvoice_MablaghDaryaftiForm _SpeedInvoice_MablaghDaryaftiForm = new SpeedInvoice_MablaghDaryaftiForm(_TotalInvoice);
            _SpeedInvoice_MablaghDaryaftiForm.ShowDialog();
        }
        #endregion
        #region  Event

        private void button_MablaghDaryafti_Click(object sender, EventArgs e)
        {
            // The payable box value is converted to decimal, so the dialog opens with the amount
            // as it currently stands, rounding included.
            MablaghDaryafti(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
        }

        #endregion



        /// <summary>
        /// Opens the edit dialog for the product on the current grid row. This needs EditProduct or
        /// SuperVisor rights and an IndexOf("SubServer") result of -1 or 0 on SplashForm._Kit; with
        /// the text absent, IndexOf returns -1 and the block runs.
        /// </summary>
        private void ChangeSpecification()
        {
            if (HomePage.CurrentUser_Data.EditProduct || HomePage.CurrentUser_Data.SuperVisor)
            {
                if (SplashForm._Kit.IndexOf("SubServer") <= 0)//این از همان مواردی که کلید سابسرور تعریف شده نمی شود این بخش را اجرا نماییم .
                {
                    // Both AnbarId and ProductId must hold values on the current row; otherwise
                    // the method returns without doing anything.
                    if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                    {
                        int _AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        int _ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                        // The record is read again from the data layer instead of from the grid,
                        // so a null result means the product is gone; the else branch reports that
                        // case.
                        Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                        if (_Product_AnbarDATA != null)
                        {
                            // A Model equal to the marker "#*Not_Article*#" opens
                            // ProductKhadamatForm, and any other product opens ProductForm; both
                            // get the same record and true.
                            if (_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                            {
                                ProductKhadamatForm _ProductKhadamatForm = new ProductKhadamatForm(_Product_AnbarDATA, true);
                                _ProductKhadamatForm.ShowDialog();

                                // Runs after the modal dialog closes. The row's
                                // PhiForoshInKharidInvoice is overwritten with
                                // TheProduct.SalePrice only when the row's UOMId equals the
                                // product's UOMId, so a row priced in another unit keeps its
                                // price.
                                int _GridExUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (_Product_AnbarDATA.TheProduct.UOMId == _GridExUOMId)
                                {
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", _Product_AnbarDATA.TheProduct.SalePrice);
                                }

                            }
                            else
                            {
                                ProductForm _ProductForm = new ProductForm(_Product_AnbarDATA, true);
                                _ProductForm.ShowDialog();

                                // Same price copy as the other branch, applied after ProductForm
                                // closes.
                                int _GridExUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (_Product_AnbarDATA.TheProduct.UOMId == _GridExUOMId)
                                {
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", _Product_AnbarDATA.TheProduct.SalePrice);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Menu or button entry point; all the checks are in ChangeSpecification.
        /// </summary>
        private void ChangeSpecificationOfProduct_Click(object sender, EventArgs e)
        {
            ChangeSpecification();
        }

        private void numericEditBox_LastSpeedInvoiceNumber_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericEditBox_LastSpeedInvoiceNumber_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marking '-', '+' and space (char 32) as handled stops them reaching the box, so a sign
        /// or blank can't be typed into Afzoodeh.
        /// </summary>
        private void numericEditBox_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == (char)32)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same character filter and also swallows Enter as a character; the KeyDown
        /// handler below still receives Enter and runs the lookup.
        /// </summary>
        private void numericEditBox_LastSpeedInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == (char)32)
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, looks up the total after discount for the number typed in the box, for the
        /// logged-in user. Mode 'R' asks m_InvoiceDA and every other mode asks m_SpeedInvoiceDA,
        /// with mych passed to both. The out value starts at 0 and is written to
        /// numericEditBox_LastSpeedInvoiceTotalPrice; the call's return value is not used.
        /// </summary>
        private void numericEditBox_LastSpeedInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (mych == 'R')
                {

                    decimal _TotalPriceAfterDiscount = 0;
                    m_InvoiceDA.LastInvoiceOfUserIdByInvoiceId(HomePage.CurrentUser_Data.UserId, mych, Convert.ToInt32(numericEditBox_LastSpeedInvoiceNumber.Value), out _TotalPriceAfterDiscount);

                    numericEditBox_LastSpeedInvoiceTotalPrice.Value = _TotalPriceAfterDiscount;
                }
                else
                {

                    decimal _TotalPriceAfterDiscount = 0;
                    m_SpeedInvoiceDA.LastSpeedInvoiceOfUserIdBySpeedId(HomePage.CurrentUser_Data.UserId, mych, Convert.ToInt32(numericEditBox_LastSpeedInvoiceNumber.Value), out _TotalPriceAfterDiscount);

                    numericEditBox_LastSpeedInvoiceTotalPrice.Value = _TotalPriceAfterDiscount;
                }
            }
        }

        /// <summary>
        /// Same '-', '+' and space filter as the Afzoodeh box.
        /// </summary>
        private void numericEditBox_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == (char)32)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Puts the rest of the payable amount into Pos. It runs only while Naghd + Nesiyeh + Bon
        /// does not exceed GhabelePardakht, and otherwise Pos is left unchanged.
        /// </summary>
        private void button_EnteghlVajhPos_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
            {
                // The guard above always counts Bon, but the subtraction includes it only when
                // checkBox_UseBon is checked. Example: payable 1000, Naghd 300, Nesiyeh 0, Bon 200
                // gives Pos 500 when checked and 700 when not.
                if (checkBox_UseBon.Checked)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
                }
                else
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value));
                }
            }
        }

        /// <summary>
        /// _ButtonNo is 1-based and is used as index _ButtonNo - 1. A number past the available
        /// count changes nothing and only focuses the grid. A mych other than 'S', 'D' or 'R' does
        /// nothing at all.
        /// </summary>
        private void ButtonMovaghatClick(int _ButtonNo)
        {
            #region SpeedInvoice
            if (mych == 'S' || mych == 'D')
            {
                // Example: with three ids in the list, buttons 1 to 3 load and button 4 goes to
                // the else branch at the end.
                if (_SpeedInvoiceMovaghatIdList.Count > 0 && _ButtonNo <= _SpeedInvoiceMovaghatIdList.Count)
                {
                    // The clear loop below treats RowCount - 1 rows as entries, so a count above 1
                    // means entries would be lost. Answering No in the Yes/No prompt refocuses the
                    // grid and returns with the form untouched.
                    if (gridEX1.RowCount > 1)
                    {
                        DialogResult mb_res;
                        mb_res = MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی \nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (mb_res == DialogResult.No)
                        {
                            gridEX1.Select();
                            return;
                        }
                    }
                    // Loads the id for this button. A null result shows a message, rebuilds the
                    // buttons through RefreshPanelMovaghat and stops before the grid is touched.
                    my_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceMovaghatIdList[_ButtonNo - 1]);
                    if (my_SpeedInvoiceDATA == null)
                    {
                        MessageBox.Show("اين فاكتور موجود نيست ");
                        RefreshPanelMovaghat();
                        return;
                    }

                    // The form-wide edit flags are switched before the grid is cleared and the
                    // record copied in.
                    myeditType = 2;
                    NewMode = false;

                    // The count is taken once because each Delete shrinks RowCount. Each pass
                    // moves to row 0 and deletes it when it is a Record row, so a RowCount of 4
                    // gives three passes.
                    int TotalNumberOfRows = gridEX1.RowCount - 1;
                    for (int ii = 0; ii < TotalNumberOfRows; ii++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            gridEX1.CurrentRow.Delete();
                        }
                    }

                    gridEX1.Select();
                    gridEX1.Row = 0;
                    // Service and Discount are zeroed so that, if the record has no matching
                    // adjustment, no value is left from the invoice shown before.
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Discount.Value = 0;


                    // SetEditSpeedInvoiceForm fills the form from the record, and TotalPrice is
                    // then set to its SubTotalPrice before any adjustments are applied.
                    SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);
                    numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;
                    // Each adjustment is compared with three ids read from software settings, and
                    // those ids are fetched again on every pass. BaseValue times 100 becomes the
                    // percent text through FixedMyNumber, so 0.09 becomes "9.00" before
                    // formatting. Amount fills the value box and Ispercent sets the matching flag,
                    // and if two adjustments match the same id the later one wins.
                    for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
                    {
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                        {
                            textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;

                            ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                        }
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                        {
                            textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;

                            AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                        }
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                        {
                            textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;

                            DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                        }
                    }


                    // Per-machine defaults are keyed by the host name, trimmed and lower-cased.
                    // When ForiService or ForiAfzoodeh is false for this PC, that amount and its
                    // percent text are forced to 0, whatever the stored invoice held.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService") == false)
                    {
                        textBox_ServiceDarsad.Text = "0";
                        numericEditBox_Service.Value = 0;
                    }
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh") == false)
                    {
                        textBox_AfzoodehDarsad.Text = "0";
                        numericEditBox_Afzoodeh.Value = 0;
                    }


                    // Payable is TotalPrice + Service + Afzoodeh - Discount, except when "RFID" is
                    // found in _Kit after position 0 and AutoShajRFIDAfterZakhirehInvoice is on.
                    // In that case the discount is left out when MinKharidForGettingRFIDSharj is
                    // 0, when TotalPrice reaches it, or when TotalPrice is below it but
                    // NotChangeTotalPriceAfterDiscountRFID is true.
                    if (SplashForm._Kit.IndexOf("RFID") > 0)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                        {
                            decimal _MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                            if (_MinKharidForGettingRFIDSharj == 0)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= _MinKharidForGettingRFIDSharj)
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    // Example: total 500, service 50, Afzoodeh 45, discount 20 and
                                    // a minimum of 1000 give 575 when this flag is false and 595
                                    // when it is true.
                                    bool _NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                    if (_NotChangeTotalPriceAfterDiscountRFID)
                                    {
                                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                                    }
                                }
                            }
                        }
                        else
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                    else
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                    }


                    // Only a positive payable is rounded. It is first converted to Int64, then
                    // passed through Gerdkardan, and GerdShodeh stores the rounded value minus the
                    // unrounded one. If Gerdkardan turned 12345 into 12300, GerdShodeh would be
                    // -45. The customer display receives the rounded amount. A payable of zero or
                    // less gets GerdShodeh 0 and is not sent to the display.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        Int64 gerdhelliabla4 = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(gerdhelliabla4);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - gerdhelliabla4;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }

                    // Restores the stored payment split. Pos keeps its stored amount only when
                    // BankAccountIdForCart is positive, which also selects that account in
                    // comboBox_CartBank; otherwise Pos is set to 0.
                    numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
                    numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
                    numericEditBox_Bon.Value = my_SpeedInvoiceDATA.Bon;
                    numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;

                    if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
                    {
                        comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
                    }
                    else
                    {
                        numericEditBox_Pos.Value = 0;

                    }

                    // Chooses the grid's starting column from the user's "ProductList" column
                    // settings. The first entry, in list order, that is ProductListProductCode or
                    // ProductListProductName with HasShow false decides the column. A non-empty
                    // list with no such entry leaves Col as it was.
                    IList<ListColumnDTO> _dtoList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                    for (int ii = 0; ii < _dtoList.Count; ii++)
                    {
                        if (_dtoList[ii].Name == "ProductListProductCode" && _dtoList[ii].HasShow == false)//این ستون درلیست نمایش داده نمی شود 
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                        else if (_dtoList[ii].Name == "ProductListProductName" && _dtoList[ii].HasShow == false)//این ستون درلیست نمایش داده نمی شود 
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }

                    // An empty settings list falls back to ProductCode.
                    if (_dtoList.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }

                    // Called last, after every amount box has been set.
                    Refresh_NumericTotalPrice();
                }
                else
                {
                    // Reached when the list is empty or the button number is past its end.
                    gridEX1.Select();
                }

            }
            #endregion SpeedInvoice



            else
            {
                #region Invoice
                // Unlike the speed path, the list is queried on every click. It returns invoices
                // of type mych with StatusId 2, ordered by InvoiceId, so button N picks the Nth
                // smallest id.
                if (mych == 'R')
                {
                    string s_where = "";
                    IList<InvoiceDTO> _InvoiceDTOList = new List<InvoiceDTO>();
                    // SuperVisor and UserMiani users load the invoices of the user chosen in
                    // comboBox_UserForMovaghat, and every other user loads only their own.
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani)
                    {
                        s_where = " where (dbo.Invoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.Invoice.InvoiceType='" + Convert.ToString(mych) + "')  AND (dbo.Invoice.StatusId = 2)";
                    }
                    else
                    {
                        s_where = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + Convert.ToString(mych) + "')  AND (dbo.Invoice.StatusId = 2) ";
                    }

                    _InvoiceDTOList = m_InvoiceDA.FindDTO(s_where + " ORDER BY dbo.Invoice.InvoiceId ");
                    // Same bounds check as the speed path: a non-empty list and a button number no
                    // larger than its count.
                    if (_InvoiceDTOList.Count > 0 && _ButtonNo <= _InvoiceDTOList.Count)
                    {
                        // Same keep-or-discard prompt as the speed path; No returns before any
                        // data is loaded.
                        if (gridEX1.RowCount > 1)
                        {
                            DialogResult mb_res;
                            mb_res = MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی \nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (mb_res == DialogResult.No)
                            {
                                gridEX1.Select();
                                return;
                            }
                        }
                        // Loads the full invoice by the InvoiceId of the chosen entry. A null
                        // result shows a message and returns with the grid untouched.
                        my_InvoiceDATA = m_InvoiceDA.GetById(_InvoiceDTOList[_ButtonNo - 1].InvoiceId);
                        if (my_InvoiceDATA == null)
                        {
                            MessageBox.Show("اين فاكتور موجود نيست ");
                            return;
                        }

                        myeditType = 2;
                        NewMode = false;

                        // The count is captured once, as above, because deleting rows lowers
                        // RowCount.
                        int TotalNumberOfRows = gridEX1.RowCount - 1;
                        for (int ii = 0; ii < TotalNumberOfRows; ii++)
                        {
                            gridEX1.Row = 0;
                            if (gridEX1.CurrentRow.RowType == RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }

                        gridEX1.Select();
                        gridEX1.Row = 0;
                        // Service and Discount are cleared before SetEditInvoiceForm so that
                        // invoices without those adjustments show 0.
                        numericEditBox_Service.Value = 0;
                        numericEditBox_Discount.Value = 0;


                        SetEditInvoiceForm(my_InvoiceDATA);
                        numericEditBox_TotalPrice.Value = my_InvoiceDATA.SubTotalPrice;
                        // Matches TheInvoiceAdjustment against the same three setting ids and
                        // fills the text, value and percent flags as in the speed path.
                        for (int i = 0; i < my_InvoiceDATA.TheInvoiceAdjustment.Count; i++)
                        {
                            if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                            {
                                textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue * 100).ToString());
                                numericEditBox_Service.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;

                                ServiceIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                            }
                            if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                            {
                                textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue * 100).ToString());
                                numericEditBox_Afzoodeh.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;

                                AfzoodehIsPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                            }
                            if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue * 100).ToString());
                                numericEditBox_Discount.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;

                                DiscountIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                            }
                        }


                        // Per-PC ForiService and ForiAfzoodeh settings override the stored amounts
                        // here as well.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService") == false)
                        {
                            textBox_ServiceDarsad.Text = "0";
                            numericEditBox_Service.Value = 0;
                        }
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh") == false)
                        {
                            textBox_AfzoodehDarsad.Text = "0";
                            numericEditBox_Afzoodeh.Value = 0;
                        }


                        // Same payable rules as the speed path, including the RFID cases where the
                        // discount is not subtracted.
                        if (SplashForm._Kit.IndexOf("RFID") > 0)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                            {
                                decimal _MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                                if (_MinKharidForGettingRFIDSharj == 0)
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= _MinKharidForGettingRFIDSharj)
                                    {
                                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                    }
                                    else
                                    {
                                        bool _NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                        if (_NotChangeTotalPriceAfterDiscountRFID)
                                        {
                                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                        else
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }






                        // Same rounding: a positive payable goes through Gerdkardan, GerdShodeh
                        // takes the difference, and the customer display gets the rounded total.
                        if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                        {
                            Int64 gerdhelliabla4 = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                            numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(gerdhelliabla4);
                            numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - gerdhelliabla4;
                            WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        else
                        {
                            numericEditBox_GerdShodeh.Value = 0;
                        }

                        // Restores the payment split from the invoice; Pos is kept only when
                        // BankAccountIdForCart is positive.
                        numericEditBox_Naghd.Value = my_InvoiceDATA.FNaghd;
                        numericEditBox_Nesiyeh.Value = my_InvoiceDATA.FNesieh;
                        numericEditBox_Bon.Value = my_InvoiceDATA.Bon;
                        numericEditBox_Pos.Value = my_InvoiceDATA.FCart;

                        if (my_InvoiceDATA.BankAccountIdForCart > 0)
                        {
                            comboBox_CartBank.SelectedValue = my_InvoiceDATA.BankAccountIdForCart;
                        }
                        else
                        {
                            numericEditBox_Pos.Value = 0;

                        }

                        // The starting grid column is chosen from the same user settings as in the
                        // speed path.
                        IList<ListColumnDTO> _dtoList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                        for (int ii = 0; ii < _dtoList.Count; ii++)
                        {
                            if (_dtoList[ii].Name == "ProductListProductCode" && _dtoList[ii].HasShow == false)//این ستون درلیست نمایش داده نمی شود 
                            {
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                                break;
                            }
                            else if (_dtoList[ii].Name == "ProductListProductName" && _dtoList[ii].HasShow == false)//این ستون درلیست نمایش داده نمی شود 
                            {
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                                break;
                            }
                        }

                        if (_dtoList.Count == 0)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }

                        // Called after the form has been fully loaded, as in the speed path.
                        Refresh_NumericTotalPrice();
                    }
                    else
                    {
                        gridEX1.Select();
                    }

                }
                #endregion Invoice
            }
        }
        /// <summary>
        /// Each of the ten buttons passes its own 1-based number, which maps to list index number -
        /// 1.
        /// </summary>
        private void button_Movaghat1_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(1);
        }

        private void button_Movaghat2_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(2);
        }

        private void button_Movaghat3_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(3);
        }

        private void button_Movaghat4_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(4);
        }

        private void button_Movaghat5_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(5);
        }

        private void button_Movaghat6_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(6);
        }

        private void button_Movaghat7_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(7);
        }

        private void button_Movaghat8_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(8);
        }

        private void button_Movaghat9_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(9);
        }

        private void button_Movaghat10_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(10);
        }

    }
}
