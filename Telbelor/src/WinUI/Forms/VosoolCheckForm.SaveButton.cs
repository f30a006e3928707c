/*
 * Runs the save button of the check form. After a cutoff-date check and a confirmation, it
 * performs one of thirteen check operations chosen by FlagSelection on the grid rows whose
 * IsSelect cell is true. Cases 1, 2 and 4 build one SanadDATA with balancing detail rows for all
 * selected checks and insert it through SanadDA. Cases 5 and 12 build one document per check and
 * have it reviewed in ManualSanadForm. The other cases only update check records or undo earlier
 * documents. Every case that passes its guard reloads the grid with FillGridByType(FlagSelection).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class VosoolCheckForm : BaseForm1
    {
        /// <summary>
        /// The selection is read from the IsSelect cells at the moment the button is pressed, and
        /// each case reads Price, CheckNumber and the name cells by column name. Early returns skip
        /// the final focus change at the end of the method.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool TooLateDate = false;
            // DateOfFirstDaemiSanad returns a cutoff date and also sets TooLateDate through the
            // ref argument. The cutoff comparison runs first, and after it the flag alone can end
            // the method.
            DateTime TooLateSanadDate = m_SanadDA.DateOfFirstDaemiSanad(ref TooLateDate);
            // The Shamsi text in the date box is converted with ShamsiToMiladi before comparing. A
            // date strictly earlier than the cutoff is refused, while a date equal to the cutoff
            // passes.
            if (m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text) < TooLateSanadDate)
            {
                System.Windows.Forms.MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // When the flag is true the method returns here with no message of its own, even
            // though the cutoff comparison above passed.
            if (TooLateDate)
            {
                return;
            }
            // Only an explicit Yes continues. Any other answer moves focus to the grid and then to
            // the date box, and nothing is written.
            if (MsgBox.ShowMessage(0, "آیا از ثبت عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != System.Windows.Forms.DialogResult.Yes)
            {
                dataGridView1.Select();
                maskedEditBox_SanadDate.Select();
                return;
            }
            // All later RetMaxSanadNumber, date lookup and insert calls in every case go through
            // this new SanadDA instance.
            m_SanadDA = new SanadDA();
            // SanadDate is converted once here from the date box. It is the value every date check
            // below compares against the check's earlier payment or receipt document date.
            SanadDATA Sanad = new SanadDATA();
            int BackID = 0;
            Sanad.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text);
            Sanad.End_Save = false;
            Sanad.SaveFromAuto = true;
            Sanad.SaveFromInvoice = false;
            Sanad.StatusId = 1;
            Sanad.UserId = HomePage.CurrentUser_Data.UserId;
            Sanad.SanadTime = m_SanadDA.CurrentTimeLong();
            // A date failure in any case sets error and breaks out of that case's row loop. In
            // cases 1, 2 and 4 the insert is then skipped, but the grid is still reloaded.
            bool error = false;
            switch (FlagSelection)
            {
                case 1:
                    // A zero in numericEditBox3 means there is nothing to process. The case
                    // returns before any lookup, so neither the grid reload nor the final focus
                    // change happens. Every case below starts with the same guard.
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    Sanad.Comment = "پرداخت چك ";
                    // SanadNumber1 is derived from the document date and SanadNumber2 from
                    // SanadNumber1, so these two calls must follow the SanadDate assignment and
                    // keep this order.
                    Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad.SanadDate);
                    Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                    // Row 0 is reserved for code "402" with zero amounts. Each selected check
                    // later adds its price to this row's Bed, so after the loop row 0's Bed equals
                    // the sum of the other rows' Bes. Example: checks of 1,000,000 and 250,000
                    // give row 0 a Bed of 1,250,000.
                    Sanad.SanadDetails.Clear();
                    IList<int> CheckIds = new List<int>();
                    SanadDetailDATA detailBes;
                    detailBes = new SanadDetailDATA();
                    detailBes.Bed = 0;
                    detailBes.Bes = 0;
                    detailBes.Col_Code = "402";
                    detailBes.Moien_Code = "";
                    detailBes.Tafzili_Code = "";
                    detailBes.CommentLine = "وصول چكهاي پرداختي ";
                    Sanad.SanadDetails.Add(detailBes);
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            int checkId = Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value);
                            // The check's payment document date is the lower bound: a collection
                            // dated before it is refused.
                            int PardakhtSanadId = m_CheckDA.GetPardakhtSanadIdByCheckId(checkId);
                            DateTime PardakhtSanadDate = m_SanadDA.GetSanadDateBySanadId(PardakhtSanadId);
                            if (Sanad.SanadDate < PardakhtSanadDate)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ وصول چک از تاریخ پرداخت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                error = true;
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                // This break leaves only the row loop, not the switch. The
                                // offending row is unticked, error stays true and the insert below
                                // is skipped.
                                break;

                            }
                            // The Bes row posts to the account codes of the check's source bank
                            // account, resolved through GetCol_Moien_TafziliByAccountId.
                            int accountId = m_CheckDA.GetAccountIdSourceByCheckId(checkId);
                            Col_Moien_TafziliDATA acc = m_BankAccountsDA.GetCol_Moien_TafziliByAccountId(accountId);
                            CheckIds.Add(checkId);
                            detailBes = new SanadDetailDATA();
                            detailBes.Bed = 0;
                            detailBes.Bes = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            Sanad.SanadDetails[0].Bed += detailBes.Bes;
                            detailBes.Col_Code = acc.Col_Code;
                            detailBes.Moien_Code = acc.Moien_Code;
                            detailBes.Tafzili_Code = acc.Tafzili_Code;
                            detailBes.CommentLine = "پرداخت چك " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " " +
                                                   dataGridView1.Rows[j].Cells["CustomerName"].Value.ToString();
                            // With the checkbox ticked, row 0's comment grows by "number _ amount
                            // - " for each check. The amount uses N0 formatting, so 250000 appears
                            // with the current culture's group separators and no decimals, for
                            // example 250,000.
                            if (checkBox_InsertCheckNumber.Checked)
                                Sanad.SanadDetails[0].CommentLine = Sanad.SanadDetails[0].CommentLine + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " _ " +
                                                   string.Format("{0:N0}", detailBes.Bes) + " - ";
                            Sanad.SanadDetails.Add(detailBes);
                        }
                    }
                    if (!error)
                    {
                        // Only row 0's comment is trimmed, keeping its first 500 characters. For
                        // example, a 620-character line keeps characters 0 to 499.
                        if (Sanad.SanadDetails[0].CommentLine.Length > 500)
                        {
                            Sanad.SanadDetails[0].CommentLine = Sanad.SanadDetails[0].CommentLine.Substring(0, 500);
                        }
                        // InsertForCheckVosool receives the document together with the collected
                        // check ids. A positive return is treated as the new document id; zero or
                        // less skips the follow-up below.
                        BackID = m_SanadDA.InsertForCheckVosool(Sanad, CheckIds);
                        if (BackID > 0)
                        {
                            // For each collected check, the CheckNumbers record found by source
                            // account and check number receives the new document id. Checks with
                            // no such record are passed over.
                            for (int u = 0; u < CheckIds.Count; u++)
                            {
                                CheckNumbersDA myCheckNumDA = new CheckNumbersDA();
                                CheckDATA MyCheck = m_CheckDA.GetById(CheckIds[u]);
                                CheckNumbersDATA savCheckNum = myCheckNumDA.GetByAccountIdAndCheckNumber(MyCheck.AccountIdSource, MyCheck.CheckNumber);
                                if (savCheckNum != null)
                                {
                                    myCheckNumDA.UpdateSanadIdForVosool(MyCheck.AccountIdSource, MyCheck.CheckNumber, BackID);
                                }
                            }

                        }
                    }
                    // The grid is reloaded for the same FlagSelection whether the insert ran or a
                    // date failure stopped it.
                    FillGridByType(FlagSelection);
                    break;
                case 2:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Unlike case 1, each selected check becomes a Bed row, and one balancing Bes
                    // row with code "104" is added after the loop. The total row therefore comes
                    // last instead of first.
                    Sanad.Comment = "وصول چك ";
                    Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad.SanadDate);
                    Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);

                    Sanad.SanadDetails.Clear();
                    decimal BesAmount = 0;
                    string checkComment = "";
                    CheckIds = new List<int>();
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            int checkId = Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value);
                            // Here the lower bound is the check's receipt document, found through
                            // GetDaryaftSanadIdByCheckId.
                            int DaryaftSanadId = m_CheckDA.GetDaryaftSanadIdByCheckId(checkId);
                            DateTime DaryaftSanadDate = m_SanadDA.GetSanadDateBySanadId(DaryaftSanadId);
                            if (Sanad.SanadDate < DaryaftSanadDate)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ وصول چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                error = true;
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                break;

                            }

                            CheckIds.Add(checkId);
                            detailBes = new SanadDetailDATA();
                            detailBes.Bed = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            detailBes.Bes = 0;
                            // Every check row takes its codes from mySarfasl, so all selected
                            // checks are posted to the same codes.
                            detailBes.Col_Code = mySarfasl.Col_Code;
                            detailBes.Moien_Code = mySarfasl.Moien_Code;
                            detailBes.Tafzili_Code = mySarfasl.Tafzili_Code;
                            detailBes.CommentLine = "وصول چك " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " " +
                                                    dataGridView1.Rows[j].Cells["BankName"].Value.ToString() + " " +
                                                   dataGridView1.Rows[j].Cells["CustomerName"].Value.ToString();
                            // BesAmount sums the Bed of every check row. With checks of 300,000
                            // and 700,000, the closing row's Bes is 1,000,000, so the document
                            // balances.
                            BesAmount += detailBes.Bed;
                            Sanad.SanadDetails.Add(detailBes);
                        }
                    }
                    if (!error)
                    {
                        detailBes = new SanadDetailDATA();
                        detailBes.Bed = 0;
                        detailBes.Bes = BesAmount;
                        detailBes.Col_Code = "104";
                        detailBes.Moien_Code = "";
                        detailBes.Tafzili_Code = "";
                        detailBes.CommentLine = " وصول چكهاي دريافتي ";
                        // The 500-character trim runs only inside this branch. Without the
                        // checkbox the comment is the fixed text alone.
                        if (checkBox_InsertCheckNumber.Checked)
                        {
                            detailBes.CommentLine = detailBes.CommentLine + checkComment;

                            if (detailBes.CommentLine.Length > 500)
                            {
                                detailBes.CommentLine = detailBes.CommentLine.Substring(0, 500);
                            }

                        }
                        Sanad.SanadDetails.Add(detailBes);
                        BackID = m_SanadDA.InsertForCheckVosool(Sanad, CheckIds);
                    }
                    FillGridByType(FlagSelection);
                    break;
                case 3:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Both conditions must hold: the box must be ticked and myBankAccount must be
                    // set. The inner else reports a missing bank account; the outer else asks for
                    // a destination to be chosen.
                    if (checkBox_SelectBankOrSandogh.Checked)
                        if (myBankAccount != null)
                        {
                            // No document is built in this case. Each check is updated on its own
                            // with UpdateBeHesabKhabandanCheck, so checks handled before a date
                            // failure keep their new account and date even though error becomes
                            // true.
                            for (int j = 0; j < dataGridView1.RowCount; j++)
                            {
                                if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                                {
                                    int checkId = Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value);
                                    // The whole check record is loaded, and its DaryaftSanadId is
                                    // read directly instead of through the separate id lookup used
                                    // in case 2.
                                    CheckDATA MyCheck = m_CheckDA.GetById(checkId);
                                    int DaryaftSanadId = MyCheck.DaryaftSanadId;
                                    DateTime DaryaftSanadDate = m_SanadDA.GetSanadDateBySanadId(DaryaftSanadId);
                                    if (Sanad.SanadDate < DaryaftSanadDate)
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ به حساب خواباندن چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        error = true;
                                        dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                        break;

                                    }
                                    // The date is converted again from the date box for every
                                    // check, so all updates carry the same date as
                                    // Sanad.SanadDate.
                                    m_CheckDA.UpdateBeHesabKhabandanCheck(MyCheck.CheckId, myBankAccount.AccountId,m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text));
                                }
                            }
                            if (!error)
                            {
                                // The success text includes textBox1's contents and appears only
                                // when no date check failed.
                                System.Windows.Forms.MessageBox.Show("چكها در " + textBox1.Text + " خوابانده شد");
                            }
                            
                            FillGridByType(FlagSelection);

                        }
                        else
                            System.Windows.Forms.MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                    else
                        System.Windows.Forms.MessageBox.Show("لطفا بانك مقصد را انتخاب فرماييد");                    
                    break;
                case 4:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Same shape as case 2, with two differences. Each check row uses the codes of
                    // the check's destination bank account (AccountIdDest) instead of mySarfasl.
                    // checkComment collects "number _ amount - " for the closing row.
                    Sanad.Comment = "وصول چك به حساب خوابانده شده";
                    Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad.SanadDate);
                    Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);

                    Sanad.SanadDetails.Clear();
                    BesAmount = 0;
                    checkComment = "";
                    CheckIds = new List<int>();
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            detailBes = new SanadDetailDATA();
                            CheckDATA MyCheck = m_CheckDA.GetById(Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value));
                            int DaryaftSanadId = MyCheck.DaryaftSanadId;
                            DateTime DaryaftSanadDate = m_SanadDA.GetSanadDateBySanadId(DaryaftSanadId);
                            if (Sanad.SanadDate < DaryaftSanadDate)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ وصول چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                error = true;
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                break;

                            }

                            BankAccountsDATA acc = m_BankAccountsDA.GetById(MyCheck.AccountIdDest);
                            CheckIds.Add(MyCheck.CheckId);
                            detailBes.Bed = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            detailBes.Bes = 0;
                            BesAmount += detailBes.Bed;
                            detailBes.Col_Code = acc.Col_Code;
                            detailBes.Moien_Code = acc.Moien_Code;
                            detailBes.Tafzili_Code = acc.Tafzili_Code;
                            detailBes.CommentLine = "وصول چك " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " " +
                                                    dataGridView1.Rows[j].Cells["BankName"].Value.ToString() + " " +
                                                   dataGridView1.Rows[j].Cells["CustomerName"].Value.ToString();
                            // For a check numbered 1234 of 500,000, this adds "1234 _ 500,000 - ".
                            // The text reaches the closing row only when the checkbox is ticked.
                            checkComment = checkComment + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " _ " +
                                                   string.Format("{0:N0}", detailBes.Bed) + " - ";
                            Sanad.SanadDetails.Add(detailBes);

                        }
                    }
                    if (!error)
                    {
                        detailBes = new SanadDetailDATA();
                        detailBes.Bed = 0;
                        detailBes.Bes = BesAmount;
                        detailBes.Col_Code = "104";
                        detailBes.Moien_Code = "";
                        detailBes.Tafzili_Code = "";
                        detailBes.CommentLine = "وصول چكهاي دريافتي ";
                        if (checkBox_InsertCheckNumber.Checked)
                        {
                            detailBes.CommentLine = detailBes.CommentLine + checkComment;
                        }

                        // Here the 500-character trim runs whether or not check numbers were
                        // appended.
                        if (detailBes.CommentLine.Length > 500)
                        {
                            detailBes.CommentLine = detailBes.CommentLine.Substring(0, 500);
                        }
                        Sanad.SanadDetails.Add(detailBes);
                        BackID = m_SanadDA.InsertForCheckVosool(Sanad, CheckIds);
                    }
                    FillGridByType(FlagSelection);
                    
                    break;
                case 5:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Each ticked check gets its own document. The numbers are recomputed and the
                    // details cleared at the start of every iteration, so each check gets one
                    // review dialog and at most one insert.
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            Sanad.Comment = "برگشت چك";
                            Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad.SanadDate);
                            Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                            Sanad.SanadDetails.Clear();
                            detailBes = new SanadDetailDATA();
                            CheckDATA MyCheck = m_CheckDA.GetById(Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value));
                            int DaryaftSanadId = MyCheck.DaryaftSanadId;
                            DateTime DaryaftSanadDate = m_SanadDA.GetSanadDateBySanadId(DaryaftSanadId);
                            // The break leaves the row loop, so checks after the failing one are
                            // never offered. Documents already inserted for earlier checks remain.
                            if (Sanad.SanadDate < DaryaftSanadDate)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ برگشت چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                error = true;
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                break;

                            }
                            detailBes.Bed = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            detailBes.Bes = 0;
                            // The Bed side goes to the source party. When CustomerSourceId is
                            // positive it uses that customer's Bed codes, or its Bes codes if
                            // Col_Code_Bed is empty. Otherwise it uses the Sarfasl record from
                            // SarfaslSourceId.
                            if (MyCheck.CustomerSourceId > 0)
                            {
                                CustomerData Customer = m_CustomerDA.GetById(MyCheck.CustomerSourceId);
                                if (Customer.Col_Code_Bed != "")
                                {
                                    detailBes.Col_Code = Customer.Col_Code_Bed;
                                    detailBes.Moien_Code = Customer.Moien_Code_Bed;
                                    detailBes.Tafzili_Code = Customer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    detailBes.Col_Code = Customer.Col_Code_Bes;
                                    detailBes.Moien_Code = Customer.Moien_Code_Bes;
                                    detailBes.Tafzili_Code = Customer.Tafzili_Code_Bes;
                                }
                            }
                            else
                            {
                                SarfaslDATA Customer = m_SarfaslDA.GetById(MyCheck.SarfaslSourceId);
                                detailBes.Col_Code = Customer.Col_Code;
                                detailBes.Moien_Code = Customer.Moien_Code;
                                detailBes.Tafzili_Code = Customer.Tafzili_Code;
                            }
                            detailBes.CommentLine = "برگشت چك " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString();
                            Sanad.SanadDetails.Add(detailBes);

                            SanadDetailDATA detailBes1 = new SanadDetailDATA();
                            detailBes1.Bed = 0;
                            detailBes1.Bes = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            // The document with id 1 is loaded only so its SanadDate can be
                            // compared with the check's SodoorDate.
                            SanadDATA PrevSanad = m_SanadDA.GetSanadWithoutDetailsById(1);
                            // The Bes side gets code "104" only when this condition holds and
                            // KharjSanadId is not positive. Every other path uses the destination
                            // party: a customer's Bes codes (or Bed codes when Col_Code_Bes is
                            // empty), or else the Sarfasl record from SarfaslDestId. Example:
                            // KharjSanadId 0 gives "104", and KharjSanadId 57 gives the
                            // destination party whatever the dates.
                            if (MyCheck.SodoorDate < PrevSanad.SanadDate || MyCheck.KharjSanadId == 0)
                            {
                                if (MyCheck.KharjSanadId > 0)
                                {
                                    if (MyCheck.CustomerDestId > 0)
                                    {
                                        CustomerData Customer = m_CustomerDA.GetById(MyCheck.CustomerDestId);
                                        if (Customer.Col_Code_Bes != "")
                                        {
                                            detailBes1.Col_Code = Customer.Col_Code_Bes;
                                            detailBes1.Moien_Code = Customer.Moien_Code_Bes;
                                            detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bes;
                                        }
                                        else
                                        {
                                            detailBes1.Col_Code = Customer.Col_Code_Bed;
                                            detailBes1.Moien_Code = Customer.Moien_Code_Bed;
                                            detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bed;
                                        }
                                    }
                                    else
                                    {
                                        SarfaslDATA Customer = m_SarfaslDA.GetById(MyCheck.SarfaslDestId);
                                        detailBes1.Col_Code = Customer.Col_Code;
                                        detailBes1.Moien_Code = Customer.Moien_Code;
                                        detailBes1.Tafzili_Code = Customer.Tafzili_Code;
                                    }

                                }
                                else
                                {
                                    detailBes1.Col_Code = "104";
                                    detailBes1.Moien_Code = "";
                                    detailBes1.Tafzili_Code = "";
                                }
                            }
                            else
                            {
                                if (MyCheck.CustomerDestId > 0)
                                {
                                    CustomerData Customer = m_CustomerDA.GetById(MyCheck.CustomerDestId);
                                    if (Customer.Col_Code_Bes != "")
                                    {
                                        detailBes1.Col_Code = Customer.Col_Code_Bes;
                                        detailBes1.Moien_Code = Customer.Moien_Code_Bes;
                                        detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bes;
                                    }
                                    else
                                    {
                                        detailBes1.Col_Code = Customer.Col_Code_Bed;
                                        detailBes1.Moien_Code = Customer.Moien_Code_Bed;
                                        detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bed;
                                    }
                                }
                                else
                                {
                                    SarfaslDATA Customer = m_SarfaslDA.GetById(MyCheck.SarfaslDestId);
                                    detailBes1.Col_Code = Customer.Col_Code;
                                    detailBes1.Moien_Code = Customer.Moien_Code;
                                    detailBes1.Tafzili_Code = Customer.Tafzili_Code;
                                }
                            }
                            detailBes1.CommentLine = "برگشت چك دريافتي  " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " از " +
                                                   dataGridView1.Rows[j].Cells["CustomerName"].Value.ToString();
                            Sanad.SanadDetails.Add(detailBes1);


                            // ManualSanadForm shows the prepared document for review. Only on OK
                            // is its possibly edited mySanad_Data inserted for this single check
                            // with InsertForCheckBargasht. It is printed when the id is positive
                            // and the user asked for printing.
                            ManualSanadForm myForm = new ManualSanadForm(Sanad, true);
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                Sanad = myForm.mySanad_Data;
                                BackID = m_SanadDA.InsertForCheckBargasht(Sanad, MyCheck.CheckId);
                                if (BackID > 0)
                                    if (myForm._IsPrintSanad)
                                        PrintMySanad(BackID);
                            }
                            // _EnserafAll is read whether or not the dialog returned OK, so
                            // cancelling everything stops the loop after this check's insert, if
                            // one happened.
                            if (myForm._EnserafAll)
                            {
                                System.Windows.Forms.MessageBox.Show("انصراف از باقي عمليات ");
                                break;
                            }
                        }
                    }
                    FillGridByType(FlagSelection);
                    break;
                case 6:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // All ticked ids are gathered first and processed afterwards, so the grid is
                    // read completely before any undo call changes data.
                    List<int> CheckIdUndoList = new List<int>();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                        {
                            int checkId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                            CheckIdUndoList.Add(checkId);
                        }
                    }
                    for (int i = 0; i < CheckIdUndoList.Count; i++)
                    {
                        CheckDATA MyCheck = m_CheckDA.GetById(CheckIdUndoList[i]);
                        // Each check's collection document is loaded through VosoolSanadId and
                        // passed with mode 1 to Update_UndoCheck_PardakhtiDaryafti.
                        SanadDATA VSanad = m_SanadDA.GetById(MyCheck.VosoolSanadId);
                        if (CheckIdUndoList.Count > 1)
                            m_SanadDA.Update_UndoCheck_PardakhtiDaryafti(VSanad, MyCheck.CheckId, 1);
                        else
                            m_SanadDA.Update_UndoCheck_PardakhtiDaryafti(VSanad, MyCheck.CheckId, 1);
                    }
                    FillGridByType(FlagSelection);
                    // The wording depends only on how many checks were ticked: singular for one,
                    // plural for more.
                    if (CheckIdUndoList.Count > 1)
                        System.Windows.Forms.MessageBox.Show("چکهای انتخابی ، از حالت وصول خارج شدند");
                    else
                        System.Windows.Forms.MessageBox.Show("چک انتخابی ، از حالت وصول خارج شد  ");
                    break;
                case 7:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    CheckIdUndoList = new List<int>();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                        {
                            int checkId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                            CheckIdUndoList.Add(checkId);
                        }
                    }
                    // Same as case 6 but with mode 2. Collection documents whose SanadType is 1 or
                    // 3 are not undone; the user is shown that document's number to edit instead.
                    for (int i = 0; i < CheckIdUndoList.Count; i++)
                    {
                        CheckDATA MyCheck = m_CheckDA.GetById(CheckIdUndoList[i]);
                        SanadDATA VSanad = m_SanadDA.GetById(MyCheck.VosoolSanadId);
                        if (VSanad.SanadType == 3 || VSanad.SanadType == 1)
                        {
                            // The number shown is SanadNumber1, with "/SanadNumber2" appended when
                            // that is positive. Numbers 45 and 2 show as "45/2", and 45 and 0 show
                            // as "45".
                            string saNumber = VSanad.SanadNumber1.ToString();
                            if (VSanad.SanadNumber2 > 0)
                                saNumber = saNumber + "/" + VSanad.SanadNumber2.ToString();
                            MsgBox.ShowMessage(0, "کاربر گرامی :\n چک انتخابی از نوع بانک به بانک/صندوق می باشد \nبرای عودت از حالت وصول می بایست سند مربوطه را اصلاح نمائید و چک مربوطه را حذف نمائید .\nشماره سند = " + saNumber + " می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        else if (CheckIdUndoList.Count > 1)
                            m_SanadDA.Update_UndoCheck_PardakhtiDaryafti(VSanad, MyCheck.CheckId, 2);
                        else
                            m_SanadDA.Update_UndoCheck_PardakhtiDaryafti(VSanad, MyCheck.CheckId, 2);
                    }
                    FillGridByType(FlagSelection);
                    // The closing message counts every ticked check, including any skipped above
                    // because of their SanadType.
                    if (CheckIdUndoList.Count > 1)
                        System.Windows.Forms.MessageBox.Show("چکهای انتخابی ، از حالت وصول خارج شدند");
                    else
                        System.Windows.Forms.MessageBox.Show("چک انتخابی ، از حالت وصول خارج شد  ");
                    break;
                case 8:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // cnt counts ticked rows only to choose singular or plural wording. Each check
                    // is reset with UpdateOdatBeHesabKhabandanCheck as soon as it is found.
                    int cnt = 0;
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                        {
                            cnt++;
                            int checkId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                            m_CheckDA.UpdateOdatBeHesabKhabandanCheck(checkId, 0);
                        }
                    }
                    FillGridByType(FlagSelection);
                    if (cnt > 1)
                        System.Windows.Forms.MessageBox.Show("چکهای انتخابی ، از حالت به حساب خواباندن خارج شدند");
                    else
                        System.Windows.Forms.MessageBox.Show("چک انتخابی ، از حالت به حساب خواباندن خارج شد  ");
                    break;
                case 9:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Check ids and the ids of their return documents, loaded through
                    // BargashtSanadId, are collected in matching order. The two lists are then
                    // handed together to Update_UndoCheckIn_Bargashti.
                    CheckIds = new List<int>();
                    IList<int> SanadIdsBargasht = new List<int>();
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            CheckDATA Check = m_CheckDA.GetById(Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value));
                            CheckIds.Add(Check.CheckId);
                            SanadIdsBargasht.Add(m_SanadDA.GetById(Check.BargashtSanadId).SanadId);
                        }
                    }
                    m_SanadDA.Update_UndoCheckIn_Bargashti(SanadIdsBargasht, CheckIds);
                    FillGridByType(FlagSelection);
                    break;
                case 10:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    CheckIds = new List<int>();
                    // isDone becomes true on the first ticked row, so the confirmation appears
                    // only when at least one check was updated. Each update passes -1 and the date
                    // from the date box.
                    bool isDone = false;
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            int ckeckId = Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value);
                            m_CheckDA.UpdateVosoolCheckKharji(ckeckId, -1,m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text));
                            isDone = true;
                        }
                    }
                    if (isDone)
                        MsgBox.ShowMessage(0, "عملیات انجام شد", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    FillGridByType(FlagSelection);
                    break;
                case 11:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    CheckIds = new List<int>();
                    // Same as case 10, except UpdateVosoolCheckKharji receives 0 instead of -1.
                    isDone = false;
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            int ckeckId = Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value);
                            m_CheckDA.UpdateVosoolCheckKharji(ckeckId, 0,m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text));
                            isDone = true;
                        }
                    }
                    if (isDone)
                        MsgBox.ShowMessage(0, "عملیات انجام شد", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    FillGridByType(FlagSelection);
                    break;
                case 12:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Handles the return of a paid check, one document per check as in case 5. The
                    // Bed row uses code "402" and the Bes row the destination party, and the lower
                    // date bound is the check's payment document.
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            Sanad.Comment = "برگشت چک پرداختی";
                            Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(Sanad.SanadDate);
                            Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                            Sanad.SanadDetails.Clear();
                            detailBes = new SanadDetailDATA();
                            CheckDATA MyCheck = m_CheckDA.GetById(Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value));
                            int PardakhtSanadId = MyCheck.PardakhtSanadId;
                            DateTime PardakhtSanadDate = m_SanadDA.GetSanadDateBySanadId(PardakhtSanadId);
                            if (Sanad.SanadDate < PardakhtSanadDate)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ برگشت چک از تاریخ پرداخت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                error = true;
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = false;
                                break;

                            }
                            detailBes.Col_Code = "402";
                            detailBes.Moien_Code = "";
                            detailBes.Tafzili_Code = "";
                            detailBes.Bed = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            detailBes.Bes = 0;
                            detailBes.CommentLine = "برگشت چك پرداختی  " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString() + " به " +
                                                   dataGridView1.Rows[j].Cells["CustomerName"].Value.ToString();


                            Sanad.SanadDetails.Add(detailBes);

                            SanadDetailDATA detailBes1 = new SanadDetailDATA();
                            // The destination party is chosen as in case 5: the customer's Bes
                            // codes, or its Bed codes when Col_Code_Bes is empty, otherwise the
                            // Sarfasl record from SarfaslDestId.
                            if (MyCheck.CustomerDestId > 0)
                            {
                                CustomerData Customer = m_CustomerDA.GetById(MyCheck.CustomerDestId);
                                if (Customer.Col_Code_Bes != "")
                                {
                                    detailBes1.Col_Code = Customer.Col_Code_Bes;
                                    detailBes1.Moien_Code = Customer.Moien_Code_Bes;
                                    detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bes;
                                }
                                else
                                {
                                    detailBes1.Col_Code = Customer.Col_Code_Bed;
                                    detailBes1.Moien_Code = Customer.Moien_Code_Bed;
                                    detailBes1.Tafzili_Code = Customer.Tafzili_Code_Bed;
                                }
                            }
                            else
                            {
                                SarfaslDATA Customer = m_SarfaslDA.GetById(MyCheck.SarfaslDestId);
                                detailBes1.Col_Code = Customer.Col_Code;
                                detailBes1.Moien_Code = Customer.Moien_Code;
                                detailBes1.Tafzili_Code = Customer.Tafzili_Code;
                            }
                            detailBes1.Bed = 0;
                            detailBes1.Bes = Convert.ToDecimal(dataGridView1.Rows[j].Cells["Price"].Value);
                            detailBes1.CommentLine = "برگشت چك " + dataGridView1.Rows[j].Cells["CheckNumber"].Value.ToString();
                            Sanad.SanadDetails.Add(detailBes1);

                            ManualSanadForm myForm = new ManualSanadForm(Sanad, true);
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                Sanad = myForm.mySanad_Data;
                                // After a positive id, the CheckNumbers record for the source
                                // account and check number, if present, is given the new id
                                // through UpdateSanadIdForBargasht. This happens before any
                                // printing.
                                BackID = m_SanadDA.InsertForCheckBargasht(Sanad, MyCheck.CheckId);
                                if (BackID > 0)
                                {
                                    CheckNumbersDA myCheckNumDA = new CheckNumbersDA();
                                    CheckNumbersDATA savCheckNum = myCheckNumDA.GetByAccountIdAndCheckNumber(MyCheck.AccountIdSource, MyCheck.CheckNumber);
                                    if (savCheckNum != null)
                                    {
                                        myCheckNumDA.UpdateSanadIdForBargasht(MyCheck.AccountIdSource, MyCheck.CheckNumber, BackID);
                                    }

                                    if (myForm._IsPrintSanad)
                                        PrintMySanad(BackID);
                                }
                            }
                            if (myForm._EnserafAll)
                            {
                                System.Windows.Forms.MessageBox.Show("انصراف از باقي عمليات ");
                                break;
                            }
                        }
                    }
                    FillGridByType(FlagSelection);
                    break;
                case 13:
                    if (Convert.ToDecimal(numericEditBox3.Value) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هيچ سطري انتخاب نشده است ");
                        return;
                    }
                    // Like case 9, except whole check records rather than ids are passed to
                    // Update_UndoCheckOut_Bargashti along with the return document ids.
                    IList<CheckDATA> MyCheckIdListBargasht_Out = new List<CheckDATA>();
                    SanadIdsBargasht = new List<int>();
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[j].Cells["IsSelect"].Value))
                        {
                            CheckDATA Check = m_CheckDA.GetById(Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value));
                            MyCheckIdListBargasht_Out.Add(Check);
                            SanadIdsBargasht.Add(m_SanadDA.GetById(Check.BargashtSanadId).SanadId);
                        }
                    }
                    m_SanadDA.Update_UndoCheckOut_Bargashti(SanadIdsBargasht, MyCheckIdListBargasht_Out);
                    FillGridByType(FlagSelection);
                    break;
                // Any other FlagSelection value changes nothing apart from the focus move below.
                default:
                    break;
            }


            // Reached after every case that did not return early, leaving focus in the date box
            // for the next entry.
            maskedEditBox_SanadDate.Select();
        }



    }
}
