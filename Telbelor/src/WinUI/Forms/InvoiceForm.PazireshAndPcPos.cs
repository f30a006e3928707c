/*
 * Handles the telephone caller panel, barcode label printing and card-terminal payment callbacks
 * for the invoice form. Up to eight phone lines each keep a caller count, a customer id and a
 * call-log id in per-line fields, while _ActiveCallerIdLodId and TelCustomer point at the one call
 * currently shown. Cancelling or accepting a call clears that call's line slot and then promotes
 * the lowest-numbered line that still has both a caller and a customer, hiding panel_Tel when no
 * line qualifies. The card-terminal code configures _PcPosFactory by media type and, when a result
 * arrives, marshals its work back to the UI thread. ResponseReady shows raw and parsed terminal
 * replies only while ParsianFinished is false.
 */
using Intek.PcPosLibrary;
using Janus.Windows.GridEX;
using SolriVel;
using Newtonsoft.Json.Linq;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /*#####TELEPHONE#####*/

        private void button_CancelPaziresh_Click(object sender, EventArgs e)
        {
            // These three boxes are unticked here, while button_Paziresh_Click ticks
            // checkBox_BiroonBar, so cancelling undoes that part of an acceptance.
            checkBox_BiroonBar.Checked = false;
            checkBox_Peik.Checked = false;
            checkBox_PersoneliFood.Checked = false;



            // Any exception from the lookups below is shown as a message box, and per-line fields
            // changed before the failure stay changed.
            try
            {
                // Zero means no call is active, so line clearing is skipped and only the promotion
                // of a waiting line below runs.
                if (_ActiveCallerIdLodId > 0)
                {
                    CallerIdLogDATA RetCallerIdLogDATA = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The call-log record, not the form, says which of the eight lines the active
                    // call came in on; a line number outside 1 to 8 matches no case and clears
                    // nothing.
                    switch (RetCallerIdLogDATA.LineNumber)
                    {
                        case 1:
                            {
                                Line1NumbersOfCallerId = 0;
                                Line1CustomerId = 0;
                                Line1CallerIdLodId = 0;
                                button_Line1.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 2:
                            {
                                Line2NumbersOfCallerId = 0;
                                Line2CustomerId = 0;
                                Line2CallerIdLodId = 0;
                                button_Line2.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 3:
                            {
                                Line3NumbersOfCallerId = 0;
                                Line3CustomerId = 0;
                                Line3CallerIdLodId = 0;
                                button_Line3.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 4:
                            {
                                Line4NumbersOfCallerId = 0;
                                Line4CustomerId = 0;
                                Line4CallerIdLodId = 0;
                                button_Line4.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 5:
                            {
                                Line5NumbersOfCallerId = 0;
                                Line5CustomerId = 0;
                                Line5CallerIdLodId = 0;
                                button_Line5.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 6:
                            {
                                Line6NumbersOfCallerId = 0;
                                Line6CustomerId = 0;
                                Line6CallerIdLodId = 0;
                                button_Line6.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 7:
                            {
                                Line7NumbersOfCallerId = 0;
                                Line7CustomerId = 0;
                                Line7CallerIdLodId = 0;
                                button_Line7.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 8:
                            {
                                Line8NumbersOfCallerId = 0;
                                Line8CustomerId = 0;
                                Line8CallerIdLodId = 0;
                                button_Line8.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                    }
                }
                // The active call is reset before promotion, so if no line qualifies the zero left
                // here makes the check below hide the panel.
                _ActiveCallerIdLodId = 0;
                TelCustomer = null;
                if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line1CustomerId);
                    // The label is built in three steps: the caller's first and last name, then
                    // the address, then the customer code, each on its own line through the \n
                    // separators.
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line2CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line3CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line4CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line5CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line6CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line7CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line8CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }

                // No remaining line qualified, so the telephone panel is hidden and TelCustomer is
                // cleared.
                if (_ActiveCallerIdLodId == 0)
                {
                    panel_Tel.Visible = false;
                    TelCustomer = null;
                }

            }
            catch (Exception ex)
            {
                // Errors are only shown to the user; the handler does not retry or roll back.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Accepts the shown call: copies TelCustomer into the invoice fields and into the document
        /// being edited, records the acceptance in the call log, then moves on to the next waiting
        /// line.
        /// </summary>
        private void button_Paziresh_Click(object sender, EventArgs e)
        {
            // TelCustomer is non-null only while a call is shown, so pressing the button with no
            // call shows a message instead.
            if (TelCustomer != null)
            {
                comboBox_Customer.SelectedValue = TelCustomer.CustomerId;
                textBox_CustomerCode.Text = TelCustomer.CustomerCode;
                // The edit box always shows the balance's magnitude while its sign picks the label
                // text below; for example, -250 displays 250 with the negative-balance label, and
                // 0 shows an empty label.
                decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(TelCustomer.CustomerId);
                numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
                if (MandehHesab == 0)
                {
                    label_BedBesMandehHesab.Text = "";
                }
                if (MandehHesab > 0)
                {
                    label_BedBesMandehHesab.Text = "بدهكار";
                }
                if (MandehHesab < 0)
                {
                    label_BedBesMandehHesab.Text = "بستانكار";
                }
                textBox_CustomerCode.Text = TelCustomer.CustomerCode;
                textBox_Address.Text = TelCustomer.Address;
                textBox_OfficeTel.Text = TelCustomer.OfficeTel;
                textBox_OfficeMobile.Text = TelCustomer.OfficeMobile;
                textBox_OfficeMobile.Text = TelCustomer.OfficeMobile;
                // The description box is emptied so that text from an earlier invoice does not
                // carry over to this caller's invoice.
                textBox_InvoiceDescription.Text = "";
                checkBox_BiroonBar.Checked = true;
                // mych selects which of three document objects is being edited; the chosen one
                // receives the customer id and a customer record fetched again by that id. Any
                // other character leaves all three objects untouched.
                switch (mych)
                {
                    case 'F':
                    case 'X':
                    case 'R':
                    case 'K':
                    case 'Y':
                        my_InvoiceDATA.CustomerId = TelCustomer.CustomerId;
                        my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                        break;
                    case 'S':
                    case 'D':
                        my_SpeedInvoiceDATA.CustomerId = TelCustomer.CustomerId;
                        my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                        break;
                    case 'P':
                    case 'A':
                        my_PreInvoiceDATA.CustomerId = TelCustomer.CustomerId;
                        my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_PreInvoiceDATA.CustomerId);
                        break;
                    default:
                        break;
                }

                // The form fields above are already filled before this block runs, so a failure
                // here leaves the invoice populated while the call's line stays occupied.
                try
                {
                    //################Paziresh#################
                    CallerIdLogDATA RetCallerIdLogDATA = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log entry is marked as accepted before its line slot is cleared, so if
                    // this update throws, the line is not freed.
                    m_CallerIdLogDA.UpdateToPaziresh(RetCallerIdLogDATA);
                    // This clearing and the promotion below repeat the steps in
                    // button_CancelPaziresh_Click, so the two handlers must be changed together to
                    // keep the line fields consistent.
                    switch (RetCallerIdLogDATA.LineNumber)
                    {
                        case 1:
                            {
                                Line1NumbersOfCallerId = 0;
                                Line1CustomerId = 0;
                                Line1CallerIdLodId = 0;
                                button_Line1.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 2:
                            {
                                Line2NumbersOfCallerId = 0;
                                Line2CustomerId = 0;
                                Line2CallerIdLodId = 0;
                                button_Line2.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 3:
                            {
                                Line3NumbersOfCallerId = 0;
                                Line3CustomerId = 0;
                                Line3CallerIdLodId = 0;
                                button_Line3.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 4:
                            {
                                Line4NumbersOfCallerId = 0;
                                Line4CustomerId = 0;
                                Line4CallerIdLodId = 0;
                                button_Line4.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 5:
                            {
                                Line5NumbersOfCallerId = 0;
                                Line5CustomerId = 0;
                                Line5CallerIdLodId = 0;
                                button_Line5.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 6:
                            {
                                Line6NumbersOfCallerId = 0;
                                Line6CustomerId = 0;
                                Line6CallerIdLodId = 0;
                                button_Line6.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 7:
                            {
                                Line7NumbersOfCallerId = 0;
                                Line7CustomerId = 0;
                                Line7CallerIdLodId = 0;
                                button_Line7.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                        case 8:
                            {
                                Line8NumbersOfCallerId = 0;
                                Line8CustomerId = 0;
                                Line8CallerIdLodId = 0;
                                button_Line8.BackColor = System.Drawing.Color.Silver;
                                label_CustomerCallerId.Text = "";
                                break;
                            }
                    }
                    // Promoting here lets the next waiting call appear as soon as one is accepted,
                    // without another click.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line1CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line2CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line3CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line4CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line5CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line6CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line7CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line8CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }

                    // With no other line waiting, the panel is hidden until a new call fills a
                    // line slot.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panel_Tel.Visible = false;
                        TelCustomer = null;
                    }
                    //################Paziresh#################
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                // Shown when no call is active, so nothing on the invoice is changed.
                MessageBox.Show("تماس تلفنی ندارید .");
            }
        }

        /*#####TELEPHONE#####*/

        private void PrintBarcodeListi_Click(object sender, EventArgs e)
        {
            // The query with a ProductId of zero serves only to get the Product table's column
            // layout; its rows are then cleared and the table is refilled from the grid.
            System.Data.DataSet ds = m_ProductDA.FindAllProductForprintLableBarcodeListi("where (dbo.Product.ProductId=0)");
            ds.Tables["Product"].Rows.Clear();
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                // Moving the grid's current row makes the following GetValue calls read the
                // columns of row i.
                gridEX1.Row = i;
                DataRow dr = ds.Tables["Product"].NewRow();
                int ProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // Name and code come from the stored product record, not from the grid, so each
                // row needs one lookup by id.
                var theProduct = m_ProductDA.GetById(ProductId);
                dr["ProductId"] = ProductId;
                dr["ProductName"] = theProduct.ProductName;
                dr["ProductCode"] = theProduct.ProductCode;
                // The quantity may use '/' as its decimal separator; it is normalised to '.' and
                // only the whole part is kept. For example "3/5" prints 3 labels, while "0/5"
                // gives 0 and falls back to one label.
                string few = System.Convert.ToString(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                string[] _few = few.Split('.');
                int few1 = int.Parse(_few[0]);
                if (few1 > 0)
                {
                    dr["FewPrint"] = few1;
                }
                else
                {
                    dr["FewPrint"] = 1;
                }
                // Products with an empty code get a row built but never added, so no label is
                // printed for them.
                if (theProduct.ProductCode != "")
                {
                    ds.Tables["Product"].Rows.Add(dr);
                }
            }
            // The dialog is modal, so this handler waits until the label form closes.
            PrintBarcodeListiForm x = new PrintBarcodeListiForm(ds);
            x.ShowDialog();
            ds = null;
        }
        /// <summary>
        /// Sets up the terminal transport through TransactionMediaInitialization, then initializes
        /// the factory with English responses and asynchronous mode.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            bool chekedPosdevice;
            chekedPosdevice = TransactionMediaInitialization(ComPort, PosIP);
            if (chekedPosdevice == true)
            {
                return false;
            }
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.LANG_EN, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Only the transport matching _mediaType is set: COM uses the serial port name and LAN
        /// uses the IP address; any other media type sets neither before initialization.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.COM) _PcPosFactory.SetCom(ComPort);
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.LAN) _PcPosFactory.SetLan(PosIP);
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.LANG_EN, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Receives a terminal result, possibly off the UI thread, so every UI action below goes
        /// through Invoke whenever InvokeRequired is true.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            bool AutoZakhirehAfterCompletedPos = false;

            // A null result is ignored, with no message and no save.
            if (posResult == null) return;

            // Response code "00" is treated as an approved payment; any other code only shows the
            // terminal's description.
            if (posResult.ResponseCode == "00")
            {
                // The setting is read again on each approval, so changing it takes effect on the
                // next payment. When it is on, the invoice is saved through ZakhirehForiClick
                // instead of showing the description.
                AutoZakhirehAfterCompletedPos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                if (AutoZakhirehAfterCompletedPos == true)
                {
                    // Invoke blocks this callback until the UI thread has finished running the
                    // save.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            ZakhirehForiClick();
                        }));
                    }
                    else
                    {
                        ZakhirehForiClick();
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            MessageBox.Show(posResult.ResponseDescription);
                        }));
                    }
                    else
                    {
                        MessageBox.Show(posResult.ResponseDescription);
                    }
                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        MessageBox.Show(posResult.ResponseDescription);
                    }));
                }
                else
                {
                    MessageBox.Show(posResult.ResponseDescription);
                }
            }
        }

        /// <summary>
        /// Called from another thread, the method re-invokes itself on the UI thread with the same
        /// raw text and does nothing more on the calling thread.
        /// </summary>
        private void ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), new object[] { raw_response });
            }
            else
            {
                // Once ParsianFinished is set, later responses are dropped and both boxes keep
                // their last contents.
                if (!ParsianFinished)
                {
                    txt_raw_resp.Text = raw_response;
                    // The parsed form of the same reply is shown next to the raw text, so both
                    // always describe the same response.
                    txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response);
                }
            }
        }
    }
}
