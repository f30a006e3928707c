/*
 * Runs when the main window loads and sets up the whole session. It records today's Shamsi date,
 * stops on a missing login or failed start-up checks, and enforces a one-year support period
 * counted from SplashForm._TolidDate. It then shapes the menus: substrings of SplashForm._Kit
 * decide which features exist, CurrentUser_Data flags decide each action (SuperVisor overrides
 * each flag), and per-user settings read through m_SetupNetDA decide the layout. The first-period
 * state from SanadDA and the database name pick one of three menu layouts. Failing checks set
 * _Error and call Application.Exit and Close, but only the missing-user case returns at once, so
 * in the other cases the rest still runs. At the end the possibly trimmed kit string is saved back
 * and the keyboard layout is chosen.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Load handler of HomePage. It reads and writes global settings through
        /// m_SoftwareSettingDA and per-user settings through m_SetupNetDA, keyed by
        /// CurrentUser_Data.UserId. CurrentUser_Data must therefore be set before the form is
        /// shown, and the null check below guards this.
        /// </summary>
        private void HomePage_Load(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.GetStringByName("CurrentShamsiDate");
            // Converts today's date to Shamsi with m_CommonDA.MiladiToShamsi and stores it under
            // CurrentShamsiDate on every load, so the setting holds the latest start.
            string shamsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
            m_SoftwareSettingDA.UpdateString("CurrentShamsiDate", shamsiToday);
            // Shows the serial captured by SplashForm. The same string is parsed as an Int32
            // during activation below.
            label_SerialNo.Text = SplashForm._Serial;

            // Without a user record nothing below can work, because the permission checks and the
            // per-user menu settings dereference CurrentUser_Data. This is the one failure path
            // that returns immediately.
            if (CurrentUser_Data == null)
            {
                _Error = true;
                MessageBox.Show("* خطای ورود به نرم افزار *");
                Application.Exit();
                Close();
                return;
            }

            // When retLockERR is true the form flags _Error and asks the application to exit.
            // There is no return, so the rest of the handler still executes before the exit takes
            // effect.
            if (retLockERR)
            {
                _Error = true;
                Application.Exit();
                Close();
            }

            // A label whose text still equals its own control name was never filled in before
            // Load. Any of the three in that state is handled like the lock error.
            if (label_ShowTime.Text == "label_ShowTime" || label_UserShow.Text == "label_UserShow" || label_ShowMoshakhaseh.Text == "label_ShowMoshakhaseh")
            {
                _Error = true;
                MessageBox.Show("** خطای ورود به نرم افزار **");
                Application.Exit();
                Close();
            }

            m_SoftwareSettingDA.GetStringByName("_Kit");
            // Hidden by default. It is shown further down only when the support period was
            // activated earlier and has since run out.
            label_NoGaranti.Visible = false;

            // The support check applies when TAG_CODE is not "10", the kit has no "Amoozeshgahi"
            // token and a production date is known. An empty SplashForm._TolidDate skips the whole
            // block, because no expiry can be computed from it.
            if (TAG_CODE != "10" && SplashForm._Kit.IndexOf("Amoozeshgahi") < 0 && SplashForm._TolidDate != "")
            {
                label_NoGaranti.Visible = false;
                // EncryptThisDateINT false means no full activation code has been accepted, so the
                // expiry is enforced. True means one was accepted, and the else branch below only
                // decides whether to clear it or show the no-warranty label.
                bool encryptThisDate = m_SoftwareSettingDA.GetBoolByName("EncryptThisDateINT");
                if (!encryptThisDate)
                {
                    string todayText = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    m_CommonDA.ShamsiToMiladi(todayText);
                    // The support period ends one year after the Shamsi production date, converted
                    // back to Gregorian.
                    DateTime endDate = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1);
                    TimeSpan remaining = endDate - DateTime.Now;
                    // TimeSpan.Days truncates toward zero. For example, 30.9 days left gives 30,
                    // and 30.5 days overdue gives -30, which lands in the warning branch rather
                    // than the lock branch.
                    int remainingDays = remaining.Days;

                    // Three cases follow. More than 30 days past the end forces the activation
                    // dialog. From -30 up to 29 a warning is shown, and 30 or more shows nothing.
                    // Example: remainingDays -45 opens EndTamdidForm with 45, and remainingDays 10
                    // opens AlarmPoshtibaniForm with 10.
                    if (remainingDays < -30)
                    {
                        // Any exception here is shown as a message and exits, just like a rejected
                        // code. Examples are a FormatException from Convert.ToInt32 on non-numeric
                        // input, or a date text too short for Substring.
                        try
                        {
                            // The dialog receives the overdue days as a positive count.
                            EndTamdidForm endTamdidForm = new EndTamdidForm(Math.Abs(remainingDays));
                            if (endTamdidForm.ShowDialog() == DialogResult.OK)
                            {
                                // After OK, the code typed in the dialog is read from
                                // _FaalsaziCode. It must parse as an Int32, otherwise
                                // Convert.ToInt32 throws into the catch below.
                                string faalsaziText = endTamdidForm._FaalsaziCode;
                                int faalsaziCode = Convert.ToInt32(faalsaziText);
                                string todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                int serial = Convert.ToInt32(SplashForm._Serial);
                                // Builds a six-digit number from three two-character slices of
                                // today's Shamsi text, taken from offsets 8, 2 and 5 in that
                                // order. The text must be at least 10 characters long.
                                string dateDigits = todayShamsi.Substring(8, 2) + todayShamsi.Substring(2, 2) + todayShamsi.Substring(5, 2);
                                int dateNumber = Convert.ToInt32(dateDigits);

                                // The full activation code equals serial plus that date number.
                                // With serial 5000 and date number 123456 the expected code is
                                // 128456. A mismatch falls through to up to three one-day grace
                                // codes.
                                if (serial + dateNumber != faalsaziCode)
                                {
                                    // Each LastUpdateChance setting is either empty (unused) or
                                    // holds the Shamsi day it was spent on. A slot stamped with
                                    // today can be used again the same day.
                                    string lastChance1 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance1");
                                    if (lastChance1 == "" || lastChance1 == todayShamsi)
                                    {
                                        // The first grace code is twice the serial, so serial 5000
                                        // needs 10000. Accepting it stamps today into
                                        // LastUpdateChance1 and lets loading continue after a
                                        // one-day warning.
                                        if (faalsaziCode == 2 * serial)
                                        {
                                            m_SoftwareSettingDA.UpdateString("LastUpdateChance1", todayShamsi);
                                            MessageBox.Show("کاربر گرامی : \n\nشما تنها همین امروز مهلت دارید تا نسبت به تمدید یا عدم تمدید نرم افزار خود اقدام نمایید \nدر غیر اینصورت متاسفانه نرم افزار ، قادر به ادامه کار نمی باشد");
                                        }
                                        else
                                        {
                                            // A wrong code in a usable slot is rejected and the
                                            // app exits. The slot is not stamped in that case.
                                            MessageBox.Show("کد فعال سازی صحیح نمی باشد ");
                                            _Error = true;
                                            Application.Exit();
                                            Close();
                                        }
                                    }
                                    else
                                    {
                                        // Reached when slot 1 was spent on another day. The second
                                        // grace code is three times the serial, for example 15000
                                        // for serial 5000.
                                        string lastChance2 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance2");
                                        if (lastChance2 == "" || lastChance2 == todayShamsi)
                                        {
                                            if (faalsaziCode == 3 * serial)
                                            {
                                                m_SoftwareSettingDA.UpdateString("LastUpdateChance2", todayShamsi);
                                                MessageBox.Show("کاربر گرامی : \n\nشما تنها همین امروز مهلت دارید تا نسبت به تمدید یا عدم تمدید نرم افزار خود اقدام نمایید \nدر غیر اینصورت متاسفانه نرم افزار ، قادر به ادامه کار نمی باشد");
                                            }
                                            else
                                            {
                                                MessageBox.Show("کد فعال سازی صحیح نمی باشد ");
                                                _Error = true;
                                                Application.Exit();
                                                Close();
                                            }
                                        }
                                        else
                                        {
                                            // The third grace code is four times the serial, for
                                            // example 20000 for serial 5000. If all three slots
                                            // were spent on other days, any code that is not the
                                            // full activation code is rejected.
                                            string lastChance3 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance3");
                                            if (lastChance3 == "" || lastChance3 == todayShamsi)
                                            {
                                                if (faalsaziCode == 4 * serial)
                                                {
                                                    m_SoftwareSettingDA.UpdateString("LastUpdateChance3", todayShamsi);
                                                    MessageBox.Show("کاربر گرامی : \n\nشما تنها همین امروز مهلت دارید تا نسبت به تمدید یا عدم تمدید نرم افزار خود اقدام نمایید \nدر غیر اینصورت متاسفانه نرم افزار ، قادر به ادامه کار نمی باشد");
                                                }
                                                else
                                                {
                                                    MessageBox.Show("کد فعال سازی صحیح نمی باشد ");
                                                    _Error = true;
                                                    Application.Exit();
                                                    Close();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("کد فعال سازی صحیح نمی باشد ");
                                                _Error = true;
                                                Application.Exit();
                                                Close();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A full match sets EncryptThisDateINT, which switches later
                                    // loads to the branch that skips the expiry lock. The app then
                                    // exits and must be started again.
                                    m_SoftwareSettingDA.UpdateBool("EncryptThisDateINT", true);
                                    MessageBox.Show("کد فعال سازی صحیح می باشد ، می توانید نرم افزار را دوباره اجرا نمایید  ");
                                    _Error = true;
                                    Application.Exit();
                                    Close();
                                }
                            }
                            else
                            {
                                // Closing or cancelling the activation dialog shows the
                                // RetMessage() text and exits.
                                MessageBox.Show(RetMessage());
                                _Error = true;
                                Application.Exit();
                                Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            _Error = true;
                            MessageBox.Show(ex.Message);
                            Application.Exit();
                            Close();
                        }
                    }
                    else if (remainingDays < 30)
                    {
                        AlarmPoshtibaniForm alarmForm = new AlarmPoshtibaniForm(remainingDays);
                        alarmForm.ShowDialog();
                    }
                }
                else
                {
                    string todayText = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    m_CommonDA.ShamsiToMiladi(todayText);
                    DateTime endDate = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1);
                    TimeSpan remaining = endDate - DateTime.Now;
                    int remainingDays = remaining.Days;
                    // After activation the end date is recomputed on each load. While it lies in
                    // the future the flag is cleared, so the normal expiry checks apply again.
                    if (remainingDays > 0)
                    {
                        m_SoftwareSettingDA.UpdateBool("EncryptThisDateINT", false);
                    }
                    else
                    {
                        // The period was activated but is still past its end date, so loading
                        // continues with the no-warranty label visible.
                        label_NoGaranti.Visible = true;
                    }
                }
            }

            // All three grace-day slots are cleared on every load that reaches this point,
            // whichever branch was taken above.
            m_SoftwareSettingDA.UpdateString("LastUpdateChance1", "");
            m_SoftwareSettingDA.UpdateString("LastUpdateChance2", "");
            m_SoftwareSettingDA.UpdateString("LastUpdateChance3", "");
            // SmsOfEnterFromWelvevik runs after the licence steps and before any menu is adjusted.
            SmsOfEnterFromWelvevik();

            // From here each kit token gates a feature. IndexOf returns -1 when the token is
            // absent, and the matching menu items and buttons are then hidden and disabled. The
            // search is a case-sensitive substring match, so "Edari" is also found inside any
            // longer token that contains it.
            if (SplashForm._Kit.IndexOf("PellekaniVaseteh") < 0)
            {
                VasetehLevel.Visible = false;
                VasetehLevel.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("PaziraeeUnit") < 0)
            {
                PaziraeeUnit.Visible = false;
                PaziraeeUnit.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("Baskul") < 0)
            {
                BaskulInvoice.Enabled = false;
                BaskulInvoice.Visible = false;
                BaskulMachin.Enabled = false;
                BaskulMachin.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("Edari") < 0)
            {
                Edari.Visible = false;
                Edari.Enabled = false;
                Meeting.Enabled = false;
                KartonParvandeh.Enabled = false;
                EdariBTN.Visible = false;
                EdariBTN.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
            {
                PrintingHouseBTN.Visible = false;
                PrintingHouseBTN.Enabled = false;
            }
            // toolBarButton5 is hidden only when neither Edari nor PrintingHouse is present. With
            // either token it stays.
            if (SplashForm._Kit.IndexOf("Edari") < 0 && SplashForm._Kit.IndexOf("PrintingHouse") < 0)
            {
                toolBarButton5.Visible = false;
            }
            // ModirMianiToUserForm stays only when both UserMiani and AllowToUserForm are true.
            // Either flag false hides it.
            if (!CurrentUser_Data.UserMiani || !CurrentUser_Data.AllowToUserForm)
            {
                ModirMianiToUserForm.Visible = false;
                ModirMianiToUserForm.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                AmaliyateKhaseSandoghdar.Visible = false;
                AmaliyateKhaseSandoghdar.Enabled = false;
                VasetehGroupForosh.Visible = false;
                VasetehGroupForosh.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("borj") < 0)
            {
                MalekGroup.Visible = false;
                MalekGroup.Enabled = false;
            }
            // RFIDSetting stays only when both RFID and CheckMaiferLicense are in the kit. Either
            // one missing hides it.
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                RFIDSetting.Visible = false;
                RFIDSetting.Enabled = false;
            }
            else if (SplashForm._Kit.IndexOf("CheckMaiferLicense") < 0)
            {
                RFIDSetting.Visible = false;
                RFIDSetting.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("Tamin") < 0)
            {
                Tamin.Visible = false;
                Tamin.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("Lottery") < 0)
            {
                LotteryReport.Visible = false;
                LotteryReport.Enabled = false;
            }
            // Without Hotel, the two quick buttons are hidden along with the room and guest menu
            // items.
            if (SplashForm._Kit.IndexOf("Hotel") < 0)
            {
                Room.Visible = false;
                Room.Enabled = false;
                PaziresheMehman.Visible = false;
                PaziresheMehman.Enabled = false;
                button_Room.Visible = false;
                button_PaziresheMehman.Visible = false;
            }
            // The Android device, route and tablet items stay if either PakhsheSard or PakhsheGarm
            // is present.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                DefineAndroidDevices.Visible = false;
                DefineAndroidDevices.Enabled = false;
                VisitoMasir.Visible = false;
                VisitoMasir.Enabled = false;
                toolStripMenuItem_Tablet.Visible = false;
                Android.Visible = false;
                AndroidInvoice.Enabled = false;
                AndroidGetFromCustomer.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                DigiScale.Visible = false;
                DigiScale.Enabled = false;
                DigiScaleAvvaleDoreh.Visible = false;
                DigiScaleAvvaleDoreh.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("SabaModelA") < 0)
            {
                SabaScale.Visible = false;
                SabaScale.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("radin") < 0)
            {
                RadinScale.Visible = false;
                RadinScale.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("Mahak") < 0)
            {
                this.SolriVel.Visible = false;
                this.SolriVel.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("Ghabz") < 0)
            {
                button_Ghabz.Enabled = false;
                button_Ghabz.Visible = false;
            }
            // The RFID kardex report depends on the RFID token alone, unlike RFIDSetting above.
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                RFIDKardexReport.Visible = false;
                RFIDKardexReport.Enabled = false;
            }

            // RightMenu is a per-user boolean. True expands the first panel of splitContainer1 and
            // checks the menu item; false collapses the panel and unchecks the item.
            if (m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "RightMenu"))
            {
                ToolStripMenuItem_RightMenu.Checked = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                ToolStripMenuItem_RightMenu.Checked = false;
                splitContainer1.Panel1Collapsed = true;
            }

            // LeftMenu likewise toggles panel_Explorer and its menu check mark.
            if (m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "LeftMenu"))
            {
                panel_Explorer.Visible = true;
                ToolStripMenuItem_LeftMenu.Checked = true;
            }
            else
            {
                panel_Explorer.Visible = false;
                ToolStripMenuItem_LeftMenu.Checked = false;
            }

            // A DontShowLeftMenu token overrides the user's LeftMenu choice. The test is > 0, so a
            // token at the very start of the kit string is not matched here.
            if (SplashForm._Kit.IndexOf("DontShowLeftMenu") > 0)
            {
                panel_Explorer.Visible = false;
            }

            // A failure inside this block is shown in a message box, and loading then continues
            // with the steps after it.
            try
            {
                EditCheckSpecification.Visible = false;
                // RightMenu is read again here and reapplies the same collapse state set above.
                bool rightMenu = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "RightMenu");
                if (rightMenu)
                {
                    splitContainer1.Panel1Collapsed = false;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }

                // _UnknownError is read right after SetMenuByWelvevikCode. When it is true the app
                // is asked to exit and the form closed, while the rest of this block still runs.
                SetMenuByWelvevikCode();
                if (_UnknownError)
                {
                    Application.Exit();
                    Close();
                }

                // A new SanadDA is created on each load. It answers IsFirstDoreh here and again
                // below for _IsFirstDoreh.
                m_SanadDA = new Telbelor.DA.SanadDA();

                // Three layouts follow. In the first period almost every working menu, button-bar
                // group and toolbar button is hidden or disabled. Otherwise the database name
                // decides: no underscore gives the full layout, and an underscore after the first
                // character gives the restricted one. A name beginning with an underscore matches
                // neither branch and keeps the designer's menus.
                if (m_SanadDA.IsFirstDoreh())
                {
                    CalcMaliatBarAvarezAfzoodeh.Visible = false;
                    CalcMaliatBarAvarezAfzoodeh.Enabled = false;
                    SelectDefaultGroup.Visible = false;
                    SelectDefaultGroup.Enabled = false;
                    EditFirstDoreh.Enabled = false;
                    FKXYZInvoice.Enabled = false;
                    Parvandeh.Enabled = false;
                    Product.Enabled = false;
                    Mali.Enabled = false;
                    ModirSetting.Enabled = false;
                    Reports.Enabled = false;
                    buttonBar2.Groups["EmkanatePayeh"].Visible = false;
                    buttonBar2.Groups["Product"].Visible = false;
                    buttonBar2.Groups["Mali"].Visible = false;
                    buttonBar2.Groups["ManagementSetting"].Visible = false;
                    buttonBar2.Groups["Report"].Visible = false;
                    buttonBar2.Groups["AvvaleDoreEdit"].Visible = false;
                    InvoiceBTN.Visible = false;
                    CheckBTN.Visible = false;
                    SanadBTN.Visible = false;
                    TolidBTN.Visible = false;
                    ReportBTN.Visible = false;
                    AutoMaliBTN.Visible = false;
                    ManualSanadBTN.Visible = false;
                    PrintingHouseBTN.Visible = false;
                    PrintingHouseBTN.Enabled = false;
                    EdariBTN.Visible = false;
                    EdariBTN.Enabled = false;
                    PrintingHouseBTN.Visible = false;
                    PrintingHouseBTN.Enabled = false;
                    // FirstMessageForm is shown modally, so Load waits here until the user closes
                    // it.
                    FirstMessageForm firstMessageForm = new FirstMessageForm();
                    firstMessageForm.ShowDialog();
                }
                else if (SplashForm.myDataBase.IndexOf("_") < 0)
                {
                    buttonBar2.Groups["FirstDoreh"].Visible = false;
                    FirstDoreh.Visible = false;
                    AccountBTN.Visible = false;
                    BankSandoghBTN.Visible = false;
                    CheckInBTN.Visible = false;
                    CheckOutBTN.Visible = false;

                    // Each drop-down item is enabled when the user holds its own permission flag
                    // or is SuperVisor. For example, a user without Tolid1 who is not SuperVisor
                    // sees the production item greyed out.
                    MenuItem tolidItem = new MenuItem("توليد", new EventHandler(Tolid_Click));
                    MenuItem tolidSeparator = new MenuItem("-");
                    MenuItem tolidFormulItem = new MenuItem("فرمول تولید یا تجزیه", new EventHandler(TolidFormul_Click));
                    ContextMenu tolidMenu = new ContextMenu(new MenuItem[] { tolidItem, tolidSeparator, tolidFormulItem });
                    tolidMenu.RightToLeft = RightToLeft.Yes;
                    TolidBTN.DropDownMenu = tolidMenu;
                    if (!CurrentUser_Data.Tolid1 && !CurrentUser_Data.SuperVisor)
                    {
                        tolidItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.TolidFormula && !CurrentUser_Data.SuperVisor)
                    {
                        tolidFormulItem.Enabled = false;
                    }

                    MenuItem moienItem = new MenuItem("معین اشخاص", new EventHandler(Moien_Click));
                    MenuItem separator1 = new MenuItem("-");
                    MenuItem kardexItem = new MenuItem("کاردکس کالا", new EventHandler(Kardex_Click));
                    MenuItem separator2 = new MenuItem("-");
                    MenuItem asnadItem = new MenuItem("گزارش اسناد", new EventHandler(Asnad_Click));
                    MenuItem separator3 = new MenuItem("-");
                    MenuItem dafaterItem = new MenuItem("گزارش دفاتر", new EventHandler(Dafater_Click));
                    MenuItem separator4 = new MenuItem("-");
                    MenuItem mororeHesabhaItem = new MenuItem("مرور حسابها", new EventHandler(MororeHesabha_Click));
                    MenuItem separator5 = new MenuItem("-");
                    MenuItem mivitraItem = new MenuItem(" فاکتور ( بصورت ستونی) ", new EventHandler(Mivitra_Click));
                    // Items and "-" separators alternate. separator4 sits before the account
                    // review item and is hidden together with it in the TAG_CODE switch below.
                    ContextMenu reportMenu = new ContextMenu(new MenuItem[] { moienItem, separator1, kardexItem, separator2, asnadItem, separator3, dafaterItem, separator4, mororeHesabhaItem, separator5, mivitraItem });
                    reportMenu.RightToLeft = RightToLeft.Yes;
                    ReportBTN.DropDownMenu = reportMenu;
                    if (!CurrentUser_Data.MoienCustomer && !CurrentUser_Data.SuperVisor)
                    {
                        moienItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.ShowProductKardex && !CurrentUser_Data.SuperVisor)
                    {
                        kardexItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.PrintAsnad && !CurrentUser_Data.SuperVisor)
                    {
                        asnadItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.ColMoienTafzili && !CurrentUser_Data.SuperVisor)
                    {
                        dafaterItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.MororeHesabha && !CurrentUser_Data.SuperVisor)
                    {
                        mororeHesabhaItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.MivitraInvoice && !CurrentUser_Data.SuperVisor)
                    {
                        mivitraItem.Enabled = false;
                    }

                    // TAG_CODE "10" to "12" removes the account review item, and "20" to "22" also
                    // removes the production formula item. Other codes keep every item, subject to
                    // the permission checks above.
                    switch (TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "12":
                            separator4.Visible = false;
                            mororeHesabhaItem.Visible = false;
                            mororeHesabhaItem.Enabled = false;
                            break;
                        case "20":
                        case "21":
                        case "22":
                            separator4.Visible = false;
                            mororeHesabhaItem.Visible = false;
                            mororeHesabhaItem.Enabled = false;
                            tolidFormulItem.Visible = false;
                            tolidFormulItem.Enabled = false;
                            break;
                    }

                    // Each item gets its keyboard shortcut through the Shortcut argument, which is
                    // also written into the item text.
                    MenuItem meetingItem = new MenuItem("صورت جلسه  Ctrl+J", new EventHandler(Meeting_Click), Shortcut.CtrlJ);
                    MenuItem kartonParvandehItem = new MenuItem("کارتن پرونده  Ctrl+P", new EventHandler(KartonParvandeh_Click), Shortcut.CtrlP);
                    MenuItem edariReportItem = new MenuItem("فرمهای اداری  Ctrl+O", new EventHandler(EdariReport_Click), Shortcut.CtrlO);
                    MenuItem dailyNoteItem = new MenuItem("یادداشت روزانه  Ctrl+R", new EventHandler(UserDailyNote_Click), Shortcut.CtrlR);
                    ContextMenu edariMenu = new ContextMenu(new MenuItem[] { meetingItem, kartonParvandehItem, edariReportItem, dailyNoteItem });
                    edariMenu.RightToLeft = RightToLeft.Yes;
                    EdariBTN.DropDownMenu = edariMenu;
                    // The Edari menu is always attached, but its items are disabled when the kit
                    // lacks Edari.
                    if (SplashForm._Kit.IndexOf("Edari") < 0)
                    {
                        meetingItem.Enabled = false;
                        kartonParvandehItem.Enabled = false;
                        edariReportItem.Enabled = false;
                        dailyNoteItem.Enabled = false;
                    }

                    MenuItem printingHouseItem = new MenuItem("سفارش چاپ  Ctrl+J", new EventHandler(PrintingHouse_Click), Shortcut.CtrlJ);
                    MenuItem calcPriceItem = new MenuItem("قیمت گذاری چاپ فاکتور  Ctrl+P", new EventHandler(CalcInvoicePriceOfPrintingHouse_Click), Shortcut.CtrlP);
                    ContextMenu printingHouseMenu = new ContextMenu(new MenuItem[] { printingHouseItem, calcPriceItem });
                    printingHouseMenu.RightToLeft = RightToLeft.Yes;
                    PrintingHouseBTN.DropDownMenu = printingHouseMenu;
                    // Likewise the printing-house menu is attached in every case, and without the
                    // PrintingHouse token both entries are disabled.
                    if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
                    {
                        printingHouseItem.Enabled = false;
                        calcPriceItem.Enabled = false;
                    }
                }
                else if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                    ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                    ImportPakhshCustomerFromExcel.Visible = false;
                    ImportPakhshCustomerFromExcel.Enabled = false;
                    ImportProductFromExcelFirstDoreh.Visible = false;
                    ImportProductFromExcelFirstDoreh.Enabled = false;
                    ImportProductFromExcel.Visible = false;
                    ImportProductFromExcel.Enabled = false;
                    CalcMaliatBarAvarezAfzoodeh.Visible = false;
                    CalcMaliatBarAvarezAfzoodeh.Enabled = false;
                    ProductEditList.Visible = false;
                    ProductEditList.Enabled = false;
                    AnbarGardani.Visible = false;
                    AnbarGardani.Enabled = false;
                    SelectDefaultGroup.Visible = false;
                    panel_Fori.Visible = false;
                    DigiScale.Visible = false;
                    DigiScale.Enabled = false;
                    SabaScale.Visible = false;
                    SabaScale.Enabled = false;
                    DigiScaleAvvaleDoreh.Visible = false;
                    DigiScaleAvvaleDoreh.Enabled = false;
                    FirstDoreh.Visible = false;
                    SarfaslHesabDariFirstDoreh.Enabled = false;
                    CustomerFirstDoreh.Enabled = false;
                    ProductFirstDoreh.Enabled = false;
                    BankAccount1FirstDoreh.Enabled = false;
                    AdjustmentFirstDoreh.Enabled = false;
                    KitchenFirstDoreh.Enabled = false;
                    SoftwareSettingFirstDoreh.Enabled = false;
                    EndDorehFirstDoreh.Enabled = false;
                    GetBackupFirstDoreh.Enabled = false;
                    ExitSoftwareFirstDoreh.Enabled = false;
                    ForiInvoice.Visible = false;
                    ForiInvoice.Enabled = false;
                    RestForiInvoice.Visible = false;
                    RestForiInvoice.Enabled = false;
                    OmorMali.Visible = false;
                    OmorMali.Enabled = false;
                    SodorSanad.Visible = false;
                    SodorSanad.Enabled = false;
                    VosoolCheckes.Visible = false;
                    VosoolCheckes.Enabled = false;
                    ModirSetting.Visible = false;
                    SoftwareSetting.Enabled = false;
                    InvoicePrintSetting.Enabled = false;
                    RestoranPrintSetting.Enabled = false;
                    FishPrinterSetting.Enabled = false;
                    EditFirstDoreh.Visible = false;
                    AddCheckOut.Enabled = false;
                    AddCheckIn.Enabled = false;
                    EditSandoghAndBank.Enabled = false;
                    buttonBar2.Groups["FirstDoreh"].Visible = false;
                    buttonBar2.Groups["ManagementSetting"].Visible = false;
                    buttonBar2.Groups["AvvaleDoreEdit"].Visible = false;
                    AutoMaliBTN.Visible = false;
                    ManualSanadBTN.Visible = false;
                    BankSandoghBTN.Visible = false;
                    CheckOutBTN.Visible = false;
                    CheckInBTN.Visible = false;
                    CheckBTN.Visible = false;
                    SoftwareSettingBTN.Visible = false;
                    toolBarButton1.Visible = false;
                    toolBarButton2.Visible = false;
                    toolBarButton3.Visible = false;
                    toolBarButton4.Visible = false;

                    // The drop-down menus are built the same way as in the full layout, with the
                    // same permission and TAG_CODE rules.
                    MenuItem tolidItem = new MenuItem("توليد", new EventHandler(Tolid_Click));
                    MenuItem tolidSeparator = new MenuItem("-");
                    MenuItem tolidFormulItem = new MenuItem("فرمول تولید یا تجزیه", new EventHandler(TolidFormul_Click));
                    ContextMenu tolidMenu = new ContextMenu(new MenuItem[] { tolidItem, tolidSeparator, tolidFormulItem });
                    tolidMenu.RightToLeft = RightToLeft.Yes;
                    TolidBTN.DropDownMenu = tolidMenu;
                    if (!CurrentUser_Data.Tolid1 && !CurrentUser_Data.SuperVisor)
                    {
                        tolidItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.TolidFormula && !CurrentUser_Data.SuperVisor)
                    {
                        tolidFormulItem.Enabled = false;
                    }

                    MenuItem moienItem = new MenuItem("معین اشخاص", new EventHandler(Moien_Click));
                    MenuItem separator1 = new MenuItem("-");
                    MenuItem kardexItem = new MenuItem("کاردکس کالا", new EventHandler(Kardex_Click));
                    MenuItem separator2 = new MenuItem("-");
                    MenuItem asnadItem = new MenuItem("گزارش اسناد", new EventHandler(Asnad_Click));
                    MenuItem separator3 = new MenuItem("-");
                    MenuItem dafaterItem = new MenuItem("گزارش دفاتر", new EventHandler(Dafater_Click));
                    MenuItem separator4 = new MenuItem("-");
                    MenuItem mororeHesabhaItem = new MenuItem("مرور حسابها", new EventHandler(MororeHesabha_Click));
                    MenuItem separator5 = new MenuItem("-");
                    MenuItem mivitraItem = new MenuItem(" فاکتور ( بصورت ستونی) ", new EventHandler(Mivitra_Click));
                    ContextMenu reportMenu = new ContextMenu(new MenuItem[] { moienItem, separator1, kardexItem, separator2, asnadItem, separator3, dafaterItem, separator4, mororeHesabhaItem, separator5, mivitraItem });
                    reportMenu.RightToLeft = RightToLeft.Yes;
                    if (!CurrentUser_Data.MoienCustomer && !CurrentUser_Data.SuperVisor)
                    {
                        moienItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.ShowProductKardex && !CurrentUser_Data.SuperVisor)
                    {
                        kardexItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.PrintAsnad && !CurrentUser_Data.SuperVisor)
                    {
                        asnadItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.ColMoienTafzili && !CurrentUser_Data.SuperVisor)
                    {
                        dafaterItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.MororeHesabha && !CurrentUser_Data.SuperVisor)
                    {
                        mororeHesabhaItem.Enabled = false;
                    }
                    if (!CurrentUser_Data.MivitraInvoice && !CurrentUser_Data.SuperVisor)
                    {
                        mivitraItem.Enabled = false;
                    }

                    switch (TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "12":
                            separator4.Visible = false;
                            mororeHesabhaItem.Visible = false;
                            mororeHesabhaItem.Enabled = false;
                            break;
                        case "20":
                        case "21":
                        case "22":
                            separator4.Visible = false;
                            mororeHesabhaItem.Visible = false;
                            mororeHesabhaItem.Enabled = false;
                            tolidFormulItem.Visible = false;
                            tolidFormulItem.Enabled = false;
                            break;
                    }
                    // ReportBTN gets its menu after the TAG_CODE adjustments here. The items are
                    // the same objects either way, so this order does not change what is shown.
                    ReportBTN.DropDownMenu = reportMenu;

                    MenuItem meetingItem = new MenuItem("صورت جلسه  Ctrl+J", new EventHandler(Meeting_Click), Shortcut.CtrlJ);
                    MenuItem kartonParvandehItem = new MenuItem("کارتن پرونده  Ctrl+P", new EventHandler(KartonParvandeh_Click), Shortcut.CtrlP);
                    MenuItem edariReportItem = new MenuItem("فرمهای اداری  Ctrl+O", new EventHandler(EdariReport_Click), Shortcut.CtrlO);
                    MenuItem dailyNoteItem = new MenuItem("یادداشت روزانه  Ctrl+R", new EventHandler(UserDailyNote_Click), Shortcut.CtrlR);
                    ContextMenu edariMenu = new ContextMenu(new MenuItem[] { meetingItem, kartonParvandehItem, edariReportItem, dailyNoteItem });
                    edariMenu.RightToLeft = RightToLeft.Yes;
                    EdariBTN.DropDownMenu = edariMenu;
                    if (SplashForm._Kit.IndexOf("Edari") < 0)
                    {
                        meetingItem.Enabled = false;
                        kartonParvandehItem.Enabled = false;
                        edariReportItem.Enabled = false;
                        dailyNoteItem.Enabled = false;
                    }

                    MenuItem printingHouseItem = new MenuItem("سفارش چاپ  Ctrl+J", new EventHandler(PrintingHouse_Click), Shortcut.CtrlJ);
                    MenuItem calcPriceItem = new MenuItem("قیمت گذاری چاپ فاکتور  Ctrl+P", new EventHandler(CalcInvoicePriceOfPrintingHouse_Click), Shortcut.CtrlP);
                    ContextMenu printingHouseMenu = new ContextMenu(new MenuItem[] { printingHouseItem, calcPriceItem });
                    printingHouseMenu.RightToLeft = RightToLeft.Yes;
                    PrintingHouseBTN.DropDownMenu = printingHouseMenu;
                    if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
                    {
                        printingHouseItem.Enabled = false;
                        calcPriceItem.Enabled = false;
                    }
                }

                // Records the install folder as the Welvevik/Path value through
                // m_CommonDA.CreateNewValue.
                m_CommonDA.CreateNewValue("Welvevik", "Path", Application.StartupPath);

                string configValue = "";
                // A ReadConfig result of 0 is the only one acted on. If PrintJobLimit under the
                // report server key is then not "-1", it is rewritten to "-1"; any other result
                // leaves the key untouched.
                int readResult = m_CommonDA.ReadConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\Server", "PrintJobLimit", out configValue);
                switch (readResult)
                {
                    case 0:
                        if (configValue != "-1")
                        {
                            m_CommonDA.WriteConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\Server", "PrintJobLimit", "-1");
                        }
                        break;
                }

                configValue = "";
                // The same rule is applied to the InProcServer key.
                readResult = m_CommonDA.ReadConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\InProcServer", "PrintJobLimit", out configValue);
                switch (readResult)
                {
                    case 0:
                        if (configValue != "-1")
                        {
                            m_CommonDA.WriteConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\InProcServer", "PrintJobLimit", "-1");
                        }
                        break;
                }

                UsersActions.Visible = false;
                // _IsFirstDoreh keeps the first-period answer for use outside this handler.
                _IsFirstDoreh = m_SanadDA.IsFirstDoreh();

                // The tray icon is created once and reused if Load runs again. If WelveVik.ico is
                // missing from the startup folder, the Icon constructor throws, a warning is shown
                // and Visible is never set.
                if (MyIcon == null)
                {
                    MyIcon = new NotifyIcon();
                }
                try
                {
                    MyIcon.Icon = new Icon(Application.StartupPath + "\\WelveVik.ico");
                    MyIcon.Visible = true;
                    MyIcon.Text = "نمايش فيلم آموزشي فرم ";
                    // Double-clicking the tray icon is routed to MyIcon_MouseDoubleClick.
                    MyIcon.MouseDoubleClick += new MouseEventHandler(MyIcon_MouseDoubleClick);
                }
                catch (Exception)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی \n فایل welvevik.ico در مسیر نصب نرم افزار وجود ندارد ", "اخطار ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

                // Seed 0 makes rnd produce the same sequence on every start. timer1 starts only
                // after everything above is in place.
                rnd = new Random(0);
                timer1.Enabled = true;

                // On any database other than welvevik1 (compared case-insensitively), %SubServer
                // and %MainServer are removed from the in-memory kit, so the SubServer test below
                // applies in practice to welvevik1. Example: on Welvevik2 the token disappears and
                // the Excel imports stay visible.
                if (SplashForm._Kit.IndexOf("SubServer") > 0 && SplashForm.myDataBase.ToLower() != "welvevik1")
                {
                    SplashForm._Kit = SplashForm._Kit.Replace("%SubServer", "");
                }
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && SplashForm.myDataBase.ToLower() != "welvevik1")
                {
                    SplashForm._Kit = SplashForm._Kit.Replace("%MainServer", "");
                }

                // Email sending and toolStripMenuItem28 are kept for SuperVisor users and hidden
                // for everyone else.
                if (!CurrentUser_Data.SuperVisor)
                {
                    ErsalEmail.Visible = false;
                    ErsalEmail.Enabled = false;
                    toolStripMenuItem28.Visible = false;
                }

                // SubServer hides product import from Excel in both the normal and the
                // first-period menus.
                if (SplashForm._Kit.IndexOf("SubServer") > 0)
                {
                    ImportProductFromExcelFirstDoreh.Visible = false;
                    ImportProductFromExcelFirstDoreh.Enabled = false;
                    ImportProductFromExcel.Visible = false;
                    ImportProductFromExcel.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // When _ShowShobeSelect is false, the current kit string is saved back to the _Kit
            // setting, including any tokens removed above.
            if (!SplashForm._ShowShobeSelect)
            {
                m_SoftwareSettingDA.UpdateString("_Kit", SplashForm._Kit);
            }

            // KeybaordFarsi selects the fa-IR input language and returns early. Otherwise the
            // en-US input language is selected.
            if (m_SoftwareSettingDA.GetBoolByName("KeybaordFarsi"))
            {
                CultureInfo farsiCulture = new CultureInfo("fa-IR");
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(farsiCulture);
                return;
            }

            CultureInfo englishCulture = new CultureInfo("en-US");
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(englishCulture);
        }
    }
}
