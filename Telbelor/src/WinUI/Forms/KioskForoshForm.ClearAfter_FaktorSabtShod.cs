/*
 * Resets the kiosk sales form after an invoice is saved, and sends totals to a serial customer
 * display. Every per-machine switch is looked up with the trimmed, lower-cased host name as the
 * key. ClearAfter_FaktorSabtShod may empty the grid, depending on a setting. It then zeroes the
 * three adjustment boxes and refreshes the total. Next it reloads each adjustment's preset value
 * from its configured adjustment record and locks the adjustment controls. Finally it starts a new
 * SpeedInvoiceDATA for the default customer and current user, and puts the grid cursor on a
 * product entry column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.DA;
using POS_PC;
using Telbelor.Model.DTO;
using NewDLL;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        private void ClearAfter_FaktorSabtShod()
        {
            // Rows are kept when this machine's "DellInvoiceRows" setting is true.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                int RCount = 0;

                // The loop runs RowCount - 1 times and always works on row 0, deleting it only if
                // it is a record row. With 4 rows, three deletions are attempted. A non-record row
                // at position 0 is never removed, so any remaining iterations land on it again.
                RCount = gridEX1.RowCount - 1;
                for (int i = 0; i < RCount; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType ==  RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
            }
            // The three adjustments are zeroed before the total is refreshed, so no value left
            // from the previous invoice reaches the new total.
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;
            Refresh_NumericTotalPrice();
            AdjustmentDA rAdjustDA = new AdjustmentDA();
            AdjustmentDATA rAdjustDATA = new AdjustmentDATA(); 

            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int ForiServiceAdjustmentId = 0;

                ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                rAdjustDATA = rAdjustDA.GetById(ForiServiceAdjustmentId);

                if (rAdjustDATA != null)
                {
                    ServiceIsByPercent = rAdjustDATA.IsPercent;
                    // Percent adjustments fill the percent text box, while fixed ones fill the
                    // amount box. BaseValue is scaled by 100 for display, so a stored 0.09 is
                    // shown as 9.
                    if (ServiceIsByPercent)
                    {
                        textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((rAdjustDATA.BaseValue * 100).ToString());
                    }
                    else 
                    { 
                        numericEditBox_Service.Value = rAdjustDATA.BaseValue;
                    }
                }
            }
            // These controls are disabled whether or not a preset was applied, so the service
            // values can't be edited on the new invoice.
            textBox_ServiceDarsad.Enabled = false;
            numericEditBox_Service.Enabled = false;
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                // This follows the same pattern as the service block, using the "ForiAfzoodeh"
                // switch and the "ForiAfzoodehAdjustmentId" setting.
                rAdjustDATA = rAdjustDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (rAdjustDATA != null)
                {
                    AfzoodehIsPercent = rAdjustDATA.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((rAdjustDATA.BaseValue * 100).ToString());
                    }
                    else
                    {
                        numericEditBox_Afzoodeh.Value = rAdjustDATA.BaseValue;
                    }
                }
            }
            textBox_AfzoodehDarsad.Enabled = false;
            numericEditBox_Afzoodeh.Enabled = false;
            // The default discount is applied only when this machine's "ForiTakhfif" setting is
            // true.
            rAdjustDATA = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") ? rAdjustDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId")) : null;
            if (rAdjustDATA != null)
            {
                DiscountIsByPercent = rAdjustDATA.IsPercent;
                if (DiscountIsByPercent)
                {
                    // A positive customer discount percent takes precedence over the adjustment's
                    // base value. The default customer of the new invoice is read here, because
                    // the new invoice is only created further down.
                    var rDefaultCustomer = m_CustomerDA.GetById(_DefaultCustIdForFac);
                    if (rDefaultCustomer.TakhfifPersent > 0)
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(rDefaultCustomer.TakhfifPersent.ToString());
                    }
                    else
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((rAdjustDATA.BaseValue * 100).ToString());
                    }
                }
                else
                {
                    // A fixed discount goes straight into the amount box, and the customer's
                    // percent is not consulted.
                    numericEditBox_Discount.Value = rAdjustDATA.BaseValue;
                }
            }
            textBox_DiscountDarsad.Enabled = false;
            numericEditBox_Discount.Enabled = false;
            
            // The new invoice object replaces the saved one, and NewMode marks the form as editing
            // a new invoice.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            NewMode = true;

            my_SpeedInvoiceDATA.CustomerId = _DefaultCustIdForFac;
            my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

            // UserDA is created lazily here because it may not yet exist when this runs.
            if (m_UserDA == null)
                m_UserDA = new UserDA();

            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(my_SpeedInvoiceDATA.UserId);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

            gridEX1.Select();
            // Focus goes to the first row so the cashier can start entering the next item at once.
            gridEX1.Row = 0;

            IList<ListColumnDTO> rListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            // The first entry found for ProductListProductCode or ProductListProductName with
            // HasShow false sets the starting column, and the loop stops there. If neither entry
            // matches, the current column is kept.
            for (int i = 0; i < rListColumnDTO.Count; i++)
			{
                if ((rListColumnDTO[i].Name == "ProductListProductCode") && (!rListColumnDTO[i].HasShow))
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                else if ((rListColumnDTO[i].Name == "ProductListProductName") && (!rListColumnDTO[i].HasShow))
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
			}
            // A user with no saved column settings starts in ProductCode.
            if( rListColumnDTO.Count == 0 ) 
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
        }

        /// <summary>
        /// The display is written only when "UseCustomerDisplay" is on for this machine.
        /// _CustomerDispalyEnd is written first, followed by the total.
        /// </summary>
        private void WriteTotalToCustomerDisplay(decimal _TotalPrice)
        {
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                serialPort2.Write(_CustomerDispalyEnd);
                String _Temp = "Total = " + _TotalPrice.ToString();
                // The text is cut or space-padded to exactly 20 characters. For a total of 12500,
                // "Total = 12500" has 13 characters, so 7 spaces are appended.
                if (_Temp.Length >= 20)
                {
                    _Temp = _Temp.Substring(0, 20);
                }
                else
                {
                    _Temp = _Temp + new String(' ', 20 - _Temp.Length);
                }
                serialPort2.Write(_Temp);
            }
        }
    }
    
}
