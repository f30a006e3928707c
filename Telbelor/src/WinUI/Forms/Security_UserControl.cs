/*
 * Backs a settings page for access, SMS, e-mail and accounting options: Load reads each value from
 * SoftwareSettingDA, or from MyPcDefaultDA for per-machine values, into the shared Security_Data
 * object and then onto the controls. From then on every CheckedChanged, TextChanged and selection
 * handler copies its control's current value back into Security_Data, and password fields pass
 * through EncryptionDA.Encrypt with _ctrl on the way. Several buttons act at once instead of
 * waiting for a save: mobile numbers and SMS recipients are written through their DA classes
 * immediately, the SMS Windows service is started or stopped, and the SMS credit is fetched over
 * HTTP by GetCredit. Visibility of many controls depends on the send-SMS box, the send-method
 * radios, SplashForm._Kit and HomePage.TAG_CODE.
 */
namespace Telbelor.WinUI.Forms
{
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Lists;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Settings panel that keeps Security_Data in step with its controls; Load must run before any
    /// handler that uses m_SoftwareSettingDA, m_MyPcDefaultDA or m_MobileNumberDA, because only
    /// Load creates them.
    /// </summary>
    public class Security_UserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Static, so the request to close the accounts outlives this control; button2_Click sets
        /// it to true just before Application.Exit, and nothing in this class clears it.
        /// </summary>
        public static bool _BastaneHesab;
        /// <summary>
        /// Public settings holder filled by Load and then kept current by the event handlers;
        /// password-like members end up holding encrypted text once their text boxes have been
        /// filled.
        /// </summary>
        public Telbelor.Model.Data.SecuritySettingDATA Security_Data;
        /// <summary>
        /// The sarfasl, SMS-user and common DA objects are created in the constructor; the
        /// software-setting, per-PC and mobile-number DA objects are only created in Load.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.MobileNumberDA m_MobileNumberDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.DA.SMSOfUsersDA m_SMSOfUsersDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Key passed to every EncryptionDA.Encrypt and Decrypt call here, so values already stored
        /// can only be read back while the same key is used.
        /// </summary>
        private const string _ctrl = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Windows service name passed to CommonDA.ServiceStatus, StartService and StopService; the
        /// status and credit buttons both depend on it.
        /// </summary>
        private readonly string _MyServiceName = "Welvevik SMS Service";
        private CheckBox checkBox1;
        private CheckBox checkBox_AutoSMSTaeedToModiran;
        private CheckBox checkBox_DetailViewJustForModirInFori;
        private CheckBox checkBox_DontShowAveLastPrice;
        private CheckBox checkBox_ElseOfModirCanSeeCartCol;
        private CheckBox checkBox_ElseOfModirCanSeeNaghdCol;
        private CheckBox checkBox_ElseOfModirCanSeeNesiehCol;
        private CheckBox checkBox_NotAlowForDelRow;
        private CheckBox checkBox_ProductSabtWithOwnSarfasl;
        private CheckBox checkBox_PriceViewJustForModirInFori;
        private CheckBox checkBox_RemoteOrderSmsToMobileJanebi;
        private CheckBox checkBox_SendSMS;
        private CheckBox checkBox_SetMamooliPriceForRoom;
        private CheckBox checkBox_ShowRamsSite;
        private CheckBox checkBox_ShowRamz;
        private CheckBox checkBox_ShowSpeedInvoiceId;
        private CheckBox checkBox_ShowSpeedInvoiceIdMovaghat;
        private CheckBox checkBox_SmsOfEnterAndExitFromWelvevik;
        private CheckBox checkBox_SmsToMobileJanebi;
        private CheckBox checkBox_UserMianiCanTaeedSandogh;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.EditControls.CheckedComboBox checkedComboBox1;
        private ComboBox comboBox_SarfaslMortabetSharj;
        private Button button_DelMobile;
        private Button button_EditMobile;
        private Button button_WelvevikSMSService;
        private Button button_MojodiSite;
        private Button button_NewMobile;
        private Button button_ProductAutoCodeSetting;
        private Button button_SMSList;
        private Button button1;
        private Button button2;
        private DataGridView dataGridView_MobileNumber;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Email;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_MobileJanebi;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NahveErsalSMS;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SecurityOfDelRow;
        private Label label_ShomareFerestandeh;
        private Label label_WelvevikSMSServiceStatus;
        private Label label_WelvevikSMSServiceStatusValue;
        private Label label_RamsSite;
        private Label label_RemoteOrderMobile;
        private Label label_Sharj;
        private Label label_SharjSarfaslCode;
        private Label label_SMSTankYou;
        private Label label_SmsWebsiteURL;
        private Label label_Wait;
        private Label label_WaitBastaneHesab;
        private Label label_YourEmail;
        private Label label_YourPassword;
        private Label label1;
        private Label label2;
        private Panel panel1;
        private RadioButton radioButton_WithInternet;
        private RadioButton radioButton_WithMobile;
        private TextBox textBox_EmailPassword;
        private TextBox textBox_Email;
        private TextBox textBox_MojodiSamaneh;
        private TextBox textBox_RamsSite;
        private TextBox textBox_RemoteOrderMobile;
        private TextBox textBox_SecurityForDelRow;
        private TextBox textBox_ShomarehFerestandeh;

        private TextBox textBox_SMSTankYou;

        private TextBox textBox_SMSWebsiteURL;

        public Security_UserControl()
        {


            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // These three DA objects are built here, not in Load, because the sarfasl query just
            // below and the SMS-user list filled in Load need them earlier.
            m_SarfaslDA = new SarfaslDA();
            Security_Data = new SecuritySettingDATA();
            m_SMSOfUsersDA = new SMSOfUsersDA();
            m_CommonDA = new CommonDA();


            // When IndexOf finds "borj" past position zero, the charge-heading combo is bound;
            // otherwise the label, combo and code label are hidden and stay unbound.
            if (SplashForm._Kit.IndexOf("borj") > 0)
            {
                System.Data.DataSet _DS = new System.Data.DataSet();
                // Selects top-level headings only: column code 701 with empty moien and tafzili
                // codes; the result table is named "Sarfasl", which the DataSource line relies on.
                _DS = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '')");
                comboBox_SarfaslMortabetSharj.DataSource = _DS.Tables["Sarfasl"];
                comboBox_SarfaslMortabetSharj.DisplayMember = "SarfaslName";
                comboBox_SarfaslMortabetSharj.ValueMember = "SarfaslId";
                _DS = null;
            }
            else
            {
                label_Sharj.Visible = false;
                comboBox_SarfaslMortabetSharj.Visible = false;
                label_SharjSarfaslCode.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization, as the disposing flag requires.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button_SMSList_Click(object sender, EventArgs e)
        {
            SMSList _SMSList;
            _SMSList = new SMSList();
            _SMSList.ShowDialog();
        }

        /// <summary>
        /// Shows a right-to-left warning asking for a backup first, then opens the user list
        /// modally; the button is enabled only while checkBox1 (UseUser) is ticked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string message = "لطفا قبل از تعريف كاربر جديد / اصلاح / حذف و يا تعيين سطح دسترسي ";
            message = message + "\n";
            message = message + "از نرم افزار خود كپي پشتيبان تهيه فرمائيد ";
            MsgBox.ShowMessage(0, message, "هشدار ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            UserList _UserList;
            _UserList = new UserList(false);
            _UserList.ShowDialog();
        }

        /// <summary>
        /// Asks for a yes/no confirmation about the account-closing operation; any answer other
        /// than Yes leaves everything unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string message = "لطفا قبل از انجام عملیات ، یک پشتیبان از اطلاعات بگیرید \n\nآیا از انجام عملیات مطمئن هستید ؟";

            System.Windows.Forms.DialogResult _DialogResult;
            _DialogResult = MsgBox.ShowMessage(0, message, " هشدار", "بله", "خیر", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


            if (_DialogResult == DialogResult.Yes)
            {
                // Update forces the wait label to paint at once, since Application.Exit follows
                // and the message loop will not get another chance to draw it.
                label_WaitBastaneHesab.Visible = true;
                label_WaitBastaneHesab.Update();
                // Records the closing request in the static flag and exits the application; no
                // closing work is done in this method itself.
                _BastaneHesab = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// Edits the selected mobile number, re-reading it by id first so a row removed by another
        /// user is reported and the grid reloaded instead of opening a stale form.
        /// </summary>
        private void button_EditMobile_Click(object sender, EventArgs e)
        {
            if (dataGridView_MobileNumber.CurrentRow != null)
            {

                int _MobileNumberId = 0;

                // The id comes from the hidden MobileNumberId column that Load keeps in the grid.
                _MobileNumberId = Convert.ToInt32(dataGridView_MobileNumber.CurrentRow.Cells["MobileNumberId"].Value);

                MobileNumberDATA _MobileNumberDATA = new MobileNumberDATA();
                _MobileNumberDATA = m_MobileNumberDA.GetById(_MobileNumberId);
                if (_MobileNumberDATA == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
                    return;
                }


                MobileNumberForm _MobileNumberForm;
                _MobileNumberForm = new MobileNumberForm(_MobileNumberDATA);
                if (_MobileNumberForm.ShowDialog() == DialogResult.OK)
                {

                    int _Conflict = 0;
                    // A nonzero _Conflict means the update did not apply because the row was
                    // changed elsewhere; the user is told to reopen the form.
                    m_MobileNumberDA.Update(_MobileNumberForm.myMobileNumber, out _Conflict);
                    if (_Conflict != 0)
                    {
                        MessageBox.Show("شماره مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شماره ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // The grid is reloaded whether or not a conflict occurred, so it always shows
                    // the stored rows.
                    dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");

                }
            }
        }

        /// <summary>
        /// Deletes the selected mobile number after confirmation; the row is looked up both before
        /// and after the dialog because another user may remove it while the dialog is open.
        /// </summary>
        private void button_DelMobile_Click(object sender, EventArgs e)
        {
            if (dataGridView_MobileNumber.CurrentRow != null)
            {
                int _MobileNumberId = 0;

                _MobileNumberId = Convert.ToInt32(dataGridView_MobileNumber.CurrentRow.Cells["MobileNumberId"].Value);

                MobileNumberDATA _MobileNumberDATA = new MobileNumberDATA();
                _MobileNumberDATA = m_MobileNumberDA.GetById(_MobileNumberId);

                if (_MobileNumberDATA == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
                    return;
                }

                // OKCancel buttons are relabelled yes and no; only OK proceeds to the second
                // lookup and the delete.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    _MobileNumberDATA = m_MobileNumberDA.GetById(_MobileNumberId);
                    if (_MobileNumberDATA == null)
                    {
                        MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
                        return;
                    }



                    // Deletes by id and reloads the grid from the data layer instead of removing
                    // the grid row locally.
                    m_MobileNumberDA.Delete(_MobileNumberId);
                    dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
                }

            }

        }

        /// <summary>
        /// Toggles the SMS Windows service, choosing the action from the button's own text prefix,
        /// "Stop" or "Start", so the text must stay in step with the real state.
        /// </summary>
        private void button_WelvevikSMSService_Click(object sender, EventArgs e)
        {
            if (button_WelvevikSMSService.Text.StartsWith("Stop"))
            {
                // An empty string means success; any other result leaves the label and button text
                // as they were.
                string _StopResult = CommonDA.StopService(_MyServiceName, 1000);
                if (_StopResult == "")
                {
                    // After a successful stop the status is read again, so the label shows what
                    // the service reports rather than what was requested.
                    string WelvevikSMSServiceStatusValue = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    label_WelvevikSMSServiceStatusValue.Text = WelvevikSMSServiceStatusValue;
                    // Only "Running" and "Stopped" change the button text; any other status, such
                    // as one still in transition, keeps the previous text.
                    if (WelvevikSMSServiceStatusValue == "Running")
                    {
                        button_WelvevikSMSService.Text = "Stop Service";
                    }
                    else if (WelvevikSMSServiceStatusValue == "Stopped")
                    {
                        button_WelvevikSMSService.Text = "Start Service";
                    }
                }
            }
            else if (button_WelvevikSMSService.Text.StartsWith("Start"))
            {
                string _StartResult = CommonDA.StartService(_MyServiceName, 1000);
                if (_StartResult == "")
                {
                    string WelvevikSMSServiceStatusValue = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    label_WelvevikSMSServiceStatusValue.Text = WelvevikSMSServiceStatusValue;
                    if (WelvevikSMSServiceStatusValue == "Running")
                    {
                        button_WelvevikSMSService.Text = "Stop Service";
                    }
                    else if (WelvevikSMSServiceStatusValue == "Stopped")
                    {
                        button_WelvevikSMSService.Text = "Start Service";
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the SMS credit, but only while the service reports "Running"; otherwise a
        /// warning asks the user to check the internet connection and start the service.
        /// </summary>
        private void button_MojodiSite_Click(object sender, EventArgs e)
        {
            string WelvevikSMSServiceStatusValue = DA.CommonDA.ServiceStatus(_MyServiceName , 1000);

            if (WelvevikSMSServiceStatusValue == "Running")
            {
                // The result box is hidden and the wait label shown, each followed by Update so
                // the change paints before the blocking web call.
                textBox_MojodiSamaneh.Visible = false;
                textBox_MojodiSamaneh.Update();
                label_Wait.Visible = true;
                label_Wait.Update();
                decimal _Mojodi = -1;
                string SMSWebsiteURL = m_SoftwareSettingDA.GetStringByName("SMSWebsiteURL");
                // An empty setting falls back to the built-in default host, the same fallback that
                // Load writes back to the settings.
                if (SMSWebsiteURL == "") SMSWebsiteURL = "api.asiasms.ir";

                // The password is decrypted from the stored setting, not taken from the text box,
                // so unsaved edits in the box are not used here.
                string _RamzSite = DA.EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("RamzSite"), _ctrl);
                try
                {
                    // SplashForm._Serial serves as the user name for the Basic authorization
                    // header that GetCredit builds.
                    _Mojodi =GetCredit(SMSWebsiteURL, SplashForm._Serial, _RamzSite);
                    label_Wait.Visible = false;
                    label_Wait.Update();
                    textBox_MojodiSamaneh.Visible = true;
                    textBox_MojodiSamaneh.Update();

                    // The credit is passed through FixedMyNumber and followed by a Persian word
                    // meaning SMS; the -1 starting value is never shown, because failure goes to
                    // the catch block.
                    textBox_MojodiSamaneh.Text = m_CommonDA.FixedMyNumber(_Mojodi.ToString()) + " پيامک ";
                }
                catch (Exception exp)
                {
                    // The wait label and result box are restored before the error text is shown;
                    // for an unsuccessful reply the text is the formatted status string thrown by
                    // GetCredit.
                    label_Wait.Visible = false;
                    label_Wait.Update();
                    textBox_MojodiSamaneh.Visible = true;
                    textBox_MojodiSamaneh.Update();
                    MessageBox.Show(exp.Message);
                }
            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامي : \nابتدا از اتصال به اينترنت مطمئن گرديد و \nو سپس سرويس پيامک را استارت نماييد", " ", "تائيد", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }

        }

        /// <summary>
        /// Inserts a number only when the form returns OK, then reloads the grid with an empty
        /// filter.
        /// </summary>
        private void button_NewMobile_Click(object sender, EventArgs e)
        {
            MobileNumberForm _MobileNumberForm;
            _MobileNumberForm = new MobileNumberForm();
            if (_MobileNumberForm.ShowDialog() == DialogResult.OK)
            {
                m_MobileNumberDA.Insert(_MobileNumberForm.myMobileNumber);
                dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
            }
        }

        /// <summary>
        /// Opens the product auto-code settings, passing the existing rows when there are any and
        /// using the empty constructor when the list has no rows.
        /// </summary>
        private void button_ProductAutoCodeSetting_Click(object sender, EventArgs e)
        {
            ProductAutoCodeSettingDA _ProductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
            IList<ProductAutoCodeSettingDATA> _ProductAutoCodeSettingDATA;
            _ProductAutoCodeSettingDATA = _ProductAutoCodeSettingDA.FindDATA();
            if (_ProductAutoCodeSettingDATA.Count > 0)
            {
                ProductAutoCodeSettingFrom _ProductAutoCodeSettingFrom;
                _ProductAutoCodeSettingFrom = new ProductAutoCodeSettingFrom(_ProductAutoCodeSettingDATA);
                _ProductAutoCodeSettingFrom.ShowDialog();
            }
            else
            {
                ProductAutoCodeSettingFrom _ProductAutoCodeSettingFrom;
                _ProductAutoCodeSettingFrom = new ProductAutoCodeSettingFrom();
                _ProductAutoCodeSettingFrom.ShowDialog();
            }
        }

        /// <summary>
        /// This handler and the simple CheckedChanged handlers below copy a single check state into
        /// the matching Security_Data member and do nothing else.
        /// </summary>
        private void checkBox_AutoSMSTaeedToModiran_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.AutoSMSTaeedToModiran = checkBox_AutoSMSTaeedToModiran.Checked;
        }

        private void checkBox_DetailViewJustForModirInFori_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.DetailViewJustForModirInFori = checkBox_DetailViewJustForModirInFori.Checked;
        }

        private void checkBox_DontShowAveLastPrice_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.DontShowAveLastPrice = checkBox_DontShowAveLastPrice.Checked;
        }

        private void checkBox_ElseOfModirCanSeeCartCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeCartCol = checkBox_ElseOfModirCanSeeCartCol.Checked;
        }

        private void checkBox_ElseOfModirCanSeeNaghdCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeNaghdCol = checkBox_ElseOfModirCanSeeNaghdCol.Checked;
        }

        private void checkBox_ElseOfModirCanSeeNesiehCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeNesiehCol = checkBox_ElseOfModirCanSeeNesiehCol.Checked;
        }

        private void checkBox_LimitTakhfifKolli_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_NotAlowForDelRow_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.NotAlowForDelRow = checkBox_NotAlowForDelRow.Checked;
        }

        private void checkBox_PrintBonPaperInFori_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_ProductSabtWithOwnSarfasl_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ProductSabtWithOwnSarfasl = checkBox_ProductSabtWithOwnSarfasl.Checked;
        }

