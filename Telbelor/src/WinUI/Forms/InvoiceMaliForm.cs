/*
 * Builds the payment screen that settles a single invoice. It splits the invoice total across
 * cash, card (POS), own checks, third-party checks, credit, discount, Bon and BonBes amounts. The
 * second constructor does all the work in a fixed order. It creates the data-access objects, fills
 * the cash-box and POS-bank combos, applies print and auto-print settings, and then either reloads
 * the saved payment split (show mode, or Android-originated invoices) or pre-fills one amount
 * according to a software setting (new mode). Finally it sets field visibility by InvoiceType and
 * fills the customer's accounting-code labels. The constructor also fills branch controls for a
 * main server, and sets the settlement-in-centre checkbox for a sub server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;


using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;

using System.Collections;








using PcPosClassLibrary;

using Kiccc.Ing.PcPos;
using SSP1126.PcPos.BaseClasses;

using CrystalDecisions.CrystalReports.Engine;
using PcPosDll; using PosInterface;

using System.Xml.XPath;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm : BaseForm1
    {
        /// <summary>
        /// The invoice being settled; the constructor reads it and also writes back to it
        /// (SumTakhfifSatri, FCheckKharji, theFCheckKharji).
        /// </summary>
        public InvoiceData Invoice_Data;
        /// <summary>
        /// Third-party check list, started empty by the main constructor.
        /// </summary>
        public IList<CheckKharjiDTO> CheckKharji_List;
        private decimal SumMali = 0;
        /// <summary>
        /// Public form data holder; the constructor shown does not assign it.
        /// </summary>
        public InvoiceMaliFormDATA myFormData;
        /// <summary>
        /// Data-access helpers; only the main constructor creates them, so they stay null after the
        /// parameterless constructor.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        bool NewMode = false;  //False Is For Show An Invoice
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private BankAccountsDA m_BankAccountsDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Public SMS and end-balance flags with defaults of false; nothing in the constructors
        /// assigns them.
        /// </summary>
        public bool _SendSMS = false;
        public bool _SendSMSKoli = false;
        public bool _SendSMSMandeh = false;
        public bool _ShowEndMandeh = false;
        /// <summary>
        /// Public discount value, defaulting to zero, not touched by the constructors.
        /// </summary>
        public decimal _Takhfif = 0;
        private bool _Closing = true;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private BranchesDA m_BranchesDA;
        private System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        private string txt_resp = "";
        /// <summary>
        /// Device objects for the POS terminal libraries referenced in the usings; the constructors
        /// leave them unassigned.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasargadPos;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos;
        private POS_PC.Transaction MellatPos;
        /// <summary>
        /// Public flag kept separately from checkBox_TasviyehInMarkaz; the constructor sets only
        /// the checkbox.
        /// </summary>
        public bool _IsTasviyehInMarkaz;
        private SanadFromBanchDA m_SanadFromBanchDA;
        private bool FANAVA_BoleanInit = false;
        private PcPosBusiness SedadPcPos;
        private PosInterface.PCPos AsanPardakhtPos;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        private PcPosFactory _PcPosFactory;
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        private bool ParsianFinished = false;
        private VPCPOS.clsMessage transaction;
        private VPCPOS.clsMessage.request_s req;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_CustomerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_ResidPrint;
        private System.Windows.Forms.CheckBox checkBox_InvoicePrint;
        private NumericEditBox numericEditBox_FirstTotal;
        private UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private NumericEditBox numericEditBox_KharjeCheck;
        private NumericEditBox numericEditBox_Check;
        private System.Windows.Forms.Label label4;
        private NumericEditBox numericEditBox_Naghd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_MablaghText;
        private NumericEditBox numericEditBox_Total;
        private NumericEditBox numericEditBox_Mandeh;
        private System.Windows.Forms.TextBox textBox_Tozihat;
        private System.Windows.Forms.Label label10;
        private NumericEditBox numericEditBox_Nesieh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private MaskedEditBox maskedEditBox_TasviehDate;
        private System.Windows.Forms.CheckBox checkBox_TasviehDate;
        private NumericEditBox numericEditBox_Pos;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox_CheckListShow;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button button_Vaseteh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button_Ghest;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.Button button2;
        private NumericEditBox numericEditBox_TasviyehRooz;
        private System.Windows.Forms.Label label_TasviyehRooz;
        private System.Windows.Forms.CheckBox checkBox_HavalehPrint;
        private NumericEditBox numericEditBox_Discount;
        private System.Windows.Forms.Label label_Discount;
        private UIGroupBox uiGroupBox_SendSMS;
        private System.Windows.Forms.CheckBox checkBox_SendMandeh;
        private System.Windows.Forms.CheckBox checkBox_SendSMS;
        private System.Windows.Forms.RadioButton radioButton_SMSJozee;
        private System.Windows.Forms.RadioButton radioButton_SMSKoli;
        private System.Windows.Forms.CheckBox checkBox_SendInvoiceToEmail;
        private System.Windows.Forms.CheckBox checkBox_EmailResid;
        private System.Windows.Forms.TextBox textBox_Preview;
        private System.Windows.Forms.Label label_HesabdariCode;
        private System.Windows.Forms.Label label_CustomerCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_Sabegheh;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label_ColName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_MoienName;
        private System.Windows.Forms.ToolTip toolTip1;
        private NumericEditBox numericEditBox_Bon;
        private System.Windows.Forms.Label label_SumTakhfifSatri;
        private System.Windows.Forms.CheckBox checkBox_ShowEndMandeh;
        private NumericEditBox numericEditBox_SumTakhfifSatri;
        private System.Windows.Forms.Panel panel_Branch;
        private System.Windows.Forms.TextBox textBox_BranchSerial;
        private System.Windows.Forms.ComboBox comboBox_Branch;
        private System.Windows.Forms.Button button_SendToPos;
        private System.Windows.Forms.CheckBox checkBox_Branch;
        private System.Windows.Forms.Label label_BranchSerial;
        private System.Windows.Forms.CheckBox checkBox_TasviyehInMarkaz;
        private NumericEditBox numericEditBox_GerdShodeh;
        private System.Windows.Forms.Label label_Gerdshodeh;
        private System.Windows.Forms.Label label_BonBes;
        private System.Windows.Forms.Label label_Bon;
        private NumericEditBox numericEditBox_BonBes;


        /// <summary>
        /// Builds only the designer controls; no data-access object is created and no invoice is
        /// loaded.
        /// </summary>
        public InvoiceMaliForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads myInvoice into the form. _NewMode selects pre-filling over reloading saved
        /// amounts. _IsFromAndroid forces the reload path and takes the discount from the invoice.
        /// _IsFromBaskul hides the print, email, check-list and end-balance options.
        /// </summary>
        public InvoiceMaliForm(InvoiceData myInvoice, bool _NewMode,bool _IsFromAndroid, bool _IsFromBaskul)
        {
            InitializeComponent();
            
            Invoice_Data = myInvoice;
            NewMode = _NewMode;

            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA =new CustomerDA(); 
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BranchesDA = new BranchesDA();
            m_SanadFromBanchDA = new SanadFromBanchDA();
            m_SpeedInvoiceDA =new SpeedInvoiceDA(); 
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            // The end-balance checkbox starts from the stored print setting rather than the public
            // _ShowEndMandeh field.
            checkBox_ShowEndMandeh.Checked = m_InvoicePrintSettingDA.GetBoolByName("ShowEndMandehInInvoicePrint");

            if (_IsFromBaskul)
            {
                checkBox_ResidPrint.Visible = false;
                checkBox_HavalehPrint.Visible = false;
                checkBox_CheckListShow.Visible = false;
                checkBox_SendInvoiceToEmail.Visible = false;
                checkBox_EmailResid.Visible = false;
                checkBox_ShowEndMandeh.Visible = false;
            }
            
            
            System.Data.DataSet ds1 = new System.Data.DataSet();
            // Cash-box accounts are ledger rows with Col_Code 101 and empty Moien and Tafzili
            // codes; they feed the cash combo by SarfaslId.
            ds1 = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = ds1.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            ds1 = null;

            // A null SelectedValue means no matching ledger row was found, so an error message is
            // shown and Close is called. With exactly one row the combo is hidden and that row
            // remains the silent selection.
            if (comboBox_Sandogh.SelectedValue != null)
            {
                if (comboBox_Sandogh.Items.Count > 1)
                {
                    comboBox_Sandogh.Visible = true;
                }
                else 
                {
                    comboBox_Sandogh.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                Close();
            }
            




            System.Data.DataSet ds2 = new System.Data.DataSet();
            // Only bank accounts with CustomerId 0, Pos_Connected 1 and IsActive 1 are offered for
            // card payments.
            ds2 = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1");
            comboBox_CartBank.DataSource = ds2.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            ds2 = null;

            // With no such account the card combo is hidden and the POS amount box is disabled, so
            // card payment cannot be entered.
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_CartBank.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
            }

            // In new mode, a customer payment period above zero ticks the settlement-date option
            // and copies the number of days. Otherwise the date box gets the invoice date passed
            // through MiladiToShamsi.
            if (NewMode)
            {
                
                if (myInvoice.theCustomer.MohlatTasviyeh > 0)
                {
                    checkBox_TasviehDate.Checked = true;
                    numericEditBox_TasviyehRooz.Value = myInvoice.theCustomer.MohlatTasviyeh;
                }
                else
                {
                    maskedEditBox_TasviehDate.Text = m_CommonDA.MiladiToShamsi(myInvoice.InvoiceDate);
                }
            } 


            // Auto-print for the invoice comes from a different setting name per type. Types 'K'
            // and 'Y' also hide the send-to-POS button. Any other type leaves the checkbox as
            // designed.
            switch (Invoice_Data.InvoiceType)
            {
                case 'F':
                case 'R':
                    checkBox_InvoicePrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintForosh");
                    break;

                case 'K':
                    button_SendToPos.Visible = false;
                    checkBox_InvoicePrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintKharid");
                    break;

                case 'X':
                    checkBox_InvoicePrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarKharid");
                    break;

                case 'Y':
                    button_SendToPos.Visible = false;
                    checkBox_InvoicePrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintBarForosh");
                    break;
            }

            checkBox_HavalehPrint.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintHavaleh");
            
            CheckKharji_List = new List<CheckKharjiDTO>();

            textBox_CustomerName.Text = Invoice_Data.theCustomer.FirstName + "   " + Invoice_Data.theCustomer.LastName;
            // The starting total adds tax, levy and row discounts back onto TotalPrice. For
            // example, 1000 + 90 + 10 + 50 = 1150.
            numericEditBox_FirstTotal.Value = (Invoice_Data.TotalPrice + Invoice_Data.SumMaliatSatri + Invoice_Data.SumAvarezSatri + Invoice_Data.SumTakhfifSatri);
            numericEditBox_SumTakhfifSatri.Value = Invoice_Data.SumTakhfifSatri;

            // For types 'F' and 'K', when the kit text lacks "RFID", the discount is the
            // customer's percentage of the starting total. For example, 10% of 1150 gives 115.
            if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'K')
            {
                if (SplashForm._Kit.IndexOf("RFID") < 0)
                {
                    numericEditBox_Discount.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) * Invoice_Data.theCustomer.TakhfifPersent) / 100;
                }
            }


            // Bon fields are hidden for 'K' and 'X'; BonBes is also hidden for them. Type 'Y'
            // hides only Bon.
            if (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'X')
            {
                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;

                label_BonBes.Visible = false;
                numericEditBox_BonBes.Visible = false;
            }

            if (Invoice_Data.InvoiceType == 'Y')
            {
                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;
            }

            // Reload path: used when showing an existing invoice or when the invoice came from
            // Android, even in new mode.
            if (!NewMode || _IsFromAndroid)
            {
                numericEditBox_Naghd.Value = Invoice_Data.FNaghd;

                numericEditBox_Bon.Value = Invoice_Data.Bon;

                numericEditBox_BonBes.Value = Invoice_Data.BonBes;
                // A positive BonBes zeroes the row-discount sum in both the box and the invoice.
                // It then drops out of the credit formula below and hides the row-discount fields
                // further down.
                if (Invoice_Data.BonBes > 0)
                {
                    numericEditBox_SumTakhfifSatri.Value = 0;
                    Invoice_Data.SumTakhfifSatri = 0;
                }

                numericEditBox_Pos.Value = Invoice_Data.FCart;
                numericEditBox_Check.Value = Invoice_Data.FCheck;
                numericEditBox_KharjeCheck.Value =Invoice_Data.FCheckKharji;
                decimal TempTakhfif = 0;


                // Only the first adjustment with AdjustmentId 1 or 2 is used; the break at the end
                // of the if leaves the loop after it, whatever TAG_CODE is.
                for (int j = 0; j < Invoice_Data.TheInvoiceAdjustment.Count; j++)
                {
                    if (Invoice_Data.TheInvoiceAdjustment[j].AdjustmentId == 1 || Invoice_Data.TheInvoiceAdjustment[j].AdjustmentId == 2)
                    {
                        // For tags 10, 11 and 20 the adjustment only supplies a candidate
                        // discount. For 12, 13, 19, 22, 23 and 29 it is also added to the starting
                        // total; for example, 1150 plus an adjustment of 100 gives 1250. Other
                        // tags ignore the adjustment. A candidate discount is taken only when the
                        // amount is positive and the customer has no discount percentage.
                        switch (HomePage.TAG_CODE)
                        {
                            case "10":
                            case "11":
                            case "20":
                                if (Invoice_Data.TheInvoiceAdjustment[j].Amount > 0 && Invoice_Data.theCustomer.TakhfifPersent == 0)
                                {
                                    TempTakhfif = Invoice_Data.TheInvoiceAdjustment[j].Amount;
                                }
                                break;

                            case "12":
                            case "13":
                            case "22":
                            case "23":
                            case "19":
                            case "29":
                                numericEditBox_FirstTotal.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) + Invoice_Data.TheInvoiceAdjustment[j].Amount;
                                if (Invoice_Data.TheInvoiceAdjustment[j].Amount > 0 && Invoice_Data.theCustomer.TakhfifPersent == 0)
                                {
                                    TempTakhfif = Invoice_Data.TheInvoiceAdjustment[j].Amount;
                                }
                                break;
                        }
                        break;
                    }
                }

                



              
                    // Discount choice for 'F' and 'K': Android invoices keep their saved
                    // TotalDiscount. Otherwise a customer percentage (when the kit lacks "RFID")
                    // wins over the adjustment candidate. If neither applies, the value set
                    // earlier stays.
                    if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'K')
                    {
                        if (!_IsFromAndroid)
                        {
                            if (Invoice_Data.theCustomer.TakhfifPersent > 0 && SplashForm._Kit.IndexOf("RFID") < 0)
                            {
                                numericEditBox_Discount.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) * Invoice_Data.theCustomer.TakhfifPersent) / 100;
                            }
                            else if (TempTakhfif > 0)
                            {
                                numericEditBox_Discount.Value = TempTakhfif;
                            }
                        }
                        else
                        {
                            numericEditBox_Discount.Value = Invoice_Data.TotalDiscount;
                        }
                    }
                

                numericEditBox_GerdShodeh.Value = Invoice_Data.GerdShodeh;

                // Credit is the starting total plus the rounding amount, minus every other
                // payment, discount and row discount. Type 'Y' leaves BonBes out of the
                // subtraction. For example, total 1000, cash 300, card 200 and discount 50 leave
                // 450 as credit.
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    numericEditBox_Nesieh.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) + Convert.ToDecimal(numericEditBox_GerdShodeh.Value))
                        - (Convert.ToDecimal(numericEditBox_Naghd.Value)
                        + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value));
                }
                else 
                {
                     numericEditBox_Nesieh.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) + Convert.ToDecimal(numericEditBox_GerdShodeh.Value))
                        - (Convert.ToDecimal(numericEditBox_Naghd.Value)
                        + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value));
                }

                // The settlement-date flag is restored from the invoice in both reload cases.
                checkBox_TasviehDate.Checked = Invoice_Data.HasTasviehDate;

                // Non-Android invoices always show their stored settlement date. Android invoices
                // show it only when HasTasviehDate is set.
                if (!_IsFromAndroid)
                {
                    maskedEditBox_TasviehDate.Text = m_CommonDA.MiladiToShamsi(Invoice_Data.TasviehDate);

                    // The saved cash box is selected only when a cash amount exists; otherwise the
                    // combo keeps its default first row.
                    if (Convert.ToDecimal(numericEditBox_Naghd.Value) > 0)
                    {
                        comboBox_Sandogh.SelectedValue = Invoice_Data.theCasch.SarfaslId;
                    }
                }
                else
                {
                    if (Invoice_Data.HasTasviehDate)
                    {
                        maskedEditBox_TasviehDate.Text = m_CommonDA.MiladiToShamsi(Invoice_Data.TasviehDate);
                    }                       
                }
                // The saved POS bank account is reselected only when a card amount was recorded.
                if (Invoice_Data.FCart > 0)
                {
                    comboBox_CartBank.SelectedValue = Invoice_Data.TheBankAccountForCart.AccountId;      
                }
                

                
                textBox_Tozihat.Text = myInvoice.EndComment;
                

            }
            else //New Mode
            {
                // New-mode pre-fill: a setting chosen by type picks the action. With 1 the net
                // amount goes into cash and 2 puts it into credit. 3 only focuses the cash box,
                // and 4 puts it into the POS amount when a POS account exists. Any other value
                // does nothing.
                switch (Invoice_Data.InvoiceType)
                {
                    case 'F':
                    case 'R':
                    case 'X':

                        // The net amount is starting total minus discount minus row discounts. For
                        // example, 1150 − 115 − 50 = 985. Cases 1, 2 and 4 also enable and focus
                        // uiButton1.
                        int AfterOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
                        switch (AfterOk)
                        {
                            case 1:
                                numericEditBox_Naghd.Value =  (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                uiButton1.Enabled = true;
                                uiButton1.Select();
                                break;
                            case 2:
                                numericEditBox_Nesieh.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                uiButton1.Enabled = true;
                                uiButton1.Select();
                                break;
                            case 3:                                
                                    numericEditBox_Naghd.Select();                                
                                break;
                            case 4:
                                if (comboBox_CartBank.SelectedValue != null)
                                {
                                    numericEditBox_Pos.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                    uiButton1.Enabled = true;
                                    uiButton1.Select();
                                }
                                break;
                        }
                        break;

                    case 'K':
                    case 'Y':

                        int AfterOkKharid = m_SoftwareSettingDA.GetIdByName("AfterKharidOk");
                        switch (AfterOkKharid)
                        {
                            case 1:
                                numericEditBox_Naghd.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                uiButton1.Enabled = true;
                                uiButton1.Select();
                                break;
                            case 2:
                                numericEditBox_Nesieh.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                uiButton1.Enabled = true;
                                uiButton1.Select();
                                break;
                            case 3:
                               
                                numericEditBox_Naghd.Select();
                                
                                break;
                            case 4:
                                if (comboBox_CartBank.SelectedValue != null)
                                {
                                    numericEditBox_Pos.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - Convert.ToDecimal(numericEditBox_Discount.Value) - Invoice_Data.SumTakhfifSatri);
                                    uiButton1.Enabled = true;
                                    uiButton1.Select();
                                }
                                break;
                        }
                        break;

                }

            }


            // A zero third-party check box clears both the amount and the check list on the
            // invoice. In new mode no code above sets this box, so the zero check depends on its
            // designer value.
            if (Convert.ToDecimal(numericEditBox_KharjeCheck.Value) == 0)
            {
                Invoice_Data.FCheckKharji = 0;
                Invoice_Data.theFCheckKharji.Clear();
            }

            // Third-party checks apply only to 'K' and 'Y'. For 'F', 'R' and 'X' the box is zeroed
            // and hidden after the check above, so any saved FCheckKharji on the invoice is left
            // as it was.
            switch (Invoice_Data.InvoiceType)
            {
                case 'F':
                case 'R':
                case 'X':
                    label5.Visible = false;
                    numericEditBox_KharjeCheck.Value = 0;
                    numericEditBox_KharjeCheck.Visible = false;
                    break;

                case 'K':
                case 'Y':
                    label5.Visible = true;
                    numericEditBox_KharjeCheck.Visible = true;
                    break;

            }

            

            // SMS options are hidden for types 'X' and 'Y'.
            if (Invoice_Data.InvoiceType == 'X' || Invoice_Data.InvoiceType == 'Y')
            {
                uiGroupBox_SendSMS.Visible = false;
                checkBox_SendMandeh.Visible = false;
            }


            label_CustomerCode.Text = Invoice_Data.theCustomer.CustomerCode;



            // The accounting labels follow whichever side (Bed or Bes) has a Col code. The code is
            // shown as Tafzili, Moien, then Col. When both sides or neither have a Col code, fixed
            // text is shown in all three labels.
            if (Invoice_Data.theCustomer.Col_Code_Bed != "" && Invoice_Data.theCustomer.Col_Code_Bes == "")
            {
                label_HesabdariCode.Text = Invoice_Data.theCustomer.Tafzili_Code_Bed + " " + Invoice_Data.theCustomer.Moien_Code_Bed + " " + Invoice_Data.theCustomer.Col_Code_Bed;
                label_ColName.Text = m_SarfaslDA.GetColNameByCode(Invoice_Data.theCustomer.Col_Code_Bed);

                // The Moien name is looked up only when a Tafzili code exists; it uses the Col and
                // Moien codes of the same side.
                if (Invoice_Data.theCustomer.Tafzili_Code_Bed != "")
                {
                    label_MoienName.Text = m_SarfaslDA.GetMoienNameByCode(Invoice_Data.theCustomer.Col_Code_Bed, Invoice_Data.theCustomer.Moien_Code_Bed);
                }
                else
                {
                    label_MoienName.Text = "";
                }

            }
            else if ((Invoice_Data.theCustomer.Col_Code_Bed == "" && Invoice_Data.theCustomer.Col_Code_Bes != ""))
            {
                label_HesabdariCode.Text = Invoice_Data.theCustomer.Tafzili_Code_Bes + " " + Invoice_Data.theCustomer.Moien_Code_Bes  + " " + Invoice_Data.theCustomer.Col_Code_Bes;
                label_ColName.Text = m_SarfaslDA.GetColNameByCode(Invoice_Data.theCustomer.Col_Code_Bes);

                if (Invoice_Data.theCustomer.Tafzili_Code_Bes != "")
                {
                    label_MoienName.Text = m_SarfaslDA.GetMoienNameByCode(Invoice_Data.theCustomer.Col_Code_Bes, Invoice_Data.theCustomer.Moien_Code_Bes);
                }
                else
                {
                    label_MoienName.Text = "";
                }
            }
            else
            {
                label_HesabdariCode.Text = "دارای 2 کد حسابداری است";
                label_ColName.Text = "دارای 2 حساب کل است";
                label_MoienName.Text = "دارای 2 حساب معین است";
            }

            // Row-discount fields are hidden when the invoice's sum is zero, including when BonBes
            // zeroed it above.
            if (Invoice_Data.SumTakhfifSatri == 0)
            {
                label_SumTakhfifSatri.Visible = false;
                numericEditBox_SumTakhfifSatri.Visible = false;
            }

            // Branch controls are filled only for type 'F' when "MainServer" is found in the kit
            // text at a position after its first character, since IndexOf must be above zero. The
            // serial box mirrors the selected branch, or stays empty when no active branch exists.
            if (SplashForm._Kit.IndexOf("MainServer") > 0 && Invoice_Data.InvoiceType == 'F')
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                ds3 = m_BranchesDA.FindAllBranch(" WHERE ( IsActive=1 ) ");
                comboBox_Branch.DataSource = ds3.Tables["Branches"];
                comboBox_Branch.DisplayMember = "BranchName";
                comboBox_Branch.ValueMember = "BranchSerial";
                ds3 = null;

                if (comboBox_Branch.SelectedValue != null)
                {
                    textBox_BranchSerial.Text = Convert.ToString(comboBox_Branch.SelectedValue);

                    
                }
                else
                {
                    textBox_BranchSerial.Text = "";
                }

                // When showing a saved invoice that has a branch serial, that branch is ticked,
                // selected and written to the serial box.
                if (!NewMode && Invoice_Data.BranchSerial != "")
                {
                    checkBox_Branch.Checked = true;
                    comboBox_Branch.SelectedValue = Invoice_Data.BranchSerial;                    
                    textBox_BranchSerial.Text = Invoice_Data.BranchSerial;
                }
                
            }
            else
            {
                textBox_BranchSerial.Text = "";
            }



            // On a sub server (same IndexOf > 0 rule) with an existing invoice, a voucher is
            // looked up by this installation's serial and the invoice id.
            if (SplashForm._Kit.IndexOf("SubServer") > 0 && !_NewMode)
            {
                SanadFromBanchDATA TheSanad = m_SanadFromBanchDA.GetByInvoiceId(SplashForm._Serial,Invoice_Data.InvoiceId );
                
                // With a voucher found, the settlement-in-centre box is ticked only when the
                // customer has a centre Bes Col code. An empty code leaves it unticked and
                // returns. Nothing else follows in the constructor, so the early return skips no
                // work.
                if (TheSanad != null)
                {

                    if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                    {
                        checkBox_TasviyehInMarkaz.Checked = false;
                        return;
                    }
                    checkBox_TasviyehInMarkaz.Checked = true;
                }
            }
            




        }
    }
}
