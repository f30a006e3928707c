/*
 * A Windows Forms dialog for entering a new order record (SefareshChapDATA) or editing an existing
 * one, with customer, dates, times, cash and card down payments and an order type chosen among C,
 * T, S and M. The parameterless constructor starts a new record, fills today's Shamsi date and
 * current time, and asks SefareshChapDA for the next overall number and the per-type number for
 * the year. The constructor taking a record switches to edit mode, snapshots the record's original
 * type, numbers and date, and hands the record to FillForm. The four radio-button handlers then
 * re-derive the numbers whenever the type changes, comparing against that snapshot so an unchanged
 * type and date get the original numbers back. Customer lookup goes through a combo box that opens
 * a search dialog on any typed key and then reloads the customer's code, address and phones into
 * read-only style fields.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;


namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        /// <summary>
        /// Both constructors assign this; in edit mode it is the caller's own record object, so the
        /// handlers below write SefareshType and customer fields straight into it.
        /// </summary>
        private SefareshChapDATA _mySefareshChapData ;                  // Current SefareshChap in Program
        
        /// <summary>
        /// Data-access helpers, each created anew in both constructors before any of them is used;
        /// the constructors call several of them immediately, so they must stay ahead of the first
        /// lookup.
        /// </summary>
        private Telbelor.DA.SefareshChapDA            m_SefareshChapDA;
        private CustomerDA                     m_CustomerDA;
        private Telbelor.DA.BankAccountsDA            m_BankAccountsDA;
        private Telbelor.DA.SarfaslDA                 m_SarfaslDA;
       private Telbelor.DA.CommonDA                  m_CommonDA;
       private Telbelor.DA.SoftwareSettingDA         m_SoftwareSettingDA;
       private Telbelor.DA.AdjustmentDA              m_AdjustmentDA;
       private Telbelor.DA.SanadDA                   m_SanadDA;

       /// <summary>
       /// True for the parameterless constructor and false for the editing one; the radio handlers
       /// branch on it to choose between fresh numbering and the snapshot comparison.
       /// </summary>
       private Boolean _NewMode = true;

       private Telbelor.DA.TolidFormulaDA            m_TolidFormulaDA;
       private ProductDA                              m_ProductDA;
       private Product_AnbarDATA                      ProAnbarData_Current;
       private Telbelor.DA.Pro_UOMDA                 m_ProUOMDA;
       private Telbelor.DA.Product_AnbarDA           m_Product_AnbarDA;
       private Telbelor.DA.MyPcDefaultDA             m_MyPcDefaultDA;
       private InvoiceDA                              m_InvoiceDA;
       private Telbelor.DA.SetupNetDA                m_SetupNetDA;
       private Telbelor.DA.Invoice_TolidItemDA       m_Invoice_TolidItemDA;
       private Telbelor.DA.AnbarDA                   m_AnbarDA;
       private Telbelor.DA.Invoice_TolidDA           m_Invoice_TolidDA;
       private Telbelor.DA.ProductMainGroupDA        m_ProductMainGroupDA;
       private Telbelor.DA.ProductSubGroupDA         m_ProductSubGroupDA;

       private Boolean                                _MustTolidView = false;
       
       private Boolean                                _TolidViewhasShown;

       /// <summary>
       /// Snapshot of the record as it was when the edit constructor received it; in edit mode the
       /// radio handlers use these to restore the original numbers when the type and date end up
       /// unchanged.
       /// </summary>
       private char _OldSefareshType;
       private int _OldShomarehKol;
       private int _OldSefareshNumber;
       private DateTime _OldSefareshDate;
       #region Windows..

        private System.ComponentModel.IContainer components;
        private TextBox textBox_DaftarRabetNumber;
        private Label label3;
        private TextBox textBox_SefareshNumber;
        private Label label2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SefareshType;
        private RadioButton radioButton_Mohr;
        private RadioButton radioButton_Sahhafi;
        private RadioButton radioButton_Type;
        private RadioButton radioButton_Chap;
        private TextBox textBox_ShomarehKol;
        private Label label_ShomarehKol;
        private ComboBox comboBox_Customer;
        private TextBox textBox_OfficeMobile;
        private Label label7;
        private TextBox textBox_OfficeTel;
        private Label label4;
        private TextBox textBox_CustomerCode;
        private Label label5;
        private Label label6;
        private TextBox textBox_Address;
        private Label label8;
        /// <summary>
        /// Date boxes hold Shamsi date text; the Validating handlers require exactly ten
        /// characters, and the year used for numbering is read from the first four characters of
        /// the order date.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshTime;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilTime;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label13;
        private Label label15;
        private TextBox textBox_SanadCommentLine;
        private Label label14;
        private TextBox textBox_Description;
        /// <summary>
        /// Down payment amounts; the card amount is disabled and forced to zero when no
        /// POS-connected account is found.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BeyanehNaghd;
        private Label label17;
        private ComboBox comboBox_CartAccount;
        private ComboBox comboBox_Cash;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BeyanehCart;
        private Label label21;
        private ErrorProvider errorProvider1;
        private Button button_Copy;
       private Panel panel1;
       private Panel panel_Tolid;
       private ComboBox comboBox_Product;
       private CheckBox checkBox_HasTolidFormula;
       private Panel panel_TolidItem;
       private CheckBox checkBox_HasProductTolidi;
       private Panel panel2;
       private Janus.Windows.GridEX.GridEX gridEX1;
       private ComboBox comboBox_PhiMavadAvvaliyeh;
       private Label label_PhiMavadAvvaliyeh;
       private ContextMenuStrip contextMenuStrip1;
       private ToolStripMenuItem DelOneRow;
       private ToolStripMenuItem DelAllRow;
       private Button button_Hazineh;
       private Label label_AnbarName;
       private ComboBox comboBox_Anbar;
       private Label label_ProductName;
       private Label label_AnbarNameValue;
       private TextBox textBox_TedadTolidi;
       private Label label_TedadTolidi;
       private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Tolid;
       private Label label_SubGroupValue;
       private Label label_MainGroupValue;
       private ComboBox comboBox_SubGroup;
       private ComboBox comboBox_MainGroup;
       private Label label_SubGroup;
       private Label label_MainGroup;
       private TextBox textBox_TamamShodehKol;
       private Label label_TamamShodeh;
       private Button button_TamamShodeh;
       private Label label16;
       private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FinalPrice;
        private Label label_Comment;
       private TextBox textBox_Comment;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ReferPrice;
        private Label label_InvoiceF_Number;
       #endregion

        /// <summary>
        /// New-record path: sets defaults, numbers the order for the current year, binds the
        /// customer, cash and card combos, and collapses the production section.
        /// </summary>
        public SefareshChapForm()
        {
            InitializeComponent();


            m_SefareshChapDA = new Telbelor.DA.SefareshChapDA();
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            m_SanadDA = new Telbelor.DA.SanadDA();

            m_TolidFormulaDA = new Telbelor.DA.TolidFormulaDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Telbelor.DA.Pro_UOMDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_Invoice_TolidItemDA = new Telbelor.DA.Invoice_TolidItemDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Invoice_TolidDA = new Telbelor.DA.Invoice_TolidDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();


            _mySefareshChapData = new Telbelor.Model.Data.SefareshChapDATA();
            _NewMode = true;
            // Window title for the new-record mode; the edit constructor sets a different title.
            this.Text = "ثبت برگ سفارش" ;
            // No invoice is linked to a brand-new record, so the invoice-number label is hidden.
            label_InvoiceF_Number.Visible = false;

            // Both dates start at today, converted to Shamsi text by CommonDA.
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                // New records default to type 'C', matching the prefix used for the description a
                // few lines below.
                _mySefareshChapData.SefareshType = 'C';
                // The year is the first four characters of the Shamsi date text, so the numbering
                // is per Shamsi year; this relies on the date text having just been filled in
                // above.
                int year = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));
                // Overall number comes from MaxSefareshKolChap for the year and the per-type
                // number from MaxSefareshChapNumber for type 'C' and the same year; the form shows
                // whatever these return.
                textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
              
                // The description starts as a type prefix, the order number and a dash, and the
                // accounting comment line is copied from it; the radio handlers rebuild both in
                // new mode.
                textBox_Description.Text = "چاپ شماره " + textBox_SefareshNumber.Text + " - ";
                textBox_SanadCommentLine.Text = textBox_Description.Text;



            // Only the first five characters of the long time string are placed in the time masks,
            // for both order and delivery time.
            string _Time = m_CommonDA.CurrentTimeLong();
            maskedEditBox_SefareshTime.Text = _Time.Substring(0, 5);

            maskedEditBox_TahvilTime.Text = _Time.Substring(0, 5);

            // Only customers with Kharid = 1 and IsActive = 1 are offered; the same filter is
            // reused whenever the list is rebound in FindCustomerWithName.
            System.Data.DataSet _DataSet = m_CustomerDA.FindAllCustomer(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";


            // SelectedValue is null when the customer query returns no rows, in which case the
            // record keeps no customer and the detail boxes stay empty.
            if (comboBox_Customer.SelectedValue != null)
            {
                _mySefareshChapData.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                _mySefareshChapData.TheCustomer = m_CustomerDA.GetById(_mySefareshChapData.CustomerId);
                textBox_CustomerCode.Text = _mySefareshChapData.TheCustomer.CustomerCode;
                textBox_Address.Text = _mySefareshChapData.TheCustomer.Address;
                textBox_OfficeTel.Text = _mySefareshChapData.TheCustomer.OfficeTel;
                textBox_OfficeMobile.Text = _mySefareshChapData.TheCustomer.OfficeMobile;
            }

            System.Data.DataSet _DS = new System.Data.DataSet();
            // Cash accounts are Sarfasl rows with Col_Code 101 and empty Moien and Tafzili codes.
            _DS = m_SarfaslDA.FindSarfasl("WHERE  (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Cash.DataSource = _DS.Tables["Sarfasl"];
            comboBox_Cash.DisplayMember = "SarfaslName";
            comboBox_Cash.ValueMember = "SarfaslId";
            _DS = null;

            // With zero or one cash account there is nothing to choose, so the combo and its label
            // are hidden; a single bound row is still selected by the combo.
            if (comboBox_Cash.Items.Count < 2)
            {
                comboBox_Cash.Visible = false;
                label6.Visible = false;
            }

            UserDATA my_User = HomePage.CurrentUser_Data;
            SarfaslDATA my_Sarfasl;
            // The cash combo is locked only when the user is flagged to use a fixed cash box, has
            // a non-empty Sarfasl code, and that code resolves to an account; every other case
            // leaves it editable.
            if (my_User.SelectSandogh == true)
            {
                if (my_User.SandoghSarfaslCode != "")
                {
                    my_Sarfasl = m_SarfaslDA.GetSarfaslByCode(my_User.SandoghSarfaslCode);
                    if (my_Sarfasl != null)
                    {
                        comboBox_Cash.SelectedValue = my_Sarfasl.SarfaslId;
                        comboBox_Cash.Enabled = false;
                    }
                    else
                    {
                        comboBox_Cash.Enabled = true;
                    }
                }
                else
                {
                    comboBox_Cash.Enabled = true;
                }
            }
            else
            {
                comboBox_Cash.Enabled = true;
            }


            System.Data.DataSet _DsPos = new System.Data.DataSet();
            string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
            // Card payments list only POS-connected, active bank accounts with CustomerId 0.
            _DsPos = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartAccount.DataSource = _DsPos.Tables["BankAccounts"];
            comboBox_CartAccount.DisplayMember = "AccountNumber";
            comboBox_CartAccount.ValueMember = "AccountId";
            _DsPos = null;
            // If no such account exists the combo has no selection, so the card amount is disabled
            // and reset to zero to keep a card payment from being entered without an account.
            if (comboBox_CartAccount.SelectedValue != null) 
            {
                numericEditBox_BeyanehCart.Enabled = true;
            }
            else
            {
                numericEditBox_BeyanehCart.Enabled = false;
                numericEditBox_BeyanehCart.Value = 0;
            }

            // The setting is used as a combo index; any value other than 0 or 1, for example 5,
            // falls back to 0.
            int shomarehPhi = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (shomarehPhi != 0 && shomarehPhi != 1)
            {
                shomarehPhi = 0;
            }
            comboBox_PhiMavadAvvaliyeh.SelectedIndex = shomarehPhi;
            // The production group box and item panel are hidden and both the panel and the form
            // shrink by their heights; for example a 120-pixel group box and a 200-pixel item
            // panel shrink each by 320 pixels.
            uiGroupBox_Tolid.Visible = false;
            panel_TolidItem.Visible = false;
            panel_Tolid.Height = panel_Tolid.Height - uiGroupBox_Tolid.Height - panel_TolidItem.Height;
            this.Height = this.Height - uiGroupBox_Tolid.Height - panel_TolidItem.Height;


            // The related selector, the finished-quantity controls and their button are hidden as
            // well in new mode.
            label_PhiMavadAvvaliyeh.Visible = false;
            comboBox_PhiMavadAvvaliyeh.Visible = false;
           
            label_TamamShodeh.Visible = false;
            textBox_TamamShodehKol.Visible = false;
            button_TamamShodeh.Visible = false;

            // The produced quantity starts at one.
            textBox_TedadTolidi.Text = "1";

        }

        /// <summary>
        /// Edit path: takes an existing record, snapshots its type, overall number, per-type number
        /// and date, then fills the controls from it.
        /// </summary>
        public SefareshChapForm(SefareshChapDATA My_SefareshChap)
        {
            InitializeComponent();

            m_SefareshChapDA = new Telbelor.DA.SefareshChapDA();
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            m_SanadDA = new Telbelor.DA.SanadDA();

            m_TolidFormulaDA = new Telbelor.DA.TolidFormulaDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Telbelor.DA.Pro_UOMDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_Invoice_TolidItemDA = new Telbelor.DA.Invoice_TolidItemDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Invoice_TolidDA = new Telbelor.DA.Invoice_TolidDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();

            // The record itself is kept, not a copy, so changes made on this form go into the
            // caller's object.
            _mySefareshChapData = My_SefareshChap;
            _OldSefareshType = My_SefareshChap.SefareshType;
            _OldShomarehKol = My_SefareshChap.ShomarehKol;
            _OldSefareshNumber = My_SefareshChap.SefareshNumber;
            _OldSefareshDate = My_SefareshChap.SefareshDate;
            _NewMode = false;
            Text = "اصلاح برگ سفارش";

            // A positive InvoiceId means the record is linked to an invoice; the label then shows
            // that invoice's number read through TheInvoice, so TheInvoice must be loaded whenever
            // InvoiceId is set.
            if (_mySefareshChapData.InvoiceId > 0)
            {
                label_InvoiceF_Number.Text = "فروش شماره : " + _mySefareshChapData.TheInvoice.InvoiceNumber.ToString();
            }
            else
            {
                label_InvoiceF_Number.Visible = false;
            }
            // Same 0-or-1 clamp as the new-record constructor, applied before FillForm runs.
            int shomarehPhi = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (shomarehPhi != 0 && shomarehPhi != 1)
            {
                shomarehPhi = 0;
            }
            comboBox_PhiMavadAvvaliyeh.SelectedIndex = shomarehPhi;
            FillForm(_mySefareshChapData);
            

            // Without a linked production entry both production sections are hidden and subtracted
            // from the height; with one, only the group box height is taken off the form and the
            // item panel stays visible.
            if (_mySefareshChapData.Invoice_TolidId == 0)
            {
                uiGroupBox_Tolid.Visible = false;
                panel_TolidItem.Visible = false;
                panel_Tolid.Height = panel_Tolid.Height - uiGroupBox_Tolid.Height - panel_TolidItem.Height;
                this.Height = this.Height - uiGroupBox_Tolid.Height - panel_TolidItem.Height;
            }
            else
            {
                this.Height = this.Height - uiGroupBox_Tolid.Height ;
            }
            // Focus starts on the order date box.
            maskedEditBox_SefareshDate.Select();

        }

        #region Form Event..


        /// <summary>
        /// Places the form horizontally at a per-user position read from SetupNetDA under the key
        /// SefareshChapFormLeft, and pins it near the top of the screen.
        /// </summary>
        private void SefareshChapForm_Load(object sender, EventArgs e)
        {
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshChapFormLeft");
            Left = _Left;
            Top = 5;
        }

        #endregion


        /// <summary>
        /// Rejects an order date unless it is exactly ten characters and CommonDA accepts it as a
        /// Shamsi date; setting Cancel keeps focus in the box until a valid date is entered.
        /// </summary>
        private void maskedEditBox_SefareshDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Length is checked first so that a partly filled mask is rejected before the date
            // parser sees it.
            if (maskedEditBox_SefareshDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SefareshDate.Select();
                e.Cancel = true;
                return;
            }
            
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SefareshDate.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SefareshDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks for the delivery date, with the same message and the same focus
        /// behaviour.
        /// </summary>
        private void maskedEditBox_TahvilDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TahvilDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
                return;
            }
            
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahvilDate.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
                return;
            }
        }

       /// <summary>
       /// Runs only when the user commits a selection, not when the list is rebound in code; it
       /// reloads the full customer by id and copies code, address, office phone and mobile into
       /// the form.
       /// </summary>
       private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
       {
           if (comboBox_Customer.SelectedValue != null)
           {
               _mySefareshChapData.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
               _mySefareshChapData.TheCustomer = m_CustomerDA.GetById(_mySefareshChapData.CustomerId);
               textBox_CustomerCode.Text = _mySefareshChapData.TheCustomer.CustomerCode;
               textBox_Address.Text = _mySefareshChapData.TheCustomer.Address;
               textBox_OfficeTel.Text = _mySefareshChapData.TheCustomer.OfficeTel;
               textBox_OfficeMobile.Text = _mySefareshChapData.TheCustomer.OfficeMobile;
           }
       }


	   /// <summary>
	   /// Opens the customer search list seeded with the typed character, then rebinds the combo
	   /// from the database in both outcomes so the selection is looked up among freshly loaded
	   /// rows.
	   /// </summary>
	   private void FindCustomerWithName(char _Key)
		{
			CustomersList _CustomersList = new CustomersList(_Key, "FullName" , false);
			_CustomersList.ShowDialog();
			// On OK the customer picked in the dialog is selected; otherwise the record's previous
			// customer id is reselected, which reads TheCustomer and so expects a customer to have
			// been loaded earlier.
			if (_CustomersList.DialogResult == DialogResult.OK)
			{
				System.Data.DataSet _DataSet = new System.Data.DataSet();
				_DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
				comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
				comboBox_Customer.DisplayMember = "CustomerName";
				comboBox_Customer.ValueMember = "CustomerId";
				
				
				comboBox_Customer.SelectedValue = _CustomersList.myCustomerData.CustomerId;
				_DataSet = null;
			}
			else
			{
				System.Data.DataSet _DataSet = new System.Data.DataSet();
				_DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
				comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
				comboBox_Customer.DisplayMember = "CustomerName";
				comboBox_Customer.ValueMember = "CustomerId";
				comboBox_Customer.SelectedValue = _mySefareshChapData.TheCustomer.CustomerId;
				_DataSet = null;
			}

           // Because setting SelectedValue in code does not raise SelectionChangeCommitted, the
           // customer details are refreshed here explicitly after either branch.
           if (comboBox_Customer.SelectedValue != null)
           {
               _mySefareshChapData.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
               _mySefareshChapData.TheCustomer = m_CustomerDA.GetById(_mySefareshChapData.CustomerId);
               textBox_CustomerCode.Text = _mySefareshChapData.TheCustomer.CustomerCode;
               textBox_Address.Text = _mySefareshChapData.TheCustomer.Address;
               textBox_OfficeTel.Text = _mySefareshChapData.TheCustomer.OfficeTel;
               textBox_OfficeMobile.Text = _mySefareshChapData.TheCustomer.OfficeMobile;
           }
		}

       /// <summary>
       /// Enter passes through to normal handling; any other key is swallowed and opens the
       /// customer search with that key as its starting text.
       /// </summary>
       private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				return;
			}
			
			e.Handled = true;
			FindCustomerWithName(e.KeyChar);
		}


       /// <summary>
       /// Suppresses '-' and '+' so a sign cannot be typed into the amount box this handler is
       /// attached to.
       /// </summary>
       private void numericEditBox_SubTotalPrice_KeyPress(object sender, KeyPressEventArgs e)
       {
           if (e.KeyChar == '-' || e.KeyChar == '+')
           {
               e.Handled = true;
           }
       }

       /// <summary>
       /// CheckedChanged fires for the button being cleared as well as the one being set, so work
       /// happens only when this button becomes checked.
       /// </summary>
       private void radioButton_Chap_CheckedChanged(object sender, EventArgs e)
       {
           if (radioButton_Chap.Checked == true)
           {
               _mySefareshChapData.SefareshType = 'C';
               // The order date is converted to Gregorian only to compare it with the snapshot
               // date; the year for numbering still comes from the Shamsi text.
               DateTime myDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
               int year = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));

               // In new mode only the per-type number and the description are refreshed; the
               // overall number set by the constructor is left alone.
               if (_NewMode == true)
               {
                   textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                   textBox_Description.Text = "چاپ شماره " + textBox_SefareshNumber.Text + " - ";
                   textBox_SanadCommentLine.Text = textBox_Description.Text; 
               }
               else
               {
                   // Otype is rebuilt from the radio buttons; since this branch runs only while
                   // the Chap button is checked, it comes out as 'C'.
                   char Otype = 'C';
                   if (radioButton_Type.Checked == true) Otype = 'T';
                   else if (radioButton_Mohr.Checked == true) Otype = 'M';
                   else if (radioButton_Sahhafi.Checked == true) Otype = 'S';

                   // Editing: a type change keeps the original overall number only if the date is
                   // unchanged, and always fetches a new per-type number; for example an order
                   // saved as 'T' with overall 57 and number 12, switched to 'C' on the same date,
                   // shows 57 and MaxSefareshChapNumber('C', year).
                   if (Otype != _OldSefareshType)
                   {
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                   }
                   else
                   {
                       // Same type as saved: an unchanged date restores both original numbers, so
                       // switching away and back to the saved type undoes the renumbering; a
                       // changed date fetches both numbers for the typed year.
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = _OldSefareshNumber.ToString();
                       }
                   }
               }

            }
       }

       /// <summary>
       /// Same flow as the Chap handler for type 'T', with its own description prefix in new mode.
       /// </summary>
       private void radioButton_Type_CheckedChanged(object sender, EventArgs e)
       {
           if (radioButton_Type.Checked == true)
           {
               _mySefareshChapData.SefareshType = 'T';
               // Converted only for the comparison with the snapshot date; numbering uses the year
               // typed in the Shamsi text.
               DateTime myDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
               int year = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));
               
               if (_NewMode == true)
               {
                   textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                   textBox_Description.Text = "تایپ شماره " + textBox_SefareshNumber.Text + " - ";
                   textBox_SanadCommentLine.Text = textBox_Description.Text;
               }
               else
               {
                   // Rebuilt from the radio buttons; in this branch the Type button is checked, so
                   // Otype is 'T'.
                   char Otype = 'C';
                   if (radioButton_Type.Checked == true) Otype = 'T';
                   else if (radioButton_Mohr.Checked == true) Otype = 'M';
                   else if (radioButton_Sahhafi.Checked == true) Otype = 'S';

                   // A type different from the saved one gets a fresh per-type number, and the
                   // overall number is refreshed only when the date also differs.
                   if (Otype != _OldSefareshType)
                   {
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                   }
                   else
                   {
                       // Matching the saved type with the same date restores the snapshot numbers
                       // exactly; the description is not rebuilt in edit mode.
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = _OldSefareshNumber.ToString();
                       }
                   }
               }
           }
       }

       /// <summary>
       /// Same flow for type 'S'; in new mode the description and accounting comment line get this
       /// type's prefix.
       /// </summary>
       private void radioButton_Sahhafi_CheckedChanged(object sender, EventArgs e)
       {
           if (radioButton_Sahhafi.Checked == true)
           {
               _mySefareshChapData.SefareshType = 'S';
               // Converted only for the comparison with the snapshot date; numbering uses the year
               // typed in the Shamsi text.
               DateTime myDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
               int year = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));

               if (_NewMode == true)
               {
                   textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                   textBox_Description.Text = "صحافی شماره " + textBox_SefareshNumber.Text + " - ";
                   textBox_SanadCommentLine.Text = textBox_Description.Text;
               }
               else
               {
                   char Otype = 'C';
                   if (radioButton_Type.Checked == true) Otype = 'T';
                   else if (radioButton_Mohr.Checked == true) Otype = 'M';
                   else if (radioButton_Sahhafi.Checked == true) Otype = 'S';

                   // Otype is 'S' here because this button is checked; a type change refreshes the
                   // per-type number and keeps the overall number only when the date is unchanged.
                   if (Otype != _OldSefareshType)
                   {
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                   }
                   else
                   {
                       // Unchanged type and date bring back the snapshot overall and per-type
                       // numbers; a new date fetches both for the typed year.
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           
                           textBox_SefareshNumber.Text = _OldSefareshNumber.ToString();
                       }
                   }
               }
           }
       }

       /// <summary>
       /// Same flow for type 'M', with its own prefix for the description in new mode.
       /// </summary>
       private void radioButton_Mohr_CheckedChanged(object sender, EventArgs e)
       {
           if (radioButton_Mohr.Checked == true)
           {
               _mySefareshChapData.SefareshType = 'M';
               // Converted only for the comparison with the snapshot date; numbering uses the year
               // typed in the Shamsi text.
               DateTime myDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
               int year = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));
               if (_NewMode == true)
               {
                   textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                   textBox_Description.Text = "مهر شماره " + textBox_SefareshNumber.Text + " - ";
                   textBox_SanadCommentLine.Text = textBox_Description.Text;
               }
               else
               {
                   char Otype = 'C';
                   if (radioButton_Type.Checked == true) Otype = 'T';
                   else if (radioButton_Mohr.Checked == true) Otype = 'M';
                   else if (radioButton_Sahhafi.Checked == true) Otype = 'S';

                   // Otype is 'M' in this branch; if the saved type differed, a new per-type
                   // number is fetched and the overall number is refreshed only when the date also
                   // changed.
                   if (Otype != _OldSefareshType)
                   {
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                   }
                   else
                   {
                       // Returning to the saved type with the saved date restores both snapshot
                       // numbers; otherwise both are fetched again for the year in the date text.
                       if (_OldSefareshDate != myDate)
                       {
                           textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
                           textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, year).ToString();
                       }
                       else
                       {
                           textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                           textBox_SefareshNumber.Text = _OldSefareshNumber.ToString();
                       }
                   }
               }


           }
       }
    }
}
