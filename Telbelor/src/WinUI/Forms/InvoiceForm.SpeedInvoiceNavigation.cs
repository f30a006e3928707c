/*
 * Handles quick-invoice navigation on the invoice form, plus a few related controls. The first,
 * previous, next and last buttons and the invoice-number box work the same way. Each releases the
 * loaded invoice through Update_Editting, picks a target id, loads it with GetById and passes it
 * to SetEditOfEditButtons. The buttons get their id from RetCurrentSpeedInvoiceIdForEdit, which
 * tracks its position in _CurrentSpeedInvoiceIdForTopButtons. SetEditOfEditButtons switches the
 * form to edit mode, clears and refills the controls, and recomputes the payable amount and its
 * rounding. The cost-heading checkbox and combo write the chosen heading onto the grid rows, and
 * mych decides which pair of columns receives it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX.EditControls;
using Telbelor.WinUI.Lists;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Unchecking only disables the combo; ids and names already written into the grid rows
        /// stay as they are.
        /// </summary>
        private void checkBox_SarfaslZayeatMasrafi_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is usable only while the box is checked, so the selection handler below
            // can fire only in that state.
            comboBox_SarfaslForZayeatMasrafi.Enabled = checkBox_SarfaslZayeatMasrafi.Checked;
            if (checkBox_SarfaslZayeatMasrafi.Checked)
            {
                if (comboBox_SarfaslForZayeatMasrafi.SelectedValue != null)
                {
                    SarfaslDA my_SarfaslDA = new SarfaslDA();
                    SarfaslDATA my_SarfaslDATA = my_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));

                    // Moving gridEX1.Row makes row i current, which is the row SetValue writes to.
                    // The loop stops at RowCount - 1, so the last grid row is never stamped.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        // With mych 'Z' the heading goes into the HazinehZayeat columns, with 'Q'
                        // into the Masrafi columns. Any other mych value leaves every row
                        // unchanged.
                        if (mych == 'Z')
                        {
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", my_SarfaslDATA.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", my_SarfaslDATA.SarfaslName);
                        }
                        else if (mych == 'Q')
                        {
                            gridEX1.SetValue("SarfaslIdForMasrafi", my_SarfaslDATA.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", my_SarfaslDATA.SarfaslName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same row stamping as the checkbox handler but does not test the checkbox.
        /// WinForms raises SelectionChangeCommitted only for a selection made by the user, not for
        /// a SelectedValue set in code.
        /// </summary>
        private void comboBox_SarfaslForZayeatMasrafi_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SarfaslForZayeatMasrafi.SelectedValue != null)
            {
                SarfaslDA my_SarfaslDA = new SarfaslDA();
                SarfaslDATA my_SarfaslDATA = my_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));

                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    if (mych == 'Z')
                    {
                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", my_SarfaslDATA.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", my_SarfaslDATA.SarfaslName);
                    }
                    else if (mych == 'Q')
                    {
                        gridEX1.SetValue("SarfaslIdForMasrafi", my_SarfaslDATA.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForMasrafi", my_SarfaslDATA.SarfaslName);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the kitchen list as a modal dialog. Any exception it throws is shown as a message
        /// instead of reaching the caller.
        /// </summary>
        private void toolStripButton_Kitchen_Click(object sender, EventArgs e)
        {
            try
            {
                KitchenList KitchenList = new KitchenList();
                KitchenList.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the id of the invoice that _Flag selects and stores it as the new navigation
        /// position. Example with ids [5, 8, 12] and a current id of 8: "previous" gives 5 and
        /// "next" gives 12. From 5, "previous" wraps to 12; from 12, "next" wraps to 5. If the list
        /// is empty, it returns 0 and leaves the position field unchanged.
        /// </summary>
        private int RetCurrentSpeedInvoiceIdForEdit(string _Flag)
        {
            int Num = 0;
            string _Where = string.Empty;

            // Only invoices with StatusId 1 are candidates, and only those of the current user and
            // of the form's invoice type mych.
            _Where = " and ( dbo.SpeedInvoice.StatusId=1 )";

            string _Filter = " where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" +
                                        mych.ToString() + "') " + _Where;

            IList<SpeedInvoiceDTO> my_SpeedInvoiceDTOList = new List<SpeedInvoiceDTO>();

            // Ordering by id ascending gives the list its first/last meaning and lets
            // previous/next step one index at a time.
            my_SpeedInvoiceDTOList = m_SpeedInvoiceDA.FindDTO(_Filter + " order by SpeedInvoiceId  ASC ");

            int _Count = my_SpeedInvoiceDTOList.Count;

            if (_Count > 0)
            {
                switch (_Flag.ToLower())
                {
                    case "first":
                        Num = my_SpeedInvoiceDTOList[0].SpeedInvoiceId;
                        break;
                    // j starts at 0, so if the current id is not in the list, "previous" returns
                    // the first element rather than wrapping.
                    case "previous":
                        {
                            int j = 0;
                            for (int i = 0; i < _Count; i++)
                            {
                                if (_CurrentSpeedInvoiceIdForTopButtons == my_SpeedInvoiceDTOList[i].SpeedInvoiceId)
                                {
                                    j = i - 1;
                                    break;
                                }
                            }
                            // A j of -1 means the current invoice was at index 0, so the result
                            // wraps to the last element.
                            if (j < 0)
                            {
                                Num = my_SpeedInvoiceDTOList[_Count - 1].SpeedInvoiceId;
                            }
                            else
                            {
                                Num = my_SpeedInvoiceDTOList[j].SpeedInvoiceId;
                            }
                        }
                        break;
                    // If the current id is absent, j stays 0 and "next" returns the first element.
                    // This happens, for example, after typing an invoice id that falls outside
                    // this filter.
                    case "next":
                        {
                            int j = 0;
                            for (int i = 0; i < _Count; i++)
                            {
                                if (_CurrentSpeedInvoiceIdForTopButtons == my_SpeedInvoiceDTOList[i].SpeedInvoiceId)
                                {
                                    j = i + 1;
                                    break;
                                }
                            }
                            // j equals _Count only when the current invoice was the last one, so
                            // the result wraps to the first.
                            if (j == _Count)
                            {
                                Num = my_SpeedInvoiceDTOList[0].SpeedInvoiceId;
                            }
                            else
                            {
                                Num = my_SpeedInvoiceDTOList[j].SpeedInvoiceId;
                            }
                        }
                        break;
                    case "last":
                        Num = my_SpeedInvoiceDTOList[_Count - 1].SpeedInvoiceId;
                        break;
                }

                // An unrecognised flag leaves Num at 0, and that 0 is stored here as the position.
                _CurrentSpeedInvoiceIdForTopButtons = Num;
            }

            return Num;
        }

        /// <summary>
        /// Loads mySpeedData into the form for editing. The order of steps matters: the payable
        /// amount is computed from the adjustment fields, which must already be filled and zeroed
        /// as the per-host flags require.
        /// </summary>
        private void SetEditOfEditButtons(SpeedInvoiceDATA mySpeedData)
        {
            myeditType = 2;
            NewMode = false;
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            my_SpeedInvoiceDATA = mySpeedData;
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_RestShiftDA = new RestShiftDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();

            // Row 0 is deleted repeatedly because each deletion shifts the next row up. The count
            // is taken once, before any deletion, and a non-record row at position 0 is skipped
            // rather than deleted.
            int _Count = gridEX1.RowCount - 1;
            for (int i = 0; i < _Count; i++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                }
            }
            textBox_RFID.Text = "";
            SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);
            numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;
            // Per-machine flags, looked up by the trimmed lower-case host name, decide whether
            // service, addition and discount can be edited on this PC.
            numericEditBox_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textBox_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            numericEditBox_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textBox_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textBox_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            numericEditBox_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            // Matches each invoice adjustment against the ids stored under the ForiService,
            // ForiAfzoodeh and ForiTakhfif settings. BaseValue is multiplied by 100 for the
            // percent box, so a BaseValue of 0.1 is shown from 10.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                    // For an outer order with no SpeedInvoiceVasetehId, the service amount is
                    // forced to 0 while its percent text is kept.
                    if (my_SpeedInvoiceDATA.Outer_Order )
                    {
                        if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId == 0)
                        {
                            numericEditBox_Service.Value = 0;
                        }
                    }
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }

            numericEditBox_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textBox_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            numericEditBox_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textBox_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textBox_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            numericEditBox_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            // All six fields are reset to 0 before the second matching pass, so any adjustment
            // missing from the invoice ends up 0 rather than keeping a value from an earlier
            // invoice.
            textBox_ServiceDarsad.Text = "0";
            numericEditBox_Service.Value = 0;
            textBox_AfzoodehDarsad.Text = "0";
            numericEditBox_Afzoodeh.Value = 0;
            textBox_DiscountDarsad.Text = "0";
            numericEditBox_Discount.Value = 0;

            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                    if (my_SpeedInvoiceDATA.Outer_Order && my_SpeedInvoiceDATA.SpeedInvoiceVasetehId == 0)
                    {
                        numericEditBox_Service.Value = 0;
                    }
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue) * 100).ToString());
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = (bool)my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            // A machine without the service or addition flag has those amounts zeroed even when
            // the invoice stored them. The discount is not zeroed here.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                textBox_ServiceDarsad.Text = "0";
                numericEditBox_Service.Value = 0;
            }
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                textBox_AfzoodehDarsad.Text = "0";
                numericEditBox_Afzoodeh.Value = 0;
            }
            // The stored rounding value is shown first. It is then overwritten below: recomputed
            // when the payable amount is positive, set to 0 otherwise.
            numericEditBox_GerdShodeh.Value = my_SpeedInvoiceDATA.GerdShodeh;

            // The discount is subtracted in every case except one: the RFID kit is present and the
            // auto RFID charge setting is on, and either the minimum is 0, the total reaches the
            // minimum, or NotChangeTotalPriceAfterDiscountRFID is set. Example with total 100000,
            // service 10000, addition 9000 and discount 5000: normally 114000, without the
            // subtraction 119000. IndexOf > 0 means a match at the very start of _Kit does not
            // count.
            if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
            {
                decimal minKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                if (minKharidForGettingRFIDSharj == 0)
                {
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else
                {
                    if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= minKharidForGettingRFIDSharj)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        Boolean NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                        if(NotChangeTotalPriceAfterDiscountRFID)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) ;
                        }
                        else
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
            }
            else
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

            // A zero or negative payable amount is not rounded and shows a rounding of 0.
            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
            {
                // _Temp keeps the unrounded whole-number amount so the difference can be shown.
                // For example, if Gerdkardan returns 114000 for 114350, GerdShodeh becomes -350.
                long _Temp = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(_Temp);
                numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - _Temp;

                // Only a positive payable amount is sent to the customer display.
                WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

            }
            else
                numericEditBox_GerdShodeh.Value = 0;

            // Payment splits come straight from the stored invoice and are not recomputed from the
            // payable amount.
            numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
            numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
            numericEditBox_Bon.Value = my_SpeedInvoiceDATA.Bon;
            numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;
            // A card amount without a bank account (id 0 or below) is cleared rather than shown
            // without an account.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                numericEditBox_Pos.Value = 0;
            }
            //*******************setting grid_ex***************
            IList<ListColumnDTO> _List4 = new List<ListColumnDTO>();
            // Column settings for ProductList are read per user and decide which grid column gets
            // focus first.
            _List4 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < _List4.Count; i++)
            {

                // The first entry for ProductCode or ProductName whose HasShow is false sets the
                // current column and ends the loop. If the list has entries but none match, the
                // current column is left as it was.
                if (_List4[i].Name == "ProductListProductCode")
                {
                    if (_List4[i].HasShow == false)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        break;
                    }
                }
                if (_List4[i].Name == "ProductListProductName")
                {
                    if (_List4[i].HasShow == false)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                        break;
                    }
                }

            }
            // With no saved settings at all, focus defaults to the ProductCode column.
            if (_List4.Count == 0)
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
        }

        /// <summary>
        /// The five navigation handlers share the same release step before leaving the current
        /// invoice.
        /// </summary>
        private void toolStripButton_FirstSpeedInvoice_Click(object sender, EventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Result = 0;
                    // Only a saved invoice (id above 0) is released. A result of -1 shows a
                    // message and closes the form with _ForceClose set, and navigation stops
                    // there.
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Result);
                    if (_Result == -1)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            // When the user has no matching invoices, the id is 0 and GetById(0) decides whether
            // the not-found message appears.
            int _CurrentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("first");
            Telbelor.Model.Data.SpeedInvoiceDATA mySpeedData = m_SpeedInvoiceDA.GetById(_CurrentSpeedInvoiceId);
            if (mySpeedData != null)
            {
                SetEditOfEditButtons(mySpeedData);
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Steps back one invoice and wraps from the first invoice to the last.
        /// </summary>
        private void toolStripButton_Previous_Click(object sender, EventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Result = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Result);
                    if (_Result == -1)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _CurrentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("previous");
            Telbelor.Model.Data.SpeedInvoiceDATA mySpeedData = m_SpeedInvoiceDA.GetById(_CurrentSpeedInvoiceId);
            if (mySpeedData != null)
            {
                SetEditOfEditButtons(mySpeedData);
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Steps forward one invoice and wraps from the last invoice to the first.
        /// </summary>
        private void toolStripButton_NextSpeedInvoice_Click(object sender, EventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Result = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Result);
                    if (_Result == -1)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _CurrentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("next");
            Telbelor.Model.Data.SpeedInvoiceDATA mySpeedData = m_SpeedInvoiceDA.GetById(_CurrentSpeedInvoiceId);
            if (mySpeedData != null)
            {
                SetEditOfEditButtons(mySpeedData);
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Jumps to the highest-id invoice in the filtered list.
        /// </summary>
        private void toolStripButton_LastSpeedInvoice_Click(object sender, EventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Result = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Result);
                    if (_Result == -1)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _CurrentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("last");
            Telbelor.Model.Data.SpeedInvoiceDATA mySpeedData = m_SpeedInvoiceDA.GetById(_CurrentSpeedInvoiceId);
            if (mySpeedData != null)
            {
                SetEditOfEditButtons(mySpeedData);
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }

        }

        /// <summary>
        /// Loads the invoice whose id was typed, when Enter is pressed. The release step runs
        /// before the text is parsed, so an unparsable entry is reported only after the current
        /// invoice has been released.
        /// </summary>
        private void toolStripTextBox_CustomSpeedInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (my_SpeedInvoiceDATA != null)
                    {
                        if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                        {
                            int _Result = 0;
                            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Result);
                            if (_Result == -1)
                            {
                                MessageBox.Show("کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                                _ForceClose = true;
                                this.Close();
                                return;
                            }
                        }
                    }

                    // Convert.ToInt32 throws on empty or non-numeric text, and the catch shows
                    // that exception's message. The typed id is not checked against the user,
                    // status or invoice-type filter used by the buttons.
                    Telbelor.Model.Data.SpeedInvoiceDATA mySpeedData = m_SpeedInvoiceDA.GetById(Convert.ToInt32(toolStripTextBox_CustomSpeedInvoice.Text));
                    if (mySpeedData != null)
                    {
                        // Records the typed invoice as the navigation position so that next and
                        // previous continue from it. If it is outside the filtered list, they fall
                        // back to its first element.
                        _CurrentSpeedInvoiceIdForTopButtons = mySpeedData.SpeedInvoiceId;
                        SetEditOfEditButtons(mySpeedData);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void toolStripTextBox_CustomSpeedInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //فقط اجازه توليد حروف عددي
            char _KeyChar = e.KeyChar;
            if (!Char.IsNumber(_KeyChar))
            {
                // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9. Backspace
                // (8) is also let through so typed digits can be erased.
                if (_KeyChar != 8)//BackSpace
                {
                    e.Handled = true;
                }
            }
        }
               
    }
}