        private void checkBox_PriceViewJustForModirInFori_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.PriceViewJustForModirInFori = checkBox_PriceViewJustForModirInFori.Checked;
        }

        private void checkBox_RemoteOrderSmsToMobileJanebi_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.RemoteOrderSmsToMobileJanebi = checkBox_RemoteOrderSmsToMobileJanebi.Checked;
        }

        /// <summary>
        /// Shows or hides the SMS-related controls; it also fires during Load when the stored
        /// SendSMS value is true, before the radio buttons are set.
        /// </summary>
        private void checkBox_SendSMS_CheckedChanged(object sender, EventArgs e)
        {

            // The side-mobile group follows the check box directly, both when it is ticked and
            // when it is cleared.
            uiGroupBox_MobileJanebi.Visible = checkBox_SendSMS.Checked;
            Security_Data.SendSMS = checkBox_SendSMS.Checked;

            if (checkBox_SendSMS.Checked)
            {
                uiGroupBox_NahveErsalSMS.Visible = true;
                label_SMSTankYou.Visible = true;
                textBox_SMSTankYou.Visible = true;
                // Site credentials and the credit button are shown only when sending goes through
                // the internet; sending through a mobile phone hides them.
                if (radioButton_WithInternet.Checked)
                {
                    button_MojodiSite.Visible = true;
                    label_ShomareFerestandeh.Visible = true;
                    textBox_ShomarehFerestandeh.Visible = true;
                    label_RamsSite.Visible = true;
                    textBox_RamsSite.Visible = true;
                }
                else
                {
                    button_MojodiSite.Visible = false;
                    label_ShomareFerestandeh.Visible = false;
                    textBox_ShomarehFerestandeh.Visible = false;
                    label_RamsSite.Visible = false;
                    textBox_RamsSite.Visible = false;
                }

            }
            else
            {
                // Unticking hides the remote-order controls too, and nothing in this handler shows
                // them again when the box is ticked.
                label_RemoteOrderMobile.Visible = false;
                textBox_RemoteOrderMobile.Visible = false;
                checkBox_RemoteOrderSmsToMobileJanebi.Visible = false;

                uiGroupBox_NahveErsalSMS.Visible = false;
                label_SMSTankYou.Visible = false;
                textBox_SMSTankYou.Visible = false;
                button_MojodiSite.Visible = false;
                label_ShomareFerestandeh.Visible = false;
                textBox_ShomarehFerestandeh.Visible = false;
                label_RamsSite.Visible = false;
                textBox_RamsSite.Visible = false;

            }
        }

        private void checkBox_SetMamooliPriceForRoom_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SetMamooliPriceForRoom = checkBox_SetMamooliPriceForRoom.Checked;
        }

        /// <summary>
        /// PasswordChar 0 displays the site password as plain text; '*' masks it again.
        /// </summary>
        private void checkBox_ShowRamsSite_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowRamsSite.Checked)
            {
                textBox_RamsSite.PasswordChar = (char)0;
                textBox_RamsSite.PasswordChar = (char)0;
            }
            else
            {
                textBox_RamsSite.PasswordChar = Convert.ToChar("*");
                textBox_RamsSite.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Same show and hide switch as above, for the row-deletion password box.
        /// </summary>
        private void checkBox_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowRamz.Checked)
            {
                textBox_SecurityForDelRow.PasswordChar = (char)0;
                textBox_SecurityForDelRow.PasswordChar = (char)0;
            }
            else
            {
                textBox_SecurityForDelRow.PasswordChar = Convert.ToChar("*");
                textBox_SecurityForDelRow.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Each click rebuilds the drop-down from every user returned by FindAllUserDTO, replacing
        /// the saved-only list that Load put there and clearing the summary text.
        /// </summary>
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            checkedComboBox1.DropDownList.ClearItems();
            checkedComboBox1.Text = "";

            IList<SMSOfUsersDTO> _SMSOfUsersDTO;
            _SMSOfUsersDTO = m_SMSOfUsersDA.FindAllUserDTO("");
            for (int i = 0; i <= _SMSOfUsersDTO.Count - 1; i++)
            {
                // AddItem appends an empty row; setting Row to i makes SetValue write into that
                // new row, so the index must follow the loop.
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("UserId", _SMSOfUsersDTO[i].UserId);
                checkedComboBox1.DropDownList.SetValue("UserName", _SMSOfUsersDTO[i].UserName);
            }
            // Moves the current row back to the first item when the list is not empty.
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }
        }

        /// <summary>
        /// Replaces the stored SMS recipients with the currently checked users: every saved row is
        /// deleted first, then one SMSOfUsersDATA is inserted per checked row.
        /// </summary>
        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            checkedComboBox1.Text = "";
            // Because the delete always runs, unchecking every row leaves no recipients stored at
            // all.
            m_SMSOfUsersDA.DeleteAll();
            for (int i = 0; i <= checkedComboBox1.DropDownList.RowCount - 1; i++)
            {
                checkedComboBox1.DropDownList.Row = i;
                object _ob;
                // A missing IsSelected value converts to false, so that row is skipped.
                _ob = checkedComboBox1.DropDownList.GetValue("IsSelected");
                bool _IsSelected = Convert.ToBoolean(_ob);
                int _UserId = Convert.ToInt32(checkedComboBox1.DropDownList.GetValue("UserId"));
                string _UserName = Convert.ToString(checkedComboBox1.DropDownList.GetValue("UserName"));
                if (_IsSelected)
                {
                    SMSOfUsersDATA _SMSOfUsersDATA = new SMSOfUsersDATA();
                    _SMSOfUsersDATA.UserId = _UserId;
                    m_SMSOfUsersDA.Insert(_SMSOfUsersDATA);
                    // The summary is rebuilt as "name, " pieces; with admin and cashier checked it
                    // reads "admin, cashier, ", trailing separator included.
                    checkedComboBox1.Text = checkedComboBox1.Text + _UserName + ", ";
                }
            }
        }

        private void checkBox_ShowSpeedInvoiceId_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ShowSpeedInvoiceId = checkBox_ShowSpeedInvoiceId.Checked;
        }

        private void checkBox_ShowSpeedInvoiceIdMovaghat_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ShowSpeedInvoiceIdMovaghat = checkBox_ShowSpeedInvoiceIdMovaghat.Checked;
        }

        private void checkBox_SmsOfEnterAndExitFromWelvevik_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SmsOfEnterAndExitFromWelvevik = checkBox_SmsOfEnterAndExitFromWelvevik.Checked;
        }

        private void checkBox_SmsToMobileJanebi_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SmsToMobileJanebi = checkBox_SmsToMobileJanebi.Checked;
        }

        private void checkBox_UserMianiCanTaeedSandogh_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.UserMianiCanTaeedSandogh = checkBox_UserMianiCanTaeedSandogh.Checked;
        }

        /// <summary>
        /// UseUser controls whether the user management button can be used; Load sets the same
        /// Enabled state again after loading.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            button1.Enabled = checkBox1.Checked;
            Security_Data.UseUser = checkBox1.Checked;
        }

        private void comboBox_SarfaslMortabet_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when Load assigns
        /// SelectedValue, which is why Load fills the code label itself.
        /// </summary>
        private void comboBox_SarfaslMortabetSharj_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SarfaslMortabetSharj.SelectedValue != null)
            {
                // The selected SarfaslId is stored and its code shown next to the combo; a null
                // selection clears the label instead.
                Security_Data.SarfaslIdForSharj = Convert.ToInt32(comboBox_SarfaslMortabetSharj.SelectedValue);
                label_SharjSarfaslCode.Text = m_SarfaslDA.GetById(Security_Data.SarfaslIdForSharj).SarfaslCode;
            }
            else
            {
                label_SharjSarfaslCode.Text = "";
            }
        }

        /// <summary>
        /// Choosing internet stores 1 in NahveErsalSMS; its controls are shown only if sending SMS
        /// is also ticked.
        /// </summary>
        private void radioButton_WithInternet_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WithInternet.Checked == true)
            {
                Security_Data.NahveErsalSMS = 1;
                if (checkBox_SendSMS.Checked == true)
                {
                    label_SmsWebsiteURL.Visible = true;
                    textBox_SMSWebsiteURL.Visible = true;

                    button_MojodiSite.Visible = true;
                    label_ShomareFerestandeh.Visible = true;
                    textBox_ShomarehFerestandeh.Visible = true;
                    label_RamsSite.Visible = true;
                    textBox_RamsSite.Visible = true;
                    label_WelvevikSMSServiceStatus.Visible = true;
                    label_WelvevikSMSServiceStatusValue.Visible = true;
                    button_WelvevikSMSService.Visible = true;

                }
            }
            else
            {
                // This branch runs when the internet radio loses its check, hiding the host,
                // credential, credit and service controls.
                label_SmsWebsiteURL.Visible = false;
                textBox_SMSWebsiteURL.Visible = false;

                button_MojodiSite.Visible = false;
                label_ShomareFerestandeh.Visible = false;
                textBox_ShomarehFerestandeh.Visible = false;
                label_RamsSite.Visible = false;
                textBox_RamsSite.Visible = false;

                label_WelvevikSMSServiceStatus.Visible = false;
                label_WelvevikSMSServiceStatusValue.Visible = false;
                button_WelvevikSMSService.Visible = false;


            }

        }

        /// <summary>
        /// Choosing mobile stores 0 and hides the site password controls; other internet controls
        /// are hidden by the internet radio's own handler when it is unchecked.
        /// </summary>
        private void radioButton_WithMobile_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WithMobile.Checked == true)
            {
                Security_Data.NahveErsalSMS = 0;
                label_RamsSite.Visible = false;
                textBox_RamsSite.Visible = false;
            }
        }

        private void Security_UserControl_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Loads every setting into Security_Data and the controls; assigning a control raises its
        /// change handler, which writes the value back into Security_Data, so assignment order
        /// matters.
        /// </summary>
        private void Security_UserControl_Load(object sender, EventArgs e)
        {
            label_WaitBastaneHesab.Visible = false;
            label_WaitBastaneHesab.Update();
            IList<SMSOfUsersDTO> _SMSOfUsersDTO;
            // FindDTO returns the saved recipients, so at rest the box lists only them with a
            // comma-separated summary; clicking the box switches to the full user list.
            _SMSOfUsersDTO = m_SMSOfUsersDA.FindDTO("");

            for (int i = 0; i <= _SMSOfUsersDTO.Count - 1; i++)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("UserId", _SMSOfUsersDTO[i].UserId);
                checkedComboBox1.DropDownList.SetValue("UserName", _SMSOfUsersDTO[i].UserName);
                checkedComboBox1.Text = checkedComboBox1.Text + _SMSOfUsersDTO[i].UserName + ", ";
            }
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }


            textBox_MojodiSamaneh.Visible = false;
            label_Wait.Visible = false;
            // These three DA objects are created here, so the mobile, credit and settings handlers
            // work only after Load has run.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_MobileNumberDA = new MobileNumberDA();


            SanadDA _SanadDA = new SanadDA();

            // In the first period the account-closing group is hidden.
            if (_SanadDA.IsFirstDoreh())
            {
                uiGroupBox2.Visible = false;
            }


            // Most settings are global and read by name from SoftwareSettingDA; the per-machine
            // ones below are read through MyPcDefaultDA.
            Security_Data.UseUser = m_SoftwareSettingDA.GetBoolByName("UseUser");
            Security_Data.PriceViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");


            Security_Data.ElseOfModirCanSeeNaghdCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
            Security_Data.ElseOfModirCanSeeNesiehCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
            Security_Data.ElseOfModirCanSeeCartCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");

            Security_Data.DetailViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("DetailViewJustForModirInFori");
            Security_Data.DontShowAveLastPrice = m_SoftwareSettingDA.GetBoolByName("DontShowAveLastPrice");


            Security_Data.UserMianiCanTaeedSandogh = m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh");

            Security_Data.RemoteOrderMobile = m_SoftwareSettingDA.GetStringByName("RemoteOrderMobile");
            Security_Data.RemoteOrderSmsToMobileJanebi = m_SoftwareSettingDA.GetBoolByName("RemoteOrderSmsToMobileJanebi");

            Security_Data.SendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");

            Security_Data.SMSTankYou = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
            Security_Data.ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
            if (Security_Data.ShomarehFerestandeh == "")
            {
                Security_Data.ShomarehFerestandeh = "100099888";
            }
            // Per-machine values are keyed by the trimmed, lower-cased host name, so a host
            // "POS-01" reads and writes under "pos-01".
            Security_Data.ShowSpeedInvoiceId = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
            Security_Data.ShowSpeedInvoiceIdMovaghat = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat");
            // The send method is read as a number; the switch further down accepts 0 or 1 and
            // turns any other value into 0.
            Security_Data.NahveErsalSMS = m_SoftwareSettingDA.GetIdByName("NahveErsalSMS");

            Security_Data.SmsOfEnterAndExitFromWelvevik = m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");
            checkBox_SmsOfEnterAndExitFromWelvevik.Checked = Security_Data.SmsOfEnterAndExitFromWelvevik;


            // A stored password is decrypted; when none is stored, a fixed default is encrypted
            // and saved so later reads find a value.
            string s_RamzSite = m_SoftwareSettingDA.GetStringByName("RamzSite");
            if (s_RamzSite != "")
            {
                Security_Data.RamzSite = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("RamzSite"), _ctrl);
            }
            else
            {
                Security_Data.RamzSite = "123456";
                m_SoftwareSettingDA.UpdateString("RamzSite", EncryptionDA.Encrypt(Security_Data.RamzSite, _ctrl));
            }

            string SMSWebsiteURL1 = m_SoftwareSettingDA.GetStringByName("SMSWebsiteURL");
            if (SMSWebsiteURL1 == "")
            {
                SMSWebsiteURL1 = "api.asiasms.ir";
            }
            // The host is written back every time, so the fallback default becomes a stored
            // setting on first load.
            m_SoftwareSettingDA.UpdateString("SMSWebsiteURL", SMSWebsiteURL1);

            Security_Data.SMSWebsiteURL = SMSWebsiteURL1;


            Security_Data.NotAlowForDelRow = m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow");
            checkBox_NotAlowForDelRow.Checked = Security_Data.NotAlowForDelRow;
            string s_SecurityForDelRow = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");
            // The deletion password is loaded only when one is stored; otherwise the text box and
            // Security_Data keep their current values.
            if (s_SecurityForDelRow != "")
            {
                Security_Data.SecurityForDelRow = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), _ctrl);
                textBox_SecurityForDelRow.Text = Security_Data.SecurityForDelRow;
            }

            // Setting checkBox1 fires its handler, which sets button1.Enabled and UseUser to the
            // value just loaded.
            checkBox1.Checked = Security_Data.UseUser;
            checkBox_PriceViewJustForModirInFori.Checked = Security_Data.PriceViewJustForModirInFori;


            checkBox_ElseOfModirCanSeeNaghdCol.Checked = Security_Data.ElseOfModirCanSeeNaghdCol;
            checkBox_ElseOfModirCanSeeNesiehCol.Checked = Security_Data.ElseOfModirCanSeeNesiehCol;
            checkBox_ElseOfModirCanSeeCartCol.Checked = Security_Data.ElseOfModirCanSeeCartCol;

            checkBox_DetailViewJustForModirInFori.Checked = Security_Data.DetailViewJustForModirInFori;
            checkBox_ShowSpeedInvoiceId.Checked = Security_Data.ShowSpeedInvoiceId;
            checkBox_ShowSpeedInvoiceIdMovaghat.Checked = Security_Data.ShowSpeedInvoiceIdMovaghat;
            checkBox_DontShowAveLastPrice.Checked = Security_Data.DontShowAveLastPrice;


            checkBox_UserMianiCanTaeedSandogh.Checked = Security_Data.UserMianiCanTaeedSandogh;

            // The designer leaves this box unchecked, so its handler fires only when the stored
            // value is true; the block below hides the SMS controls for the false case.
            checkBox_SendSMS.Checked = Security_Data.SendSMS;
            textBox_ShomarehFerestandeh.Text = Security_Data.ShomarehFerestandeh;

            textBox_SMSWebsiteURL.Text = Security_Data.SMSWebsiteURL;


            textBox_RemoteOrderMobile.Text = Security_Data.RemoteOrderMobile;
            checkBox_RemoteOrderSmsToMobileJanebi.Checked = Security_Data.RemoteOrderSmsToMobileJanebi;

            uiGroupBox_MobileJanebi.Visible = checkBox_SendSMS.Checked;

            // Hides every SMS control explicitly, because loading a false value raises no
            // CheckedChanged event to do it.
            if (checkBox_SendSMS.Checked == false)
            {
                label_RemoteOrderMobile.Visible = false;
                textBox_RemoteOrderMobile.Visible = false;
                checkBox_RemoteOrderSmsToMobileJanebi.Visible = false;

                uiGroupBox_NahveErsalSMS.Visible = false;
                label_SmsWebsiteURL.Visible = false;
                textBox_SMSWebsiteURL.Visible = false;

                label_SMSTankYou.Visible = false;
                textBox_SMSTankYou.Visible = false;
                button_MojodiSite.Visible = false;
                label_ShomareFerestandeh.Visible = false;
                textBox_ShomarehFerestandeh.Visible = false;
                label_RamsSite.Visible = false;
                textBox_RamsSite.Visible = false;
                label_WelvevikSMSServiceStatus.Visible = false;
                label_WelvevikSMSServiceStatusValue.Visible = false;
                button_WelvevikSMSService.Visible = false;
            }
            // Checking a radio raises its handler, which rewrites NahveErsalSMS and adjusts
            // visibility; if the internet radio loses its check, its handler hides the internet
            // controls.
            switch (Security_Data.NahveErsalSMS)
            {
                case 0:
                    radioButton_WithMobile.Checked = true;
                    break;
                case 1:
                    radioButton_WithInternet.Checked = true;
                    break;
                // Any stored value other than 0 or 1, for example 5, is reset to 0 and treated as
                // sending through a mobile phone.
                default:
                    Security_Data.NahveErsalSMS = 0;
                    radioButton_WithMobile.Checked = true;
                    break;
            }

            // Filling the box raises its TextChanged handler, so from here on
            // Security_Data.RamzSite holds the encrypted form of the trimmed text, not the
            // decrypted value read above.
            textBox_RamsSite.Text = Security_Data.RamzSite;


            textBox_SMSTankYou.Text = Security_Data.SMSTankYou;

            Security_Data.EmailName = m_SoftwareSettingDA.GetStringByName("EmailName");
            textBox_Email.Text = Security_Data.EmailName;

            string s_EmailPassword = m_SoftwareSettingDA.GetStringByName("EmailPassword");

            if (s_EmailPassword != "")
            {
                // Decrypted for display only; assigning the text box below re-encrypts it into
                // Security_Data.EmailPassword through its TextChanged handler.
                Security_Data.EmailPassword = EncryptionDA.Decrypt(s_EmailPassword, _ctrl);
            }
            else
            {
                // With no stored value, a fixed default password is encrypted and saved at once,
                // so the next load takes the decrypt path.
                Security_Data.EmailPassword = "123456";
                m_SoftwareSettingDA.UpdateString("EmailPassword", EncryptionDA.Encrypt(Security_Data.EmailPassword, _ctrl));
            }
            textBox_EmailPassword.Text = Security_Data.EmailPassword;



            button1.Enabled = checkBox1.Checked;

            Security_Data.SmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
            checkBox_SmsToMobileJanebi.Checked = Security_Data.SmsToMobileJanebi;

            Security_Data.AutoSMSTaeedToModiran = m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran");
            checkBox_AutoSMSTaeedToModiran.Checked = Security_Data.AutoSMSTaeedToModiran;

            // An empty filter returns all mobile numbers; the id, customer, date and time columns
            // are hidden and the remaining two get Persian headers for mobile number and
            // description.
            dataGridView_MobileNumber.DataSource = m_MobileNumberDA.FindDTO("");
            // Columns are addressed by name, so these lines depend on the DTO keeping these
            // property names.
            dataGridView_MobileNumber.Columns["MobileNumberId"].Visible = false;
            dataGridView_MobileNumber.Columns["CustomerName"].Visible = false;
            dataGridView_MobileNumber.Columns["DateIn"].Visible = false;
            dataGridView_MobileNumber.Columns["TimeIn"].Visible = false;

            dataGridView_MobileNumber.Columns["MobileNumber"].HeaderText = "شماره موبایل";
            dataGridView_MobileNumber.Columns["Description"].HeaderText = "شرح";


            // Zero or less means no charge heading is set, and the code label is cleared; a
            // positive id is selected and its code looked up by GetById.
            Security_Data.SarfaslIdForSharj = m_SoftwareSettingDA.GetIdByName("SarfaslIdForSharj");
            if (Security_Data.SarfaslIdForSharj > 0)
            {
                comboBox_SarfaslMortabetSharj.SelectedValue = Security_Data.SarfaslIdForSharj;
                label_SharjSarfaslCode.Text = m_SarfaslDA.GetById(Security_Data.SarfaslIdForSharj).SarfaslCode;
            }
            else
            {
                label_SharjSarfaslCode.Text = "";
            }


            Security_Data.ProductSabtWithOwnSarfasl = m_SoftwareSettingDA.GetBoolByName("ProductSabtWithOwnSarfasl");
            checkBox_ProductSabtWithOwnSarfasl.Checked = Security_Data.ProductSabtWithOwnSarfasl;
            // When the kit lacks "productWithOwnSarfasl", the option is hidden, unchecked and
            // stored as false, so it cannot stay on from an earlier setting.
            if (SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
            {
                checkBox_ProductSabtWithOwnSarfasl.Visible = false;
                checkBox_ProductSabtWithOwnSarfasl.Checked = false;
                m_SoftwareSettingDA.UpdateBool("ProductSabtWithOwnSarfasl", false);
            }

            Security_Data.SetMamooliPriceForRoom = m_SoftwareSettingDA.GetBoolByName("SetMamooliPriceForRoom");
            checkBox_SetMamooliPriceForRoom.Checked = Security_Data.SetMamooliPriceForRoom;

            // Entered is set only after every value above has been loaded into Security_Data.
            Security_Data.Entered = true;

            // Hides the options that do not concern the menu that opened this page; any code not
            // listed keeps every control visible.
            switch (HomePage.TAG_CODE)
            {
                case "10": //تعاریف/تعاریف اولیه
                case "11": //تعاریف/تعاریف مشتریان
                case "12": //تعاریف/تعاریف تامین کنندگان
                case "13": //تعاریف/تعاریف اشخاص
                    checkBox_ElseOfModirCanSeeNaghdCol.Visible = false;
                    checkBox_ElseOfModirCanSeeNesiehCol.Visible = false;
                    checkBox_ElseOfModirCanSeeCartCol.Visible = false;
                    checkBox_PriceViewJustForModirInFori.Visible = false;
                    checkBox_DetailViewJustForModirInFori.Visible = false;
                    checkBox_ShowSpeedInvoiceId.Visible = false;
                    checkBox_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    checkBox_UserMianiCanTaeedSandogh.Visible = false;
                    uiGroupBox_Email.Visible = false;
                    checkBox_AutoSMSTaeedToModiran.Visible = false;
                    uiGroupBox_SecurityOfDelRow.Visible = false;
                    checkBox_DontShowAveLastPrice.Visible = false;
                    button_ProductAutoCodeSetting.Visible = false;
                    break;
                case "20": //امور بازرگانی/خرید
                    uiGroupBox_Email.Visible = false;
                    button_ProductAutoCodeSetting.Visible = false;
                    break;
                case "22"://امور بازرگانی/فروش فوری
                    checkBox_ElseOfModirCanSeeNaghdCol.Visible = false;
                    checkBox_ElseOfModirCanSeeNesiehCol.Visible = false;
                    checkBox_ElseOfModirCanSeeCartCol.Visible = false;
                    checkBox_PriceViewJustForModirInFori.Visible = false;
                    checkBox_DetailViewJustForModirInFori.Visible = false;
                    checkBox_ShowSpeedInvoiceId.Visible = false;
                    checkBox_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    checkBox_UserMianiCanTaeedSandogh.Visible = false;
                    uiGroupBox_Email.Visible = false;
                    uiGroupBox_SecurityOfDelRow.Visible = false;
                    checkBox_DontShowAveLastPrice.Visible = false;
                    button_ProductAutoCodeSetting.Visible = false;
                    break;
                case "23"://امور بازرگانی/فروش عمده
                    checkBox_ShowSpeedInvoiceId.Visible = false;
                    checkBox_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    uiGroupBox_Email.Visible = false;
                    uiGroupBox_SecurityOfDelRow.Visible = false;
                    checkBox_DontShowAveLastPrice.Visible = false;
                    button_ProductAutoCodeSetting.Visible = false;
                    break;
                case "21"://امور بازرگانی/برگشت از خرید
                case "29"://امور بازرگانی/اصلاح سند
                    uiGroupBox_Email.Visible = false;
                    button_ProductAutoCodeSetting.Visible = false;
                    break;
            }


            // Outside hotel kits the room-price option is hidden and unchecked; its handler clears
            // the flag in Security_Data, but the stored setting is not written here.
            if (SplashForm._Kit.IndexOf("Hotel") < 0)
            {
                checkBox_SetMamooliPriceForRoom.Visible = false;
                checkBox_SetMamooliPriceForRoom.Checked = false;
            }





            // The service status is read only for internet sending with SMS enabled; the label is
            // cleared first so another setup shows no old text.
            label_WelvevikSMSServiceStatusValue.Text = "";
            if (checkBox_SendSMS.Checked == true)
            {
                // Same status-to-text rule as the toggle button: "Running" gives Stop, "Stopped"
                // gives Start, and any other status keeps the designer text.
                if (Security_Data.NahveErsalSMS == 1)
                {
                    string WelvevikSMSServiceStatusValue = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    label_WelvevikSMSServiceStatusValue.Text = WelvevikSMSServiceStatusValue;
                    if (WelvevikSMSServiceStatusValue == "Running")
                    {
                        button_WelvevikSMSService.Text = "Stop Service";
                    }
                    else
                    {
                        if (WelvevikSMSServiceStatusValue == "Stopped")
                        {
                            button_WelvevikSMSService.Text = "Start Service";
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Accepts digits and backspace, code 8; char.IsNumber also accepts other Unicode digits
        /// such as Persian ones, and any other key is suppressed by setting Handled.
        /// </summary>
        private void textBox_BonEtebarDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_BonEtebarDay_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_Email_TextChanged(object sender, EventArgs e)
        {
            Security_Data.EmailName = textBox_Email.Text.Trim();
        }

        /// <summary>
        /// Ctrl+E reveals the e-mail password and Ctrl+H masks it again.
        /// </summary>
        private void textBox_EmailPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                this.textBox_EmailPassword.PasswordChar = (char)0;
                this.textBox_EmailPassword.PasswordChar = (char)0;
            }
            if (e.Control == true && e.KeyCode == Keys.H)
            {
                this.textBox_EmailPassword.PasswordChar = Convert.ToChar("*");
                this.textBox_EmailPassword.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Every change re-encrypts the trimmed text, so Security_Data.EmailPassword always holds
        /// ciphertext after the box has been filled or edited.
        /// </summary>
        private void textBox_EmailPassword_TextChanged(object sender, EventArgs e)
        {
            Security_Data.EmailPassword = EncryptionDA.Encrypt(textBox_EmailPassword.Text.Trim(), _ctrl);
        }


        /// <summary>
        /// Lets '.' (46) and '/' (47) through as well as digits and backspace; a letter such as 'a'
        /// is suppressed.
        /// </summary>
        private void textBox_LimitPercentTakhfifKolliValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46 && e.KeyChar != 47)
            {
                // این قسمت مشخص می کند که فقط عدد وارد شود
                if (Char.IsNumber(e.KeyChar) == false)
                {
                    //کد 8 مربوط به بک اسپیس در صفحه کلید فیزیکی است
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void textBox_LimitPercentTakhfifKolliValue_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+S reveals the site password and Ctrl+H masks it; other keys are left alone.
        /// </summary>
        private void textBox_RamsSite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.textBox_RamsSite.PasswordChar = (char)0;
                    this.textBox_RamsSite.PasswordChar = (char)0;
                }
                if (e.KeyCode == Keys.H)
                {
                    this.textBox_RamsSite.PasswordChar = Convert.ToChar("*");
                    this.textBox_RamsSite.PasswordChar = Convert.ToChar("*");
                }
            }
        }

        /// <summary>
        /// Keeps the site password encrypted in Security_Data; the credit button still decrypts the
        /// stored setting rather than this value.
        /// </summary>
        private void textBox_RamsSite_TextChanged(object sender, EventArgs e)
        {
            Security_Data.RamzSite = EncryptionDA.Encrypt(textBox_RamsSite.Text.Trim(), _ctrl);
        }

        private void textBox_RemoteOrderMobile_TextChanged(object sender, EventArgs e)
        {
            Security_Data.RemoteOrderMobile = textBox_RemoteOrderMobile.Text.Trim();
        }

        /// <summary>
        /// Re-encrypts the trimmed deletion password on every change.
        /// </summary>
        private void textBox_SecurityForDelRow_TextChanged(object sender, EventArgs e)
        {
            Security_Data.SecurityForDelRow = EncryptionDA.Encrypt(textBox_SecurityForDelRow.Text.Trim(), _ctrl);
        }

        private void textBox_ShomarehFerestandeh_TextChanged(object sender, EventArgs e)
        {
            Security_Data.ShomarehFerestandeh = textBox_ShomarehFerestandeh.Text.Trim();
        }

        private void textBox_SMSTankYou_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other text handlers, this one does not trim, so leading and trailing
            // spaces are kept; the designer limits the box to 210 characters.
            Security_Data.SMSTankYou = textBox_SMSTankYou.Text;
        }

        private void textBox_SMSWebsiteURL_TextChanged(object sender, EventArgs e)
        {
            Security_Data.SMSWebsiteURL = textBox_SMSWebsiteURL.Text.Trim();
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Posts an empty body to the credit endpoint on port 8080 of the given host with Basic
        /// authorization, deserializes the XML reply and returns Credit, throwing when IsSuccessful
        /// is false.
        /// </summary>
        public decimal GetCredit(string ip, string username, string password)
        {
            var webRequest = WebRequest.Create(string.Format("http://{0}:8080/Messages/GetCredit", ip));
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml";
            // Basic credentials are "user:password" in UTF-8 and then Base64, so "abc" and "xyz"
            // give "YWJjOnh5eg==".
            var base64Credentials =
                Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", username, password)));
            webRequest.Headers.Add("authorization", "Basic " + base64Credentials);
            // The request stream is opened and closed at once, which sends the POST with an empty
            // body.
            Stream _Stream = webRequest.GetRequestStream();
            _Stream.Close();
            // Network or HTTP errors thrown by GetResponse reach the caller unchanged, where the
            // credit button's catch block shows their message.
            var response = webRequest.GetResponse();
            var stream = response.GetResponseStream();
            StreamReader _StreamReader = new StreamReader(stream);
            string responseMessage = _StreamReader.ReadToEnd();
            _StreamReader.Close();
            stream.Close();
            response.Close();

            // The whole reply is read into a string before parsing, so a malformed document fails
            // inside DeserializeXml.
            ResponseMessage _ResponseMessage = DeserializeXml(responseMessage);

            // An unsuccessful reply becomes an exception whose message carries the status code and
            // message wrapped in markup.
            if (_ResponseMessage.IsSuccessful == false)
            {
                throw new Exception(string.Format("<div style='color:maroon'>StatusCode:{0}<br/>Message:{1}</div>", _ResponseMessage.StatusCode, _ResponseMessage.Message));
            }
            else return _ResponseMessage.Credit;
        }

        /// <summary>
        /// Turns the reply text into a ResponseMessage; XmlSerializer expects a root element named
        /// after the type, with child elements named after its properties.
        /// </summary>
        public ResponseMessage DeserializeXml(string xmlResult)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ResponseMessage));
            StringReader _StringReader = new StringReader(xmlResult);
            XmlReaderSettings _XmlReaderSettings = new XmlReaderSettings();
            // DTDs are refused and no resolver is set, so a reply that declares a DTD makes
            // Deserialize throw instead of being parsed.
            _XmlReaderSettings.DtdProcessing = DtdProcessing.Prohibit;
            _XmlReaderSettings.XmlResolver = null;
            XmlReader _XmlReader = XmlReader.Create(_StringReader, _XmlReaderSettings);
            // Elements missing from the reply leave defaults: a missing IsSuccessful stays false,
            // so GetCredit throws, and a missing Credit stays 0.
            ResponseMessage _ResponseMessage = (ResponseMessage)xmlSerializer.Deserialize(_XmlReader);


            return _ResponseMessage;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Security_UserControl));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_ElseOfModirCanSeeCartCol = new System.Windows.Forms.CheckBox();
            this.checkBox_ElseOfModirCanSeeNesiehCol = new System.Windows.Forms.CheckBox();
            this.button_ProductAutoCodeSetting = new System.Windows.Forms.Button();
            this.checkBox_ElseOfModirCanSeeNaghdCol = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox_ShowSpeedInvoiceIdMovaghat = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox_UserMianiCanTaeedSandogh = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowSpeedInvoiceId = new System.Windows.Forms.CheckBox();
            this.checkBox_DetailViewJustForModirInFori = new System.Windows.Forms.CheckBox();
            this.checkBox_DontShowAveLastPrice = new System.Windows.Forms.CheckBox();
            this.checkBox_PriceViewJustForModirInFori = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_WaitBastaneHesab = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox_SendSMS = new System.Windows.Forms.CheckBox();
            this.label_SMSTankYou = new System.Windows.Forms.Label();
            this.textBox_SMSTankYou = new System.Windows.Forms.TextBox();
            this.radioButton_WithMobile = new System.Windows.Forms.RadioButton();
            this.radioButton_WithInternet = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_NahveErsalSMS = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_ShowRamsSite = new System.Windows.Forms.CheckBox();
            this.textBox_MojodiSamaneh = new System.Windows.Forms.TextBox();
            this.button_WelvevikSMSService = new System.Windows.Forms.Button();
            this.label_WelvevikSMSServiceStatusValue = new System.Windows.Forms.Label();
            this.label_WelvevikSMSServiceStatus = new System.Windows.Forms.Label();
            this.button_SMSList = new System.Windows.Forms.Button();
            this.label_SmsWebsiteURL = new System.Windows.Forms.Label();
            this.textBox_SMSWebsiteURL = new System.Windows.Forms.TextBox();
            this.label_Wait = new System.Windows.Forms.Label();
            this.button_MojodiSite = new System.Windows.Forms.Button();
            this.label_ShomareFerestandeh = new System.Windows.Forms.Label();
            this.label_RamsSite = new System.Windows.Forms.Label();
            this.textBox_RamsSite = new System.Windows.Forms.TextBox();
            this.textBox_ShomarehFerestandeh = new System.Windows.Forms.TextBox();
            this.uiGroupBox_Email = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_EmailPassword = new System.Windows.Forms.TextBox();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label_YourPassword = new System.Windows.Forms.Label();
            this.label_YourEmail = new System.Windows.Forms.Label();
            this.uiGroupBox_MobileJanebi = new Janus.Windows.EditControls.UIGroupBox();
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.checkBox_SmsOfEnterAndExitFromWelvevik = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoSMSTaeedToModiran = new System.Windows.Forms.CheckBox();
            this.checkBox_SmsToMobileJanebi = new System.Windows.Forms.CheckBox();
            this.button_DelMobile = new System.Windows.Forms.Button();
            this.button_EditMobile = new System.Windows.Forms.Button();
            this.button_NewMobile = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_MobileNumber = new System.Windows.Forms.DataGridView();
            this.label_RemoteOrderMobile = new System.Windows.Forms.Label();
            this.textBox_RemoteOrderMobile = new System.Windows.Forms.TextBox();
            this.checkBox_RemoteOrderSmsToMobileJanebi = new System.Windows.Forms.CheckBox();
            this.label_SharjSarfaslCode = new System.Windows.Forms.Label();
            this.label_Sharj = new System.Windows.Forms.Label();
            this.comboBox_SarfaslMortabetSharj = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_SecurityOfDelRow = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_ShowRamz = new System.Windows.Forms.CheckBox();
            this.textBox_SecurityForDelRow = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_NotAlowForDelRow = new System.Windows.Forms.CheckBox();
            this.checkBox_ProductSabtWithOwnSarfasl = new System.Windows.Forms.CheckBox();
            this.checkBox_SetMamooliPriceForRoom = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NahveErsalSMS)).BeginInit();
            this.uiGroupBox_NahveErsalSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Email)).BeginInit();
            this.uiGroupBox_Email.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_MobileJanebi)).BeginInit();
            this.uiGroupBox_MobileJanebi.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MobileNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SecurityOfDelRow)).BeginInit();
            this.uiGroupBox_SecurityOfDelRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.checkBox_ElseOfModirCanSeeCartCol);
            this.uiGroupBox1.Controls.Add(this.checkBox_ElseOfModirCanSeeNesiehCol);
            this.uiGroupBox1.Controls.Add(this.button_ProductAutoCodeSetting);
            this.uiGroupBox1.Controls.Add(this.checkBox_ElseOfModirCanSeeNaghdCol);
            this.uiGroupBox1.Controls.Add(this.button1);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowSpeedInvoiceIdMovaghat);
            this.uiGroupBox1.Controls.Add(this.checkBox1);
            this.uiGroupBox1.Controls.Add(this.checkBox_UserMianiCanTaeedSandogh);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowSpeedInvoiceId);
            this.uiGroupBox1.Controls.Add(this.checkBox_DetailViewJustForModirInFori);
            this.uiGroupBox1.Controls.Add(this.checkBox_DontShowAveLastPrice);
            this.uiGroupBox1.Controls.Add(this.checkBox_PriceViewJustForModirInFori);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(29, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(672, 224);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "رمز عبور";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // checkBox_ElseOfModirCanSeeCartCol
            // 
            this.checkBox_ElseOfModirCanSeeCartCol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ElseOfModirCanSeeCartCol.AutoSize = true;
            this.checkBox_ElseOfModirCanSeeCartCol.Location = new System.Drawing.Point(321, 96);
            this.checkBox_ElseOfModirCanSeeCartCol.Name = "checkBox_ElseOfModirCanSeeCartCol";
            this.checkBox_ElseOfModirCanSeeCartCol.Size = new System.Drawing.Size(342, 22);
            this.checkBox_ElseOfModirCanSeeCartCol.TabIndex = 46;
            this.checkBox_ElseOfModirCanSeeCartCol.Text = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون کارت را ببیند";
            this.checkBox_ElseOfModirCanSeeCartCol.UseCompatibleTextRendering = true;
            this.checkBox_ElseOfModirCanSeeCartCol.UseVisualStyleBackColor = true;
            this.checkBox_ElseOfModirCanSeeCartCol.CheckedChanged += new System.EventHandler(this.checkBox_ElseOfModirCanSeeCartCol_CheckedChanged);
            // 
            // checkBox_ElseOfModirCanSeeNesiehCol
            // 
            this.checkBox_ElseOfModirCanSeeNesiehCol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ElseOfModirCanSeeNesiehCol.AutoSize = true;
            this.checkBox_ElseOfModirCanSeeNesiehCol.Location = new System.Drawing.Point(316, 76);
            this.checkBox_ElseOfModirCanSeeNesiehCol.Name = "checkBox_ElseOfModirCanSeeNesiehCol";
            this.checkBox_ElseOfModirCanSeeNesiehCol.Size = new System.Drawing.Size(347, 22);
            this.checkBox_ElseOfModirCanSeeNesiehCol.TabIndex = 45;
            this.checkBox_ElseOfModirCanSeeNesiehCol.Text = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون نسیه را ببیند";
            this.checkBox_ElseOfModirCanSeeNesiehCol.UseCompatibleTextRendering = true;
            this.checkBox_ElseOfModirCanSeeNesiehCol.UseVisualStyleBackColor = true;
            this.checkBox_ElseOfModirCanSeeNesiehCol.CheckedChanged += new System.EventHandler(this.checkBox_ElseOfModirCanSeeNesiehCol_CheckedChanged);
            // 
            // button_ProductAutoCodeSetting
            // 
            this.button_ProductAutoCodeSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_ProductAutoCodeSetting.Location = new System.Drawing.Point(74, 58);
            this.button_ProductAutoCodeSetting.Name = "button_ProductAutoCodeSetting";
            this.button_ProductAutoCodeSetting.Size = new System.Drawing.Size(193, 43);
            this.button_ProductAutoCodeSetting.TabIndex = 44;
            this.button_ProductAutoCodeSetting.Text = "تنظیمات تولید کد اتوماتیک کالا";
            this.button_ProductAutoCodeSetting.UseCompatibleTextRendering = true;
            this.button_ProductAutoCodeSetting.UseVisualStyleBackColor = true;
            this.button_ProductAutoCodeSetting.Click += new System.EventHandler(this.button_ProductAutoCodeSetting_Click);
            // 
            // checkBox_ElseOfModirCanSeeNaghdCol
            // 
            this.checkBox_ElseOfModirCanSeeNaghdCol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ElseOfModirCanSeeNaghdCol.AutoSize = true;
            this.checkBox_ElseOfModirCanSeeNaghdCol.Location = new System.Drawing.Point(325, 57);
            this.checkBox_ElseOfModirCanSeeNaghdCol.Name = "checkBox_ElseOfModirCanSeeNaghdCol";
            this.checkBox_ElseOfModirCanSeeNaghdCol.Size = new System.Drawing.Size(338, 22);
            this.checkBox_ElseOfModirCanSeeNaghdCol.TabIndex = 43;
            this.checkBox_ElseOfModirCanSeeNaghdCol.Text = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون نقد  را ببیند";
            this.checkBox_ElseOfModirCanSeeNaghdCol.UseCompatibleTextRendering = true;
            this.checkBox_ElseOfModirCanSeeNaghdCol.UseVisualStyleBackColor = true;
            this.checkBox_ElseOfModirCanSeeNaghdCol.CheckedChanged += new System.EventHandler(this.checkBox_ElseOfModirCanSeeNaghdCol_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1.Location = new System.Drawing.Point(90, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 43);
            this.button1.TabIndex = 1;
            this.button1.Text = "مديريت كاربر و فرمها";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_ShowSpeedInvoiceIdMovaghat
            // 
            this.checkBox_ShowSpeedInvoiceIdMovaghat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ShowSpeedInvoiceIdMovaghat.AutoSize = true;
            this.checkBox_ShowSpeedInvoiceIdMovaghat.Location = new System.Drawing.Point(259, 156);
            this.checkBox_ShowSpeedInvoiceIdMovaghat.Name = "checkBox_ShowSpeedInvoiceIdMovaghat";
            this.checkBox_ShowSpeedInvoiceIdMovaghat.Size = new System.Drawing.Size(404, 22);
            this.checkBox_ShowSpeedInvoiceIdMovaghat.TabIndex = 40;
            this.checkBox_ShowSpeedInvoiceIdMovaghat.Text = "در فروش فوری ، بعد از ذخیره موقت ، شماره فاکتور نمایش داده شود ";
            this.checkBox_ShowSpeedInvoiceIdMovaghat.UseCompatibleTextRendering = true;
            this.checkBox_ShowSpeedInvoiceIdMovaghat.UseVisualStyleBackColor = true;
            this.checkBox_ShowSpeedInvoiceIdMovaghat.CheckedChanged += new System.EventHandler(this.checkBox_ShowSpeedInvoiceIdMovaghat_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(374, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(289, 22);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "برنامه در هنگام استفاده ، كلمه رمز داشته باشد";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox_UserMianiCanTaeedSandogh
            // 
            this.checkBox_UserMianiCanTaeedSandogh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_UserMianiCanTaeedSandogh.AutoSize = true;
            this.checkBox_UserMianiCanTaeedSandogh.Location = new System.Drawing.Point(279, 195);
            this.checkBox_UserMianiCanTaeedSandogh.Name = "checkBox_UserMianiCanTaeedSandogh";
            this.checkBox_UserMianiCanTaeedSandogh.Size = new System.Drawing.Size(384, 22);
            this.checkBox_UserMianiCanTaeedSandogh.TabIndex = 30;
            this.checkBox_UserMianiCanTaeedSandogh.Text = "کاربر میانی بتواند بعد از اتمام فروش فوری ، صندوق را تایید نماید .";
            this.checkBox_UserMianiCanTaeedSandogh.UseCompatibleTextRendering = true;
            this.checkBox_UserMianiCanTaeedSandogh.UseVisualStyleBackColor = true;
            this.checkBox_UserMianiCanTaeedSandogh.CheckedChanged += new System.EventHandler(this.checkBox_UserMianiCanTaeedSandogh_CheckedChanged);
            // 
            // checkBox_ShowSpeedInvoiceId
            // 
            this.checkBox_ShowSpeedInvoiceId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ShowSpeedInvoiceId.AutoSize = true;
            this.checkBox_ShowSpeedInvoiceId.Location = new System.Drawing.Point(262, 136);
            this.checkBox_ShowSpeedInvoiceId.Name = "checkBox_ShowSpeedInvoiceId";
            this.checkBox_ShowSpeedInvoiceId.Size = new System.Drawing.Size(401, 22);
            this.checkBox_ShowSpeedInvoiceId.TabIndex = 20;
            this.checkBox_ShowSpeedInvoiceId.Text = "در فروش فوری ، بعد از ذخیره فوری ، شماره فاکتور نمایش داده شود ";
            this.checkBox_ShowSpeedInvoiceId.UseCompatibleTextRendering = true;
            this.checkBox_ShowSpeedInvoiceId.UseVisualStyleBackColor = true;
            this.checkBox_ShowSpeedInvoiceId.CheckedChanged += new System.EventHandler(this.checkBox_ShowSpeedInvoiceId_CheckedChanged);
            // 
            // checkBox_DetailViewJustForModirInFori
            // 
            this.checkBox_DetailViewJustForModirInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_DetailViewJustForModirInFori.AutoSize = true;
            this.checkBox_DetailViewJustForModirInFori.Location = new System.Drawing.Point(274, 116);
            this.checkBox_DetailViewJustForModirInFori.Name = "checkBox_DetailViewJustForModirInFori";
            this.checkBox_DetailViewJustForModirInFori.Size = new System.Drawing.Size(389, 22);
            this.checkBox_DetailViewJustForModirInFori.TabIndex = 15;
            this.checkBox_DetailViewJustForModirInFori.Text = "در لیست فروش فوری ، کاربر غیر مدیر ، بتواند اقلام فاکتور را ببیند .";
            this.checkBox_DetailViewJustForModirInFori.UseCompatibleTextRendering = true;
            this.checkBox_DetailViewJustForModirInFori.UseVisualStyleBackColor = true;
            this.checkBox_DetailViewJustForModirInFori.CheckedChanged += new System.EventHandler(this.checkBox_DetailViewJustForModirInFori_CheckedChanged);
            // 
            // checkBox_DontShowAveLastPrice
            // 
            this.checkBox_DontShowAveLastPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_DontShowAveLastPrice.AutoSize = true;
            this.checkBox_DontShowAveLastPrice.Location = new System.Drawing.Point(419, 176);
            this.checkBox_DontShowAveLastPrice.Name = "checkBox_DontShowAveLastPrice";
            this.checkBox_DontShowAveLastPrice.Size = new System.Drawing.Size(244, 22);
            this.checkBox_DontShowAveLastPrice.TabIndex = 16;
            this.checkBox_DontShowAveLastPrice.Text = "عدم نمایش فی خرید در فرم معرفی کالا";
            this.checkBox_DontShowAveLastPrice.UseCompatibleTextRendering = true;
            this.checkBox_DontShowAveLastPrice.UseVisualStyleBackColor = true;
            this.checkBox_DontShowAveLastPrice.CheckedChanged += new System.EventHandler(this.checkBox_DontShowAveLastPrice_CheckedChanged);
            // 
            // checkBox_PriceViewJustForModirInFori
            // 
            this.checkBox_PriceViewJustForModirInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_PriceViewJustForModirInFori.AutoSize = true;
            this.checkBox_PriceViewJustForModirInFori.Location = new System.Drawing.Point(288, 39);
            this.checkBox_PriceViewJustForModirInFori.Name = "checkBox_PriceViewJustForModirInFori";
            this.checkBox_PriceViewJustForModirInFori.Size = new System.Drawing.Size(375, 22);
            this.checkBox_PriceViewJustForModirInFori.TabIndex = 14;
            this.checkBox_PriceViewJustForModirInFori.Text = "در فروش فوری  ، کاربر غیر مدیر ، بتواند جمع فروش خود را ببیند.";
            this.checkBox_PriceViewJustForModirInFori.UseCompatibleTextRendering = true;
            this.checkBox_PriceViewJustForModirInFori.UseVisualStyleBackColor = true;
            this.checkBox_PriceViewJustForModirInFori.CheckedChanged += new System.EventHandler(this.checkBox_PriceViewJustForModirInFori_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.label_WaitBastaneHesab);
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.button2);
            this.uiGroupBox2.Location = new System.Drawing.Point(177, 582);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(516, 93);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "عمليات بستن حسابها   ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            this.uiGroupBox2.Click += new System.EventHandler(this.uiGroupBox2_Click);
            // 
            // label_WaitBastaneHesab
            // 
            this.label_WaitBastaneHesab.AutoSize = true;
            this.label_WaitBastaneHesab.BackColor = System.Drawing.Color.Yellow;
            this.label_WaitBastaneHesab.Location = new System.Drawing.Point(231, 57);
            this.label_WaitBastaneHesab.Name = "label_WaitBastaneHesab";
            this.label_WaitBastaneHesab.Size = new System.Drawing.Size(201, 21);
            this.label_WaitBastaneHesab.TabIndex = 3;
            this.label_WaitBastaneHesab.Text = "لطفا تا پایان عملیات منتظر بمانید ...";
            this.label_WaitBastaneHesab.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "با عمليات بستن حسابها ، حسابهاي موقت صفر شده و حسابهاي دائمي انتقال مي يابد .";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button2.Location = new System.Drawing.Point(28, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(169, 44);
            this.button2.TabIndex = 1;
            this.button2.Text = "عمليات بستن حسابها";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox_SendSMS
            // 
            this.checkBox_SendSMS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SendSMS.AutoSize = true;
            this.checkBox_SendSMS.Location = new System.Drawing.Point(512, 238);
            this.checkBox_SendSMS.Name = "checkBox_SendSMS";
            this.checkBox_SendSMS.Size = new System.Drawing.Size(181, 22);
            this.checkBox_SendSMS.TabIndex = 17;
            this.checkBox_SendSMS.Text = "ارسال اس ام اس انجام گردد";
            this.checkBox_SendSMS.UseCompatibleTextRendering = true;
            this.checkBox_SendSMS.UseVisualStyleBackColor = true;
            this.checkBox_SendSMS.CheckedChanged += new System.EventHandler(this.checkBox_SendSMS_CheckedChanged);
            // 
            // label_SMSTankYou
            // 
            this.label_SMSTankYou.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_SMSTankYou.AutoSize = true;
            this.label_SMSTankYou.Location = new System.Drawing.Point(593, 456);
            this.label_SMSTankYou.Name = "label_SMSTankYou";
            this.label_SMSTankYou.Size = new System.Drawing.Size(99, 21);
            this.label_SMSTankYou.TabIndex = 18;
            this.label_SMSTankYou.Text = "متن SMS  تشکر ";
            this.label_SMSTankYou.UseCompatibleTextRendering = true;
            // 
            // textBox_SMSTankYou
            // 
            this.textBox_SMSTankYou.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_SMSTankYou.Location = new System.Drawing.Point(58, 453);
            this.textBox_SMSTankYou.MaxLength = 210;
            this.textBox_SMSTankYou.Multiline = true;
            this.textBox_SMSTankYou.Name = "textBox_SMSTankYou";
            this.textBox_SMSTankYou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_SMSTankYou.Size = new System.Drawing.Size(529, 59);
            this.textBox_SMSTankYou.TabIndex = 19;
            this.textBox_SMSTankYou.TextChanged += new System.EventHandler(this.textBox_SMSTankYou_TextChanged);
            // 
            // radioButton_WithMobile
            // 
            this.radioButton_WithMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radioButton_WithMobile.AutoSize = true;
            this.radioButton_WithMobile.Location = new System.Drawing.Point(499, 22);
            this.radioButton_WithMobile.Name = "radioButton_WithMobile";
            this.radioButton_WithMobile.Size = new System.Drawing.Size(146, 22);
            this.radioButton_WithMobile.TabIndex = 21;
            this.radioButton_WithMobile.TabStop = true;
            this.radioButton_WithMobile.Text = "از طریق گوشی موبایل";
            this.radioButton_WithMobile.UseCompatibleTextRendering = true;
            this.radioButton_WithMobile.UseVisualStyleBackColor = true;
            this.radioButton_WithMobile.CheckedChanged += new System.EventHandler(this.radioButton_WithMobile_CheckedChanged);
            // 
            // radioButton_WithInternet
            // 
            this.radioButton_WithInternet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radioButton_WithInternet.AutoSize = true;
            this.radioButton_WithInternet.Location = new System.Drawing.Point(537, 48);
            this.radioButton_WithInternet.Name = "radioButton_WithInternet";
            this.radioButton_WithInternet.Size = new System.Drawing.Size(108, 22);
            this.radioButton_WithInternet.TabIndex = 22;
            this.radioButton_WithInternet.TabStop = true;
            this.radioButton_WithInternet.Text = "از طریق اینترنت";
            this.radioButton_WithInternet.UseCompatibleTextRendering = true;
            this.radioButton_WithInternet.UseVisualStyleBackColor = true;
            this.radioButton_WithInternet.CheckedChanged += new System.EventHandler(this.radioButton_WithInternet_CheckedChanged);
            // 
            // uiGroupBox_NahveErsalSMS
            // 
            this.uiGroupBox_NahveErsalSMS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.checkBox_ShowRamsSite);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.textBox_MojodiSamaneh);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.button_WelvevikSMSService);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_WelvevikSMSServiceStatusValue);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_WelvevikSMSServiceStatus);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.button_SMSList);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_SmsWebsiteURL);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.textBox_SMSWebsiteURL);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_Wait);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.button_MojodiSite);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_ShomareFerestandeh);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.label_RamsSite);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.textBox_RamsSite);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.textBox_ShomarehFerestandeh);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.radioButton_WithMobile);
            this.uiGroupBox_NahveErsalSMS.Controls.Add(this.radioButton_WithInternet);
            this.uiGroupBox_NahveErsalSMS.Location = new System.Drawing.Point(3, 279);
            this.uiGroupBox_NahveErsalSMS.Name = "uiGroupBox_NahveErsalSMS";
            this.uiGroupBox_NahveErsalSMS.Size = new System.Drawing.Size(690, 168);
            this.uiGroupBox_NahveErsalSMS.TabIndex = 23;
            this.uiGroupBox_NahveErsalSMS.Text = "  نحوه ارسال اس ام اس ";
            this.uiGroupBox_NahveErsalSMS.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowRamsSite
            // 
            this.checkBox_ShowRamsSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ShowRamsSite.AutoSize = true;
            this.checkBox_ShowRamsSite.Location = new System.Drawing.Point(257, 140);
            this.checkBox_ShowRamsSite.Name = "checkBox_ShowRamsSite";
            this.checkBox_ShowRamsSite.Size = new System.Drawing.Size(82, 22);
            this.checkBox_ShowRamsSite.TabIndex = 45;
            this.checkBox_ShowRamsSite.Text = "نمایش رمز";
            this.checkBox_ShowRamsSite.UseCompatibleTextRendering = true;
            this.checkBox_ShowRamsSite.UseVisualStyleBackColor = true;
            this.checkBox_ShowRamsSite.CheckedChanged += new System.EventHandler(this.checkBox_ShowRamsSite_CheckedChanged);
            // 
            // textBox_MojodiSamaneh
            // 
            this.textBox_MojodiSamaneh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_MojodiSamaneh.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MojodiSamaneh.Location = new System.Drawing.Point(130, 40);
            this.textBox_MojodiSamaneh.MaxLength = 11;
            this.textBox_MojodiSamaneh.Name = "textBox_MojodiSamaneh";
            this.textBox_MojodiSamaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MojodiSamaneh.Size = new System.Drawing.Size(165, 36);
            this.textBox_MojodiSamaneh.TabIndex = 44;
            this.textBox_MojodiSamaneh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_MojodiSamaneh.Visible = false;
            // 
            // button_WelvevikSMSService
            // 
            this.button_WelvevikSMSService.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_WelvevikSMSService.Location = new System.Drawing.Point(6, 81);
            this.button_WelvevikSMSService.Name = "button_WelvevikSMSService";
            this.button_WelvevikSMSService.Size = new System.Drawing.Size(106, 33);
            this.button_WelvevikSMSService.TabIndex = 34;
            this.button_WelvevikSMSService.Text = "Start Service";
            this.button_WelvevikSMSService.UseCompatibleTextRendering = true;
            this.button_WelvevikSMSService.UseVisualStyleBackColor = true;
            this.button_WelvevikSMSService.Click += new System.EventHandler(this.button_WelvevikSMSService_Click);
            // 
            // label_WelvevikSMSServiceStatusValue
            // 
            this.label_WelvevikSMSServiceStatusValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_WelvevikSMSServiceStatusValue.Location = new System.Drawing.Point(6, 116);
            this.label_WelvevikSMSServiceStatusValue.Name = "label_WelvevikSMSServiceStatusValue";
            this.label_WelvevikSMSServiceStatusValue.Size = new System.Drawing.Size(245, 49);
            this.label_WelvevikSMSServiceStatusValue.TabIndex = 33;
            this.label_WelvevikSMSServiceStatusValue.Text = "وضعیت سرویس";
            this.label_WelvevikSMSServiceStatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_WelvevikSMSServiceStatusValue.UseCompatibleTextRendering = true;
            // 
            // label_WelvevikSMSServiceStatus
            // 
            this.label_WelvevikSMSServiceStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_WelvevikSMSServiceStatus.AutoSize = true;
            this.label_WelvevikSMSServiceStatus.Location = new System.Drawing.Point(116, 89);
            this.label_WelvevikSMSServiceStatus.Name = "label_WelvevikSMSServiceStatus";
            this.label_WelvevikSMSServiceStatus.Size = new System.Drawing.Size(191, 21);
            this.label_WelvevikSMSServiceStatus.TabIndex = 32;
            this.label_WelvevikSMSServiceStatus.Text = "وضعیت سرویس پیامک کهکشان :";
            this.label_WelvevikSMSServiceStatus.UseCompatibleTextRendering = true;
            // 
            // button_SMSList
            // 
            this.button_SMSList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_SMSList.Location = new System.Drawing.Point(6, 40);
            this.button_SMSList.Name = "button_SMSList";
            this.button_SMSList.Size = new System.Drawing.Size(106, 38);
            this.button_SMSList.TabIndex = 31;
            this.button_SMSList.Text = "لیست پیامک ها";
            this.button_SMSList.UseCompatibleTextRendering = true;
            this.button_SMSList.UseVisualStyleBackColor = true;
            this.button_SMSList.Click += new System.EventHandler(this.button_SMSList_Click);
            // 
            // label_SmsWebsiteURL
            // 
            this.label_SmsWebsiteURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_SmsWebsiteURL.AutoSize = true;
            this.label_SmsWebsiteURL.Location = new System.Drawing.Point(546, 79);
            this.label_SmsWebsiteURL.Name = "label_SmsWebsiteURL";
            this.label_SmsWebsiteURL.Size = new System.Drawing.Size(99, 21);
            this.label_SmsWebsiteURL.TabIndex = 30;
            this.label_SmsWebsiteURL.Text = "نام دامنه پیامک :";
            this.label_SmsWebsiteURL.UseCompatibleTextRendering = true;
            // 
            // textBox_SMSWebsiteURL
            // 
            this.textBox_SMSWebsiteURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_SMSWebsiteURL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SMSWebsiteURL.Location = new System.Drawing.Point(345, 76);
            this.textBox_SMSWebsiteURL.MaxLength = 20;
            this.textBox_SMSWebsiteURL.Name = "textBox_SMSWebsiteURL";
            this.textBox_SMSWebsiteURL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SMSWebsiteURL.Size = new System.Drawing.Size(196, 27);
            this.textBox_SMSWebsiteURL.TabIndex = 29;
            this.textBox_SMSWebsiteURL.TextChanged += new System.EventHandler(this.textBox_SMSWebsiteURL_TextChanged);
            // 
            // label_Wait
            // 
            this.label_Wait.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_Wait.AutoSize = true;
            this.label_Wait.BackColor = System.Drawing.Color.Yellow;
            this.label_Wait.Location = new System.Drawing.Point(154, 16);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new System.Drawing.Size(117, 21);
            this.label_Wait.TabIndex = 28;
            this.label_Wait.Text = "لطفا کمی صبر کنید ";
            this.label_Wait.UseCompatibleTextRendering = true;
            // 
            // button_MojodiSite
            // 
            this.button_MojodiSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_MojodiSite.Location = new System.Drawing.Point(370, 19);
            this.button_MojodiSite.Name = "button_MojodiSite";
            this.button_MojodiSite.Size = new System.Drawing.Size(123, 48);
            this.button_MojodiSite.TabIndex = 26;
            this.button_MojodiSite.Text = "موجودی شما در سامانه اس ام اس";
            this.button_MojodiSite.UseCompatibleTextRendering = true;
            this.button_MojodiSite.UseVisualStyleBackColor = true;
            this.button_MojodiSite.Click += new System.EventHandler(this.button_MojodiSite_Click);
            // 
            // label_ShomareFerestandeh
            // 
            this.label_ShomareFerestandeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_ShomareFerestandeh.AutoSize = true;
            this.label_ShomareFerestandeh.Location = new System.Drawing.Point(546, 109);
            this.label_ShomareFerestandeh.Name = "label_ShomareFerestandeh";
            this.label_ShomareFerestandeh.Size = new System.Drawing.Size(102, 21);
            this.label_ShomareFerestandeh.TabIndex = 24;
            this.label_ShomareFerestandeh.Text = "شماره فرستنده :";
            this.label_ShomareFerestandeh.UseCompatibleTextRendering = true;
            // 
            // label_RamsSite
            // 
            this.label_RamsSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_RamsSite.AutoSize = true;
            this.label_RamsSite.Location = new System.Drawing.Point(546, 142);
            this.label_RamsSite.Name = "label_RamsSite";
            this.label_RamsSite.Size = new System.Drawing.Size(138, 21);
            this.label_RamsSite.TabIndex = 24;
            this.label_RamsSite.Text = "کلمه عبور وب سرویس :";
            this.label_RamsSite.UseCompatibleTextRendering = true;
            // 
            // textBox_RamsSite
            // 
            this.textBox_RamsSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_RamsSite.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textBox_RamsSite.Location = new System.Drawing.Point(345, 136);
            this.textBox_RamsSite.MaxLength = 50;
            this.textBox_RamsSite.Name = "textBox_RamsSite";
            this.textBox_RamsSite.PasswordChar = '*';
            this.textBox_RamsSite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RamsSite.Size = new System.Drawing.Size(196, 27);
            this.textBox_RamsSite.TabIndex = 25;
            this.textBox_RamsSite.TextChanged += new System.EventHandler(this.textBox_RamsSite_TextChanged);
            this.textBox_RamsSite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RamsSite_KeyDown);
            // 
            // textBox_ShomarehFerestandeh
            // 
            this.textBox_ShomarehFerestandeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_ShomarehFerestandeh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ShomarehFerestandeh.Location = new System.Drawing.Point(345, 106);
            this.textBox_ShomarehFerestandeh.MaxLength = 20;
            this.textBox_ShomarehFerestandeh.Name = "textBox_ShomarehFerestandeh";
            this.textBox_ShomarehFerestandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ShomarehFerestandeh.Size = new System.Drawing.Size(196, 27);
            this.textBox_ShomarehFerestandeh.TabIndex = 23;
            this.textBox_ShomarehFerestandeh.TextChanged += new System.EventHandler(this.textBox_ShomarehFerestandeh_TextChanged);
            // 
            // uiGroupBox_Email
            // 
            this.uiGroupBox_Email.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox_Email.Controls.Add(this.textBox_EmailPassword);
            this.uiGroupBox_Email.Controls.Add(this.textBox_Email);
            this.uiGroupBox_Email.Controls.Add(this.label_YourPassword);
            this.uiGroupBox_Email.Controls.Add(this.label_YourEmail);
            this.uiGroupBox_Email.Location = new System.Drawing.Point(58, 518);
            this.uiGroupBox_Email.Name = "uiGroupBox_Email";
            this.uiGroupBox_Email.Size = new System.Drawing.Size(634, 58);
            this.uiGroupBox_Email.TabIndex = 26;
            this.uiGroupBox_Email.Text = "تنظیمات ارسال ایمیل   ";
            this.uiGroupBox_Email.UseCompatibleTextRendering = true;
            // 
            // textBox_EmailPassword
            // 
            this.textBox_EmailPassword.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_EmailPassword.Location = new System.Drawing.Point(440, 22);
            this.textBox_EmailPassword.MaxLength = 50;
            this.textBox_EmailPassword.Name = "textBox_EmailPassword";
            this.textBox_EmailPassword.PasswordChar = '*';
            this.textBox_EmailPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_EmailPassword.Size = new System.Drawing.Size(165, 27);
            this.textBox_EmailPassword.TabIndex = 3;
            this.textBox_EmailPassword.TextChanged += new System.EventHandler(this.textBox_EmailPassword_TextChanged);
            this.textBox_EmailPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EmailPassword_KeyDown);
            // 
            // textBox_Email
            // 
            this.textBox_Email.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Email.Location = new System.Drawing.Point(60, 22);
            this.textBox_Email.MaxLength = 50;
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Email.Size = new System.Drawing.Size(304, 27);
            this.textBox_Email.TabIndex = 2;
            this.textBox_Email.TextChanged += new System.EventHandler(this.textBox_Email_TextChanged);
            // 
            // label_YourPassword
            // 
            this.label_YourPassword.AutoSize = true;
            this.label_YourPassword.Location = new System.Drawing.Point(373, 28);
            this.label_YourPassword.Name = "label_YourPassword";
            this.label_YourPassword.Size = new System.Drawing.Size(61, 21);
            this.label_YourPassword.TabIndex = 1;
            this.label_YourPassword.Text = "Password";
            this.label_YourPassword.UseCompatibleTextRendering = true;
            // 
            // label_YourEmail
            // 
            this.label_YourEmail.AutoSize = true;
            this.label_YourEmail.Location = new System.Drawing.Point(8, 28);
            this.label_YourEmail.Name = "label_YourEmail";
            this.label_YourEmail.Size = new System.Drawing.Size(41, 21);
            this.label_YourEmail.TabIndex = 0;
            this.label_YourEmail.Text = "Email ";
            this.label_YourEmail.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_MobileJanebi
            // 
            this.uiGroupBox_MobileJanebi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox_MobileJanebi.Controls.Add(this.checkedComboBox1);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.checkBox_SmsOfEnterAndExitFromWelvevik);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.checkBox_AutoSMSTaeedToModiran);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.checkBox_SmsToMobileJanebi);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.button_DelMobile);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.button_EditMobile);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.button_NewMobile);
            this.uiGroupBox_MobileJanebi.Controls.Add(this.panel1);
            this.uiGroupBox_MobileJanebi.Location = new System.Drawing.Point(59, 680);
            this.uiGroupBox_MobileJanebi.Name = "uiGroupBox_MobileJanebi";
            this.uiGroupBox_MobileJanebi.Size = new System.Drawing.Size(634, 298);
            this.uiGroupBox_MobileJanebi.TabIndex = 27;
            this.uiGroupBox_MobileJanebi.Text = "لیست شماره موبایلهای جانبی ( جهت ارسال اس ام اس )   ";
            this.uiGroupBox_MobileJanebi.UseCompatibleTextRendering = true;
            // 
            // checkedComboBox1
            // 
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout2.LayoutString = resources.GetString("gridEXLayout2.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout2;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(158, 92);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(450, 27);
            this.checkedComboBox1.TabIndex = 34;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // checkBox_SmsOfEnterAndExitFromWelvevik
            // 
            this.checkBox_SmsOfEnterAndExitFromWelvevik.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SmsOfEnterAndExitFromWelvevik.AutoSize = true;
            this.checkBox_SmsOfEnterAndExitFromWelvevik.Location = new System.Drawing.Point(81, 64);
            this.checkBox_SmsOfEnterAndExitFromWelvevik.Name = "checkBox_SmsOfEnterAndExitFromWelvevik";
            this.checkBox_SmsOfEnterAndExitFromWelvevik.Size = new System.Drawing.Size(545, 22);
            this.checkBox_SmsOfEnterAndExitFromWelvevik.TabIndex = 7;
            this.checkBox_SmsOfEnterAndExitFromWelvevik.Text = "در صورت ورود و خروج هر یک از کاربران لیست زیر ، به شماره موبایل مدیران ، پیامک ا" +
    "رسال گردد";
            this.checkBox_SmsOfEnterAndExitFromWelvevik.UseCompatibleTextRendering = true;
            this.checkBox_SmsOfEnterAndExitFromWelvevik.UseVisualStyleBackColor = true;
            this.checkBox_SmsOfEnterAndExitFromWelvevik.CheckedChanged += new System.EventHandler(this.checkBox_SmsOfEnterAndExitFromWelvevik_CheckedChanged);
            // 
            // checkBox_AutoSMSTaeedToModiran
            // 
            this.checkBox_AutoSMSTaeedToModiran.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_AutoSMSTaeedToModiran.AutoSize = true;
            this.checkBox_AutoSMSTaeedToModiran.Location = new System.Drawing.Point(201, 43);
            this.checkBox_AutoSMSTaeedToModiran.Name = "checkBox_AutoSMSTaeedToModiran";
            this.checkBox_AutoSMSTaeedToModiran.Size = new System.Drawing.Size(425, 22);
            this.checkBox_AutoSMSTaeedToModiran.TabIndex = 6;
            this.checkBox_AutoSMSTaeedToModiran.Text = "در زمان تایید صندوق ، به شماره موبایلهای زیر  ، اس ام اس ارسال گردد .";
            this.checkBox_AutoSMSTaeedToModiran.UseCompatibleTextRendering = true;
            this.checkBox_AutoSMSTaeedToModiran.UseVisualStyleBackColor = true;
            this.checkBox_AutoSMSTaeedToModiran.CheckedChanged += new System.EventHandler(this.checkBox_AutoSMSTaeedToModiran_CheckedChanged);
            // 
            // checkBox_SmsToMobileJanebi
            // 
            this.checkBox_SmsToMobileJanebi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SmsToMobileJanebi.AutoSize = true;
            this.checkBox_SmsToMobileJanebi.Location = new System.Drawing.Point(158, 22);
            this.checkBox_SmsToMobileJanebi.Name = "checkBox_SmsToMobileJanebi";
            this.checkBox_SmsToMobileJanebi.Size = new System.Drawing.Size(468, 22);
            this.checkBox_SmsToMobileJanebi.TabIndex = 5;
            this.checkBox_SmsToMobileJanebi.Text = "در زمان ارسال اس ام اس ، به شماره موبایلهای زیر نیز ، اس ام اس ارسال گردد .";
            this.checkBox_SmsToMobileJanebi.UseCompatibleTextRendering = true;
            this.checkBox_SmsToMobileJanebi.UseVisualStyleBackColor = true;
            this.checkBox_SmsToMobileJanebi.CheckedChanged += new System.EventHandler(this.checkBox_SmsToMobileJanebi_CheckedChanged);
            // 
            // button_DelMobile
            // 
            this.button_DelMobile.Location = new System.Drawing.Point(240, 207);
            this.button_DelMobile.Name = "button_DelMobile";
            this.button_DelMobile.Size = new System.Drawing.Size(75, 31);
            this.button_DelMobile.TabIndex = 4;
            this.button_DelMobile.Text = "حذف";
            this.button_DelMobile.UseCompatibleTextRendering = true;
            this.button_DelMobile.UseVisualStyleBackColor = true;
            this.button_DelMobile.Click += new System.EventHandler(this.button_DelMobile_Click);
            // 
            // button_EditMobile
            // 
            this.button_EditMobile.Location = new System.Drawing.Point(240, 170);
            this.button_EditMobile.Name = "button_EditMobile";
            this.button_EditMobile.Size = new System.Drawing.Size(75, 31);
            this.button_EditMobile.TabIndex = 2;
            this.button_EditMobile.Text = "اصلاح";
            this.button_EditMobile.UseCompatibleTextRendering = true;
            this.button_EditMobile.UseVisualStyleBackColor = true;
            this.button_EditMobile.Click += new System.EventHandler(this.button_EditMobile_Click);
            // 
            // button_NewMobile
            // 
            this.button_NewMobile.Location = new System.Drawing.Point(240, 131);
            this.button_NewMobile.Name = "button_NewMobile";
            this.button_NewMobile.Size = new System.Drawing.Size(75, 33);
            this.button_NewMobile.TabIndex = 1;
            this.button_NewMobile.Text = "جدید";
            this.button_NewMobile.UseCompatibleTextRendering = true;
            this.button_NewMobile.UseVisualStyleBackColor = true;
            this.button_NewMobile.Click += new System.EventHandler(this.button_NewMobile_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_MobileNumber);
            this.panel1.Location = new System.Drawing.Point(321, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(307, 160);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView_MobileNumber
            // 
            this.dataGridView_MobileNumber.AllowUserToAddRows = false;
            this.dataGridView_MobileNumber.AllowUserToDeleteRows = false;
            this.dataGridView_MobileNumber.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_MobileNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_MobileNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_MobileNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_MobileNumber.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_MobileNumber.MultiSelect = false;
            this.dataGridView_MobileNumber.Name = "dataGridView_MobileNumber";
            this.dataGridView_MobileNumber.ReadOnly = true;
            this.dataGridView_MobileNumber.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_MobileNumber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_MobileNumber.Size = new System.Drawing.Size(303, 156);
            this.dataGridView_MobileNumber.TabIndex = 0;
            // 
            // label_RemoteOrderMobile
            // 
            this.label_RemoteOrderMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_RemoteOrderMobile.AutoSize = true;
            this.label_RemoteOrderMobile.Location = new System.Drawing.Point(183, 239);
            this.label_RemoteOrderMobile.Name = "label_RemoteOrderMobile";
            this.label_RemoteOrderMobile.Size = new System.Drawing.Size(313, 21);
            this.label_RemoteOrderMobile.TabIndex = 31;
            this.label_RemoteOrderMobile.Text = "شماره موبایل جهت دریافت اس ام اس سفارش اینترنتی";
            this.label_RemoteOrderMobile.UseCompatibleTextRendering = true;
            this.label_RemoteOrderMobile.Visible = false;
            // 
            // textBox_RemoteOrderMobile
            // 
            this.textBox_RemoteOrderMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_RemoteOrderMobile.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RemoteOrderMobile.Location = new System.Drawing.Point(29, 231);
            this.textBox_RemoteOrderMobile.MaxLength = 11;
            this.textBox_RemoteOrderMobile.Name = "textBox_RemoteOrderMobile";
            this.textBox_RemoteOrderMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RemoteOrderMobile.Size = new System.Drawing.Size(144, 36);
            this.textBox_RemoteOrderMobile.TabIndex = 32;
            this.textBox_RemoteOrderMobile.Visible = false;
            this.textBox_RemoteOrderMobile.TextChanged += new System.EventHandler(this.textBox_RemoteOrderMobile_TextChanged);
            // 
            // checkBox_RemoteOrderSmsToMobileJanebi
            // 
            this.checkBox_RemoteOrderSmsToMobileJanebi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_RemoteOrderSmsToMobileJanebi.AutoSize = true;
            this.checkBox_RemoteOrderSmsToMobileJanebi.Location = new System.Drawing.Point(366, 258);
            this.checkBox_RemoteOrderSmsToMobileJanebi.Name = "checkBox_RemoteOrderSmsToMobileJanebi";
            this.checkBox_RemoteOrderSmsToMobileJanebi.Size = new System.Drawing.Size(328, 22);
            this.checkBox_RemoteOrderSmsToMobileJanebi.TabIndex = 33;
            this.checkBox_RemoteOrderSmsToMobileJanebi.Text = "ارسال اس ام اس سفارش اینترنتی به موبایلهای جانبی";
            this.checkBox_RemoteOrderSmsToMobileJanebi.UseCompatibleTextRendering = true;
            this.checkBox_RemoteOrderSmsToMobileJanebi.UseVisualStyleBackColor = true;
            this.checkBox_RemoteOrderSmsToMobileJanebi.Visible = false;
            this.checkBox_RemoteOrderSmsToMobileJanebi.CheckedChanged += new System.EventHandler(this.checkBox_RemoteOrderSmsToMobileJanebi_CheckedChanged);
            // 
            // label_SharjSarfaslCode
            // 
            this.label_SharjSarfaslCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_SharjSarfaslCode.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SharjSarfaslCode.Location = new System.Drawing.Point(170, 995);
            this.label_SharjSarfaslCode.Name = "label_SharjSarfaslCode";
            this.label_SharjSarfaslCode.Size = new System.Drawing.Size(204, 31);
            this.label_SharjSarfaslCode.TabIndex = 39;
            this.label_SharjSarfaslCode.Text = "label1";
            this.label_SharjSarfaslCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SharjSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // label_Sharj
            // 
            this.label_Sharj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_Sharj.AutoSize = true;
            this.label_Sharj.Location = new System.Drawing.Point(550, 1001);
            this.label_Sharj.Name = "label_Sharj";
            this.label_Sharj.Size = new System.Drawing.Size(139, 21);
            this.label_Sharj.TabIndex = 38;
            this.label_Sharj.Text = "سرفصل مرتبط به شارژ :";
            this.label_Sharj.UseCompatibleTextRendering = true;
            // 
            // comboBox_SarfaslMortabetSharj
            // 
            this.comboBox_SarfaslMortabetSharj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_SarfaslMortabetSharj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslMortabetSharj.DropDownWidth = 250;
            this.comboBox_SarfaslMortabetSharj.FormattingEnabled = true;
            this.comboBox_SarfaslMortabetSharj.Location = new System.Drawing.Point(380, 998);
            this.comboBox_SarfaslMortabetSharj.Name = "comboBox_SarfaslMortabetSharj";
            this.comboBox_SarfaslMortabetSharj.Size = new System.Drawing.Size(169, 24);
            this.comboBox_SarfaslMortabetSharj.TabIndex = 37;
            this.comboBox_SarfaslMortabetSharj.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslMortabetSharj_SelectionChangeCommitted);
            // 
            // uiGroupBox_SecurityOfDelRow
            // 
            this.uiGroupBox_SecurityOfDelRow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox_SecurityOfDelRow.Controls.Add(this.checkBox_ShowRamz);
            this.uiGroupBox_SecurityOfDelRow.Controls.Add(this.textBox_SecurityForDelRow);
            this.uiGroupBox_SecurityOfDelRow.Controls.Add(this.label2);
            this.uiGroupBox_SecurityOfDelRow.Controls.Add(this.checkBox_NotAlowForDelRow);
            this.uiGroupBox_SecurityOfDelRow.Location = new System.Drawing.Point(165, 1025);
            this.uiGroupBox_SecurityOfDelRow.Name = "uiGroupBox_SecurityOfDelRow";
            this.uiGroupBox_SecurityOfDelRow.Size = new System.Drawing.Size(516, 103);
            this.uiGroupBox_SecurityOfDelRow.TabIndex = 41;
            this.uiGroupBox_SecurityOfDelRow.Text = "اجازه حذف سطر فاکتور فروش فوری";
            this.uiGroupBox_SecurityOfDelRow.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowRamz
            // 
            this.checkBox_ShowRamz.AutoSize = true;
            this.checkBox_ShowRamz.Location = new System.Drawing.Point(108, 62);
            this.checkBox_ShowRamz.Name = "checkBox_ShowRamz";
            this.checkBox_ShowRamz.Size = new System.Drawing.Size(82, 22);
            this.checkBox_ShowRamz.TabIndex = 5;
            this.checkBox_ShowRamz.Text = "نمایش رمز";
            this.checkBox_ShowRamz.UseCompatibleTextRendering = true;
            this.checkBox_ShowRamz.UseVisualStyleBackColor = true;
            this.checkBox_ShowRamz.CheckedChanged += new System.EventHandler(this.checkBox_ShowRamz_CheckedChanged);
            // 
            // textBox_SecurityForDelRow
            // 
            this.textBox_SecurityForDelRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SecurityForDelRow.Location = new System.Drawing.Point(196, 59);
            this.textBox_SecurityForDelRow.MaxLength = 50;
            this.textBox_SecurityForDelRow.Name = "textBox_SecurityForDelRow";
            this.textBox_SecurityForDelRow.PasswordChar = '*';
            this.textBox_SecurityForDelRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SecurityForDelRow.Size = new System.Drawing.Size(198, 27);
            this.textBox_SecurityForDelRow.TabIndex = 4;
            this.textBox_SecurityForDelRow.TextChanged += new System.EventHandler(this.textBox_SecurityForDelRow_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(396, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "کلمه عبور";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBox_NotAlowForDelRow
            // 
            this.checkBox_NotAlowForDelRow.AutoSize = true;
            this.checkBox_NotAlowForDelRow.Location = new System.Drawing.Point(40, 34);
            this.checkBox_NotAlowForDelRow.Name = "checkBox_NotAlowForDelRow";
            this.checkBox_NotAlowForDelRow.Size = new System.Drawing.Size(450, 22);
            this.checkBox_NotAlowForDelRow.TabIndex = 0;
            this.checkBox_NotAlowForDelRow.Text = "کاربر غیر مدیر در هنگام حذف یک سطر از فاکتور ، نیاز به رمز مدیر داشته باشد";
            this.checkBox_NotAlowForDelRow.UseCompatibleTextRendering = true;
            this.checkBox_NotAlowForDelRow.UseVisualStyleBackColor = true;
            this.checkBox_NotAlowForDelRow.CheckedChanged += new System.EventHandler(this.checkBox_NotAlowForDelRow_CheckedChanged);
            // 
            // checkBox_ProductSabtWithOwnSarfasl
            // 
            this.checkBox_ProductSabtWithOwnSarfasl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ProductSabtWithOwnSarfasl.AutoSize = true;
            this.checkBox_ProductSabtWithOwnSarfasl.Location = new System.Drawing.Point(284, 1134);
            this.checkBox_ProductSabtWithOwnSarfasl.Name = "checkBox_ProductSabtWithOwnSarfasl";
            this.checkBox_ProductSabtWithOwnSarfasl.Size = new System.Drawing.Size(371, 22);
            this.checkBox_ProductSabtWithOwnSarfasl.TabIndex = 42;
            this.checkBox_ProductSabtWithOwnSarfasl.Text = "در ثبت فاکتور ، هر کالا طبق سرفصل مربوطه خودش ثبت گردد .";
            this.checkBox_ProductSabtWithOwnSarfasl.UseCompatibleTextRendering = true;
            this.checkBox_ProductSabtWithOwnSarfasl.UseVisualStyleBackColor = true;
            this.checkBox_ProductSabtWithOwnSarfasl.CheckedChanged += new System.EventHandler(this.checkBox_ProductSabtWithOwnSarfasl_CheckedChanged);
            // 
            // checkBox_SetMamooliPriceForRoom
            // 
            this.checkBox_SetMamooliPriceForRoom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SetMamooliPriceForRoom.AutoSize = true;
            this.checkBox_SetMamooliPriceForRoom.Location = new System.Drawing.Point(130, 1153);
            this.checkBox_SetMamooliPriceForRoom.Name = "checkBox_SetMamooliPriceForRoom";
            this.checkBox_SetMamooliPriceForRoom.Size = new System.Drawing.Size(525, 22);
            this.checkBox_SetMamooliPriceForRoom.TabIndex = 43;
            this.checkBox_SetMamooliPriceForRoom.Text = "در صورتیکه سایر قیمتهای یک اتاق از هتل مشخص نشده بود ، از قیمت عادی استفاده گردد";
            this.checkBox_SetMamooliPriceForRoom.UseCompatibleTextRendering = true;
            this.checkBox_SetMamooliPriceForRoom.UseVisualStyleBackColor = true;
            this.checkBox_SetMamooliPriceForRoom.CheckedChanged += new System.EventHandler(this.checkBox_SetMamooliPriceForRoom_CheckedChanged);
            // 
            // Security_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBox_SetMamooliPriceForRoom);
            this.Controls.Add(this.checkBox_ProductSabtWithOwnSarfasl);
            this.Controls.Add(this.uiGroupBox_SecurityOfDelRow);
            this.Controls.Add(this.label_SharjSarfaslCode);
            this.Controls.Add(this.label_Sharj);
            this.Controls.Add(this.comboBox_SarfaslMortabetSharj);
            this.Controls.Add(this.checkBox_RemoteOrderSmsToMobileJanebi);
            this.Controls.Add(this.textBox_RemoteOrderMobile);
            this.Controls.Add(this.label_RemoteOrderMobile);
            this.Controls.Add(this.uiGroupBox_MobileJanebi);
            this.Controls.Add(this.uiGroupBox_Email);
            this.Controls.Add(this.uiGroupBox_NahveErsalSMS);
            this.Controls.Add(this.textBox_SMSTankYou);
            this.Controls.Add(this.label_SMSTankYou);
            this.Controls.Add(this.checkBox_SendSMS);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Security_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(717, 1181);
            this.Load += new System.EventHandler(this.Security_UserControl_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Security_UserControl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NahveErsalSMS)).EndInit();
            this.uiGroupBox_NahveErsalSMS.ResumeLayout(false);
            this.uiGroupBox_NahveErsalSMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Email)).EndInit();
            this.uiGroupBox_Email.ResumeLayout(false);
            this.uiGroupBox_Email.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_MobileJanebi)).EndInit();
            this.uiGroupBox_MobileJanebi.ResumeLayout(false);
            this.uiGroupBox_MobileJanebi.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MobileNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SecurityOfDelRow)).EndInit();
            this.uiGroupBox_SecurityOfDelRow.ResumeLayout(false);
            this.uiGroupBox_SecurityOfDelRow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Web Form Designer generated code

        /// <summary>
        /// Shape of the credit reply that XmlSerializer fills from the reply's child elements.
        /// </summary>
        public class ResponseMessage
        {
            /// <summary>
            /// GetCredit returns Credit only when this is true.
            /// </summary>
            public bool IsSuccessful { get; set; }

            /// <summary>
            /// Used only in the exception text built by GetCredit when the reply reports failure.
            /// </summary>
            public int StatusCode { get; set; }

            public string Message { get; set; }

            /// <summary>
            /// Filled when the reply contains it, but not read by the code in this class.
            /// </summary>
            public Guid BatchId { get; set; }

            /// <summary>
            /// Returned by GetCredit and shown by the credit button after FixedMyNumber.
            /// </summary>
            public decimal Credit { get; set; }
        }
    }
}
