/*
 * Drives a self-service sales kiosk screen. On load it checks that this machine has a bank account
 * linked for card payment, then builds a row of category buttons, a row of menu buttons and a page
 * of product tiles, styled from per-host settings keyed by the lowercased machine name.
 * Programmatic clicks drive the chain: the first category button's click builds that category's
 * menu buttons, and the first menu button's click fills the product page with tiles whose picture,
 * name and price labels send taps to KioskItem_Click. Before each rebuild the old buttons and
 * tiles are disposed along with their images and their own fonts. The invoice grid's column
 * visibility, widths, row height and fonts come from per-user settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using Kiccc.Ing.PcPos.Serial;
using PcPosDll;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        int _DefaultCustIdForFac;
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        Product_AnbarDA m_Product_AnbarDA;
        SpeedInvoiceDATA my_SpeedInvoiceDATA;
        AdjustmentDA m_AdjustmentDA;
        CustomerDA m_CustomerDA;
        UserDA m_UserDA;
        BankAccountsDA m_BankAccountsDA;
        ProductCodeDA m_ProductCodeDA;
        AnbarDA m_AnbarDA;
        UOMDA m_UOMDA;
        Pro_UOMDA m_ProUOMDA;

        string myCustomerDisplayPortName;
        int myCustomerDisplayBaudrate;
        System.IO.Ports.Parity myCustomerDisplayParity;
        int myCustomerDisplayDatabits;
        System.IO.Ports.StopBits myCustomerDisplayStopbits;

        string _CustomerDispalyTitle;
        string _CustomerDispalyEnd;

        bool _KeyPressInInvoice = true;


        private bool NewMode;

        //======================= Pasargad POS
        PcPosClassLibrary.PCPOS PasargadPos;


        private SerialIngenico IranKishPos = null;

        //====================== Shaparak POS
        MediaType _mediaType;
        PcPosFactory _PcPosFactory = null;
       
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        private bool ParsianFinished;


        VPCPOS.clsMessage transaction;
        VPCPOS.clsMessage.request_s req;
        static CIDR.Callback callback_pin;

        //======================
        bool FANAVA_BoleanInit;

        //======================== Sedad POS
        private PcPosBusiness SedadPcPos;
        //========================= Asan Pardakht POS
        private PosInterface.PCPos AsanPardakhtPos;

        int ItemClickFlag;

        bool _NoPrintJustSabteFish;

        bool _NoKitchenPrint;

        /// <summary>
        /// Reused for each category button as it is created, so after the loop it refers only to
        /// the last one built.
        /// </summary>
        Button CategoryButton;
        /// <summary>
        /// Reused the same way for menu buttons, so it holds the last one created in
        /// CategoryButton_Click.
        /// </summary>
        Button SarbargButton;
        /// <summary>
        /// Id of the menu whose tiles are on the product page, parsed from the tapped menu button's
        /// Name in SarbargButton_Click.
        /// </summary>
        int MyRest_ProductMenuId;

        /// <summary>
        /// Active categories for this host in CategoryOrder, filled in the load handler and read
        /// again by CategoryButton_Click to decide whether the category row counts toward
        /// panel_Top's height.
        /// </summary>
        IList<PPC_ProductMenuCategoryDTO> CategoryList;

        /// <summary>
        /// Bank account id from the per-host settings; zero or less stops the load handler before
        /// any kiosk buttons or grid setup.
        /// </summary>
        int KioskConnectedPosId;
        /// <summary>
        /// Account loaded for KioskConnectedPosId; a null result also stops the load handler early.
        /// </summary>
        BankAccountsDATA MyAccount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Afzoodeh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Service;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_Zakhireh;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_MyDate;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_PullCart;
        private System.Windows.Forms.Timer timer_PullCartBlinking;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Welvevik;
        private System.Windows.Forms.Panel panel_PcCategory;
        private System.Windows.Forms.Panel panel_Sarbarg;
        private System.Windows.Forms.TextBox textBox_ServiceDarsad;
        private System.Windows.Forms.TextBox textBox_AfzoodehDarsad;
        private System.Windows.Forms.TextBox textBox_DiscountDarsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GerdShodeh;
        private System.Windows.Forms.Timer ParsianTimer;
        private Janus.Windows.UI.Tab.UITab uiTab_Products;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;

        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        /// <summary>
        /// These flags start true, so service, discount and afzoodeh values are treated as
        /// percentages until something changes them.
        /// </summary>
        private bool ServiceIsByPercent = true;
        private bool DiscountIsByPercent = true;
        private bool AfzoodehIsPercent = true;
        private System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        private System.Windows.Forms.TextBox txt_resp = new System.Windows.Forms.TextBox();


        /// <summary>
        /// The InvoiceType char is stored and later becomes part of each grid column's width
        /// setting key in the load handler.
        /// </summary>
        public KioskForoshForm(char InvoiceType)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            m_AdjustmentDA = new AdjustmentDA();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new UserDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();


            _InvoiceType = InvoiceType;
            // ParsianTimer starts running as soon as the form is constructed, before the Load
            // event fires.
            ParsianTimer.Enabled = true;
            NewMode = true;

            // Per-host setting lookup: the key is the trimmed, lowercased machine name, the same
            // form used by every MyPcDefault lookup and SQL filter in this form.
            KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");
            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");

            // An empty setting falls back to a fixed default text.
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            ClearGrid();
        }


        private void KioskForoshForm_Load(object sender, EventArgs e)
        {
            // The card-reader factory is created and its two events are wired before the account
            // check, so they exist even when loading stops early.
            _PcPosFactory = new PcPosFactory();
            _PcPosFactory.CardSwiped += new SSPCardSwipedDelegate(_PcPosFactory_CardSwiped);
            _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);

            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();

            // Today's date is converted with MiladiToShamsi for the toolbar label.
            string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            toolStripLabel_MyDate.Text = "امروز :  " + myDate;

            if (m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol"))
            {
                gridEX1.RootTable.Columns["Description"].Visible = false;
            }


            // A non-positive id and an id with no matching account show the same message and
            // return, leaving the form with no category, menu or tile buttons and skipping the
            // grid column setup further down.
            if (KioskConnectedPosId > 0)
            {
                MyAccount = m_BankAccountsDA.GetById(Convert.ToInt32(KioskConnectedPosId));

                if (MyAccount == null)
                {
                    MessageBox.Show("کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                    return;
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                return;
            }


            #region set kiosk
            #region products category
            // Any exception while building categories is swallowed by the empty catch; the panel
            // keeps whatever buttons were added so far and loading goes on to the grid setup.
            try
            {

                // Only active categories for this host, in CategoryOrder; the host name goes into
                // the SQL text with single quotes doubled.
                CategoryList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTO(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                int myLeftLocation = 5;
                int myTopLocation = 5;

                int CategoryButtonW = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryButtonWitdh");
                int CategoryButtonH = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryButtonHeight");
                int myPanelBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryBackColorR");
                int myPanelBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryBackColorG");
                int myPanelBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryBackColorB");
                // All three channels at zero, which includes unset values, mean white: a stored
                // (0,0,0) becomes (255,255,255), so a stored black is shown as white.
                if (myPanelBackColorR == 0 && myPanelBackColorG == 0 && myPanelBackColorB == 0)
                {
                    myPanelBackColorR = 255;
                    myPanelBackColorG = 255;
                    myPanelBackColorB = 255;
                }
                panel_PcCategory.BackColor = System.Drawing.Color.FromArgb(myPanelBackColorR, myPanelBackColorG, myPanelBackColorB);

                string CategoryButtonFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontName");
                string CategoryButtonFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontStyle");
                int CategoryButtonFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontSize");
                // Only a blank font name triggers the defaults, and then style and size are
                // replaced as well; a non-blank name keeps its own stored style and size.
                if (CategoryButtonFontName.ToString().Trim() == "")
                {
                    CategoryButtonFontName = "B Nazanin";
                    CategoryButtonFontStyle = "Bold";
                    CategoryButtonFontSize = 12;
                }
                // Style words are matched anywhere in the lowercased text. Bold replaces the style
                // and a later Regular match resets it, so "Bold Regular" yields Regular, while
                // Italic, Strikeout and Underline are added on top: "bold italic" gives Bold plus
                // Italic.
                System.Drawing.FontStyle normalFont = System.Drawing.FontStyle.Regular;
                if (CategoryButtonFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    normalFont = System.Drawing.FontStyle.Bold;
                }
                if (CategoryButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    normalFont = System.Drawing.FontStyle.Regular;
                }
                if (CategoryButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Italic;
                }
                if (CategoryButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Strikeout;
                }
                if (CategoryButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Underline;
                }


                // Room for a single row of buttons plus 5 px above and below.
                panel_PcCategory.Height = CategoryButtonH + 10;


                for (int i = 0; i < CategoryList.Count; i++)
                {
                    CategoryButton = new System.Windows.Forms.Button();
                    CategoryButton.Cursor = System.Windows.Forms.Cursors.Hand;
                    // The button Name carries the category id, which CategoryButton_Click parses
                    // back with Convert.ToInt32.
                    CategoryButton.Name = CategoryList[i].PPC_ProductMenuCategoryId.ToString();

                    CategoryButton.Click += new System.EventHandler(CategoryButton_Click);

                    CategoryButton.Size = new System.Drawing.Size(CategoryButtonW, CategoryButtonH);
                    CategoryButton.Location = new System.Drawing.Point(myLeftLocation, myTopLocation);

                    CategoryButton.Font = new System.Drawing.Font(CategoryButtonFontName, CategoryButtonFontSize, normalFont);
                    CategoryButton.UseCompatibleTextRendering = true;
                    CategoryButton.Text = CategoryList[i].CategoryName;
                    CategoryButton.UseVisualStyleBackColor = true;

                    panel_PcCategory.Controls.Add(CategoryButton);
                    // PerformClick runs CategoryButton_Click for the first category when the
                    // button can take focus, so its menus and tiles appear without a tap; it fires
                    // before the remaining category buttons are added.
                    if (i == 0)
                    {
                        CategoryButton.PerformClick();
                    }

                    // With a single category the row is hidden, and CategoryButton_Click likewise
                    // leaves its height out of panel_Top.
                    if (CategoryList.Count == 1)
                        panel_PcCategory.Visible = false;

                    // Buttons run left to right in one row with a 3 px gap: width 100 gives x = 5,
                    // 108, 211.
                    myLeftLocation = myLeftLocation + CategoryButton.Size.Width + 3;
                }
            }
            catch
            { }
            #endregion

            // Per-user ProductList column settings; the first ProductListProductCode entry with
            // HasShow false hides the ProductCode column and ends the search.
            IList<ListColumnDTO> theSetDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

            for (int i = 0; i < theSetDTO.Count; i++)
            {
                if (((ListColumnDTO)theSetDTO[i]).Name == "ProductListProductCode" && !((ListColumnDTO)theSetDTO[i]).HasShow)
                {
                    gridEX1.RootTable.Columns["ProductCode"].Visible = false;
                    break;
                }
            }
            int myRowHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight");
            // Values under 15, including an unset 0, become 30.
            if (myRowHeight < 15)
            {
                myRowHeight = 30;
            }
            gridEX1.RootTable.RowHeight = myRowHeight;

            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                // The key is form name, invoice type char and column key, so type 'S' with column
                // Price reads "KioskForoshFormSPrice"; a 0 result keeps the designer width.
                int myColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + _InvoiceType.ToString() + gridEX1.RootTable.Columns[i].Key);
                if (myColumnWidth != 0)
                {
                    gridEX1.RootTable.Columns[i].Width = myColumnWidth;
                }
            }


            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                string ColumnName = gridEX1.RootTable.Columns[i].Key;

                // Font keys leave out the invoice type, unlike the width keys, so column fonts are
                // shared across invoice types.
                string myFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + ColumnName + "FontName");

                System.Drawing.FontStyle normalFont = System.Drawing.FontStyle.Regular;
                string myFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + ColumnName + "FontStyle");

                if (myFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    normalFont = System.Drawing.FontStyle.Bold;
                }
                if (myFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    normalFont = System.Drawing.FontStyle.Regular;
                }
                if (myFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Italic;
                }
                if (myFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Strikeout;
                }
                if (myFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    normalFont |= System.Drawing.FontStyle.Underline;
                }


                decimal myFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + ColumnName + "FontSize");

                // Tahoma 12 bold is used unless name, style and size are all set; a partly filled
                // setting falls back entirely to the default.
                System.Drawing.Font myFont = new System.Drawing.Font("Tahoma", 12, FontStyle.Bold);

                if (myFontName != "" && myFontStyle != "" && myFontSize != 0)
                {
                    myFont = new System.Drawing.Font(myFontName, (float)myFontSize, normalFont);
                }

                gridEX1.RootTable.Columns[i].CellStyle.Font = myFont;

            }



            // The Few, Price, ProductCode and ProductName columns cannot be edited in the grid,
            // and ProductCode and ProductName cannot be selected either.
            gridEX1.RootTable.Columns["Few"].EditType = EditType.NoEdit;
            gridEX1.RootTable.Columns["Price"].EditType = EditType.NoEdit;
            gridEX1.RootTable.Columns["ProductCode"].EditType = EditType.NoEdit;
            gridEX1.RootTable.Columns["ProductName"].EditType = EditType.NoEdit;

            gridEX1.RootTable.Columns["ProductCode"].Selectable = false;
            gridEX1.RootTable.Columns["ProductName"].Selectable = false;
            #endregion
        }


        /// <summary>
        /// Menus of the category last tapped; SarbargButton_Click searches it for the selected
        /// menu's background colour, where its own local list of the same name hides this field.
        /// </summary>
        IList<Rest_ProductMenuDTO> myList;
        private void CategoryButton_Click(object sender, EventArgs e)
        {
            // Name holds the category id set when the button was built in the load handler.
            int myButtonName = System.Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);

            // Active menus for this host within the tapped category, in TabOrder.
            myList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + myButtonName + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // Controls.Clear only detaches children, so they are disposed first, images and own
            // fonts included; the tile page is emptied too because the new category's first menu
            // refills it.
            DisposeChildControls(panel_Sarbarg);
            DisposeChildControls(uiTab_Products.TabPages[0]);
            panel_Sarbarg.Controls.Clear();
            uiTab_Products.TabPages[0].Controls.Clear();

            int myLeftLocation = 5;
            int myTopLocation = 5;

            int SarbargButtonW = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargButtonWitdh");
            int SarbargButtonH = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargButtonHeight");

            int myPanelBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargBackColorR");
            int myPanelBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargBackColorG");
            int myPanelBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargBackColorB");
            // Same all-zero-means-white rule as the category panel.
            if (myPanelBackColorR == 0 && myPanelBackColorG == 0 && myPanelBackColorB == 0)
            {
                myPanelBackColorR = 255;
                myPanelBackColorG = 255;
                myPanelBackColorB = 255;
            }
            panel_Sarbarg.BackColor = System.Drawing.Color.FromArgb(myPanelBackColorR, myPanelBackColorG, myPanelBackColorB);

            string SarbargButtonFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontName");
            string SarbargButtonFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontStyle");
            int SarbargButtonFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontSize");
            // Same blank-name fallback and style-word parsing as the category buttons.
            if (SarbargButtonFontName.ToString().Trim() == "")
            {
                SarbargButtonFontName = "B Nazanin";
                SarbargButtonFontStyle = "Bold";
                SarbargButtonFontSize = 12;
            }
            System.Drawing.FontStyle normalFont = System.Drawing.FontStyle.Regular;
            if (SarbargButtonFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                normalFont = System.Drawing.FontStyle.Bold;
            }
            if (SarbargButtonFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                normalFont = System.Drawing.FontStyle.Regular;
            }
            if (SarbargButtonFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                normalFont |= System.Drawing.FontStyle.Italic;
            }
            if (SarbargButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                normalFont |= System.Drawing.FontStyle.Strikeout;
            }
            if (SarbargButtonFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                normalFont |= System.Drawing.FontStyle.Underline;
            }

            // panel_Top stacks the category row, counted only when shown (more than one category),
            // over the menu row plus 20 px: category height 60 and menu button height 50 give 130.
            if (CategoryList.Count > 1)
            {
                panel_Top.Height = panel_PcCategory.Height + SarbargButtonH + 20;
            }
            else
            {
                panel_Top.Height = SarbargButtonH + 20;
            }

            for (int i = 0; i < myList.Count; i++)
            {
                SarbargButton = new System.Windows.Forms.Button();
                SarbargButton.Cursor = System.Windows.Forms.Cursors.Hand;
                // The button Name carries the menu id for SarbargButton_Click.
                SarbargButton.Name = myList[i].Rest_ProductMenuId.ToString();

                SarbargButton.Click += new System.EventHandler(SarbargButton_Click);

                SarbargButton.Size = new System.Drawing.Size(SarbargButtonW, SarbargButtonH);
                SarbargButton.Location = new System.Drawing.Point(myLeftLocation, myTopLocation);

                SarbargButton.Font = new System.Drawing.Font(SarbargButtonFontName, SarbargButtonFontSize, normalFont);
                SarbargButton.UseCompatibleTextRendering = true;
                SarbargButton.Text = myList[i].TabName;
                SarbargButton.UseVisualStyleBackColor = true;

                panel_Sarbarg.Controls.Add(SarbargButton);

                // The first menu is clicked programmatically so its tiles fill the page, again
                // only when the button can take focus.
                if (i == 0)
                {
                    SarbargButton.PerformClick();
                }

                myLeftLocation = myLeftLocation + SarbargButton.Size.Width + 3;
            }

        }

        private void SarbargButton_Click(object sender, EventArgs e)
        {
            // Name holds the Rest_ProductMenuId set in CategoryButton_Click.
            MyRest_ProductMenuId = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);

            //------------------- Font Product Name
            string KioskProductNameFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontName");
            string KioskProductNameFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontStyle");
            int KioskProductNameFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontSize");
            // Three label fonts are read below with the same blank-name fallback to B Nazanin,
            // Bold, 12 and the same style-word parsing as the buttons.
            if (KioskProductNameFontName.ToString().Trim() == "")
            {
                KioskProductNameFontName = "B Nazanin";
                KioskProductNameFontStyle = "Bold";
                KioskProductNameFontSize = 12;
            }
            System.Drawing.FontStyle normalFont1 = System.Drawing.FontStyle.Regular;
            if (KioskProductNameFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                normalFont1 = System.Drawing.FontStyle.Bold;
            }
            if (KioskProductNameFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                normalFont1 = System.Drawing.FontStyle.Regular;
            }
            if (KioskProductNameFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                normalFont1 |= System.Drawing.FontStyle.Italic;
            }
            if (KioskProductNameFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                normalFont1 |= System.Drawing.FontStyle.Strikeout;
            }
            if (KioskProductNameFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                normalFont1 |= System.Drawing.FontStyle.Underline;
            }

            //------------------- Font SalePrice   
            string KioskSalePriceFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontName");
            string KioskSalePriceFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontStyle");
            int KioskSalePriceFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontSize");
            if (KioskSalePriceFontName.ToString().Trim() == "")
            {
                KioskSalePriceFontName = "B Nazanin";
                KioskSalePriceFontStyle = "Bold";
                KioskSalePriceFontSize = 12;
            }
            System.Drawing.FontStyle normalFont2 = System.Drawing.FontStyle.Regular;
            if (KioskSalePriceFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                normalFont2 = System.Drawing.FontStyle.Bold;
            }
            if (KioskSalePriceFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                normalFont2 = System.Drawing.FontStyle.Regular;
            }
            if (KioskSalePriceFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                normalFont2 |= System.Drawing.FontStyle.Italic;
            }

            // The plain sale price is always struck through, whatever the stored style says; this
            // label only stays visible when the product has a discount.
            normalFont2 |= System.Drawing.FontStyle.Strikeout;

            if (KioskSalePriceFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                normalFont2 |= System.Drawing.FontStyle.Underline;
            }

            //------------------- Font SalePriceAfterDiscount   
            string KioskSalePriceAfterDiscountFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontName");
            string KioskSalePriceAfterDiscountFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontStyle");
            int KioskSalePriceAfterDiscountFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontSize");
            if (KioskSalePriceAfterDiscountFontName.ToString().Trim() == "")
            {
                KioskSalePriceAfterDiscountFontName = "B Nazanin";
                KioskSalePriceAfterDiscountFontStyle = "Bold";
                KioskSalePriceAfterDiscountFontSize = 12;
            }
            System.Drawing.FontStyle normalFont3 = System.Drawing.FontStyle.Regular;
            if (KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                normalFont3 = System.Drawing.FontStyle.Bold;
            }
            if (KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                normalFont3 = System.Drawing.FontStyle.Regular;
            }
            if (KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                normalFont3 |= System.Drawing.FontStyle.Italic;
            }
            if (KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                normalFont3 |= System.Drawing.FontStyle.Strikeout;
            }
            if (KioskSalePriceAfterDiscountFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                normalFont3 |= System.Drawing.FontStyle.Underline;
            }


            //----------------------- Set ImagePanel Size
            int KioskProductItemWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh");
            // Zero sizes fall back to a 200 by 280 tile.
            if (KioskProductItemWitdh == 0)
            {
                KioskProductItemWitdh = 200;
            }

            int KioskProductItemHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight");
            if (KioskProductItemHeight == 0)
            {
                KioskProductItemHeight = 280;
            }
            // This is the number of tiles per row. A value of 0 falls back to as many tiles as fit
            // the page width, and at least one.
            int KioskProductItemsTedadSoton = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton");
            if (KioskProductItemsTedadSoton == 0)
            {
                // Example: a page width of 1000 and tile width 200 give (1000 - 20) / 210 = 4
                // tiles per row.
                KioskProductItemsTedadSoton = Math.Max(1, (uiTab_Products.TabPages[0].Width - 20) / (KioskProductItemWitdh + 10));
            }
            
            
            // Old tiles are disposed before clearing, as in CategoryButton_Click.
            DisposeChildControls(uiTab_Products.TabPages[0]);
            uiTab_Products.TabPages[0].Controls.Clear();
            uiTab_Products.TabPages[0].Selected = true;

            // This local list holds the menu's active items in ButtonNo order and hides the field
            // of the same name, so the colour loop just below uses this.myList to reach the menus.
            IList<Rest_ProductMenuItemDTO> myList = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + MyRest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

            for (int i = 0; i < this.myList.Count; i++)
            {
                if (MyRest_ProductMenuId == this.myList[i].Rest_ProductMenuId)
                {
                    // The page takes the selected menu's stored RGB colour; if no menu matches, it
                    // keeps its previous colour.
                    uiTab_Products.TabPages[0].BackColor = System.Drawing.Color.FromArgb(this.myList[i].BackColorR, this.myList[i].BackColorG, this.myList[i].BackColorB);
                    break;
                }
            }

            // Tiles start 20 px in from the left at the top edge of the page.
            int myLeftLocation = 20;
            int myTopLocation = 0;

            for (int i = 0; i < myList.Count; i++)
            {
                // One lookup per tile for the product record that supplies picture, sale price and
                // discount percent.
                Telbelor.Model.Data.Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetById(myList[i].Product_AnbarID);

                KioskForoshItem_UserControl myNewKioskForoshItemPanel;

                myNewKioskForoshItemPanel = new KioskForoshItem_UserControl();



                myNewKioskForoshItemPanel.Size = new System.Drawing.Size(KioskProductItemWitdh, KioskProductItemHeight);

                // The MemoryStream stays open because Image.FromStream needs its source stream for
                // the image's whole lifetime; the image itself is freed later by
                // DisposeChildControls.
                if (myProduct_AnbarDATA.TheProduct.Picture != null)
                {
                    System.IO.MemoryStream myStream1 = new System.IO.MemoryStream(myProduct_AnbarDATA.TheProduct.Picture);
                    myNewKioskForoshItemPanel.pictureBox1.Image = Image.FromStream(myStream1);
                }
                else
                {
                    myNewKioskForoshItemPanel.pictureBox1.Image = null;
                }
                // Picture, name and price labels all get Name = ButtonNo and the same
                // KioskItem_Click handler, so a tap on any part identifies the item through the
                // sender's Name.
                myNewKioskForoshItemPanel.pictureBox1.Name = myList[i].ButtonNo.ToString();

                myNewKioskForoshItemPanel.pictureBox1.Click += new System.EventHandler(KioskItem_Click);

                myNewKioskForoshItemPanel.label_ProductName.Text = myList[i].ProductMinName;
                myNewKioskForoshItemPanel.label_ProductName.Name = myList[i].ButtonNo.ToString();
                myNewKioskForoshItemPanel.label_ProductName.Font = new System.Drawing.Font(KioskProductNameFontName, KioskProductNameFontSize, normalFont1);
                myNewKioskForoshItemPanel.label_ProductName.Click += new System.EventHandler(KioskItem_Click);

                decimal mySalePrice = myProduct_AnbarDATA.TheProduct.SalePrice;
                decimal mySalePriceAfterDiscount = 0;


                // No discount: the struck-through price label is hidden and the name label grows
                // by that label's height to fill the gap, and the shown price is the plain sale
                // price.
                if (myProduct_AnbarDATA.TheProduct.PercentDiscount == 0)
                {
                    myNewKioskForoshItemPanel.label_SalePrice.Visible = false;
                    mySalePriceAfterDiscount = mySalePrice;

                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Text = m_CommonDA.FixedMyNumber(mySalePriceAfterDiscount.ToString());
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Name = myList[i].ButtonNo.ToString();
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Font = new System.Drawing.Font(KioskSalePriceAfterDiscountFontName, KioskSalePriceAfterDiscountFontSize, normalFont3);
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Click += new System.EventHandler(KioskItem_Click);

                    myNewKioskForoshItemPanel.label_ProductName.Height = myNewKioskForoshItemPanel.label_ProductName.Height + myNewKioskForoshItemPanel.label_SalePrice.Height;

                }
                else
                {
                    myNewKioskForoshItemPanel.label_SalePrice.Text = m_CommonDA.FixedMyNumber(mySalePrice.ToString());
                    myNewKioskForoshItemPanel.label_SalePrice.Name = myList[i].ButtonNo.ToString();
                    myNewKioskForoshItemPanel.label_SalePrice.Font = new System.Drawing.Font(KioskSalePriceFontName, KioskSalePriceFontSize, normalFont2);
                    myNewKioskForoshItemPanel.label_SalePrice.Click += new System.EventHandler(KioskItem_Click);


                    // Discounted price is price minus price times percent over 100: 50000 at 10
                    // percent shows 45000 next to the struck 50000.
                    decimal myDiscountAmountsStr = (mySalePrice * myProduct_AnbarDATA.TheProduct.PercentDiscount) / 100;
                    mySalePriceAfterDiscount = mySalePrice - myDiscountAmountsStr;

                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Text = m_CommonDA.FixedMyNumber(mySalePriceAfterDiscount.ToString());
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Name = myList[i].ButtonNo.ToString();
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Font = new System.Drawing.Font(KioskSalePriceAfterDiscountFontName, KioskSalePriceAfterDiscountFontSize, normalFont3);
                    myNewKioskForoshItemPanel.label_SalePriceAfterDiscount.Click += new System.EventHandler(KioskItem_Click);

                }

                myNewKioskForoshItemPanel.Location = new System.Drawing.Point(myLeftLocation, myTopLocation);

                // The next tile goes 10 px to the right of this one.
                myLeftLocation = myLeftLocation +  myNewKioskForoshItemPanel.Size.Width + 10;

                // After every KioskProductItemsTedadSoton tiles, (i + 1) mod n is 0 and the next
                // tile wraps: with n = 4 the fifth tile (i = 4) starts a new row H + 10 px lower.
                int mymod = 0;
                Math.DivRem((i + 1), KioskProductItemsTedadSoton, out mymod);
                if (mymod == 0)
                {
                    // The wrapped x is the page's own Left plus 20, which matches the starting 20
                    // only when the page sits at Left 0.
                    myLeftLocation = uiTab_Products.TabPages[0].Left + 20;
                    myTopLocation = myTopLocation + myNewKioskForoshItemPanel.Size.Height + 10;

                }
            


                uiTab_Products.TabPages[0].Controls.Add(myNewKioskForoshItemPanel);
            }

        }

        /// <summary>
        /// Frees a control tree depth first, so each child's own children are released before the
        /// child itself.
        /// </summary>
        private static void DisposeChildControls(Control parent)
        {
            // Walks backwards because Dispose removes a child from its parent's Controls
            // collection, which would shift the later indexes of a forward walk.
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control child = parent.Controls[i];
                DisposeChildControls(child);
                PictureBox pictureBox = child as PictureBox;
                // The image is detached from the PictureBox before it is disposed, so the control
                // no longer holds a disposed image.
                if (pictureBox != null && pictureBox.Image != null)
                {
                    Image image = pictureBox.Image;
                    pictureBox.Image = null;
                    image.Dispose();
                }
                // A child with no font of its own returns its parent's Font object, so only a
                // different object is disposed and a shared font stays usable for the parent.
                if (!ReferenceEquals(child.Font, parent.Font))
                {
                    child.Font.Dispose();
                }
                child.Dispose();
            }
        }
    }
}
