/*
 * Starts the desktop application. It shows a splash dialog and reads the flags it leaves behind to
 * decide whether to quit, report an error, check the branch serial, or log a user in and run
 * HomePage as the main message loop. Static members on SplashForm (_ShowShobeSelect,
 * _RemoteSerial, myDataBase, _Kit) carry startup state into this code. HomePage.CurrentUser_Data
 * must be set before CheckBankSandogh runs, because the SMS rows it queues take their user id from
 * there. CheckBankSandogh then runs the startup tasks turned on in settings: SMS reminders for
 * checks falling due, the check collection form, a negative-balance warning and a cake-order list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, so this runs ahead of the
            // splash form.
            Application.EnableVisualStyles();
            // Passing true makes GDI+ text rendering the default for controls that support it;
            // WinForms requires this call before the first window exists.
            Application.SetCompatibleTextRenderingDefault(true);
            SplashForm f = new SplashForm();
            
            // ShowDialog blocks until the splash closes, so its public flags are final when they
            // are read below.
            f.ShowDialog();
            // _Enseraf is tested before _Error, so when both are set the application exits with no
            // error message.
            if (f._Enseraf)
            {
                Application.Exit();
                return;
            }
            else if (f._Error)
            {
                MsgBox.ShowMessage(0, "بعلت خطاي پيش آمده برنامه نميتواند اجرا شود ", "خطای برنامه ", "تائید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                Application.Exit();
                return;
            }
            else
            {
                // These data-access objects are shared by the serial check and both login branches
                // below.
                SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
                CommonDA commonDA = new CommonDA();
                InvoiceDA InvoicesDA = new InvoiceDA();
                // When the splash sets this static flag, the serial stored in settings must match
                // SplashForm._RemoteSerial before anyone may log in.
                if (SplashForm._ShowShobeSelect)
                {
                    try
                    {
                        // An empty stored serial counts as no serial: a message is shown and the
                        // application exits.
                        string ReadFromMain = SoftwareSettingDA.GetStringByName("WelvevikSerial");
                        if (ReadFromMain == "")
                        {
                            System.Windows.Forms.MessageBox.Show("سریال معتبر در شعبه شناسایی نشد");
                            Application.Exit();
                            return;
                        }
                        else
                        {
                            // The stored value is decrypted and compared with the remote serial by
                            // plain string equality; on a mismatch the message shows the decrypted
                            // serial and the application exits.
                            string Serial = EncryptionDA.Decrypt(ReadFromMain, "SERIAL_ENCRYPTION_KEY_PLACEHOLDER");
                            if (Serial != SplashForm._RemoteSerial)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " +
                                    "\n\n" +
                                    "شما مجاز به اتصال به این شعبه نمی باشید \n" +
                                    "شماره سریال شعبه " + Serial + " می باشداین سریال برای شما تعریف نشده است \n" +
                                    "در صورت نیاز به اتصال ، لطفا با شرکت آرمان سیستم یا یکی از نمایندگیهای مجاز شرکت ، هماهنگی های لازم را انجام دهید \n" +
                                    "با تشکر\n" +
                                    "000-0000000 \n" +
                                    "www.vendor.example", " ", "تایید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                Application.Exit();
                                return;
                            }
                        }
                    }
                    catch (Exception xxxx)
                    {
                        // Any exception from reading, decrypting or comparing the serial is shown
                        // as its message text, and startup stops.
                        System.Windows.Forms.MessageBox.Show(xxxx.Message);
                        Application.Exit();
                        return;
                    }
                }
                // UseUser chooses between an interactive login with at most two attempts and
                // logging in automatically as the user with id 1.
                if (SoftwareSettingDA.GetBoolByName("UseUser"))
                {
                    // Each pass opens a fresh login dialog. A wrong password or a null user moves
                    // on to the next pass. After two failed passes the loop ends and Main returns
                    // without opening HomePage. Cancelling the dialog exits at once.
                    for (int I = 0; I < 2; I++)
                    {
                        GetUserForm F = new GetUserForm();
                        if (F.ShowDialog() == DialogResult.OK)
                        {
                            // A null User_Data is treated as a database that DBTools must update
                            // (the else branch), not as an unknown user.
                            Telbelor.Model.Data.UserDATA User = F.User_Data;
                            if (User != null)
                            {
                                // A mismatch uses up one of the two attempts through continue.
                                if (User.UserPassword != F.EnteredPass)
                                {
                                    MsgBox.ShowMessage(0, "رمز را اشتباه وارد كرده ايد", "خطای رمز ", "تائید", "", "", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    continue;
                                }
                                if (SoftwareSettingDA.GetBoolByName("ShowDateTimeControlForm"))
                                {
                                    ShowDateTimeJari_ControlForm SF = new ShowDateTimeJari_ControlForm();
                                    SF.ShowDialog();
                                }
                                // This assignment must come before CheckBankSandogh, which reads
                                // CurrentUser_Data.UserId when it queues SMS rows.
                                HomePage.CurrentUser_Data = User;
                                CheckBankSandogh(User);
                                if (SoftwareSettingDA.GetBoolByName("AutoTasviyehForm"))
                                {
                                    // The settlement list opens only for users with the
                                    // TasviyehInvoices right or SuperVisor status.
                                    if (HomePage.CurrentUser_Data.TasviyehInvoices || HomePage.CurrentUser_Data.SuperVisor)
                                    {
                                        // Today goes from Miladi to Shamsi and back, then is
                                        // formatted as invariant yyyyMMdd. For 21 March 2024 the
                                        // condition ends with TasviehDate <= '20240321', which
                                        // selects type-F invoices due for settlement on or before
                                        // today.
                                        string ShShamsi = commonDA.MiladiToShamsi(DateTime.Now);
                                        string Condition = " AND (dbo.Invoice.InvoiceType = 'F')   AND (dbo.Invoice.TasviehDate <= '" +
                                            commonDA.ShamsiToMiladi(ShShamsi).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";

                                        // The same condition string goes to the form, along with
                                        // the list found with it.
                                        IList<InvoicesTasviehListDTO> List = InvoicesDA.FindInvoicesTasviehListDTO(Condition, "");
                                        InvoicesTasviehListForm ff = new Telbelor.WinUI.Forms.InvoicesTasviehListForm(Condition, List);
                                        ff.ShowDialog();
                                    }
                                }

                                try
                                {
                                    // Application.Run blocks until HomePage closes. An exception
                                    // that escapes the message loop is shown as its message, and
                                    // the break below then ends the login loop, so Main returns.
                                    Application.Run(new HomePage(User));
                                }
                                catch (Exception eX)
                                {
                                    System.Windows.Forms.MessageBox.Show(eX.Message);
                                }

                                break;
                            }
                            else
                            {
                                MsgBox.ShowMessage(0, "کاربر گرامی : \nبانک اطلاعاتی خود را توسط نسخه جدید نرم افزار DBTools که در مسیر نصب نرم افزار قرار دارد ، آپدیدیت نمایید ",
                                " ", "تایید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            Application.Exit();
                            return;

                        }
                    }
                }
                else
                {
                    // Without UseUser there is no password prompt, and the user with id 1 is
                    // loaded directly.
                    Telbelor.DA.UserDA ds = new DA.UserDA();
                    Telbelor.Model.Data.UserDATA User = ds.GetById(1);
                    if (User != null)
                    {
                        if (SoftwareSettingDA.GetBoolByName("ShowDateTimeControlForm"))
                        {
                            ShowDateTimeJari_ControlForm SF = new ShowDateTimeJari_ControlForm();
                            SF.ShowDialog();
                        }
                        HomePage.CurrentUser_Data = User;
                        CheckBankSandogh(User);
                        if (SoftwareSettingDA.GetBoolByName("AutoTasviyehForm"))
                        {
                            if (HomePage.CurrentUser_Data.TasviyehInvoices || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                string ShShamsi = commonDA.MiladiToShamsi(DateTime.Now);
                                // In this branch the date text is the first ten characters of
                                // DateTime.ToString(), so its layout follows the current culture
                                // and not the fixed yyyyMMdd used in the login branch.
                                string Condition = " AND (dbo.Invoice.InvoiceType = 'F')   AND (dbo.Invoice.TasviehDate <= '" +
                                    commonDA.ShamsiToMiladi(ShShamsi).ToString().Substring(0, 10) + "')";

                                IList<InvoicesTasviehListDTO> List = InvoicesDA.FindInvoicesTasviehListDTO(Condition, "");
                                InvoicesTasviehListForm ff = new Telbelor.WinUI.Forms.InvoicesTasviehListForm(Condition, List);
                                ff.ShowDialog();
                            }
                        }

                        try
                        {
                            Application.Run(new HomePage(User));
                        }
                        catch (Exception eX)
                        {
                            System.Windows.Forms.MessageBox.Show(eX.Message);
                        }
                    }
                    else
                    {
                        // A missing user 1 gets the same DBTools update message as a null login
                        // result, and Main then returns without a main form.
                        MsgBox.ShowMessage(0, "کاربر گرامی : \nبانک اطلاعاتی خود را توسط نسخه جدید نرم افزار DBTools که در مسیر نصب نرم افزار قرار دارد ، آپدیدیت نمایید ",
                        " ", "تایید", "", "", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once after login, before HomePage opens. Each block is gated by its own setting and
        /// runs in order: check-due SMS queuing, the check collection form, the negative cash/bank
        /// warning, and the per-machine cake-order list.
        /// </summary>
        private static void CheckBankSandogh(Telbelor.Model.Data.UserDATA MyUser)
        {
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            MyPcDefaultDA PalceDA = new MyPcDefaultDA();
            SanadDA SanadDA = new SanadDA();
            CheckDA CheckDA = new CheckDA();
            CommonDA commonDA = new CommonDA();
            MobileNumberDA MobileNumberDA = new MobileNumberDA();
            SMSCenterDA SMSCenterDA = new SMSCenterDA();
            //Update SendSMSToModir For Check Pardakhti
            if (SoftwareSettingDA.GetBoolByName("SendSMS") && SplashForm.myDataBase.IndexOf("_") < 0)
            {
                // Outgoing checks: only checks whose due date equals today plus
                // AutoSMSCheckOutToModiranDay days are picked. This is an exact match, not a
                // range. For example, a setting of 3 on the 10th matches only checks due on the
                // 13th.
                if (SoftwareSettingDA.GetBoolByName("AutoSMSCheckOutToModiran"))
                {
                    int AutoSMSCheckOutToModiranDay = SoftwareSettingDA.GetIdByName("AutoSMSCheckOutToModiranDay");
                    DateTime dd = DateTime.Now;
                    DateTime ddAdd = dd.AddDays(AutoSMSCheckOutToModiranDay);
                    string ShShamsiAdd = commonDA.MiladiToShamsi(ddAdd);
                    string ConditionAdd = " AND (dbo.[Check].SarresidDate='" + commonDA.ShamsiToMiladi(ShShamsiAdd).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                    // Matches checks that have a payment document but no collection or bounce
                    // document and have not yet been flagged SendSMSToModir. Flagging each
                    // reported check keeps later launches from reporting it again.
                    IList<CheckVosoolDTO> CheckVosoolDTO = CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0  AND VosoolSanadId=0   " +
                        "AND BargashtSanadId=0 AND ISNULL(SendSMSToModir,0)=0 "
                        + ConditionAdd, "");
                    for (int I = 0; I < CheckVosoolDTO.Count; I++)
                    {
                        // Every message starts with the MyName setting on its own line, followed
                        // by check number, amount, bank account, Shamsi due date and payee.
                        string TextMessage = SoftwareSettingDA.GetStringByName("MyName") + "\n";
                        TextMessage += "سررسید چک به شماره " + CheckVosoolDTO[I].CheckNumber + " و مبلغ " +
                            commonDA.FixedMyNumber(CheckVosoolDTO[I].Price.ToString()) + " از حساب " + CheckVosoolDTO[I].BankName + " - " + CheckVosoolDTO[I].AccountNumber + " در تاریخ " +
                            commonDA.MiladiToShamsi(CheckVosoolDTO[I].SarresidDate) + " پرداختی به " + CheckVosoolDTO[I].CustomerName + " می باشد .";
                        // Every number from MobileNumberDA.FindDTO("") gets its own row for each
                        // check. The rows are inserted with SendSMS false and CustomerId 0, so
                        // this code only queues them in the SMS center table.
                        IList<Telbelor.Model.DTO.MobileNumberDTO> MobileNumberDTO = MobileNumberDA.FindDTO("");
                        for (int I1 = 0; I1 < MobileNumberDTO.Count; I1++)
                        {
                            Telbelor.Model.Data.SMSCenterDATA SMSCenterDATA = new Telbelor.Model.Data.SMSCenterDATA();
                            SMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                            SMSCenterDATA.Number = MobileNumberDTO[I1].MobileNumber;
                            SMSCenterDATA.Message = TextMessage;
                            SMSCenterDATA.SendSMS = false;
                            // The insert date uses the same Miladi-Shamsi-Miladi round trip as the
                            // other dates here, and the time comes from CurrentTimeLong.
                            string ShPersian = commonDA.MiladiToShamsi(DateTime.Now);
                            SMSCenterDATA.InsertDate = commonDA.ShamsiToMiladi(ShPersian);
                            SMSCenterDATA.InsertTime = commonDA.CurrentTimeLong();
                            SMSCenterDATA.CustomerId = 0;
                            SMSCenterDA.Insert(SMSCenterDATA);
                            //Update
                            CheckDA.UpdateSendSMSToModir(CheckVosoolDTO[I].CheckId);
                        }
                    }
                }
                // Incoming checks go through the same mechanism, with their own day-offset
                // setting.
                if (SoftwareSettingDA.GetBoolByName("AutoSMSCheckInToModiran"))
                {
                    int AutoSMSCheckInToModiranDay = SoftwareSettingDA.GetIdByName("AutoSMSCheckInToModiranDay");
                    DateTime dd = DateTime.Now;
                    DateTime ddAdd = dd.AddDays(AutoSMSCheckInToModiranDay);
                    string ShShamsiAdd = commonDA.MiladiToShamsi(ddAdd);
                    string ConditionAdd = " AND (dbo.[Check].SarresidDate='" + commonDA.ShamsiToMiladi(ShShamsiAdd).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";

                    // Compared with outgoing checks, the filter also requires KharjSanadId=0 and
                    // AccountIdDest=0. The text says "received from" the customer, where outgoing
                    // checks say "paid to".
                    IList<CheckVosoolDTO> CheckVosoolDTO = CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0  AND VosoolSanadId=0  " +
                        "AND KharjSanadId=0 AND BargashtSanadId=0 AND AccountIdDest=0 AND ISNULL(SendSMSToModir,0)=0 "
                        + ConditionAdd, "");
                    for (int I = 0; I < CheckVosoolDTO.Count; I++)
                    {
                        string TextMessage = SoftwareSettingDA.GetStringByName("MyName") + "\n";
                        TextMessage += "سررسید چک به شماره " + CheckVosoolDTO[I].CheckNumber + " و مبلغ " +
                            commonDA.FixedMyNumber(CheckVosoolDTO[I].Price.ToString()) + " از حساب " + CheckVosoolDTO[I].BankName + " - " + CheckVosoolDTO[I].AccountNumber + " در تاریخ " +
                            commonDA.MiladiToShamsi(CheckVosoolDTO[I].SarresidDate) + " دریافتی از " + CheckVosoolDTO[I].CustomerName + " می باشد .";
                        IList<Telbelor.Model.DTO.MobileNumberDTO> MobileNumberDTO = MobileNumberDA.FindDTO("");
                        for (int I1 = 0; I1 < MobileNumberDTO.Count; I1++)
                        {
                            Telbelor.Model.Data.SMSCenterDATA SMSCenterDATA = new Telbelor.Model.Data.SMSCenterDATA();
                            SMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                            SMSCenterDATA.Number = MobileNumberDTO[I1].MobileNumber;
                            SMSCenterDATA.Message = TextMessage;
                            SMSCenterDATA.SendSMS = false;
                            string ShPersian = commonDA.MiladiToShamsi(DateTime.Now);
                            SMSCenterDATA.InsertDate = commonDA.ShamsiToMiladi(ShPersian);
                            SMSCenterDATA.InsertTime = commonDA.CurrentTimeLong();
                            SMSCenterDATA.CustomerId = 0;
                            SMSCenterDA.Insert(SMSCenterDATA);
                            //Update
                            CheckDA.UpdateSendSMSToModir(CheckVosoolDTO[I].CheckId);

                        }
                    }
                }
            }
            //Vosoole Check
            if (SoftwareSettingDA.GetBoolByName("AutoVosoolCheck"))
            {
                // The collection form is offered only to users with the VosoolCheckes right or
                // SuperVisor status.
                if (MyUser.VosoolCheckes || MyUser.SuperVisor)
                {
                    // IndexOf("_") <= 0 holds when myDataBase has no underscore or starts with
                    // one. The SMS block above uses < 0, which holds only when there is no
                    // underscore at all.
                    if (!SanadDA.IsFirstDoreh() && SplashForm.myDataBase.IndexOf("_") <= 0)
                    {
                        // The form is opened modally, so HomePage does not appear until it closes.
                        VosoolCheckForm F = new VosoolCheckForm(true);
                        F.ShowDialog();
                    }
                }
            }
            //Chek Baky Moandeh.............
            if (SoftwareSettingDA.GetBoolByName("AutoShowBankSandogh"))
            {
                // Only supervisors see the balance warning.
                if (MyUser.SuperVisor)
                {
                    string Payam = "موجودی ";
                    Telbelor.DA.SarfaslDA SarfaslDA = new DA.SarfaslDA();
                    // Cash accounts are Col_Code 101 with a non-empty Moien_Code. The first
                    // negative SumMandeh adds the cash word and stops the scan, so several
                    // negative accounts are named once.
                    IList<Telbelor.Model.DTO.SarfaslMandehDTO> ListSand = SarfaslDA.FindSarfaslMandeh(
                        " Where Col_Code='101' AND Moien_Code<>'' ");
                    bool EStatus = false;
                    for (int I = 0; I < ListSand.Count; I++)
                    {
                        if (ListSand[I].SumMandeh < 0)
                        {
                            Payam += "صندوق ";
                            EStatus = true;
                            break;
                        }
                    }
                    // Bank accounts (Col_Code 102) are scanned the same way. If cash was already
                    // negative, the conjunction is added first, so both appear in one sentence.
                    IList<Telbelor.Model.DTO.SarfaslMandehDTO> ListBank = SarfaslDA.FindSarfaslMandeh(
                        " Where Col_Code='102' AND Moien_Code<>'' ");
                    for (int I = 0; I < ListBank.Count; I++)
                    {
                        if (ListBank[I].SumMandeh < 0)
                        {
                            if (EStatus)
                            {
                                Payam += "و ";
                            }
                            Payam += " بانک شما";
                            EStatus = true;
                            break;
                        }
                    }
                    // The warning appears only if at least one cash or bank account is negative.
                    // With both negative, the message names cash and bank together.
                    if (EStatus)
                    {
                        Payam += " منفی میباشد ،\nلطفا بررسی نمائید .";
                        MsgBox.ShowMessage(0, Payam, "هشدار ", "تائید", "", "", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // IndexOf > 0 requires "SefareshCake" to appear in _Kit somewhere after its first
            // character.
            if (SplashForm._Kit.IndexOf("SefareshCake") > 0)
            {
                // Per-machine settings are keyed by the lower-cased, trimmed host name. The day
                // count read here is passed to the cake-order list along with its fixed
                // constructor arguments.
                if (PalceDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SefareshCakeInFirstRun"))
                {
                    int DDB = PalceDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DayOfSefareshCakeInFirstRun");
                    SefareshCakeNewList SS = new SefareshCakeNewList(2, false, true, DDB);
                    SS.ShowDialog();
                }
            }
        }
    }
}
