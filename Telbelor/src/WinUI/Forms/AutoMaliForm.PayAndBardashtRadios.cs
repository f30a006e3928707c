/*
 * Reconfigures the shared AutoMaliForm controls for five entry modes picked by radio buttons; most
 * of each handler runs only when its own radio becomes checked. Each handler hides the Vaseteh,
 * SMS, email and Sabegheh controls. It enables panel1 and panel2 only for a user holding that
 * mode's permission flag or SuperVisor, and replaces AutoMaliData with a fresh AutomaliFormDATA
 * stamped with the date from maskedEditBox1 and a mode-specific SanadType. It then binds
 * comboBox_FromSarfasl, and for some modes comboBox_ToSarfasl, to lists fetched through
 * m_SarfaslDA, m_BankAccountsDA or ExpenseCenterDA, restores per-mode remembered ids and echoes
 * the selection into the code labels. All amount boxes are zeroed, the cheque, discount, POS and
 * cash-box controls are shown or hidden to fit the mode, and the form-wide _SearchDataset is
 * pointed at one of the lists just bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Microsoft.Office.Interop.Excel;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using System.Data.SqlClient;
using Telbelor.Model;
using Telbelor.DA;
using Janus.Windows.UI;
using Newtonsoft.Json;
using System.Web;
using POS_PC;
using System.IO.Ports;
using PosInterface;
using PcPosClassLibrary;
using Kiccc.Ing.PcPos;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// WinForms raises CheckedChanged on both the radio being checked and the one being
        /// cleared, so the two lines before the Checked test run on every switch into or out of
        /// PayTo. The rest runs only when PayTo becomes the selection: SanadType 7, a From list
        /// chosen by TAG_CODE, and expense centers in the To combo when the kit contains "mhaz".
        /// </summary>
        private void radioButton_PayTo_CheckedChanged(object sender, EventArgs e)
        {
            _Closing = true;
            button_Ghest.Enabled = false;

            // Everything below configures the PayTo layout; when this radio is being cleared, the
            // newly checked radio's handler does its own setup.
            if (this.radioButton_PayTo.Checked == true)
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;

                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;

                checkBox_SendSMS.Visible = false;
                uiGroupBox_SendSMS.Visible = false;

                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Checked = false;

                button_Sabegheh.Visible = false;
                button_Sabegheh.Enabled = false;

                // Either flag enables entry. For example, PayTo false with SuperVisor true enables
                // both panels; only when both are false are the panels locked. The controls are
                // still configured below in that case.
                if ((HomePage.CurrentUser_Data.PayTo == false) && (HomePage.CurrentUser_Data.SuperVisor == false))
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }
               
                // A fresh AutomaliFormDATA means ids, accounts and MHazinehId set under the
                // previous mode do not carry over; every field this mode uses is filled again from
                // the combos below.
                AutoMaliData = new AutomaliFormDATA();

                // The date is read from maskedEditBox1 at the moment of the switch and converted
                // through m_CommonDA.ShamsiToMiladi.
                AutoMaliData.SanadDate = (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));

                AutoMaliData.SanadType = 7;

                // Default expense-center layout: the To combo, its code label and the checkbox are
                // shown, and the checkbox is checked. The switch and the kit test below may hide
                // them again, but hiding does not clear the Checked state.
                comboBox_ToSarfasl.Visible = true;

                checkBox_MarkazeHazineh.Visible = true;
                checkBox_MarkazeHazineh.Checked = true;

                label_ToSarfaslCode.Visible = true;

                // TAG_CODE 10, 11, 20 and 21 hide the expense-center controls. Any other code,
                // including 12, 13 and 22, keeps them unless the kit test below hides them.
                switch (HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":
                        {
                            checkBox_MarkazeHazineh.Visible = false;

                            button_To.Visible = false;
                            comboBox_ToSarfasl.Visible = false;
                            label_ToSarfaslCode.Visible = false;
                        }
                        break;

                    case "20":
                    case "21":
                        {
                            checkBox_MarkazeHazineh.Visible = false;

                            button_To.Visible = false;
                            comboBox_ToSarfasl.Visible = false;
                            label_ToSarfaslCode.Visible = false;
                        }
                        break;
                }

                // IndexOf returns -1 when _Kit lacks "mhaz", so this hides and disables the
                // expense-center checkbox and the To controls for any TAG_CODE. The later block
                // guarded by the opposite test then skips loading expense centers.
                if (SplashForm._Kit.IndexOf("mhaz") < 0)
                {
                    checkBox_MarkazeHazineh.Visible = false;
                    checkBox_MarkazeHazineh.Enabled = false;

                    button_To.Visible = false;
                    comboBox_ToSarfasl.Visible = false;
                    label_ToSarfaslCode.Visible = false;
                }

                this.label2.Text = "نوع حساب ";

                // ds starts as an empty DataSet. A TAG_CODE matched by no case below therefore
                // leaves comboBox_FromSarfasl with its previous binding and sets _SearchDataset to
                // an empty set rather than null.
                System.Data.DataSet ds = new System.Data.DataSet();

                // TAG_CODE 10-12 and 20-22 get Sarfasl rows with Col_Code '601'; 13, 19, 23 and 29
                // get every row whose Moien_Code and Tafzili_Code are empty. DisplayMember and
                // ValueMember are set in each case, so SelectedValue yields SarfaslId.
                switch (HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "12":
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;

                    case "13":
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;

                    case "20":
                    case "21":
                    case "22":
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;

                    case "23":
                    case "19":
                    case "29":

                        ds = m_SarfaslDA.FindSarfasl(" WHERE   (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;
                }

                // _SearchDataset now refers to the set just bound to comboBox_FromSarfasl; nulling
                // ds only drops the local reference.
                _SearchDataset = ds;
                ds = null;

                // A remembered id above zero reselects the last From Sarfasl used in this mode;
                // zero or less keeps the selection the binding made.
                if (_7LastFromSarfasl > 0)
                    comboBox_FromSarfasl.SelectedValue = _7LastFromSarfasl;

                // When the list is empty SelectedValue is null, and theFromSarfasl stays unset on
                // the fresh AutoMaliData.
                if (comboBox_FromSarfasl.SelectedValue != null)
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                // With the mhaz kit, the To combo is rebound to every expense center
                // (FindExpenseCenterDataSet with a blank filter), and the last one used in this
                // mode is restored when its id is above zero.
                if (SplashForm._Kit.IndexOf("mhaz") >= 0)
                {
                    Telbelor.DA.ExpenseCenterDA m_ExpenseCenterDA = new Telbelor.DA.ExpenseCenterDA();

                    System.Data.DataSet ds2 = new System.Data.DataSet();

                    ds2 = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
                    comboBox_ToSarfasl.DataSource = ds2.Tables["ExpenseCenter"];

                    this.comboBox_ToSarfasl.DisplayMember = "ExpenseCenterName";
                    this.comboBox_ToSarfasl.ValueMember = "ExpenseCenterId";

                    ds2 = null;

                    if (_7LastToSarfasl > 0)
                        comboBox_ToSarfasl.SelectedValue = _7LastToSarfasl;

                    // MHazinehId is reset to 0 and set from the To combo only when a center is
                    // selected and the checkbox is checked. Because the checkbox was checked above
                    // and hiding it leaves it checked, TAG_CODE 10 or 11 still records the
                    // selected center.
                    AutoMaliData.MHazinehId = 0;
                    if ((comboBox_ToSarfasl.SelectedValue != null) && (checkBox_MarkazeHazineh.Checked))
                        AutoMaliData.MHazinehId = Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue);
                }

                this.label4.Visible = false;

                this.label_Check.Text = "چك";

                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;

                this.label_KharjCheck.Visible = true;
                this.numericEditBox_KharjCheck.Visible = true;
                this.label3.Text = "مبلغ پرداختي ";
                this.label_Naghd.Text = "نقد";

                this.label_Takhfif.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;

                // All five amount boxes are zeroed, hidden ones included, so no amount entered
                // under another mode survives into this one.
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;

                this.label1_Pos.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.button_MultiPos.Visible = true;
                this.button_SendToPos.Visible = true;

                // The cash-box combo is only ever shown here, when it holds more than one item;
                // with one item or none, its visibility stays as the previous mode left it.
                if (comboBox_Sandogh.Items.Count > 1)
                    comboBox_Sandogh.Visible = true;

                // The POS amount box and the card-bank combo follow whether a card bank is
                // selected. In this mode button_SendToPos, made visible just above, stays visible
                // either way.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    this.numericEditBox_Pos.Enabled = true;
                    comboBox_CartBank.Visible = true;
                }
                else
                {
                    comboBox_CartBank.Visible = false;
                    numericEditBox_Pos.Enabled = false;
                }

                // The From code label joins the row's Col_Code, Moien_Code and Tafzili_Code with
                // single spaces; for example, codes 601, 12 and 3 give "601 12 3".
                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    this.label_FromSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_FromSarfaslCode.Text = "";

                // Here the To label shows the raw selected id, not a code triple. Without the mhaz
                // kit the To combo was not rebound above, so its SelectedValue comes from whatever
                // list it held before.
                if (comboBox_ToSarfasl.SelectedValue != null)
                    this.label_ToSarfaslCode.Text = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue).ToString();
                else this.label_ToSarfaslCode.Text = "";
            }
        }

        /// <summary>
        /// Counterpart of the PayTo handler for SanadType 8, gated by the GetFrom permission. The
        /// From list uses Col_Code '701', or for TAG_CODE 13, 19, 23 and 29 every row except
        /// Col_Code '103' and '401'. The To combo, its code label, the expense-center checkbox and
        /// the KharjCheck field are hidden.
        /// </summary>
        private void radioButton_GetFrom_CheckedChanged(object sender, EventArgs e)
        {
            _Closing = true;
            button_Ghest.Enabled = false;

            if (this.radioButton_GetFrom.Checked == true)
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;

                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;
                checkBox_MarkazeHazineh.Visible = false;

                checkBox_SendSMS.Visible = false;
                uiGroupBox_SendSMS.Visible = false;

                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Checked = false;

                button_Sabegheh.Visible = false;
                button_Sabegheh.Enabled = false;

                // The panels are locked only when the user has neither GetFrom nor SuperVisor.
                if ((HomePage.CurrentUser_Data.GetFrom == false) && (HomePage.CurrentUser_Data.SuperVisor == false))
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }
                // Replacing AutoMaliData here also drops any MHazinehId or theToSarfasl another
                // mode had set.
                AutoMaliData = new AutomaliFormDATA();

                AutoMaliData.SanadDate = (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));

                AutoMaliData.SanadType = 8;

                comboBox_ToSarfasl.Visible = false;

                this.label2.Text = "نوع حساب ";

                System.Data.DataSet ds = new System.Data.DataSet();

                // A TAG_CODE outside the listed cases leaves ds empty and the From combo still
                // bound to the previous mode's list.
                switch (HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "12":
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;

                    case "13":
                        // Both != conditions must hold, so rows with either excluded Col_Code are
                        // left out, and Moien_Code and Tafzili_Code must still be empty.
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;

                    case "20":
                    case "21":
                    case "22":
                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '701')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;


                    case "23":
                    case "19":
                    case "29":

                        ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code != '103')  AND (Col_Code != '401') AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                        comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];

                        this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                        this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                        break;
                }

                _SearchDataset = ds;
                ds = null;

                // _8LastFromSarfasl is this mode's own remembered id, kept apart from the PayTo
                // one, so switching modes restores each mode's last choice.
                if (_8LastFromSarfasl > 0)
                    comboBox_FromSarfasl.SelectedValue = _8LastFromSarfasl;

                if (comboBox_FromSarfasl.SelectedValue != null)
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                this.label4.Visible = false;

                this.label_Check.Text = "چك";
                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;

                // KharjCheck is hidden in this mode, yet it is still zeroed below with the other
                // amount boxes.
                this.label_KharjCheck.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;

                this.label_Takhfif.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;

                this.label3.Text = "مبلغ دريافتي ";
                this.label_Naghd.Text = "نقد";

                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;

                this.label1_Pos.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.button_MultiPos.Visible = true;
                this.button_SendToPos.Visible = true;

                if (comboBox_Sandogh.Items.Count > 1)
                    comboBox_Sandogh.Visible = true;

                // button_SendToPos was shown just above and is hidden again here when no card bank
                // is selected; this later assignment decides its final visibility.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    this.numericEditBox_Pos.Enabled = true;
                    comboBox_CartBank.Visible = true;
                    button_SendToPos.Visible = true;
                }
                else
                {
                    comboBox_CartBank.Visible = false;
                    numericEditBox_Pos.Enabled = false;
                    button_SendToPos.Visible = false;
                }

                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                    this.label_FromSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_FromSarfaslCode.Text = "";

                // Only the To code label's visibility changes; its text stays as the last mode
                // that set it.
                this.label_ToSarfaslCode.Visible = false;
            }
        }

        /// <summary>
        /// Sets SanadType 9 and, for every TAG_CODE, lists Sarfasl rows with Col_Code '404'. Unlike
        /// the two handlers above, the From combo is always rebound regardless of TAG_CODE. It is
        /// gated by the Bardasht permission.
        /// </summary>
        private void radioButton_Bardasht_CheckedChanged(object sender, EventArgs e)
        {
            _Closing = true;
            button_Ghest.Enabled = false;

            if (this.radioButton_Bardasht.Checked == true)
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;

                // The Bon field is shown with its own label text only when IndexOf finds "bon" at
                // a position above 0 in _Kit; a missing substring returns -1 and hides it.
                if (SplashForm._Kit.IndexOf("bon") > 0)
                {
                    label_Bon.Visible = true;
                    numericEditBox_Bon.Visible = true;
                    this.label_Bon.Text = "خرج بُن";
                }
                else
                {
                    label_Bon.Visible = false;
                    numericEditBox_Bon.Visible = false;
                }

                checkBox_MarkazeHazineh.Visible = false;

                checkBox_SendSMS.Visible = false;
                uiGroupBox_SendSMS.Visible = false;

                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Checked = false;

                button_Sabegheh.Visible = false;
                button_Sabegheh.Enabled = false;

                if ((HomePage.CurrentUser_Data.Bardasht == false) && (HomePage.CurrentUser_Data.SuperVisor == false))
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }

                AutoMaliData = new AutomaliFormDATA();

                AutoMaliData.SanadDate = (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));
                AutoMaliData.SanadType = 9;

                comboBox_ToSarfasl.Visible = false;

                this.label2.Text = "برداشت كننده ";

                System.Data.DataSet ds = new System.Data.DataSet();

                // A single fixed filter means _SearchDataset is always this '404' list in this
                // mode, never an empty fallback set.
                ds = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '404')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                 comboBox_FromSarfasl.DataSource = ds.Tables["Sarfasl"];
                 this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                 this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                 _SearchDataset = ds;
                 ds = null;

                 // _9LastFromSarfasl restores this mode's last From choice when it is above zero.
                 if (_9LastFromSarfasl > 0)
                     comboBox_FromSarfasl.SelectedValue = _9LastFromSarfasl;

                if (comboBox_FromSarfasl.SelectedValue != null)
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                this.label4.Visible = false;

                this.label3.Text = "مبلغ برداشتي ";
                this.label_Naghd.Text = "نقد";
                this.label_Check.Text = "چك";

                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;

                // Both cheque and KharjCheck inputs are shown here, as in PayTo and unlike
                // GetFrom.
                this.label_KharjCheck.Visible = true;
                this.numericEditBox_KharjCheck.Visible = true;

                this.label_Takhfif.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;

                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;

                this.label1_Pos.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.button_MultiPos.Visible = true;
                this.button_SendToPos.Visible = true;

                if (comboBox_Sandogh.Items.Count > 1)
                    comboBox_Sandogh.Visible = true;

                // As in GetFrom, button_SendToPos and the POS amount box depend on a card bank
                // being selected.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    this.numericEditBox_Pos.Enabled = true;
                    comboBox_CartBank.Visible = true;
                    button_SendToPos.Visible = true;
                }
                else
                {
                    comboBox_CartBank.Visible = false;
                    numericEditBox_Pos.Enabled = false;
                    button_SendToPos.Visible = false;
                }

                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                    this.label_FromSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_FromSarfaslCode.Text = "";

                this.label_ToSarfaslCode.Visible = false;
            }
        }



        /// <summary>
        /// Sets SanadType 10, gated by the KarmozdBank permission; unlike the first three handlers
        /// it leaves _Closing untouched. The From combo lists bank accounts instead of Sarfasl
        /// rows, and the To combo lists Sarfasl rows with Col_Code '601'.
        /// </summary>
        private void radioButton_BankMozd_CheckedChanged(object sender, EventArgs e)
        {
            button_Ghest.Enabled = false;

            if (this.radioButton_BankMozd.Checked == true)
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;

                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;
                checkBox_MarkazeHazineh.Visible = false;

                checkBox_SendSMS.Visible = false;
                uiGroupBox_SendSMS.Visible = false;

                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Checked = false;

                button_Sabegheh.Visible = false;
                button_Sabegheh.Enabled = false;

                if ((HomePage.CurrentUser_Data.KarmozdBank == false) && (HomePage.CurrentUser_Data.SuperVisor == false))
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }
                AutoMaliData = new AutomaliFormDATA();

                AutoMaliData.SanadDate = (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));
                AutoMaliData.SanadType = 10;

                comboBox_ToSarfasl.Visible = true;

                this.label2.Text = "از بانك ";

                System.Data.DataSet ds = new System.Data.DataSet();

                // Only accounts with CustomerId 0 and IsActive 1 are listed. The combo shows
                // AccountNumber and yields AccountId, so the From code label below reads its codes
                // from a BankAccountsDATA.
                ds = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0   And IsActive = 1  ");

                comboBox_FromSarfasl.DataSource = ds.Tables["BankAccounts"];
                this.comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_FromSarfasl.ValueMember = "AccountId";
                ds = null;

                // _10LastFromSarfasl here holds an AccountId, not a SarfaslId, because of the list
                // bound above.
                if (_10LastFromSarfasl > 0)
                    comboBox_FromSarfasl.SelectedValue = _10LastFromSarfasl;

                // Both the account id and the loaded account are stored. With no account,
                // SelectedValue is null and FromBankAccountId keeps its default on the fresh data.
                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                }

                this.label4.Visible = true;
                this.label4.Text = "نوع هزينه ";

                System.Data.DataSet ds2 = new System.Data.DataSet();
                 // The To list is the same Col_Code '601' set that PayTo shows in its From combo
                 // for TAG_CODE 10-12 and 20-22.
                 ds2 = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '601')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                 comboBox_ToSarfasl.DataSource = ds2.Tables["Sarfasl"];
                 this.comboBox_ToSarfasl.DisplayMember = "SarfaslName";
                 this.comboBox_ToSarfasl.ValueMember = "SarfaslId";

                 if (_10LastToSarfasl > 0)
                     comboBox_ToSarfasl.SelectedValue = _10LastToSarfasl;

                 if (comboBox_ToSarfasl.SelectedValue != null)
                     AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));

                // In this mode _SearchDataset is the To list (ds2), not the bank-account list
                // bound to the From combo.
                _SearchDataset = ds2;

                this.label3.Text = "مبلغ هزينه ";
                // The Check, KharjCheck and Takhfif boxes are hidden, and the POS box is hidden
                // below, leaving numericEditBox_Naghd as the only amount box among these that is
                // not hidden here.
                this.label_Check.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;

                this.numericEditBox_Check.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;

                this.label_Naghd.Text = "نقد ";

                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;

                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_MultiPos.Visible = false;
                this.button_SendToPos.Visible = false;

                // The cash-box combo is hidden unconditionally here. A later switch to a mode that
                // shows it only for more than one item leaves it hidden when it has one item or
                // none.
                comboBox_Sandogh.Visible = false;
                comboBox_CartBank.Visible = false;

                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Model.Data.BankAccountsDATA theSarfasl = m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                    this.label_FromSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_FromSarfaslCode.Text = "";

                // The To code label is made visible again because the GetFrom and Bardasht
                // handlers hide it.
                label_ToSarfaslCode.Visible = true;

                if (comboBox_ToSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));

                    this.label_ToSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_ToSarfaslCode.Text = "";

                ds2 = null;
            }
        }

        /// <summary>
        /// Sets SanadType 11, gated by the Sarmayehgozari permission; like BankMozd it leaves
        /// _Closing untouched. The From combo lists Sarfasl rows with Col_Code '101' or '102', the
        /// To combo lists rows with Col_Code '404', and the two selections are stored in
        /// theFromSarfasl and theToSarfasl.
        /// </summary>
        private void radioButton_Sarmayeh_CheckedChanged(object sender, EventArgs e)
        {
            button_Ghest.Enabled = false;

            if (radioButton_Sarmayeh.Checked == true)
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;

                // Same "bon" test as the Bardasht handler, with a different label text.
                if (SplashForm._Kit.IndexOf("bon") > 0)
                {
                    label_Bon.Visible = true;
                    numericEditBox_Bon.Visible = true;
                    this.label_Bon.Text = "بُن";
                }
                else
                {
                    label_Bon.Visible = false;
                    numericEditBox_Bon.Visible = false;
                }

                checkBox_MarkazeHazineh.Visible = false;

                checkBox_SendSMS.Visible = false;
                uiGroupBox_SendSMS.Visible = false;

                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Checked = false;

                button_Sabegheh.Visible = false;
                button_Sabegheh.Enabled = false;

                if ((HomePage.CurrentUser_Data.Sarmayehgozari == false) && (HomePage.CurrentUser_Data.SuperVisor == false))
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }

                AutoMaliData = new AutomaliFormDATA();

                AutoMaliData.SanadDate = (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));
                AutoMaliData.SanadType = 11;

                comboBox_ToSarfasl.Visible = true;

                this.label2.Text = "محل سرمايه گذاري ";

                System.Data.DataSet ds1 = new System.Data.DataSet();
                // The OR is parenthesised so the empty Moien_Code and Tafzili_Code conditions
                // apply to both Col_Code values. Without the brackets SQL would bind AND first,
                // and rows with Col_Code '101' would skip those two conditions.
                ds1 = m_SarfaslDA.FindSarfasl(" WHERE  ((Col_Code = '101') OR (Col_Code = '102'))   AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                 comboBox_FromSarfasl.DataSource = ds1.Tables["Sarfasl"];
                 this.comboBox_FromSarfasl.DisplayMember = "SarfaslName";
                 this.comboBox_FromSarfasl.ValueMember = "SarfaslId";
                 _SearchDataset = ds1;
                 ds1 = null;

                 // _11LastFromSarfasl restores this mode's last From choice when it is above zero.
                 if (_11LastFromSarfasl > 0)
                     comboBox_FromSarfasl.SelectedValue = _11LastFromSarfasl;

                 if (comboBox_FromSarfasl.SelectedValue != null)
                     AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                this.label4.Visible = true;
                this.label4.Text = "سرمايه گذار ";

                this.comboBox_ToSarfasl.Visible = true;
                this.comboBox_ToSarfasl.Enabled = true;

                System.Data.DataSet ds2 = new System.Data.DataSet();
                 // The To list uses the same Col_Code '404' rows the Bardasht handler shows in its
                 // From combo.
                 ds2 = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '404')   AND (Moien_Code = '') AND (Tafzili_Code = '') ");
                 comboBox_ToSarfasl.DataSource = ds2.Tables["Sarfasl"];
                 this.comboBox_ToSarfasl.DisplayMember = "SarfaslName";
                 this.comboBox_ToSarfasl.ValueMember = "SarfaslId";
                 ds2 = null;

                 if (_11LastToSarfasl > 0)
                     comboBox_ToSarfasl.SelectedValue = _11LastToSarfasl;

                 // This is the only handler here that fills theToSarfasl; the others leave it at
                 // its default on the fresh data.
                 if (comboBox_ToSarfasl.SelectedValue != null)
                     AutoMaliData.theToSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));

                this.label3.Text = "مبلغ پرداختي  ";

                this.label_Check.Visible = true;
                this.label_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;

                this.numericEditBox_Check.Visible = true;
                this.numericEditBox_KharjCheck.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;

                this.label_Naghd.Text = "نقد ";
                this.label_Check.Text = "چك ";

                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;

                // The POS controls are hidden in this mode, but the cash-box combo can still
                // appear when it has more than one item, and the card-bank combo is always hidden.
                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_MultiPos.Visible = false;
                this.button_SendToPos.Visible = false;

                if (comboBox_Sandogh.Items.Count > 1)
                    comboBox_Sandogh.Visible = true;

                comboBox_CartBank.Visible = false;

                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));

                    this.label_FromSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_FromSarfaslCode.Text = "";

                label_ToSarfaslCode.Visible = true;

                // The To code label gets the same space-joined Col_Code, Moien_Code and
                // Tafzili_Code triple as the From label, not the raw id shown in PayTo.
                if (comboBox_ToSarfasl.SelectedValue != null)
                {
                    Model.Data.SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));

                    this.label_ToSarfaslCode.Text = theSarfasl.Col_Code + " " + theSarfasl.Moien_Code + " " + theSarfasl.Tafzili_Code;
                }
                else this.label_ToSarfaslCode.Text = "";
            }
        }
    }
}
