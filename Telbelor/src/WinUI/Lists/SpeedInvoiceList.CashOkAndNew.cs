/*
 * Handles three toolbar actions of the quick-invoice list: confirming the cash box, deleting
 * Movaghat entries, and starting a new invoice. Each handler applies its gates in a fixed order
 * before it opens a dialog or calls the data-access objects. These gates are the Amoozeshgahi
 * count limit where present, the _IsBargashti flag, and a per-user permission that depends on
 * whether MyInvoiceType is 'S'. The delete and new handlers then rebuild myWhereStr from the
 * status radio buttons, search column, search text and optional date range, and rebind
 * dataGridView1. ColumnSearch and myStatusSTR are shared form state that these rebuilds read and
 * rewrite.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Collections.Generic;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Opens the cash-box confirmation flow for the current invoice type and closes this list
        /// once a confirmation dialog has been shown.
        /// </summary>
        private void CashOk_Click(object sender, EventArgs e)
        {
            // IndexOf returns 0 when the text starts _Kit, so this gate applies only when
            // "Amoozeshgahi" occurs after the first character. The count from RetCountOfSanad must
            // then not exceed _MaxCountOfSanadInAmozeshgahi: with a limit of 100, a count of 100
            // still passes and 101 is refused.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                SanadDA sDA = new SanadDA();
                int CountOfSanad = sDA.RetCountOfSanad();
                if (CountOfSanad > SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                    return;
                }
            }

            // No confirmation is offered while _IsBargashti is set; this check comes after the
            // count limit, so the limit message can still appear first.
            if (_IsBargashti) return;

            if (MyInvoiceType == 'S')
            {
                // For type 'S' a user passes only with TaeedForiInvoiceFromModir, SuperVisor or
                // UserMiani set; otherwise a message is shown and the handler stops.
                if (HomePage.CurrentUser_Data.TaeedForiInvoiceFromModir == false && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // A UserMiani who is not a supervisor also needs the software setting
                // UserMianiCanTaeedSandogh to be true; supervisors never trigger this read.
                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == true)
                {
                    bool MianiTaeed = m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh");
                    if (MianiTaeed == false)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
            }
            else
            {
                // Every other invoice type uses TaeedRestForiInvoiceFromModir in place of
                // TaeedForiInvoiceFromModir; the UserMiani rule below is the same as for 'S'.
                if (HomePage.CurrentUser_Data.TaeedRestForiInvoiceFromModir == false && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == true)
                {
                    bool MianiTaeed = m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh");
                    if (MianiTaeed == false)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
            }

            // The TaeedSeparateByDate setting chooses between a per-date confirmation form and the
            // single TaeedeSandoghForm.
            bool SeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
            if (SeparateByDate == true)
            {
                IList<TaeedSeparateByDateDTO> MyTaeedSeparateByDateDTOList = new List<TaeedSeparateByDateDTO>();
                // Ordinary users get only their own dates, while supervisors and UserMiani users
                // pass 0 as the user id to FindTaeedSeparateByDate.
                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                    MyTaeedSeparateByDateDTOList = m_SpeedInvoiceDA.FindTaeedSeparateByDate(MyInvoiceType, HomePage.CurrentUser_Data.UserId);
                else
                    MyTaeedSeparateByDateDTOList = m_SpeedInvoiceDA.FindTaeedSeparateByDate(MyInvoiceType, 0);

                // When the list is empty no form opens and the list stays open, so the click has
                // no visible effect.
                if (MyTaeedSeparateByDateDTOList.Count > 0)
                {
                    TaeedSeparateByDateForm TaeedSeparateByDateFormitem = new TaeedSeparateByDateForm(MyTaeedSeparateByDateDTOList, MyInvoiceType);
                    TaeedSeparateByDateFormitem.ShowDialog();
                    // Close runs after the modal dialog returns, whatever the dialog result was.
                    Close();
                    return;
                }
            }
            else
            {
                // Without date separation the form receives the invoice type with 0 and an empty
                // string, and the list closes once the form is dismissed.
                TaeedeSandoghForm TaeedeSandoghFormitem = new TaeedeSandoghForm(MyInvoiceType, 0, "");
                TaeedeSandoghFormitem.ShowDialog();
                Close();
            }
        }

        /// <summary>
        /// Deletes the Movaghat entries of the chosen or current user for this invoice type after
        /// confirmation, then reruns the list query so the grids show what remains.
        /// </summary>
        private void Delete_Movaghat_Click(object sender, EventArgs e)
        {
            if (_IsBargashti) return;
            // A current row is required even though the deletion goes by user and type, not by the
            // selected row.
            if (dataGridView1.CurrentRow == null) return;

            // Without the matching delete permission for the type the handler returns silently
            // with no message; SuperVisor overrides both flags.
            if (MyInvoiceType == 'S')
            {
                if (HomePage.CurrentUser_Data.DelMovaghatForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;
            }
            else
            {
                if (HomePage.CurrentUser_Data.DelMovaghatRestForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;
            }

            // The try covers the confirmation, the delete, the query rebuild and the date
            // conversion; any exception is reported by message box, and the grid keeps its old
            // data source if the failure comes before rebinding.
            try
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // A myUser.UserId above 0 means a user is chosen in the list filter, and that
                    // user's entries are deleted; otherwise the logged-in user's entries are.
                    if (myUser.UserId > 0)
                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatByUserId(myUser.UserId, MyInvoiceType, "");
                    else
                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, "");
                    MsgBox.ShowMessage(0, "عمليات با موفقيت انجام شد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    // myStatusSTR keeps its previous value when none of the three radio buttons is
                    // checked.
                    if (radioButton_Kamel.Checked == true)
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                    else if (radioButton_Naghes.Checked == true)
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                    else if (radioButton_Hame.Checked == true)
                        myStatusSTR = "";

                    // The bare column name is qualified with the table for use in both WHERE and
                    // ORDER BY, and it is restored after the query so other code sees the short
                    // name again.
                    if (ColumnSearch == "SpeedInvoiceId")
                        ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";

                    // Example: user 7, type 'S', column SpeedInvoiceId, search text 12 and
                    // radioButton_Kamel checked give filters on UserId=7, InvoiceType='S',
                    // dbo.SpeedInvoice.SpeedInvoiceId Like '%12%' and StatusId=1.
                    if (myUser.UserId > 0)
                    {
                        // CustomerName is never used as a column; it is expanded into an OR over
                        // dbo.Customer.FirstName and LastName, both matched against the same text.
                        if (ColumnSearch != "CustomerName")
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                        else
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                    }
                    else
                    {
                        // With no user chosen, only the invoice type, search text and status
                        // restrict the rows.
                        if (ColumnSearch != "CustomerName")
                            myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                        else
                            myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                    }
                    // The optional range compares StartDate inclusively at both ends against the
                    // two converted mask texts.
                    if (checkBox_TwoDate.Checked == true)
                    {
                        String startDate;
                        String endDate;

                        DateTime oDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                        startDate = oDate.ToString();
                        // The date part is cut out of the culture-dependent ToString text at the
                        // first space. If that text has no space, IndexOf gives -1 and Substring
                        // throws, which the catch below reports.
                        startDate = startDate.Substring(0, startDate.IndexOf(' '));

                        DateTime eDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                        endDate = eDate.ToString();
                        endDate = endDate.Substring(0, endDate.IndexOf(' '));

                        myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + startDate + "') AND (dbo.SpeedInvoice.StartDate<='" + endDate + "')";
                    }
                    // _SortMode is appended right after the column in the ORDER BY clause.
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                        ColumnSearch = "SpeedInvoiceId";
                    // When the list is empty, the detail grid is rebound with a filter on
                    // SpeedInvoiceId 0 instead of keeping the items of the previously selected
                    // invoice.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }
                }

            }
            catch (Exception exe)
            {
                // Errors are only shown by message; nothing is undone here.
                MsgBox.ShowMessage(0, exe.Message, " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }

            return;
        }

        /// <summary>
        /// Starts a new invoice: after the limit and permission gates it opens the kiosk, invoice
        /// or restaurant form, then refreshes the list and totals. It refuses when a saved invoice
        /// of this user and type is already found.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // This is the same Amoozeshgahi gate as in the cash-box handler, but it counts
            // invoices through RetCountOfSpeedInvoice against
            // _MaxCountOfSpeedInvoiceInAmozeshgahi.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int CountOfSpeedInvoice = m_SpeedInvoiceDA.RetCountOfSpeedInvoice();
                if (CountOfSpeedInvoice > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }

            if (_IsBargashti) return;
            if (MyInvoiceType == 'S')
            {
                // Missing NewForiInvoice (type 'S') or NewRestForiInvoice (other types) ends the
                // handler silently unless the user is a supervisor.
                if (HomePage.CurrentUser_Data.NewForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;
            }
            else
            {
                if (HomePage.CurrentUser_Data.NewRestForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;
            }
            // Nothing happens while New_toolStripButton is disabled, even if this handler is
            // called.
            if (New_toolStripButton.Enabled == true)
            {
                // Per-PC settings are keyed by the host name, trimmed and lower-cased, so
                // differences in name casing map to the same record.
                bool MyKiosk = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseKiosk");
                // Kiosk mode needs both the host's UseKiosk setting and "Kiosk" after the first
                // character of _Kit. The kiosk form is always opened with 'S', and the list is not
                // refreshed afterwards.
                if (MyKiosk == true && SplashForm._Kit.IndexOf("Kiosk") > 0)
                {
                    KioskForoshForm h = new KioskForoshForm('S');
                    h.ShowDialog();
                    return;
                }
                bool SeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
                if (SeparateByDate == true)
                {
                    // With date separation the saved check is limited to today, formatted as eight
                    // digits (year, month, day) with the invariant culture so local calendar and
                    // digit settings do not change it.
                    string myDate = DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    // True means a saved invoice exists for this user, type and date; the else
                    // branch then shows a message instead of opening a form.
                    bool XXXX = m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, myDate);
                    if (XXXX == false)
                    {
                        // For type 'S' the host's ForiTarh value is reset to 0 before it is read;
                        // other types use whatever value is stored.
                        if (MyInvoiceType == 'S')
                            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh", 0);
                        if (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh") == 0)
                        {
                            InvoiceForm InvoiceFormitem = new InvoiceForm(MyInvoiceType);
                            InvoiceFormitem.ShowDialog();
                            // After the dialog closes, comboBox_SpeedInvoiceType is moved from
                            // index 1 back to 0; other indexes are left alone.
                            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
                                comboBox_SpeedInvoiceType.SelectedIndex = 0;
                        }
                        else
                        {
                            // A nonzero ForiTarh opens RestaurantForoshForm, which takes no
                            // invoice type.
                            RestaurantForoshForm RestaurantForoshFormitem = new RestaurantForoshForm();
                            RestaurantForoshFormitem.ShowDialog();
                            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
                                comboBox_SpeedInvoiceType.SelectedIndex = 0;
                        }
                        // This refresh repeats the query building of Delete_Movaghat_Click, so a
                        // change to the filter rules must be made in every copy.
                        if (radioButton_Kamel.Checked == true)
                            myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                        else if (radioButton_Naghes.Checked == true)
                            myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                        else if (radioButton_Hame.Checked == true)
                            myStatusSTR = "";

                        if (ColumnSearch == "SpeedInvoiceId")
                            ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";

                        if (myUser.UserId > 0)
                        {
                            if (ColumnSearch != "CustomerName")
                                myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                            else
                                myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                        }
                        else
                        {
                            if (ColumnSearch != "CustomerName")
                                myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                            else
                                myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                        }
                        if (checkBox_TwoDate.Checked == true)
                        {
                            String startDate;
                            String endDate;

                            DateTime oDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                            startDate = oDate.ToString();
                            // A converted date whose text has no space makes Substring throw, and
                            // this handler has no try, so the exception leaves the handler.
                            startDate = startDate.Substring(0, startDate.IndexOf(' '));

                            DateTime eDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                            endDate = eDate.ToString();
                            endDate = endDate.Substring(0, endDate.IndexOf(' '));

                            myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + startDate + "') AND (dbo.SpeedInvoice.StartDate<='" + endDate + "')";
                        }
                        // The ORDER BY uses the qualified column, and ColumnSearch is shortened
                        // again right after.
                        dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                            ColumnSearch = "SpeedInvoiceId";
                        if (dataGridView1.Rows.Count == 0)
                        {
                            dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                        }
                        // CalculatePrices is called only after the grids are rebound.
                        CalculatePrices();
                    }
                    else
                    {
                        // Supervisors and other users get different wording; both only inform, and
                        // the flow ends without opening a form.
                        if (HomePage.CurrentUser_Data.SuperVisor == true)
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        else
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                else
                {
                    // Without date separation an empty date is passed, so the check is not tied to
                    // today.
                    bool XXXX = m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, "");
                    if (XXXX == false)
                    {
                        // This uses the same ForiTarh reset and form choice as the dated branch.
                        if (MyInvoiceType == 'S')
                            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh", 0);
                        if (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh") == 0)
                        {
                            InvoiceForm InvoiceFormitem = new InvoiceForm(MyInvoiceType);
                            InvoiceFormitem.ShowDialog();
                            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
                                comboBox_SpeedInvoiceType.SelectedIndex = 0;
                        }
                        else
                        {
                            RestaurantForoshForm RestaurantForoshFormitem = new RestaurantForoshForm();
                            RestaurantForoshFormitem.ShowDialog();
                            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
                                comboBox_SpeedInvoiceType.SelectedIndex = 0;
                        }
                        // This is the same refresh as above; the two branches differ only in the
                        // date passed to IsSavedSpeedInvoiceByUserId and in the message text.
                        if (radioButton_Kamel.Checked == true)
                            myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                        else if (radioButton_Naghes.Checked == true)
                            myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                        else if (radioButton_Hame.Checked == true)
                            myStatusSTR = "";

                        if (ColumnSearch == "SpeedInvoiceId")
                            ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";

                        if (myUser.UserId > 0)
                        {
                            if (ColumnSearch != "CustomerName")
                                myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                            else
                                myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                        }
                        else
                        {
                            if (ColumnSearch != "CustomerName")
                                myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                            else
                                myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                        }
                        if (checkBox_TwoDate.Checked == true)
                        {
                            String startDate;
                            String endDate;

                            // As in the dated branch, a converted date without a space in its text
                            // throws here, uncaught by this handler.
                            DateTime oDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                            startDate = oDate.ToString();
                            startDate = startDate.Substring(0, startDate.IndexOf(' '));

                            DateTime eDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                            endDate = eDate.ToString();
                            endDate = endDate.Substring(0, endDate.IndexOf(' '));

                            myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + startDate + "') AND (dbo.SpeedInvoice.StartDate<='" + endDate + "')";
                        }
                        dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                            ColumnSearch = "SpeedInvoiceId";
                        if (dataGridView1.Rows.Count == 0)
                        {
                            dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                        }
                        // Totals are recalculated only when a form was opened, not when the new
                        // invoice is refused.
                        CalculatePrices();
                    }
                    else
                    {
                        // This message leaves out the date, matching the undated check above.
                        if (HomePage.CurrentUser_Data.SuperVisor == true)
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        else
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
