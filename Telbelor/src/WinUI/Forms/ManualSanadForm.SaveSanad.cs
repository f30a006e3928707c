/*
 * Saves the accounting document (sanad) being edited in this form, either inserting a new one or
 * updating an existing one, after validating the grid rows and the date. Header fields and grid
 * rows are copied into mySanad_Data, and balancing lines are added for any incoming or outgoing
 * cheques attached through _myCheckIn and _myCheckOut. The m_SanadDA, m_CommonDA, m_UserDA and
 * m_SarfaslDA members do the database reads, writes, date conversions and numbering. After a
 * successful new save the form is cleared for the next document, while the edit path closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Janus.Windows.EditControls;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class ManualSanadForm : BaseForm1
    {
        /// <summary>
        /// Save button handler, run top to bottom: limits and validation first, then building the
        /// detail list, then the cheque balancing lines, then insert or update, then printing and
        /// the form reset. Each failed check shows a message, or stays silent, and returns before
        /// anything is written.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            // In a kit whose name contains this marker, saving is refused once the stored document
            // count is above _MaxCountOfSanadInAmozeshgahi. Because the test is strictly greater,
            // a count equal to the maximum still saves.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int _Count = m_SanadDA.RetCountOfSanad();

                if (_Count > SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                    return;
                }
            }

            // With one grid row or none, the click does nothing at all.
            if (gridEX1.RowCount > 1)
            {

                // The closing comment of the document is limited to 500 characters; 501 or more
                // shows the warning and stops.
                if (textBox1.Text.Length > 500)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی ! \nتعداد کارکترهای توضیح سند نباید از 500 کارکتر بیشتر باشد \nلطفا توضیح انتهایی سند را اصلاح فرمائید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    return;

                }
                // _Error collects the outcome of the checks below; the save block further down
                // only runs while it is still false.
                _Error = false;
                // Moves the grid to the row at index RowCount, one past the last record index. The
                // debit (Bed) and credit (Bes) values read there are used as the whole document's
                // figures in the two checks below.
                gridEX1.Row = gridEX1.RowCount;

                var _bed = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                var _bes = Convert.ToDecimal(gridEX1.GetValue("Bes"));

                // A document whose debit and credit are both zero is rejected.
                if (_bed == 0 && _bes == 0)
                {
                    MessageBox.Show("مقداري در ستون بدهكار و بستانكار ، وارد نكردهايد ");
                    _Error = true;
                    return;
                }

                // Debit and credit must be equal. For example, a debit of 1,500,000 against a
                // credit of 1,200,000 stops the save, and the message shows the difference as
                // 300,000 with thousands separators.
                if (_bed != _bes)
                {
                    MessageBox.Show("سند تراز نمي باشد" + "\n" + "مانده تراز :  " + string.Format("{0:N0}", Math.Abs(_bed - _bes)));
                    _Error = true;
                    return;
                }

                // Scans every row and stops at the first one that has zero in both amount columns
                // or no SarfaslId.
                for (int i = 0; i < gridEX1.RowCount; i++)
                {
                    gridEX1.Row = i;
                    var _bed2 = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                    var _bes2 = Convert.ToDecimal(gridEX1.GetValue("Bes"));

                    if ((_bed2 == 0 && _bes2 == 0) || gridEX1.GetValue("SarfaslId") == null)
                    {
                        _Error = true;
                        break;
                    }
                }

                // Offers to remove the rows found above. Answering no leaves the grid unchanged.
                if (_Error)
                {
                    var _Question = "آيا سطرهايي كه مقدار ستون بدهكار و بستانكار آنها ، صفر ";
                    _Question += "\n";
                    _Question += "ميباشد ، حذف شوند؟";
                    if (MsgBox.ShowMessage(0, _Question, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.OK)
                    {
                        // Removes every empty or account-less row. After a Delete the next row
                        // moves into index i, so i is stepped back to test that index again.
                        for (int i = 0; i < gridEX1.RowCount; i++)
                        {
                            gridEX1.Row = i;
                            var _bed2 = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                            var _bes2 = Convert.ToDecimal(gridEX1.GetValue("Bes"));

                            if ((_bed2 == 0 && _bes2 == 0) || gridEX1.GetValue("SarfaslId") == null)
                            {
                                gridEX1.CurrentRow.Delete();
                                i--;
                            }
                        }

                        gridEX1.Refresh();
                    }
                }

                // Users who have neither the CanOldDate right nor supervisor rights may not save
                // with a date earlier than today.
                if (!HomePage.CurrentUser_Data.CanOldDate && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    // Today's date goes through the Shamsi text form and back, so it compares like
                    // for like with the entered date, which also starts as Shamsi text from
                    // maskedEditBox1.
                    var _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    DateTime _Date1 = m_CommonDA.ShamsiToMiladi(_Date);
                    DateTime _date2 = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                    if (_date2 < _Date1)
                    {
                        MsgBox.ShowMessageFarsi(0,
                            "کاربر گرامی : \nشما به تاریخ روز قبل ، مجاز به ثبت سند نمی باشید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Error = true;
                    }
                }

                if (!_Error)
                {
                    // Fills the header from the form. Only a new document takes the current user
                    // as owner; an edited one keeps its existing UserId, whose user record is then
                    // loaded.
                    mySanad_Data.StatusId = 1;
                    mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                    if (NewMode)
                    {
                        mySanad_Data.UserId = HomePage.CurrentUser_Data.UserId;
                    }
                    mySanad_Data.theUser = m_UserDA.GetById(mySanad_Data.UserId);
                    mySanad_Data.Comment = SafeFarsiStr(textBox1.Text);
                    mySanad_Data.AtfNumber = Convert.ToInt32(numericEditBox_AtfNumber.Value);


                    // Detail lines are rebuilt from the grid on every save, so stale lines from an
                    // earlier attempt never remain in the list.
                    mySanad_Data.SanadDetails.Clear();
                    for (int i = 0; i < gridEX1.RowCount; i++)
                    {
                        var _SanadDetail = new SanadDetailDATA();
                        gridEX1.Row = i;
                        // Convert.ToString turns a null cell into an empty string, so a missing
                        // code falls through the switch below without error.
                        var _sarfaslCode = Convert.ToString(gridEX1.GetValue("SarfaslCode"));
                        // The account code is split by its length into 3 digits of Col, then 4 of
                        // Moien, then 4 of Tafzili. For example, "1040012" (7 characters) gives
                        // Col "104", Moien "0012" and an empty Tafzili. Any length other than 3, 7
                        // or 11 leaves the three code fields as SanadDetailDATA's defaults.
                        switch (_sarfaslCode.Length)
                        {
                            case 3:
                                _SanadDetail.Col_Code = _sarfaslCode;
                                _SanadDetail.Moien_Code = "";
                                _SanadDetail.Tafzili_Code = "";
                                break;
                            case 7:
                                _SanadDetail.Col_Code = _sarfaslCode.Substring(0, 3);
                                _SanadDetail.Moien_Code = _sarfaslCode.Substring(3, 4);
                                _SanadDetail.Tafzili_Code = "";
                                break;
                            case 11:
                                _SanadDetail.Col_Code = _sarfaslCode.Substring(0, 3);
                                _SanadDetail.Moien_Code = _sarfaslCode.Substring(3, 4);
                                _SanadDetail.Tafzili_Code = _sarfaslCode.Substring(7, 4);
                                break;
                        }

                        _SanadDetail.CommentLine = SafeFarsiStr(Convert.ToString(gridEX1.GetValue("CommentLine")));
                        _SanadDetail.Bed = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                        _SanadDetail.Bes = Convert.ToDecimal(gridEX1.GetValue("Bes"));
                        // Convert.ToDecimal and Convert.ToInt32 return 0 for a null cell, so blank
                        // amounts or a blank expense center are saved as zero.
                        _SanadDetail.ExpenseCenterId = Convert.ToInt32(gridEX1.GetValue("ExpenseCenterId"));

                        mySanad_Data.SanadDetails.Add(_SanadDetail);

                        // Except for the documents with SanadId 1 and 2, a document that has
                        // cheques attached may not use account 402 or 104 in its manual lines.
                        // Those accounts get their own lines automatically further down. The first
                        // such row stops the save.
                        if (mySanad_Data.SanadId != 1 && mySanad_Data.SanadId != 2)
                        {
                            if (_myCheckIn.Count > 0 || _myCheckOut.Count > 0)
                            {
                                if (_SanadDetail.Col_Code == "402" || _SanadDetail.Col_Code == "104")
                                {
                                    _Error = true;
                                    MsgBox.ShowMessageFarsi(0,
                                        "کاربر گرامی : \n\nباتوجه به اینکه در سند چک ثبت نموده اید ، \nنباید از سرفصل اسناد پرداختنی یا اسناد دریافتنی در سطرهای سند استفاده نمایید \nدر صورتیکه در سند چک ثبت شده باشد ، نرم افزار بعد از تایید ، ثبتهای مربوط به اسناد پرداختنی و دریافتنی را اتوماتیک انجام میدهد ",
                                        " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                    }                    


                    // When the form was opened from the bounced-cheque flow (IsFromBargashtCheck),
                    // nothing is saved here; see the else branch at the end.
                    if (!IsFromBargashtCheck)
                    {
                        mySanad_Data.TheCheckIn = _myCheckIn;
                        mySanad_Data.TheCheckOut = _myCheckOut;
                        mySanad_Data.TheCheckKharji = _myCheckKharji;


                        var _customerDa = new CustomerDA();

                        var _Ok = true;

                        // Documents numbered 1 or 2 with no sub-number carry no cheques, so their
                        // cheque lists are emptied before the balancing lines are built.
                        if (mySanad_Data.SanadNumber1 == 1 && mySanad_Data.SanadNumber2 == 0) { _Ok = false; }
                        if (mySanad_Data.SanadNumber1 == 2 && mySanad_Data.SanadNumber2 == 0) { _Ok = false; }

                        if (_Ok == false)
                        {
                            mySanad_Data.TheCheckIn.Clear();
                            mySanad_Data.TheCheckOut.Clear();
                            mySanad_Data.TheCheckKharji.Clear();
                        }

                        // For incoming cheques, each one adds a credit line for its Price on its
                        // source account, and one debit line on account 104 then carries their
                        // total. For example, cheques of 200 and 300 add two credit lines and a
                        // single 104 debit of 500, so the document stays balanced.
                        if (mySanad_Data.TheCheckIn.Count > 0)
                        {
                            decimal _Bes_402 = 0;

                            for (int i = 0; i < mySanad_Data.TheCheckIn.Count; i++)
                            {
                                // A cheque with a source account uses that account's codes.
                                // Otherwise a source customer supplies them. A cheque with neither
                                // id above zero adds no line and is not counted in the total.
                                if (mySanad_Data.TheCheckIn[i].SarfaslSourceId > 0)
                                {
                                    var _SarfaslOutput = m_SarfaslDA.GetById(mySanad_Data.TheCheckIn[i].SarfaslSourceId);

                                    var _SanadDetail = new SanadDetailDATA();
                                    _SanadDetail.Col_Code = _SarfaslOutput.Col_Code;
                                    _SanadDetail.Moien_Code = _SarfaslOutput.Moien_Code;
                                    _SanadDetail.Tafzili_Code = _SarfaslOutput.Tafzili_Code;
                                    _SanadDetail.CommentLine = "";
                                    _SanadDetail.Bed = 0;
                                    _SanadDetail.Bes = mySanad_Data.TheCheckIn[i].Price;
                                    _SanadDetail.ExpenseCenterId = 0;
                                    _SanadDetail.TypeLine = "N";

                                    mySanad_Data.SanadDetails.Add(_SanadDetail);

                                    _Bes_402 = _Bes_402 + _SanadDetail.Bes;
                                }
                                else if (mySanad_Data.TheCheckIn[i].CustomerSourceId > 0)
                                {
                                    var _CustomerData = _customerDa.GetById(mySanad_Data.TheCheckIn[i].CustomerSourceId);
                                    var _SanadDetail = new SanadDetailDATA();

                                    // The customer's credit-side account codes are preferred, and
                                    // the debit-side ones are used when the credit-side Col code
                                    // is empty. If both are empty, the line keeps its default
                                    // codes.
                                    if (_CustomerData.Col_Code_Bes != "")
                                    {
                                        _SanadDetail.Col_Code = _CustomerData.Col_Code_Bes;
                                        _SanadDetail.Moien_Code = _CustomerData.Moien_Code_Bes;
                                        _SanadDetail.Tafzili_Code = _CustomerData.Tafzili_Code_Bes;
                                    }
                                    else if (_CustomerData.Col_Code_Bed != "")
                                    {
                                        _SanadDetail.Col_Code = _CustomerData.Col_Code_Bed;
                                        _SanadDetail.Moien_Code = _CustomerData.Moien_Code_Bed;
                                        _SanadDetail.Tafzili_Code = _CustomerData.Tafzili_Code_Bed;
                                    }

                                    _SanadDetail.CommentLine = "";
                                    _SanadDetail.Bed = 0;
                                    _SanadDetail.Bes = mySanad_Data.TheCheckIn[i].Price;
                                    _SanadDetail.ExpenseCenterId = 0;
                                    _SanadDetail.TypeLine = "N";

                                    mySanad_Data.SanadDetails.Add(_SanadDetail);

                                    _Bes_402 = _Bes_402 + _SanadDetail.Bes;
                                }
                            }

                            // The 104 line is only added when the cheques added a positive total.
                            if (_Bes_402 > 0)
                            {
                                var _SanadDetail = new SanadDetailDATA();
                                _SanadDetail.Col_Code = "104";
                                _SanadDetail.Moien_Code = "";
                                _SanadDetail.Tafzili_Code = "";
                                _SanadDetail.CommentLine = "";
                                _SanadDetail.Bed = _Bes_402;
                                _SanadDetail.Bes = 0;
                                _SanadDetail.ExpenseCenterId = 0;
                                _SanadDetail.TypeLine = "N";

                                mySanad_Data.SanadDetails.Add(_SanadDetail);
                            }
                        }

                        // Outgoing cheques mirror the incoming case: one debit line per cheque on
                        // its destination account or customer, and a single credit line on account
                        // 402 for their total.
                        if (mySanad_Data.TheCheckOut.Count > 0)
                        {
                            decimal _Bed_104 = 0;

                            for (int i = 0; i < mySanad_Data.TheCheckOut.Count; i++)
                            {
                                if (mySanad_Data.TheCheckOut[i].SarfaslDestId > 0)
                                {
                                    var _SarfaslOutput = m_SarfaslDA.GetById(mySanad_Data.TheCheckOut[i].SarfaslDestId);

                                    var _SanadDetail = new SanadDetailDATA();
                                    _SanadDetail.Col_Code = _SarfaslOutput.Col_Code;
                                    _SanadDetail.Moien_Code = _SarfaslOutput.Moien_Code;
                                    _SanadDetail.Tafzili_Code = _SarfaslOutput.Tafzili_Code;
                                    _SanadDetail.CommentLine = "";
                                    _SanadDetail.Bed = mySanad_Data.TheCheckOut[i].Price;
                                    _SanadDetail.Bes = 0;
                                    _SanadDetail.ExpenseCenterId = 0;
                                    _SanadDetail.TypeLine = "N";

                                    mySanad_Data.SanadDetails.Add(_SanadDetail);

                                    _Bed_104 = _Bed_104 + _SanadDetail.Bed;

                                }
                                else if (mySanad_Data.TheCheckOut[i].CustomerDestId > 0)
                                {
                                    var _CustomerData = _customerDa.GetById(mySanad_Data.TheCheckOut[i].CustomerDestId);
                                    var _SanadDetail = new SanadDetailDATA();

                                    // For outgoing cheques the customer's debit-side codes are
                                    // tried first and the credit-side codes second, the reverse of
                                    // the incoming case.
                                    if (_CustomerData.Col_Code_Bed != "")
                                    {
                                        _SanadDetail.Col_Code = _CustomerData.Col_Code_Bed;
                                        _SanadDetail.Moien_Code = _CustomerData.Moien_Code_Bed;
                                        _SanadDetail.Tafzili_Code = _CustomerData.Tafzili_Code_Bed;
                                    }
                                    else if (_CustomerData.Col_Code_Bes != "")
                                    {
                                        _SanadDetail.Col_Code = _CustomerData.Col_Code_Bes;
                                        _SanadDetail.Moien_Code = _CustomerData.Moien_Code_Bes;
                                        _SanadDetail.Tafzili_Code = _CustomerData.Tafzili_Code_Bes;
                                    }

                                    _SanadDetail.CommentLine = "";
                                    _SanadDetail.Bed = mySanad_Data.TheCheckOut[i].Price;
                                    _SanadDetail.Bes = 0;
                                    _SanadDetail.ExpenseCenterId = 0;
                                    _SanadDetail.TypeLine = "N";

                                    mySanad_Data.SanadDetails.Add(_SanadDetail);

                                    _Bed_104 = _Bed_104 + _SanadDetail.Bed;
                                }
                            }

                            if (_Bed_104 > 0)
                            {
                                var _SanadDetail = new SanadDetailDATA();
                                _SanadDetail.Col_Code = "402";
                                _SanadDetail.Moien_Code = "";
                                _SanadDetail.Tafzili_Code = "";
                                _SanadDetail.CommentLine = "";
                                _SanadDetail.Bed = 0;
                                _SanadDetail.Bes = _Bed_104;
                                _SanadDetail.ExpenseCenterId = 0;
                                _SanadDetail.TypeLine = "N";

                                mySanad_Data.SanadDetails.Add(_SanadDetail);
                            }
                        }

                        // New document: clears the automatic-source flags, stamps the date and
                        // current time, and then works out the document number.
                        if (NewMode)
                        {
                            mySanad_Data.SaveFromAuto = false;
                            mySanad_Data.SaveFromInvoice = false;
                            mySanad_Data.End_Save = false;
                            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                            mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();

                            // Unless the form was opened for the first period's document, the date
                            // must not fall before the date DateOfFirstDaemiSanad returns. When it
                            // reports _IsGhati as set, the save stops without a message.
                            if (_FromFirstDoreh == false)
                            {
                                var _IsGhati = false;
                                DateTime _dataDoreh = m_SanadDA.DateOfFirstDaemiSanad(ref _IsGhati);
                                if (mySanad_Data.SanadDate < _dataDoreh)
                                {
                                    MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                    return;
                                }

                                if (_IsGhati)
                                {
                                    return;
                                }

                                var _Sanad1 = 0;
                                var _Sanad2 = 0;
                                // Calc_Sanad1_Sanad2_ForNew works out the main number and the
                                // sub-number from the date through its ref arguments.
                                m_SanadDA.Calc_Sanad1_Sanad2_ForNew(mySanad_Data.SanadDate, ref _Sanad1, ref _Sanad2);
                                mySanad_Data.SanadNumber1 = _Sanad1;
                                mySanad_Data.SanadNumber2 = _Sanad2;
                            }
                            else
                            {
                                // For the first period's document the number comes from
                                // _SanadNumber and there is no sub-number.
                                mySanad_Data.SanadNumber1 = _SanadNumber;
                                mySanad_Data.SanadNumber2 = 0;
                            }


                            // A main number of 0 means no number could be given, so nothing is
                            // saved and no message is shown.
                            if (mySanad_Data.SanadNumber1 == 0)
                            {
                                return;
                            }





                            // Insert returns the new document id. A value above zero is treated as
                            // success.
                            var _ID = m_SanadDA.Insert(mySanad_Data);

                            if (_ID > 0)
                            {
                                // Once saved, the attached cheque lists are emptied so the next
                                // document on this form starts with none.
                                _myCheckIn.Clear();
                                _myCheckOut.Clear();
                                _myCheckKharji.Clear();

                                mySanad_Data.TheCheckIn = _myCheckIn;
                                mySanad_Data.TheCheckOut = _myCheckOut;
                                mySanad_Data.TheCheckKharji = _myCheckKharji;

                                var _TotalSanadName = "";
                                // The number shown in the confirmation dialog is "N" without a
                                // sub-number and "N/M" with one, for example "15/2".
                                if (mySanad_Data.SanadNumber2 == 0)
                                {
                                    _TotalSanadName = (mySanad_Data.SanadNumber1).ToString();
                                    var _MySanad = new SabtSanadForm(_ID, _TotalSanadName);
                                    _MySanad.ShowDialog();
                                }
                                else
                                {
                                    _TotalSanadName = (mySanad_Data.SanadNumber1).ToString() + "/" + (mySanad_Data.SanadNumber2).ToString();
                                    var _MySanad = new SabtSanadForm(_ID, _TotalSanadName);
                                    _MySanad.ShowDialog();
                                }

                                label12.Text = "";
                                label1.Text = "";
                                label13.Text = "";

                                // When printing is ticked, the saved document is printed as many
                                // times as integerUpDown1 says; a count of zero prints nothing.
                                var _PrintCount = Convert.ToInt32(integerUpDown1.Value);

                                if (checkBox_Print.Checked && (_PrintCount > 0))
                                {
                                    for (int i = 0; i < _PrintCount; i++)
                                    {
                                        PrintMySanad(_ID);
                                    }
                                }

                                // When the form was opened from the insurance-and-salary flow, it
                                // closes right after the save without asking the closing question.
                                if (_FromBimehHoghogh)
                                {
                                    _KhorojWithoutQuestion = true;
                                    Close();
                                }
                            }
                            else
                            {
                                MessageBox.Show("ثبت سند با اشكال مواجه شد ");
                            }
                        }
                        else
                        {
                            // Edit: the stored copy is reloaded first, and a null result means
                            // another user has already deleted the document.
                            var _SanadData = m_SanadDA.GetById(mySanad_Data.SanadId);
                            if (_SanadData == null)
                            {
                                MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            // Only a changed date triggers the closed-period checks and
                            // renumbering. Calc_Sanad1_Sanad2_ForEdit is given both the new and
                            // the stored date together with the current numbers, and returns the
                            // new ones by ref.
                            if (_SanadData.SanadDate != mySanad_Data.SanadDate)
                            {
                                var _IsGhati = false;
                                DateTime _dataDoreh = m_SanadDA.DateOfFirstDaemiSanad(ref _IsGhati);
                                if (mySanad_Data.SanadDate < _dataDoreh)
                                {
                                    MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                    return;
                                }

                                if (_IsGhati)
                                {
                                    return;
                                }

                                mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                                mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();

                                var _Sanad1 = mySanad_Data.SanadNumber1;
                                var _Sanad2 = mySanad_Data.SanadNumber2;
                                m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(mySanad_Data.SanadDate, _SanadData.SanadDate, ref _Sanad1, ref _Sanad2);
                                mySanad_Data.SanadNumber1 = _Sanad1;
                                mySanad_Data.SanadNumber2 = _Sanad2;
                            }


                            // As for a new document, a main number of 0 ends the save silently.
                            if (mySanad_Data.SanadNumber1 == 0)
                            {
                                return;
                            }

                            var _IsEditApp = 0;
                            // The id is kept before Update so the print loop below has it whatever
                            // Update does to mySanad_Data.
                            var _SanadId = mySanad_Data.SanadId;

                            // Update reports through _IsEditApp. Any nonzero value shows the
                            // message that another user has changed the document.
                            m_SanadDA.Update(mySanad_Data, out _IsEditApp);

                            if (_IsEditApp != 0)
                            {
                               MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                            else if (_IsEditApp == -1)
                            {
                                MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }


                            // Prints the edited document as many times as requested, then closes
                            // the form.
                            var _PrintCount = Convert.ToInt32(integerUpDown1.Value);

                            if (checkBox_Print.Checked && (_PrintCount > 0))
                            {
                                for (int i = 0; i < _PrintCount; i++)
                                {
                                    PrintMySanad(_SanadId);
                                }
                            }
                            Close();
                        }
                        // Resets the form for a new document: temporary-document title, cleared
                        // labels, new mode, and the number fields hidden.
                        Text = "ثبت سند حسابداري - موقت ";

                        label12.Text = "";
                        label1.Text = "";
                        label13.Text = "";

                        NewMode = true;
                        button1.Visible = true;
                        label_SanandNumber.Visible = false;
                        textBox_SanadNumber.Visible = false;


                        // Deletes from the top as many times as there were rows at the start,
                        // always at index 0, since each delete moves the next row up. Only Record
                        // rows are deleted.
                        var _RowCount = gridEX1.RowCount;
                        for (int i = 0; i < _RowCount; i++)
                        {
                            gridEX1.Row = 0;
                            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }

                        // The date defaults to today in Shamsi form and the comment is cleared.
                        maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        textBox1.Text = "";

                        // A fresh SanadDATA replaces the saved one so later edits cannot touch the
                        // saved document's data.
                        mySanad_Data = new SanadDATA();

                        // A blank row is added and the cursor is put on its SarfaslCode cell, with
                        // the cross-reference number reset to 0. Focus then goes to the date box.
                        gridEX1.AddItem();

                        gridEX1.Select();
                        gridEX1.Row = 0;
                        gridEX1.Col = gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;
                        numericEditBox_AtfNumber.Value = 0;

                        maskedEditBox1.Select();
                    }
                    else
                    {
                        // In the bounced-cheque flow the form only records whether printing was
                        // ticked and closes, leaving mySanad_Data filled but not saved by this
                        // method.
                        _IsPrintSanad = checkBox_Print.Checked;
                        Close();
                    }


                }


            }


        }

    }
}
