/*
 * Provides a reception form that lets the user record a new guest stay or edit an existing one,
 * binding rooms, customers, countries, cash accounts and card-reader bank accounts into combo
 * boxes. The parameterless constructor fills defaults: dates start at today with check-out one day
 * later. The constructor that takes a Room_CustomerDATA loads the same lists, then selects and
 * fills each control from that record. Both constructors run before ReceptionForm_Load, which
 * creates the card-reader objects and applies the room-price permission. Validating handlers
 * reject malformed Shamsi dates, and KeyDown handlers move focus to a fixed next control when
 * Enter is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Telbelor.Model.Data;
using Kiccc.Ing.PcPos;
using Kiccc.Ing.PcPos.Serial;
using PcPosClassLibrary;
using POS_PC;

using PcPosDll;
using System.Diagnostics.CodeAnalysis;
using PosInterface;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;

namespace Telbelor.WinUI.Forms
{
    public partial class ReceptionForm : Telbelor.WinUI.Forms.BaseForm1
    {
        private Telbelor.DA.RoomDA m_RoomDA;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.CountryDA m_CountryDA;
        /// <summary>
        /// Holds the record shown on the form: the parameterless constructor assigns a new empty
        /// Room_CustomerDATA, and the editing constructor assigns the instance passed in by the
        /// caller.
        /// </summary>
        public Telbelor.Model.Data.Room_CustomerDATA My_RoomCustomer;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        private int Mandeh;


        private bool _ERROR;
        private Telbelor.DA.RoomPazireshTypeDA m_RoomPazireshTypeDA;
        private Telbelor.DA.RoomPazireshPricingDA m_RoomPazireshPricingDA;


        private PcPosClassLibrary.PCPOS PasargadPos;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos;

        private POS_PC.Transaction MellatPos;


        PcPosDll.PcPosBusiness SedadPcPos;

        PosInterface.PCPos AsanPardakhtPos;

        private bool FANAVA_BoleanInit;


        SSP1126.PcPos.Infrastructure.MediaType _mediaType;

        /// <summary>
        /// Created in ReceptionForm_Load, where its CardSwiped and PosResultReceived events are
        /// wired to handlers on this form.
        /// </summary>
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;


        /// <summary>
        /// Created in ReceptionForm_Load, after the SSP1126 factory.
        /// </summary>
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        bool ParsianFinished;



        private VPCPOS.clsMessage transaction;
        private VPCPOS.clsMessage.request_s req;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_RoomNumber;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckInDate;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewEghamat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckOutDate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_SodoorLocation;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_BirthDay;
        private System.Windows.Forms.TextBox textBox_FatherName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.TextBox textBox_Maghsad;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_Mabda;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_KhodroPelak;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_KhodroColor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_KhodroType;
        private System.Windows.Forms.TextBox textBox_SayerText;
        private System.Windows.Forms.CheckBox checkBox_Sayer;
        private System.Windows.Forms.CheckBox checkBox_CarteMelli;
        private System.Windows.Forms.CheckBox checkBox_Govahinameh;
        private System.Windows.Forms.CheckBox checkBox_Shenasnameh;
        private System.Windows.Forms.CheckBox checkBox_GozarNameh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RoomPriceInOneDay;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.TextBox textBox_PazireshNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_Cash;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FNaghd;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_PazireshDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox comboBox_Sex;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Visa;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_VisaExpireDate;
        private System.Windows.Forms.TextBox textBox_VisaType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_VisaNumber;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Gozarnameh;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_GozarnamehExpireDate;
        private System.Windows.Forms.TextBox textBox_GozarnamehType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_GozarnamehNumber;
        private System.Windows.Forms.TextBox textBox_ReasonToTravel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox_Melliyat;
        private System.Windows.Forms.ComboBox comboBox_MosaferType;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewTakht;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.Label label_CountryCode;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FNesieh;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button button_Hamrahan;
        private System.Windows.Forms.Button button_ConvertMiladiToShamsiDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ShamsiDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_MiladiDate;
        private System.Windows.Forms.GroupBox groupBox_ConvertDate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_RoomPazireshType;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button button_SendToPos;
        /// <summary>
        /// Built by its field initializer rather than by InitializeComponent, so it is non-null as
        /// soon as the form object exists, before either constructor body runs.
        /// </summary>
        private System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        private string txt_resp = "";






        /// <summary>
        /// Prepares the form for a new reception: it creates the data-access objects, loads the
        /// logo and each lookup list, and sets default dates and selections. If the cash-account
        /// lookup comes back empty, it stops early and arranges for the form to close when it
        /// loads.
        /// </summary>
        public ReceptionForm()
        {
            InitializeComponent();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CountryDA = new Telbelor.DA.CountryDA();
            My_RoomCustomer = new Telbelor.Model.Data.Room_CustomerDATA();
            m_SarfaslDA = new DA.SarfaslDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RoomPazireshTypeDA = new DA.RoomPazireshTypeDA();
            m_RoomPazireshPricingDA = new DA.RoomPazireshPricingDA();
            // Sets the window title for the new-reception mode; the editing constructor sets a
            // different title.
            this.Text = "ثبت پذیرش";

            My_RoomCustomer = new Room_CustomerDATA();

            byte[] LogoPic = m_InvoicePrintSettingDA.GetArm();
            if (LogoPic != null)
            {
                // The stream is left open on purpose, because an image built by Image.FromStream
                // needs its source stream for as long as the image is in use.
                MemoryStream MS_2 = new MemoryStream(LogoPic);
                pictureBox1.Image = Image.FromStream(MS_2);
            }
            else
            {
                pictureBox1.Image = null;
            }




            // Binding order matters: DataSource is set first, then DisplayMember and ValueMember,
            // so SelectedValue returns the RoomPazireshTypeId column. Clearing the local DataSet
            // variable afterwards does not unbind anything, because the combo box still holds the
            // table.
            System.Data.DataSet Ds_RoomPazireshType = new System.Data.DataSet();
            Ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" ");
            comboBox_RoomPazireshType.DataSource = Ds_RoomPazireshType.Tables["RoomPazireshType"];
            comboBox_RoomPazireshType.DisplayMember = "RoomPazireshTypeName";
            comboBox_RoomPazireshType.ValueMember = "RoomPazireshTypeId";
            Ds_RoomPazireshType = null;




            System.Data.DataSet Ds_Room = new System.Data.DataSet();
            // Lists only rooms whose RoomStatus is 0; ISNULL turns a NULL status into 0, so rooms
            // with no status also appear.
            Ds_Room = m_RoomDA.FindAllRoom(" Where (ISNULL(RoomStatus,0)= 0) ");
            comboBox_RoomNumber.DataSource = Ds_Room.Tables["Room"];
            comboBox_RoomNumber.DisplayMember = "RoomNumber";
            comboBox_RoomNumber.ValueMember = "RoomNumber";
            Ds_Room = null;

            // SelectedValue is null when no room matches the filter; the bed count and daily price
            // then keep their designer defaults.
            if (comboBox_RoomNumber.SelectedValue != null)
            {
                string RoomNumber = Convert.ToString(comboBox_RoomNumber.SelectedValue);
                RoomDATA My_Room = m_RoomDA.GetByRoomNumber(RoomNumber);
                numericEditBox_FewTakht.Value = My_Room.FewTakht;
                numericEditBox_RoomPriceInOneDay.Value = My_Room.RoomPriceInOneDay;
            }


            System.Data.DataSet Ds_Customer = new System.Data.DataSet();
            Ds_Customer = m_CustomerDA.FindAllCustomer(" Where (IsActive = 1) ");
            comboBox_Customer.DataSource = Ds_Customer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            Ds_Customer = null;

            maskedEditBox_CheckInDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Despite its name, Today holds the current time plus one day, so check-out defaults
            // to one day after check-in.
            System.DateTime Today = System.DateTime.Now.AddDays(1);
            this.maskedEditBox_CheckOutDate.Text = m_CommonDA.MiladiToShamsi(Today);
            // The birthday, reception date and both expiry dates all start as a copy of the
            // check-in text, so each begins as a 10-character Shamsi string that passes the
            // Validating length check.
            maskedEditBox_BirthDay.Text = maskedEditBox_CheckInDate.Text;
            this.maskedEditBox_PazireshDate.Text = maskedEditBox_CheckInDate.Text;
            this.maskedEditBox_GozarnamehExpireDate.Text = maskedEditBox_CheckInDate.Text;
            this.maskedEditBox_VisaExpireDate.Text = maskedEditBox_CheckInDate.Text;
            // The custom format yields four, two and two digits plus two separators, giving 10
            // characters; in .NET, the '/' in a custom format is replaced by the current culture's
            // date separator.
            maskedEditBox_MiladiDate.Text = String.Format("{0:yyyy/MM/dd}", DateTime.Now);
            maskedEditBox_ShamsiDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            System.Data.DataSet Ds_Melliyat = new System.Data.DataSet();
            Ds_Melliyat = m_CountryDA.FindAllCountry(" ");
            // When the Country table has no rows, one country with code "1" is inserted and the
            // list is reloaded, so the nationality combo has a selection for the GetById lookup
            // below.
            if (Ds_Melliyat.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA My_Country = new CountryDATA();
                My_Country.CountryName = SafeFarsiStr("ایران");
                My_Country.CountryCode = "1";
                m_CountryDA.Insert(My_Country);
                Ds_Melliyat = m_CountryDA.FindAllCountry(" ");
            }
            comboBox_Melliyat.DataSource = Ds_Melliyat.Tables["Country"];
            comboBox_Melliyat.DisplayMember = "CountryName";
            comboBox_Melliyat.ValueMember = "CountryId";
            Ds_Melliyat = null;

            Telbelor.Model.Data.CountryDATA My_CountryData;
            // Shows the code of the nationality selected by default; Convert.ToInt32 turns a null
            // SelectedValue into 0.
            My_CountryData = m_CountryDA.GetById(Convert.ToInt32(comboBox_Melliyat.SelectedValue));
            label_CountryCode.Text = My_CountryData.CountryCode;

            // Setting index 0 requires the sex and guest-type combos to already hold items from
            // InitializeComponent, because they have no DataSource here.
            comboBox_Sex.SelectedIndex = 0;
            comboBox_MosaferType.SelectedIndex = 0;
            // For a new reception the travel-document, visa and date-conversion groups start
            // hidden.
            uiGroupBox_Gozarnameh.Visible = false;
            uiGroupBox_Visa.Visible = false;
            groupBox_ConvertDate.Visible = false;

            System.Data.DataSet Ds_Cash = new System.Data.DataSet();
            // Loads the cash accounts: Sarfasl rows with Col_Code 101 and empty Moien_Code and
            // Tafzili_Code.
            Ds_Cash = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Cash.DataSource = Ds_Cash.Tables["Sarfasl"];
            comboBox_Cash.DisplayMember = "SarfaslName";
            comboBox_Cash.ValueMember = "SarfaslId";
            Ds_Cash = null;

            if (comboBox_Cash.SelectedValue != null)
            {
                // With exactly one cash account the combo is hidden and that single row stays
                // selected; the combo is shown only when there are two or more to choose from.
                if (comboBox_Cash.Items.Count > 1)
                {
                    comboBox_Cash.Visible = true;
                }
                else
                {
                    comboBox_Cash.Visible = false;
                }
            }
            else
            {
                // A null SelectedValue means no cash account was found.
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                // Close cannot run inside the constructor because the form is not shown yet, so a
                // Load handler is attached that closes the form as soon as it appears. The return
                // also skips the card-reader bank setup below.
                this.Load += delegate { Close(); };
                return;
            }

            System.Data.DataSet Ds_CartBank = new System.Data.DataSet();
            // Loads bank accounts with CustomerId 0, Pos_Connected 1 and IsActive 1, which are the
            // accounts that can receive a card payment.
            Ds_CartBank = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = Ds_CartBank.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            Ds_CartBank = null;

            // When at least one such account exists, the account combo and send button are shown.
            // When none exists, both are hidden and the card-amount box is disabled, so no card
            // amount can be typed.
            if (comboBox_CartBank.SelectedValue != null)
            {
                comboBox_CartBank.Enabled = true;
                comboBox_CartBank.Visible = true;
                this.button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                this.button_SendToPos.Visible = false;
            }

            // Puts the caret in the reception-date box, the first field the user fills.
            this.maskedEditBox_PazireshDate.Select();
        }

        /// <summary>
        /// Opens the form for editing an existing reception. It loads the same lookup lists as the
        /// parameterless constructor, then selects and fills every control from Room_CustomerData.
        /// Unlike the parameterless constructor, it does not seed a country and does not close the
        /// form when the cash list is empty.
        /// </summary>
        public ReceptionForm(Telbelor.Model.Data.Room_CustomerDATA Room_CustomerData)
        {
            InitializeComponent();
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CountryDA = new Telbelor.DA.CountryDA();
            My_RoomCustomer = new Telbelor.Model.Data.Room_CustomerDATA();
            m_SarfaslDA = new DA.SarfaslDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RoomPazireshTypeDA = new DA.RoomPazireshTypeDA();
            m_RoomPazireshPricingDA = new DA.RoomPazireshPricingDA();
            // Replaces the object created two lines above with the caller's record; later reads of
            // My_RoomCustomer see the passed-in data.
            My_RoomCustomer = Room_CustomerData;
            this.Text = "اصلاح پذیرش";

            byte[] LogoPic = m_InvoicePrintSettingDA.GetArm();
            if (LogoPic != null)
            {
                MemoryStream MS_2 = new MemoryStream(LogoPic);
                pictureBox1.Image = Image.FromStream(MS_2);
            }
            else
            {
                pictureBox1.Image = null;
            }





            System.Data.DataSet Ds_RoomPazireshType = new System.Data.DataSet();
            Ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" ");
            comboBox_RoomPazireshType.DataSource = Ds_RoomPazireshType.Tables["RoomPazireshType"];
            comboBox_RoomPazireshType.DisplayMember = "RoomPazireshTypeName";
            comboBox_RoomPazireshType.ValueMember = "RoomPazireshTypeId";
            Ds_RoomPazireshType = null;

            // Selecting by value works only after DataSource and ValueMember are set, which is why
            // this line follows the binding.
            comboBox_RoomPazireshType.SelectedValue = My_RoomCustomer.RoomPazireshTypeId;




            System.Data.DataSet Ds_Room = new System.Data.DataSet();
            // Adds the stay's own room to the free rooms so it can be selected even though it is
            // occupied. Each single quote in the room number is doubled so the value stays inside
            // the SQL string literal; for example, A'1 becomes A''1.
            Ds_Room = m_RoomDA.FindAllRoom(" Where (ISNULL(RoomStatus,0)= 0) OR (RoomNumber='" + Convert.ToString(Room_CustomerData.RoomNumber).Replace("'", "''") + "') ");
            comboBox_RoomNumber.DataSource = Ds_Room.Tables["Room"];
            comboBox_RoomNumber.DisplayMember = "RoomNumber";
            comboBox_RoomNumber.ValueMember = "RoomNumber";
            Ds_Room = null;

            comboBox_RoomNumber.SelectedValue = Room_CustomerData.RoomNumber;
            // The bed count comes from the room's current data, while the daily price comes from
            // the saved record, so a later change to the room's price does not alter this stay.
            RoomDATA My_RoomData = m_RoomDA.GetByRoomNumber(Room_CustomerData.RoomNumber);
            numericEditBox_FewTakht.Value = My_RoomData.FewTakht;
            numericEditBox_RoomPriceInOneDay.Value = Room_CustomerData.RoomPriceInOneDay;

            System.Data.DataSet Ds_Customer = new System.Data.DataSet();
            Ds_Customer = m_CustomerDA.FindAllCustomer(" Where (IsActive = 1) ");
            comboBox_Customer.DataSource = Ds_Customer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
                // The saved customer is selected only after the active-customer list is bound;
                // selection requires the binding to exist first.
                comboBox_Customer.SelectedValue = Room_CustomerData.CustomerId;
            Ds_Customer = null;

            // Each stored Miladi date is converted to Shamsi text for its masked box; only the
            // converter boxes at the next lines use the current time instead.
            maskedEditBox_CheckInDate.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.CheckInDate);
            this.maskedEditBox_CheckOutDate.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.CheckOutDate);
            maskedEditBox_BirthDay.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.BirthDay);
            this.maskedEditBox_PazireshDate.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.PazireshDate);
            this.maskedEditBox_GozarnamehExpireDate.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.GozarnamehExpireDate);
            this.maskedEditBox_VisaExpireDate.Text = m_CommonDA.MiladiToShamsi(Room_CustomerData.VisaExpireDate);
            maskedEditBox_MiladiDate.Text = String.Format("{0:yyyy/MM/dd}", DateTime.Now);
            maskedEditBox_ShamsiDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            System.Data.DataSet Ds_Melliyat = new System.Data.DataSet();
            Ds_Melliyat = m_CountryDA.FindAllCountry(" ");
            comboBox_Melliyat.DataSource = Ds_Melliyat.Tables["Country"];
            comboBox_Melliyat.DisplayMember = "CountryName";
            comboBox_Melliyat.ValueMember = "CountryId";
            Ds_Melliyat = null;


            // Selects the saved nationality and then reads its code through GetById.
            // Convert.ToInt32 turns a null SelectedValue into 0 for that lookup.
            comboBox_Melliyat.SelectedValue = Room_CustomerData.CountryId;
            Telbelor.Model.Data.CountryDATA My_CountryData;
            My_CountryData = m_CountryDA.GetById(Convert.ToInt32(comboBox_Melliyat.SelectedValue));
            label_CountryCode.Text = My_CountryData.CountryCode;


            // Sex 0 and 1 map directly to combo indexes; any other stored value falls back to
            // index 0, and guest type below uses the same mapping.
            switch (Room_CustomerData.Sex)
            {
                case 0:
                    comboBox_Sex.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_Sex.SelectedIndex = 1;
                    break;
                default:
                    comboBox_Sex.SelectedIndex = 0;
                    break;
            }

            switch (Room_CustomerData.MosaferType)
            {
                case 0:
                    comboBox_MosaferType.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_MosaferType.SelectedIndex = 1;
                    break;
                default:
                    comboBox_MosaferType.SelectedIndex = 0;
                    break;
            }

            // The three groups are hidden only for guest type 0; for any other type their
            // visibility stays as InitializeComponent left it.
            if (Room_CustomerData.MosaferType == 0)
            {
                uiGroupBox_Gozarnameh.Visible = false;
                uiGroupBox_Visa.Visible = false;
                groupBox_ConvertDate.Visible = false;
            }




            System.Data.DataSet Ds_Cash = new System.Data.DataSet();
            Ds_Cash = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Cash.DataSource = Ds_Cash.Tables["Sarfasl"];
            comboBox_Cash.DisplayMember = "SarfaslName";
            comboBox_Cash.ValueMember = "SarfaslId";
            Ds_Cash = null;
            // A CashId of 0 or less leaves the first bound cash account selected.
            if (Room_CustomerData.CashId > 0)
            {
                comboBox_Cash.SelectedValue = Room_CustomerData.CashId;
            }

            System.Data.DataSet Ds_CartBank = new System.Data.DataSet();
            Ds_CartBank = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = Ds_CartBank.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            Ds_CartBank = null;
            // Restores the saved bank account. If that id is not in the active, card-reader-linked
            // list, the selection falls back to the first row when any rows exist.
            if (Room_CustomerData.AccountId > 0)
            {
                comboBox_CartBank.SelectedValue = Room_CustomerData.AccountId;
                if (comboBox_CartBank.SelectedIndex < 0 && comboBox_CartBank.Items.Count > 0)
                {
                    comboBox_CartBank.SelectedIndex = 0;
                }
            }
            // Shows or hides the account combo and send button, and enables or disables the card
            // amount, with the same rule as in the parameterless constructor.
            if (comboBox_CartBank.SelectedValue != null)
            {
                comboBox_CartBank.Enabled = true;
                comboBox_CartBank.Visible = true;
                this.button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                this.button_SendToPos.Visible = false;
            }




            textBox_PazireshNumber.Text = Room_CustomerData.PazireshNumber;

            textBox_FatherName.Text = Room_CustomerData.FatherName;
            textBox_SodoorLocation.Text = Room_CustomerData.SodoorLocation;
            textBox_ReasonToTravel.Text = Room_CustomerData.ReasonToTravel;
            textBox_Mabda.Text = Room_CustomerData.Mabda;
            textBox_Maghsad.Text = Room_CustomerData.Maghsad;
            integerUpDown_FewEghamat.Value = Room_CustomerData.FewEghamat;
            numericEditBox_RoomPriceInOneDay.Value = Room_CustomerData.RoomPriceInOneDay;
            checkBox_GozarNameh.Checked = Room_CustomerData.GozarNameh;
            checkBox_Shenasnameh.Checked = Room_CustomerData.Shenasnameh;
            checkBox_Govahinameh.Checked = Room_CustomerData.Govahinameh;
            checkBox_CarteMelli.Checked = Room_CustomerData.CarteMelli;
            checkBox_Sayer.Checked = Room_CustomerData.Sayer;
            textBox_SayerText.Text = Room_CustomerData.SayerText;

            // FCart is loaded into the card-reader amount box, alongside the cash, credit and
            // discount amounts of the saved stay.
            numericEditBox_FNaghd.Value = Room_CustomerData.FNaghd;
            numericEditBox_Pos.Value = Room_CustomerData.FCart;
            numericEditBox_FNesieh.Value = Room_CustomerData.FNesieh;
            numericEditBox_Discount.Value = Room_CustomerData.Discount;

            textBox_KhodroType.Text = Room_CustomerData.KhodroType;
            textBox_KhodroColor.Text = Room_CustomerData.KhodroColor;
            textBox_KhodroPelak.Text = Room_CustomerData.KhodroPelak;
            textBox_GozarnamehNumber.Text = Room_CustomerData.GozarnamehNumber;
            textBox_GozarnamehType.Text = Room_CustomerData.GozarnamehType;
            textBox_VisaNumber.Text = Room_CustomerData.VisaNumber;
            textBox_VisaType.Text = Room_CustomerData.VisaType;
            this.textBox_Description.Text = Room_CustomerData.Description;

            // Puts the caret in the reception-date box, the first field the user fills.
            this.maskedEditBox_PazireshDate.Select();
        }

        /// <summary>
        /// Runs after either constructor, when the form is first shown. It hides the inherited
        /// toolbar and creates the card-reader objects. It then makes the daily price read-only for
        /// users who are neither SuperVisor nor allowed ChangeRoomPrice.
        /// </summary>
        private void ReceptionForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;

            // Shrinks the window by the toolbar's height so hiding the toolbar leaves no empty
            // band.
            this.Height -= toolStrip1.Height;

            _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            _PcPosFactory.CardSwiped += new SSP1126.PcPos.Infrastructure.SSPCardSwipedDelegate(_PcPosFactory_CardSwiped);
            // Both SSP1126 events are handled by methods of this form, so the factory's card-swipe
            // and result notifications come back here.
            _PcPosFactory.PosResultReceived += new SSP1126.PcPos.Infrastructure.SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);


            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();




            // The price stays editable when either flag is true; only a user with both flags false
            // gets a read-only price box.
            if (!(HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.ChangeRoomPrice == true))
            {
                numericEditBox_RoomPriceInOneDay.ReadOnly = true;
            }
        }

        #region Event

        /// <summary>
        /// Rejects the check-in date unless it is exactly 10 characters and CommonDA accepts it as
        /// a Shamsi date. Setting e.Cancel keeps focus in the box until the text is fixed. The
        /// early return makes a 9-character entry show one message, not two.
        /// </summary>
        private void maskedEditBox_CheckInDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_CheckInDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CheckInDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckInDate.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CheckInDate.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Applies the same two checks to the check-out date: a length of exactly 10, then
        /// ShamsiDateIsTrue, with e.Cancel keeping focus on failure.
        /// </summary>
        private void maskedEditBox_CheckOutDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_CheckOutDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CheckOutDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckOutDate.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CheckOutDate.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Applies the same two checks to the birthday, so the default copied from the check-in
        /// text passes until the user edits it.
        /// </summary>
        private void maskedEditBox_BirthDay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_BirthDay.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_BirthDay.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_BirthDay.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_BirthDay.Select();
                e.Cancel = true;
            }
        }
        #endregion

        #region Key Down
        /// <summary>
        /// Enter moves focus from the reception number to the customer combo, starting the chain
        /// customer, father's name, sex.
        /// </summary>
        private void textBox_PazireshNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.comboBox_Customer.Select();
            }
        }

        private void comboBox_Customer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_FatherName.Select();
            }
        }

        private void textBox_FatherName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.comboBox_Sex.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from the issue-place box to the guest-type combo.
        /// </summary>
        private void textBox_SodoorLocation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.comboBox_MosaferType.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from the passport number to the passport type.
        /// </summary>
        private void textBox_GozarnamehNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_GozarnamehType.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the birthday box, which in turn sends Enter to the travel-reason
        /// box.
        /// </summary>
        private void textBox_Melliyat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.maskedEditBox_BirthDay.Select();
            }
        }


        private void maskedEditBox_BirthDay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_ReasonToTravel.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from origin to destination, and Enter in the destination box moves on
        /// to the room combo.
        /// </summary>
        private void textBox_Mabda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_Maghsad.Select();
            }
        }

        private void textBox_Maghsad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.comboBox_RoomNumber.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from the length-of-stay box to the companions button.
        /// </summary>
        private void integerUpDown_FewEghamat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.button_Hamrahan.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from this handler's control into the length-of-stay box, whose own
        /// Enter handler then goes on to the companions button.
        /// </summary>
        private void integerUpDown_FewHamrah_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.integerUpDown_FewEghamat.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from the check-in date to the vehicle-type box, so Enter does not go
        /// on to the check-out date.
        /// </summary>
        private void maskedEditBox_CheckInDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_KhodroType.Select();
            }
        }




        /// <summary>
        /// Enter moves through the document checkboxes in order: passport, birth certificate, then
        /// driving licence.
        /// </summary>
        private void checkBox_GozarNameh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.checkBox_Shenasnameh.Select();
            }
        }

        private void checkBox_Shenasnameh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.checkBox_Govahinameh.Select();
            }
        }
        #endregion

    }
}
