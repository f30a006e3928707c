/*
 * Rebuilds a panel of twenty held-invoice slot buttons from SpeedInvoice rows, and writes
 * fixed-width text lines to a customer pole display over a serial port. RefreshPanelMovaghat reads
 * the form's mych type, the current user's flags and the user picker, queries the rows, and stores
 * their ids in _SpeedInvoiceMovaghatIdList in the same order the buttons are painted. The two
 * display writers each send their own prefix sequence on serialPort2 and then exactly 20
 * characters. All three methods read per-machine settings through m_MyPcDefaultDA, keyed by the
 * lower-cased, trimmed host name, on every call.
 */
using Janus.Windows.GridEX;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.DTO;
using PosInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SqlClient;
using Kiccc.Ing.PcPos;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Rebuilds the held-invoice button panel from the database. Only types 'S' and 'D' get
        /// past the opening checks, and the panel is hidden for any other type or when the user
        /// lacks the MovaghatSpeedInvoice permission.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            // The panel is hidden rather than cleared, so buttons keep whatever they showed last
            // until a later call with 'S' or 'D' repaints them.
            if (mych != 'S' && mych != 'D')
            {
                // Hiding happens before any query, so other invoice types cost no database call.
                // _SpeedInvoiceMovaghatIdList is also left untouched and keeps whatever ids the
                // last 'S' or 'D' refresh stored in it.
                panel_SpeedInvoiceMovaghat.Visible = false;
                return;
            }
            // The permission is checked only after the type check has passed, so both must hold.
            // HomePage.CurrentUser_Data is read fresh on each call, so the result follows whatever
            // that object holds at that moment.
            if (!HomePage.CurrentUser_Data.MovaghatSpeedInvoice)
            {
                // Neither early exit sets Visible back to true, and nothing later in this method
                // does either. Showing the panel again is therefore left to code outside this
                // method.
                panel_SpeedInvoiceMovaghat.Visible = false;
                return;
            }
            // From here on mych is 'S' or 'D', and that single character is written into every
            // InvoiceType filter below as a one-character quoted string.
            if (mych == 'S' || mych == 'D')
            {
                // A new data-access object is created on each refresh, so nothing from an earlier
                // query carries over.
                m_SpeedInvoiceDA = new SpeedInvoiceDA();
                // Each branch below builds only the WHERE part, starting with a space. The ORDER
                // BY is appended just before the FindDTO call, so the filter and the sort are
                // chosen separately.
                string MyCommand = "";
                // The empty list is replaced by the FindDTO result in both sort branches below.
                IList<SpeedInvoiceDTO> MyTable1 = new List<SpeedInvoiceDTO>();
                // Quick invoices ('S') are always limited to the current user, so the user picker
                // is hidden in that mode.
                if (mych == 'S')
                {
                    // Only 'S' mode hides these two controls. In 'D' mode the method does not
                    // touch them, so they keep whatever visibility they already had.
                    label_UseMovaghat.Visible = false;
                    comboBox_UserForMovaghat.Visible = false;
                    // StatusId 2 is the only status selected in every branch. The slot buttons
                    // therefore show exactly the rows with that status.
                    MyCommand = " where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.SpeedInvoice.StatusId = 2) ";
                }
                else
                {
                    // Only supervisors and UserMiani users may look at other users' table orders.
                    // Everyone else is limited to their own rows.
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani)
                    {
                        // A picker value of 0 means no particular user, and the filter then drops
                        // UserId so every user's rows are listed.
                        if (Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) != 0)
                        {
                            // SelectedValue is converted twice, once for the test and once for the
                            // filter, and both conversions read the same value. For example,
                            // picking user 7 in 'D' mode gives " where (dbo.SpeedInvoice.UserId=7)
                            // And (dbo.SpeedInvoice.InvoiceType='D')  AND
                            // (dbo.SpeedInvoice.StatusId = 2)".
                            MyCommand = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.SpeedInvoice.StatusId = 2)";
                        }
                        else
                        {
                            // With no user picked, the filter holds only type and status. Every
                            // user's table orders then share one slot list, interleaved by the
                            // location and desk sort rather than grouped by user.
                            MyCommand = " where  (dbo.SpeedInvoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.SpeedInvoice.StatusId = 2)";
                        }
                    }
                    else
                    {
                        // Users without the supervisor or UserMiani flag get the same filter shape
                        // as the 'S' branch, keyed to their own UserId. The picker value is
                        // ignored for them, even if it is visible and set.
                        MyCommand = " where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.SpeedInvoice.StatusId = 2) ";
                    }
                }
                // The sort order decides which row lands in which slot: by id for quick invoices,
                // and by location then desk number for table orders.
                if (mych == 'S')
                {
                    // The lowest id comes first. For example, held ids 41, 38 and 45 fill slots 1,
                    // 2 and 3 with 38, 41 and 45, and deleting 38 moves 41 into slot 1 on the next
                    // refresh.
                    MyTable1 = m_SpeedInvoiceDA.FindDTO(MyCommand + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId ");
                }
                else
                {
                    // The sort uses the numeric LocationId, not the shown LocationName. For
                    // example, rows at (location 1, desk 5), (2, 1) and (1, 3) land in slots 1 to
                    // 3 as (1, 3), (1, 5), (2, 1).
                    MyTable1 = m_SpeedInvoiceDA.FindDTO(MyCommand + " ORDER BY dbo.SpeedInvoice.LocationId,dbo.SpeedInvoice.DeskNumber ");
                }
                // The id list is rebuilt in the same order as the query result, so index i in the
                // list matches slot button i+1. It holds every row, including any past the
                // twentieth, which get no button.
                _SpeedInvoiceMovaghatIdList.Clear();
                // Clearing before the loop means the list never mixes ids from two queries. When
                // no rows match, it ends up empty, and the reset below leaves every slot white.
                for (int i = 0; i < MyTable1.Count; i++)
                {
                    // Only the id survives past this method. The other row fields live in the
                    // local MyTable1, so anything that later acts on a slot can recover only the
                    // SpeedInvoiceId at its index.
                    _SpeedInvoiceMovaghatIdList.Add(MyTable1[i].SpeedInvoiceId);
                }
                // All twenty slots are reset to white, hidden delete and empty text first. A slot
                // freed since the last refresh would otherwise keep its old colour and label.
                button_Movaghat1.BackColor = Color.White;
                // Every delete button starts hidden, so after the loop a delete button is visible
                // only beside a slot the loop filled yellow.
                button_DelMovaghat1.Visible = false;
                button_Movaghat1.Text = "";
                // The slots are addressed by their field names rather than through a collection.
                // Slot count and slot order are therefore fixed by these reset lines and by the
                // matching cases in the switch below.
                button_Movaghat2.BackColor = Color.White;
                button_DelMovaghat2.Visible = false;
                button_Movaghat2.Text = "";
                button_Movaghat3.BackColor = Color.White;
                button_DelMovaghat3.Visible = false;
                button_Movaghat3.Text = "";
                button_Movaghat4.BackColor = Color.White;
                button_DelMovaghat4.Visible = false;
                button_Movaghat4.Text = "";
                button_Movaghat5.BackColor = Color.White;
                button_DelMovaghat5.Visible = false;
                button_Movaghat5.Text = "";
                button_Movaghat6.BackColor = Color.White;
                button_DelMovaghat6.Visible = false;
                button_Movaghat6.Text = "";
                button_Movaghat7.BackColor = Color.White;
                button_DelMovaghat7.Visible = false;
                button_Movaghat7.Text = "";
                button_Movaghat8.BackColor = Color.White;
                button_DelMovaghat8.Visible = false;
                button_Movaghat8.Text = "";
                button_Movaghat9.BackColor = Color.White;
                button_DelMovaghat9.Visible = false;
                button_Movaghat9.Text = "";
                button_Movaghat10.BackColor = Color.White;
                button_DelMovaghat10.Visible = false;
                button_Movaghat10.Text = "";
                button_Movaghat11.BackColor = Color.White;
                button_DelMovaghat11.Visible = false;
                button_Movaghat11.Text = "";
                button_Movaghat12.BackColor = Color.White;
                button_DelMovaghat12.Visible = false;
                button_Movaghat12.Text = "";
                button_Movaghat13.BackColor = Color.White;
                button_DelMovaghat13.Visible = false;
                button_Movaghat13.Text = "";
                button_Movaghat14.BackColor = Color.White;
                button_DelMovaghat14.Visible = false;
                button_Movaghat14.Text = "";
                button_Movaghat15.BackColor = Color.White;
                button_DelMovaghat15.Visible = false;
                button_Movaghat15.Text = "";
                button_Movaghat16.BackColor = Color.White;
                button_DelMovaghat16.Visible = false;
                button_Movaghat16.Text = "";
                button_Movaghat17.BackColor = Color.White;
                button_DelMovaghat17.Visible = false;
                button_Movaghat17.Text = "";
                button_Movaghat18.BackColor = Color.White;
                button_DelMovaghat18.Visible = false;
                button_Movaghat18.Text = "";
                button_Movaghat19.BackColor = Color.White;
                button_DelMovaghat19.Visible = false;
                button_Movaghat19.Text = "";
                button_Movaghat20.BackColor = Color.White;
                button_DelMovaghat20.Visible = false;
                // The reset ends with slot 20. Nothing below touches Visible on the panel, the
                // buttons themselves or the picker.
                button_Movaghat20.Text = "";
                // This per-machine setting, looked up by lower-cased host name, caps how many
                // slots from the eleventh up may be shown. Slots 1 to 10 are always filled. For
                // example, with a value of 12 and 15 held rows, slots 11 and 12 turn yellow while
                // slots 13 to 15 stay white and empty, even though their ids are still in the
                // list.
                int maxTempGift = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ForiFewTempButton");
                // The switch maps row index i to button i+1. Rows with an index of 20 or more
                // match no case and so are never shown.
                for (int i = 0; i < MyTable1.Count; i++)
                {
                    // Each case reads MyTable1 at a fixed index equal to its own case value, which
                    // is also i. Case 3 therefore always reads the fourth row, and a row is never
                    // painted into two slots.
                    switch (i)
                    {
                        case 0:
                            {
                                // A slot is marked as occupied by three things together: yellow
                                // back colour, a visible delete button and non-empty text. A row
                                // that is skipped keeps all three reset values.
                                button_Movaghat1.BackColor = Color.Yellow;
                                button_DelMovaghat1.Visible = true;
                                // Table orders show the location and desk number on two lines.
                                // Outer orders get an extra first line holding a fixed prefix.
                                // Quick invoices show a fixed label with the invoice id under it.
                                if (mych == 'D')
                                {
                                    // Outer_Order is read only in 'D' mode. For example, a
                                    // non-outer row with LocationName "Hall" and DeskNumber 12
                                    // gives "Hall\r\n12", and the button shows it on two lines.
                                    if (MyTable1[0].Outer_Order)
                                    {
                                        // The "\r\n" separators split the label into three lines,
                                        // with the fixed prefix above the location name and the
                                        // desk number at the bottom.
                                        button_Movaghat1.Text = "اوتی" + "\r\n" + MyTable1[0].LocationName + "\r\n" + MyTable1[0].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat1.Text = MyTable1[0].LocationName + "\r\n" + MyTable1[0].DeskNumber;
                                    }
                                }
                                else
                                {
                                    // The fixed label keeps a trailing space before the line
                                    // break. For example, SpeedInvoiceId 57 shows the label on the
                                    // first line and 57 on the second.
                                    button_Movaghat1.Text = "شماره " + "\r\n" + MyTable1[0].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 1:
                            {
                                // Row index 1 goes to slot 2 with the same colour, delete-button
                                // and label rules as slot 1. Cases up to index 9 repeat this
                                // pattern unconditionally.
                                button_Movaghat2.BackColor = Color.Yellow;
                                button_DelMovaghat2.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[1].Outer_Order)
                                    {
                                        button_Movaghat2.Text = "اوتی" + "\r\n" + MyTable1[1].LocationName + "\r\n" + MyTable1[1].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat2.Text = MyTable1[1].LocationName + "\r\n" + MyTable1[1].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat2.Text = "شماره " + "\r\n" + MyTable1[1].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 2:
                            {
                                button_Movaghat3.BackColor = Color.Yellow;
                                button_DelMovaghat3.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[2].Outer_Order)
                                    {
                                        button_Movaghat3.Text = "اوتی" + "\r\n" + MyTable1[2].LocationName + "\r\n" + MyTable1[2].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat3.Text = MyTable1[2].LocationName + "\r\n" + MyTable1[2].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat3.Text = "شماره " + "\r\n" + MyTable1[2].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 3:
                            {
                                button_Movaghat4.BackColor = Color.Yellow;
                                button_DelMovaghat4.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[3].Outer_Order)
                                    {
                                        button_Movaghat4.Text = "اوتی" + "\r\n" + MyTable1[3].LocationName + "\r\n" + MyTable1[3].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat4.Text = MyTable1[3].LocationName + "\r\n" + MyTable1[3].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat4.Text = "شماره " + "\r\n" + MyTable1[3].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 4:
                            {
                                button_Movaghat5.BackColor = Color.Yellow;
                                button_DelMovaghat5.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[4].Outer_Order)
                                    {
                                        button_Movaghat5.Text = "اوتی" + "\r\n" + MyTable1[4].LocationName + "\r\n" + MyTable1[4].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat5.Text = MyTable1[4].LocationName + "\r\n" + MyTable1[4].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat5.Text = "شماره " + "\r\n" + MyTable1[4].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 5:
                            {
                                button_Movaghat6.BackColor = Color.Yellow;
                                button_DelMovaghat6.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[5].Outer_Order)
                                    {
                                        button_Movaghat6.Text = "اوتی" + "\r\n" + MyTable1[5].LocationName + "\r\n" + MyTable1[5].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat6.Text = MyTable1[5].LocationName + "\r\n" + MyTable1[5].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat6.Text = "شماره " + "\r\n" + MyTable1[5].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 6:
                            {
                                button_Movaghat7.BackColor = Color.Yellow;
                                button_DelMovaghat7.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[6].Outer_Order)
                                    {
                                        button_Movaghat7.Text = "اوتی" + "\r\n" + MyTable1[6].LocationName + "\r\n" + MyTable1[6].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat7.Text = MyTable1[6].LocationName + "\r\n" + MyTable1[6].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat7.Text = "شماره " + "\r\n" + MyTable1[6].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 7:
                            {
                                button_Movaghat8.BackColor = Color.Yellow;
                                button_DelMovaghat8.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[7].Outer_Order)
                                    {
                                        button_Movaghat8.Text = "اوتی" + "\r\n" + MyTable1[7].LocationName + "\r\n" + MyTable1[7].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat8.Text = MyTable1[7].LocationName + "\r\n" + MyTable1[7].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat8.Text = "شماره " + "\r\n" + MyTable1[7].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 8:
                            {
                                button_Movaghat9.BackColor = Color.Yellow;
                                button_DelMovaghat9.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[8].Outer_Order)
                                    {
                                        button_Movaghat9.Text = "اوتی" + "\r\n" + MyTable1[8].LocationName + "\r\n" + MyTable1[8].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat9.Text = MyTable1[8].LocationName + "\r\n" + MyTable1[8].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat9.Text = "شماره " + "\r\n" + MyTable1[8].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 9:
                            {
                                // Index 9 fills slot 10, the last slot that the machine setting
                                // cannot suppress.
                                button_Movaghat10.BackColor = Color.Yellow;
                                button_DelMovaghat10.Visible = true;
                                if (mych == 'D')
                                {
                                    if (MyTable1[9].Outer_Order)
                                    {
                                        button_Movaghat10.Text = "اوتی" + "\r\n" + MyTable1[9].LocationName + "\r\n" + MyTable1[9].DeskNumber;
                                    }
                                    else
                                    {
                                        button_Movaghat10.Text = MyTable1[9].LocationName + "\r\n" + MyTable1[9].DeskNumber;
                                    }
                                }
                                else
                                {
                                    button_Movaghat10.Text = "شماره " + "\r\n" + MyTable1[9].SpeedInvoiceId;
                                }
                            }
                            break;
                        case 10:
                            {
                                // From here on, each slot is filled only when the machine setting
                                // allows at least that many buttons.
                                if (maxTempGift >= 11)
                                {
                                    // For example, a setting of 10 or below fails every check from
                                    // here on. Rows 11 and above are then counted in the id list
                                    // but shown nowhere.
                                    button_Movaghat11.BackColor = Color.Yellow;
                                    button_DelMovaghat11.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[10].Outer_Order)
                                        {
                                            button_Movaghat11.Text = "اوتی" + "\r\n" + MyTable1[10].LocationName + "\r\n" + MyTable1[10].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat11.Text = MyTable1[10].LocationName + "\r\n" + MyTable1[10].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        // The quick-invoice label layout is identical to the
                                        // unconditional slots, so once the threshold passes, a
                                        // capped slot looks the same as slots 1 to 10.
                                        button_Movaghat11.Text = "شماره " + "\r\n" + MyTable1[10].SpeedInvoiceId;
                                    }
                                }
                            }
                            // When the setting is below 11, this case does nothing. Slot 11 keeps
                            // the white, empty, no-delete state from the reset, while its id still
                            // sits at index 10 of the list.
                            break;
                        case 11:
                            {
                                // Each threshold equals the slot number, so the setting reads as
                                // the highest slot number allowed. For example, a setting of 11
                                // fills slot 11 but fails here and leaves slot 12 empty.
                                if (maxTempGift >= 12)
                                {
                                    button_Movaghat12.BackColor = Color.Yellow;
                                    button_DelMovaghat12.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[11].Outer_Order)
                                        {
                                            button_Movaghat12.Text = "اوتی" + "\r\n" + MyTable1[11].LocationName + "\r\n" + MyTable1[11].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat12.Text = MyTable1[11].LocationName + "\r\n" + MyTable1[11].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat12.Text = "شماره " + "\r\n" + MyTable1[11].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 12:
                            {
                                if (maxTempGift >= 13)
                                {
                                    button_Movaghat13.BackColor = Color.Yellow;
                                    button_DelMovaghat13.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[12].Outer_Order)
                                        {
                                            button_Movaghat13.Text = "اوتی" + "\r\n" + MyTable1[12].LocationName + "\r\n" + MyTable1[12].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat13.Text = MyTable1[12].LocationName + "\r\n" + MyTable1[12].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat13.Text = "شماره " + "\r\n" + MyTable1[12].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 13:
                            {
                                if (maxTempGift >= 14)
                                {
                                    button_Movaghat14.BackColor = Color.Yellow;
                                    button_DelMovaghat14.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[13].Outer_Order)
                                        {
                                            button_Movaghat14.Text = "اوتی" + "\r\n" + MyTable1[13].LocationName + "\r\n" + MyTable1[13].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat14.Text = MyTable1[13].LocationName + "\r\n" + MyTable1[13].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat14.Text = "شماره " + "\r\n" + MyTable1[13].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 14:
                            {
                                // For example, with 15 held rows and a setting of 14, this check
                                // fails and slot 15 stays empty while slot 14 is filled.
                                if (maxTempGift >= 15)
                                {
                                    button_Movaghat15.BackColor = Color.Yellow;
                                    button_DelMovaghat15.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[14].Outer_Order)
                                        {
                                            button_Movaghat15.Text = "اوتی" + "\r\n" + MyTable1[14].LocationName + "\r\n" + MyTable1[14].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat15.Text = MyTable1[14].LocationName + "\r\n" + MyTable1[14].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat15.Text = "شماره " + "\r\n" + MyTable1[14].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 15:
                            {
                                if (maxTempGift >= 16)
                                {
                                    button_Movaghat16.BackColor = Color.Yellow;
                                    button_DelMovaghat16.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[15].Outer_Order)
                                        {
                                            button_Movaghat16.Text = "اوتی" + "\r\n" + MyTable1[15].LocationName + "\r\n" + MyTable1[15].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat16.Text = MyTable1[15].LocationName + "\r\n" + MyTable1[15].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat16.Text = "شماره " + "\r\n" + MyTable1[15].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 16:
                            {
                                if (maxTempGift >= 17)
                                {
                                    button_Movaghat17.BackColor = Color.Yellow;
                                    button_DelMovaghat17.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[16].Outer_Order)
                                        {
                                            button_Movaghat17.Text = "اوتی" + "\r\n" + MyTable1[16].LocationName + "\r\n" + MyTable1[16].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat17.Text = MyTable1[16].LocationName + "\r\n" + MyTable1[16].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat17.Text = "شماره " + "\r\n" + MyTable1[16].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 17:
                            {
                                if (maxTempGift >= 18)
                                {
                                    button_Movaghat18.BackColor = Color.Yellow;
                                    button_DelMovaghat18.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[17].Outer_Order)
                                        {
                                            button_Movaghat18.Text = "اوتی" + "\r\n" + MyTable1[17].LocationName + "\r\n" + MyTable1[17].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat18.Text = MyTable1[17].LocationName + "\r\n" + MyTable1[17].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat18.Text = "شماره " + "\r\n" + MyTable1[17].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 18:
                            {
                                if (maxTempGift >= 19)
                                {
                                    button_Movaghat19.BackColor = Color.Yellow;
                                    button_DelMovaghat19.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[18].Outer_Order)
                                        {
                                            button_Movaghat19.Text = "اوتی" + "\r\n" + MyTable1[18].LocationName + "\r\n" + MyTable1[18].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat19.Text = MyTable1[18].LocationName + "\r\n" + MyTable1[18].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat19.Text = "شماره " + "\r\n" + MyTable1[18].SpeedInvoiceId;
                                    }
                                }
                            }
                            break;
                        case 19:
                            {
                                // 20 is the highest threshold tested. Any setting of 20 or more
                                // fills all twenty slots, and a larger value shows nothing extra
                                // because no case exists for index 20.
                                if (maxTempGift >= 20)
                                {
                                    button_Movaghat20.BackColor = Color.Yellow;
                                    button_DelMovaghat20.Visible = true;
                                    if (mych == 'D')
                                    {
                                        if (MyTable1[19].Outer_Order)
                                        {
                                            button_Movaghat20.Text = "اوتی" + "\r\n" + MyTable1[19].LocationName + "\r\n" + MyTable1[19].DeskNumber;
                                        }
                                        else
                                        {
                                            button_Movaghat20.Text = MyTable1[19].LocationName + "\r\n" + MyTable1[19].DeskNumber;
                                        }
                                    }
                                    else
                                    {
                                        button_Movaghat20.Text = "شماره " + "\r\n" + MyTable1[19].SpeedInvoiceId;
                                    }
                                }
                            }
                            // After the loop, which yellow slots are visible depends only on row
                            // count and the setting. A row past the cap is not moved into an
                            // earlier free slot.
                            break;
                    }
                }
            }
            else
            {
                if (mych == 'R')
                {
                    m_InvoiceDA = new InvoiceDA();
                    string MyCommand = "";
                    IList<InvoiceDTO> MyTable1 = new List<InvoiceDTO>();
                    if (mych == 'S')
                    {
                        label_UseMovaghat.Visible = false;
                        comboBox_UserForMovaghat.Visible = false;
                        MyCommand = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.Invoice.StatusId = 2) ";
                    }
                    else
                    {
                        if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani)
                        {
                            if (Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) != 0)
                            {
                                MyCommand = " where (dbo.Invoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.Invoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.Invoice.StatusId = 2)";
                            }
                            else
                            {
                                MyCommand = " where (dbo.Invoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.Invoice.StatusId = 2)";
                            }
                        }
                        else
                        {
                            MyCommand = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych.ToString() + "')  AND (dbo.Invoice.StatusId = 2) ";
                        }
                    }
                    MyTable1 = m_InvoiceDA.FindDTO(MyCommand + " ORDER BY dbo.Invoice.InvoiceId ");
                    button_Movaghat1.BackColor = Color.White;
                    button_DelMovaghat1.Visible = false;
                    button_Movaghat2.BackColor = Color.White;
                    button_DelMovaghat2.Visible = false;
                    button_Movaghat3.BackColor = Color.White;
                    button_DelMovaghat3.Visible = false;
                    button_Movaghat4.BackColor = Color.White;
                    button_DelMovaghat4.Visible = false;
                    button_Movaghat5.BackColor = Color.White;
                    button_DelMovaghat5.Visible = false;
                    button_Movaghat6.BackColor = Color.White;
                    button_DelMovaghat6.Visible = false;
                    button_Movaghat7.BackColor = Color.White;
                    button_DelMovaghat7.Visible = false;
                    button_Movaghat8.BackColor = Color.White;
                    button_DelMovaghat8.Visible = false;
                    button_Movaghat9.BackColor = Color.White;
                    button_DelMovaghat9.Visible = false;
                    button_Movaghat10.BackColor = Color.White;
                    button_DelMovaghat10.Visible = false;
                    button_Movaghat11.BackColor = Color.White;
                    button_DelMovaghat11.Visible = false;
                    button_Movaghat12.BackColor = Color.White;
                    button_DelMovaghat12.Visible = false;
                    button_Movaghat13.BackColor = Color.White;
                    button_DelMovaghat13.Visible = false;
                    button_Movaghat14.BackColor = Color.White;
                    button_DelMovaghat14.Visible = false;
                    button_Movaghat15.BackColor = Color.White;
                    button_DelMovaghat15.Visible = false;
                    button_Movaghat16.BackColor = Color.White;
                    button_DelMovaghat16.Visible = false;
                    button_Movaghat17.BackColor = Color.White;
                    button_DelMovaghat17.Visible = false;
                    button_Movaghat18.BackColor = Color.White;
                    button_DelMovaghat18.Visible = false;
                    button_Movaghat19.BackColor = Color.White;
                    button_DelMovaghat19.Visible = false;
                    button_Movaghat20.BackColor = Color.White;
                    button_DelMovaghat20.Visible = false;
                    for (int i = 0; i < MyTable1.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                {
                                    button_Movaghat1.BackColor = Color.Yellow;
                                    button_DelMovaghat1.Visible = true;
                                }
                                break;
                            case 1:
                                {
                                    button_Movaghat2.BackColor = Color.Yellow;
                                    button_DelMovaghat2.Visible = true;
                                }
                                break;
                            case 2:
                                {
                                    button_Movaghat3.BackColor = Color.Yellow;
                                    button_DelMovaghat3.Visible = true;
                                }
                                break;
                            case 3:
                                {
                                    button_Movaghat4.BackColor = Color.Yellow;
                                    button_DelMovaghat4.Visible = true;
                                }
                                break;
                            case 4:
                                {
                                    button_Movaghat5.BackColor = Color.Yellow;
                                    button_DelMovaghat5.Visible = true;
                                }
                                break;
                            case 5:
                                {
                                    button_Movaghat6.BackColor = Color.Yellow;
                                    button_DelMovaghat6.Visible = true;
                                }
                                break;
                            case 6:
                                {
                                    button_Movaghat7.BackColor = Color.Yellow;
                                    button_DelMovaghat7.Visible = true;
                                }
                                break;
                            case 7:
                                {
                                    button_Movaghat8.BackColor = Color.Yellow;
                                    button_DelMovaghat8.Visible = true;
                                }
                                break;
                            case 8:
                                {
                                    button_Movaghat9.BackColor = Color.Yellow;
                                    button_DelMovaghat9.Visible = true;
                                }
                                break;
                            case 9:
                                {
                                    button_Movaghat10.BackColor = Color.Yellow;
                                    button_DelMovaghat10.Visible = true;
                                }
                                break;
                            case 10:
                                {
                                    button_Movaghat11.BackColor = Color.Yellow;
                                    button_DelMovaghat11.Visible = true;
                                }
                                break;
                            case 11:
                                {
                                    button_Movaghat12.BackColor = Color.Yellow;
                                    button_DelMovaghat12.Visible = true;
                                }
                                break;
                            case 12:
                                {
                                    button_Movaghat13.BackColor = Color.Yellow;
                                    button_DelMovaghat13.Visible = true;
                                }
                                break;
                            case 13:
                                {
                                    button_Movaghat14.BackColor = Color.Yellow;
                                    button_DelMovaghat14.Visible = true;
                                }
                                break;
                            case 14:
                                {
                                    button_Movaghat15.BackColor = Color.Yellow;
                                    button_DelMovaghat15.Visible = true;
                                }
                                break;
                            case 15:
                                {
                                    button_Movaghat16.BackColor = Color.Yellow;
                                    button_DelMovaghat16.Visible = true;
                                }
                                break;
                            case 16:
                                {
                                    button_Movaghat17.BackColor = Color.Yellow;
                                    button_DelMovaghat17.Visible = true;
                                }
                                break;
                            case 17:
                                {
                                    button_Movaghat18.BackColor = Color.Yellow;
                                    button_DelMovaghat18.Visible = true;
                                }
                                break;
                            case 18:
                                {
                                    button_Movaghat19.BackColor = Color.Yellow;
                                    button_DelMovaghat19.Visible = true;
                                }
                                break;
                            case 19:
                                {
                                    button_Movaghat20.BackColor = Color.Yellow;
                                    button_DelMovaghat20.Visible = true;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    panel_SpeedInvoiceMovaghat.Visible = false;
                }
            }
        }
        /// <summary>
        /// Sends one 20-character line to the customer pole display: the current grid row's price
        /// in 7 characters, then "SUM= " in 5, then the running total in 8. It does nothing unless
        /// UseCustomerDisplay is set for this host name.
        /// </summary>
        private void WritePriceToCustomerDisplay(decimal _TotalPrice)
        {
            // The setting is looked up on every call with the same host-name key as the slot cap,
            // so changing it takes effect on the next price write without reloading the form.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                // The title sequence is written before the text, on the same port, so the text
                // that follows lands where that sequence leaves the display.
                serialPort2.Write(_CustomerDispalyTitle);
                // The price comes from the grid's current row rather than from the argument, so
                // the grid must already be positioned on the item being added.
                string PriceOfCalaIsRial = ((gridEX1.GetValue("Price"))).ToString();
                // Values longer than the field keep only their leading characters, so a price of
                // 12345678 is shown as 1234567. The field width never changes, which keeps "SUM="
                // in a fixed column.
                if (PriceOfCalaIsRial.Length >= 7)
                {
                    // Cutting keeps the leading characters, so the shown price loses its lowest
                    // digits rather than its highest.
                    PriceOfCalaIsRial = PriceOfCalaIsRial.Substring(0, 7);
                }
                else
                {
                    // Short values are padded on the right with spaces. For example, 12500 becomes
                    // "12500  " (7 characters).
                    PriceOfCalaIsRial = PriceOfCalaIsRial + new string(' ', 7 - PriceOfCalaIsRial.Length);
                }
                // After appending, the string is exactly 12 characters: 7 for the price and 5 for
                // "SUM= ", including its trailing space.
                PriceOfCalaIsRial = PriceOfCalaIsRial + "SUM= ";
                // decimal.ToString uses the current culture and keeps the stored scale, so a value
                // of 1500.00 takes 7 of the 8 characters.
                string TotalPriceInRial = _TotalPrice.ToString();
                // A cut can stop in the middle of a fraction. For example, 1234567.50 is 10
                // characters and becomes "1234567.", ending on the decimal point.
                if (TotalPriceInRial.Length >= 8)
                {
                    // The total is cut the same way as the price, so both halves keep their widths
                    // and the line always totals 20 characters.
                    TotalPriceInRial = TotalPriceInRial.Substring(0, 8);
                }
                else
                {
                    // For example, a total of 345000 is padded to "345000  ", and the whole line
                    // becomes "12500  SUM= 345000  ", which is 20 characters.
                    TotalPriceInRial = TotalPriceInRial + new string(' ', 8 - TotalPriceInRial.Length);
                }
                // Price and total go out in a single Write with no line break appended. The
                // _TotalPrice argument feeds only the SUM field, while the item price always comes
                // from the grid's current row.
                serialPort2.Write(PriceOfCalaIsRial + TotalPriceInRial);
            }
        }
        /// <summary>
        /// Writes the closing line to the pole display: "Total = " followed by the amount, cut or
        /// padded to exactly 20 characters. Like the price line, it is gated on the per-host
        /// UseCustomerDisplay setting.
        /// </summary>
        private void WriteTotalToCustomerDisplay(decimal _TotalPrice)
        {
            // The gate uses the same per-host setting as the price line. When it is off, the port
            // is never written, and the end sequence is not sent either.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                // The end sequence is sent before the text, so the total follows whatever that
                // sequence leaves on the display.
                serialPort2.Write(_CustomerDispalyEnd);
                // "Total = " is 8 characters, counting the spaces around the equals sign. The
                // amount uses decimal.ToString with the current culture, as in the price line.
                string TempText = "Total = " + _TotalPrice.ToString();
                // The 8-character prefix leaves 12 characters for the amount, and any digits
                // beyond that are dropped. For example, 345000 gives "Total = 345000" plus 6
                // spaces of padding.
                if (TempText.Length >= 20)
                {
                    // For example, 123456789012.5 gives "Total = 123456789012.5", which is 22
                    // characters, cut to "Total = 123456789012" so the fraction is lost.
                    TempText = TempText.Substring(0, 20);
                }
                else
                {
                    // Padding keeps every write from this method exactly 20 characters long, the
                    // same width as the price line.
                    TempText = TempText + new string(' ', 20 - TempText.Length);
                }
                // Unlike the price line, nothing is read from the grid here, so this method does
                // not depend on which row is current.
                serialPort2.Write(TempText);
            }
        }
    }
}
