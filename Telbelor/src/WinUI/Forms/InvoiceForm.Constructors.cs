/*
 * Builds the invoice form in one of four ways: blank, as a new document whose type is picked by a
 * letter code, as an existing invoice, or as an existing pre-invoice. Each constructor calls
 * InitializeComponent first, so the designer controls exist before any control is touched. Each
 * one then creates the data-access objects its path uses, and that set differs from one
 * constructor to another. New documents go through SetNewInvoiceForm or SetNewPreInvoiceForm and
 * then get the next number shown. Existing ones go through SetEditInvoiceForm or
 * SetEditPreInvoiceForm, and type 'R' invoices also get their payment totals rebuilt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using Telbelor.WinUI.Forms;

using Kiccc.Ing.PcPos;

using SolriVel;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Only the invoice and pre-invoice constructors overwrite this with the caller's value, so
        /// the parameterless and letter-code constructors leave it at 2.
        /// </summary>
        int myeditType = 2; //1 'add new    ;    2 'edit ;   3 'view ;   4 'delete

        /// <summary>
        /// Keeps its 'F' default unless the char constructor sets it; the switch in that
        /// constructor branches on it, and the 'R' and 'D' cases pass it straight to
        /// SetNewInvoiceForm.
        /// </summary>
        char mych = 'F';

        String MySTR = "";


        /// <summary>
        /// All three default to true; only the invoice constructor, for type 'R', overwrites each
        /// one from the Ispercent flag of the matching adjustment on the loaded invoice.
        /// </summary>
        bool ServiceIsByPercent = true;
        bool DiscountIsByPercent = true;
        bool AfzoodehIsPercent = true;


        int NumericEditBox_Flag = 1;
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
      

        bool _NoPrintJustSabteFish = true;
        bool _KeyPressInInvoice = true;

        /// <summary>
        /// Creates only a subset of the data-access objects and sets NewMode without choosing a
        /// document type, so mych stays 'F' and no combo box is bound here.
        /// </summary>
        public InvoiceForm()
        {
            InitializeComponent();

            NewMode = true;
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        }

        /// <summary>
        /// Field initializers run before any constructor body, so these two boxes already exist
        /// when InitializeComponent is called; nothing in this file adds them to the form's
        /// Controls.
        /// </summary>
        System.Windows.Forms.TextBox txt_raw_resp = new TextBox();
        System.Windows.Forms.TextBox txt_resp = new TextBox();

        /// <summary>
        /// Opens a blank document of the type named by ch. The customer list filter, the numbering
        /// source (invoice or pre-invoice) and the visibility of the user picker all depend on the
        /// letter.
        /// </summary>
        public InvoiceForm(char ch)
        {
            InitializeComponent();

            mych = ch;
            NewMode = true;

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SpeedInvoiceItemDA = new Telbelor.DA.SpeedInvoiceItemDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();

            textBox_RFID.Text = "";

            // When this setting is false the user picker is hidden up front. Only cases 'F' and
            // 'Y' bind it, and only when the setting is true; every other case hides it again
            // whatever the setting says.
            SelectUserInInvoice = m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");
            if (!SelectUserInInvoice)
            {
                comboBox_User.Visible = false;
                label_SelectUser.Visible = false;
            }

            // Cases that list customers replace this empty DataSet with their query result; 'Z',
            // 'Q' and the letters from 'C' onward leave it empty.
            System.Data.DataSet ds = new System.Data.DataSet();

            switch (mych)
            {
                // Lists customers with Kharid = 1 and IsActive = 1. InvoiceType is written after
                // SetNewInvoiceForm runs, so that call's result carries the type. The write must
                // come before MaxInvoiceNumber, which receives that type to produce the number
                // shown in toolStripTextBox1.
                case 'F':
                    //فاكتور فروش
                    toolStripLabel2.Text = "فاكتور فروش";
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewInvoiceForm('F');
                    my_InvoiceDATA.InvoiceType = 'F';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    // Lists active users whose Hidden is 0 or NULL and preselects the logged-in
                    // user through HomePage.CurrentUser_Data.UserId.
                    if (SelectUserInInvoice)
                    {
                        System.Data.DataSet tmpDs = new System.Data.DataSet();
                        tmpDs = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                        comboBox_User.DataSource = tmpDs.Tables["Users"];
                        comboBox_User.DisplayMember = "UserName";
                        comboBox_User.ValueMember = "UserId";
                        comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
                        tmpDs = null;
                    }

                    break;
                // Same steps as 'F', except the customer filter uses Foroosh = 1 and the user
                // picker is always hidden.
                case 'K':
                    //فاكتور خريد
                    toolStripLabel2.Text = "فاكتور خريد";
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewInvoiceForm('K');
                    my_InvoiceDATA.InvoiceType = 'K';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                // Uses the same Kharid = 1 customer filter as 'F', while 'Y' below uses the
                // Foroosh = 1 filter of 'K'.
                case 'X':
                    //فاكتور برگشت از خريد
                    toolStripLabel2.Text = "فاكتور برگشت از خريد";
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewInvoiceForm('X');
                    my_InvoiceDATA.InvoiceType = 'X';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;

                // Besides 'F', this is the only case that binds and shows the user picker when
                // SelectUserInInvoice is on.
                case 'Y':
                    // فاكتور برگشت از فروش
                    toolStripLabel2.Text = "فاكتور برگشت از فروش";
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewInvoiceForm('Y');
                    my_InvoiceDATA.InvoiceType = 'Y';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    if (SelectUserInInvoice)
                    {
                        System.Data.DataSet tmpDs = new System.Data.DataSet();
                        tmpDs = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                        comboBox_User.DataSource = tmpDs.Tables["Users"];
                        comboBox_User.DisplayMember = "UserName";
                        comboBox_User.ValueMember = "UserId";
                        comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
                        tmpDs = null;
                    }

                    break;
                // Neither 'Z' nor 'Q' binds a customer list; each sets the label, the form layout,
                // InvoiceType and the next number.
                case 'Z':
                    //فاكتور ضايعات
                    toolStripLabel2.Text = "فاكتور ضايعات";
                    SetNewInvoiceForm('Z');
                    my_InvoiceDATA.InvoiceType = 'Z';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                case 'Q':
                    //فاكتور مصرفی
                    toolStripLabel2.Text = "فاكتور مصرفی";
                    SetNewInvoiceForm('Q');
                    my_InvoiceDATA.InvoiceType = 'Q';
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                // Pre-invoice types 'P', 'A' and 'B' list every active customer with no
                // Kharid/Foroosh filter. They set up the form through SetNewPreInvoiceForm, type
                // my_PreInvoiceDATA instead of my_InvoiceDATA, and take their number from
                // MaxPreInvoiceNumber.
                case 'P':
                    //پیش فاکتور
                    ds = m_CustomerDA.FindAllCustomer(" WHERE (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewPreInvoiceForm('P');
                    my_PreInvoiceDATA.PreInvoiceType = 'P';
                    toolStripLabel2.Text = "پيش فاكتور";
                    toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                // Only this case makes the grid's MaxReturnDate column visible.
                case 'A':
                    // فاکتور امانی پرداختی
                    ds = m_CustomerDA.FindAllCustomer(" WHERE (IsActive=1) ");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewPreInvoiceForm('A');
                    my_PreInvoiceDATA.PreInvoiceType = 'A';
                    toolStripLabel2.Text = "فاكتور اماني پرداختي";
                    gridEX1.RootTable.Columns["MaxReturnDate"].Visible = true;
                    toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                case 'B':
                    // فاکتور امانی دريافتی
                    ds = m_CustomerDA.FindAllCustomer(" WHERE (IsActive=1) ");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewPreInvoiceForm('B');
                    my_PreInvoiceDATA.PreInvoiceType = 'B';
                    toolStripLabel2.Text = "فاكتور اماني دريافتي";
                    toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;
                // Unlike 'F', this case sets no InvoiceType on my_InvoiceDATA and leaves
                // toolStripTextBox1 unfilled; the only type information passed on is the 'S'
                // argument to SetNewInvoiceForm.
                case 'S':
                    //فروش فوري

                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    SetNewInvoiceForm('S');
                    toolStripLabel2.Text = "فاكتور فروش فوري";
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;

                // Also binds the shift combo from FindAllShift with a blank filter, using
                // ShiftName/ShiftId. Like 'S', it neither sets InvoiceType nor fills the number
                // box, and it passes mych, here 'R', to SetNewInvoiceForm.
                case 'R':
                    //فاكتور رستوران 
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_RestShiftDA.FindAllShift(" ");

                    comboBox_Shift.DataSource = ds1.Tables["RestShift"];
                    comboBox_Shift.DisplayMember = "ShiftName";
                    comboBox_Shift.ValueMember = "ShiftId";
                    ds1 = null;
                    SetNewInvoiceForm(mych);
                    toolStripLabel2.Text = "فاكتور رستوران";
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;

                // Same as 'R' apart from the label text and the local DataSet variable name.
                case 'D':
                    //فاكتور رستوران  - فوري

                    ds = m_CustomerDA.FindAllCustomer(" WHERE  ( Kharid = 1 ) AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    System.Data.DataSet ds11 = new System.Data.DataSet();
                    ds11 = m_RestShiftDA.FindAllShift(" ");

                    comboBox_Shift.DataSource = ds11.Tables["RestShift"];
                    comboBox_Shift.DisplayMember = "ShiftName";
                    comboBox_Shift.ValueMember = "ShiftId";
                    ds11 = null;
                    SetNewInvoiceForm(mych);
                    toolStripLabel2.Text = "فاكتور رستوران - فروش فوري ";
                    comboBox_User.Visible = false;
                    label_SelectUser.Visible = false;
                    break;

                // Letters 'C', 'E', 'L', 'M', 'N', 'O' and any unknown letter do nothing more.
                // Controls stay as InitializeComponent left them, and the user picker stays
                // visible but unbound if SelectUserInInvoice is true.
                case 'C':
                    break;
                case 'E':
                    // چک برداشت
                    break;
                case 'L':
                    //چک ديافت 
                    break;
                case 'M':
                    // نقد داخلی
                    break;
                case 'N':
                    // برگشت چک برداشتی
                    break;
                case 'O':
                    //   پرداخت تعهدات  
                    break;
                default:
                    break;
            }
            // Clearing the local reference does not unbind anything, since each ComboBox keeps the
            // table it was given through DataSource.
            ds = null;
        }


        /// <summary>
        /// Loads an existing invoice; myEditType is kept in myeditType and NewMode becomes false.
        /// SetEditInvoiceForm fills the form first. The block after it runs only for type 'R' and
        /// overwrites totals and adjustment fields, so it must stay after that call.
        /// </summary>
        public InvoiceForm(InvoiceData Invoice_Data, int myEditType)
        {
            InitializeComponent();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();

            myeditType = myEditType;
            NewMode = false;
            my_InvoiceDATA = Invoice_Data;
            SetEditInvoiceForm(my_InvoiceDATA);



            if (my_InvoiceDATA.InvoiceType == 'R')
            {
                // Total is the stored SubTotalPrice plus SumMaliatSatri plus SumAvarezSatri, e.g.
                // 100000 + 9000 + 0 = 109000.
                numericEditBox_TotalPrice.Value = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri;
      
                // Each pair of service, Afzoodeh and discount controls is enabled by a per-machine
                // flag looked up under the trimmed, lower-cased host name, so the same invoice can
                // be editable on one PC and locked on another.
                numericEditBox_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
                textBox_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");

                numericEditBox_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
                textBox_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");

                numericEditBox_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
                textBox_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

                // Each adjustment on the invoice is checked against the three adjustment ids kept
                // in software settings, and those ids are re-read on every pass. A match shows the
                // adjustment's BaseValue times 100 as a percentage (0.1 shows about 10), loads the
                // saved Amount and the Ispercent flag. If an id occurs twice, the later entry
                // wins.
                for (int i = 0; i < my_InvoiceDATA.TheInvoiceAdjustment.Count; i++)
                {
                    if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                    {
                        Telbelor.DA.AdjustmentDA tmpAdjustmentDA = new Telbelor.DA.AdjustmentDA();
                        Telbelor.Model.Data.AdjustmentDATA tmpAdjustmentDATA = tmpAdjustmentDA.GetById(my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId);
                        textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((tmpAdjustmentDATA.BaseValue * 100).ToString());
                        numericEditBox_Service.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                        ServiceIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                    }
                    if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                    {
                        Telbelor.DA.AdjustmentDA tmpAdjustmentDA = new Telbelor.DA.AdjustmentDA();
                        Telbelor.Model.Data.AdjustmentDATA tmpAdjustmentDATA = tmpAdjustmentDA.GetById(my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId);
                        textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((tmpAdjustmentDATA.BaseValue * 100).ToString());
                        numericEditBox_Afzoodeh.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                        AfzoodehIsPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                    }
                    if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                    {
                        Telbelor.DA.AdjustmentDA tmpAdjustmentDA = new Telbelor.DA.AdjustmentDA();
                        Telbelor.Model.Data.AdjustmentDATA tmpAdjustmentDATA = tmpAdjustmentDA.GetById(my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId);
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((tmpAdjustmentDATA.BaseValue * 100).ToString());
                        numericEditBox_Discount.Value = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                        DiscountIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                    }
                }

                // Set from the stored value first; the rounding step below replaces it once the
                // payable amount has been recomputed.
                numericEditBox_GerdShodeh.Value = my_InvoiceDATA.GerdShodeh;

                // Takes the RFID path only when "RFID" occurs in SplashForm._Kit at an index
                // greater than 0 and the AutoShajRFIDAfterZakhirehInvoice setting is on.
                if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                {
                    // On this path the discount is subtracted only when the minimum is nonzero,
                    // the total is below it and NotChangeTotalPriceAfterDiscountRFID is off.
                    // Example: minimum 500000, total 300000, service 30000, Afzoodeh 0, discount
                    // 20000 gives 310000. With the setting on, or with a total at or above the
                    // minimum, the result is 330000.
                    decimal MinKharidForGettingRFIDSharja = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");

                    if (MinKharidForGettingRFIDSharja == 0)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharja)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            bool NotChangeTotalPriceAfterDiscount = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");

                            if (NotChangeTotalPriceAfterDiscount)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }


                }
                else
                {
                    // Outside the RFID path the discount is always subtracted from total plus
                    // service plus Afzoodeh.
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                }

                // Only a positive payable is rounded. Convert.ToInt64 first rounds the decimal to
                // a whole number, Gerdkardan then rounds that further, and GerdShodeh stores the
                // difference. For example, 123457 turned into 123500 leaves GerdShodeh at 43, and
                // the rounded amount goes to the customer display. A zero or negative payable
                // keeps its value and sets GerdShodeh to 0.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                {
                    Int64 TmpInt64 = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(TmpInt64);
                    numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - TmpInt64;

                    WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                }
                else
                {
                    numericEditBox_GerdShodeh.Value = 0;
                }

                // The payment fields are copied from the stored invoice as saved; they are not
                // checked against the recomputed payable.
                numericEditBox_Naghd.Value = my_InvoiceDATA.FNaghd;
                numericEditBox_Nesiyeh.Value = my_InvoiceDATA.FNesieh;
                numericEditBox_Bon.Value = my_InvoiceDATA.Bon;
                numericEditBox_Pos.Value = my_InvoiceDATA.FCart;
                // The card amount is kept only when a bank account id is stored; with 0 or a
                // negative id it is shown as 0 and no bank is preselected.
                if (my_InvoiceDATA.BankAccountIdForCart > 0)
                {
                    comboBox_CartBank.SelectedValue = my_InvoiceDATA.BankAccountIdForCart;
                }
                else
                {
                    numericEditBox_Pos.Value = 0;
                }

                // Picks the grid's starting column from the user's ProductList column settings.
                // The first ProductCode or ProductName entry with HasShow false sets Col to that
                // column and ends the loop. With no settings rows at all, ProductCode is used;
                // with rows but no such entry, Col keeps its earlier value.
                System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> columns = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].Name == "ProductListProductCode" && columns[i].HasShow == false)
                    {

                        this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                        break;
                    }
                    else if (columns[i].Name == "ProductListProductName" && columns[i].HasShow == false)
                    {
                        this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductName"].Index;
                        break;
                    }

                }
                if (columns.Count == 0)
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;

            }

        }
        /// <summary>
        /// Loads an existing pre-invoice. Unlike the invoice constructor, it always hides the user
        /// picker and recomputes no totals, leaving all filling of the form to
        /// SetEditPreInvoiceForm.
        /// </summary>
        public InvoiceForm(Telbelor.Model.Data.PreInvoiceDATA PreInvoice_Data, int myEditType)
        {
            InitializeComponent();

            myeditType = myEditType;
            NewMode = false;


            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // Stored in the field before SetEditPreInvoiceForm runs, and that call is handed this
            // same object.
            my_PreInvoiceDATA = PreInvoice_Data;
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();

            comboBox_User.Visible = false;
            label_SelectUser.Visible = false;

            // Runs last, so it sees every data-access object created above along with the hidden
            // user picker.
            SetEditPreInvoiceForm(my_PreInvoiceDATA);
        }

    }
}
