/*
 * Runs a barcode-driven sales screen in which each Enter in the barcode box sends the trimmed,
 * letter-normalised text to InsertToGridByCode, which turns it into at most one invoice line. That
 * method reads per-PC settings (keyed by host name) and global settings on every call. It picks a
 * parsing route for scale labels, combined scale receipts or plain codes, and resolves the code
 * through product code, alternate code and unit code lookups in that order. A resolved product
 * either adds its quantity to the newest matching grid row or gets a new row with unit list,
 * price, discount and totals, all written through cell column names. The constructor binds the
 * customer list whose record later drives pricing, Load can build tabbed product buttons from the
 * menu tables, and RowPostPaint draws row numbers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using static System.Windows.Forms.MessageBoxButtons;
using static System.Windows.Forms.MessageBoxIcon;
using static System.Windows.Forms.MessageBoxDefaultButton;
using static System.Windows.Forms.MessageBoxOptions;


namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The form keeps one data-access object per table it reads, created once in the constructor
    /// and reused by every scan, plus the per-scan flag fields that decide whether a grid row is
    /// written.
    /// </summary>
    public class MarketSpeedInvoiceForm : Form
    {
        #region Declearation

        /// <summary>
        /// Shared by every not-found branch to play the warning sound.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// Reused for every generated menu button. Each button is added to its tab page before this
        /// field moves to the next one.
        /// </summary>
        System.Windows.Forms.Button b;
        /// <summary>
        /// Read with the trimmed, lower-cased host name as key, so each machine has its own menu,
        /// beep, negative-sale, merge and quantity settings.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Global settings, read by name as ints (GetIdByName), strings or booleans. None is kept
        /// in a field; each use queries again.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Source of the menu tabs; used only while Load builds the menu.
        /// </summary>
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        /// <summary>
        /// Source of the buttons on each tab. Load also uses it to find the product behind each
        /// button for the tooltip.
        /// </summary>
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        /// <summary>
        /// Each product lookup that succeeds ends by fetching the row from GetByAnbarIdProductId.
        /// That row supplies the stock (Exist), the product record and the AnbarId and ProductId
        /// that the grid rows are matched on.
        /// </summary>
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Used only in the constructor, to fill the customer list and load the selected customer.
        /// </summary>
        CustomerDA m_CustomerDA;
        /// <summary>
        /// First step of each code lookup (GetByCodeSearchInSpeedInvoice, tested for null on a
        /// miss). For unit-code hits, GetById is also used to find the product's AnbarId.
        /// </summary>
        ProductDA m_ProductDA;
        /// <summary>
        /// Second lookup step. GetByCode returns an object whose ProductId is 0 when the code is
        /// unknown, and the callers test that rather than null.
        /// </summary>
        ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// Third lookup step; a Pro_UOMId of 0 marks a miss. The merge loop and the new-row step
        /// also read it to find which unit the scanned code names.
        /// </summary>
        Pro_UOMDA m_Pro_UOMDA;
        /// <summary>
        /// Supplies the conversions between Miladi and Shamsi dates and FixedMyNumber, which
        /// formats prices, discount percents and label quantities before they go into cells.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Public. Its theCustomer is set in the constructor from the first listed customer and
        /// read when pricing each new row.
        /// </summary>
        public Telbelor.Model.Data.SpeedInvoiceDATA my_SpeedInvoiceDATA;

        /// <summary>
        /// Set per scan by InsertToGridByCode when the barcode is a combined receipt or scale code.
        /// Any set flag means no product row is added for that scan.
        /// </summary>
        bool _HazGhabzJamFlagCode;
        /// <summary>
        /// Set when the first two characters equal a MizanNetScale ScaleID and that scale receipt
        /// has at least one detail row.
        /// </summary>
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiDIGI;
        /// <summary>
        /// Set when a barcode starting with DIBALJamFlagCode finds one or more DibalScaleSales rows
        /// for today's date.
        /// </summary>
        bool _HasTajmiDIBAL;

        #endregion

        /// <summary>
        /// Loads active customers with Kharid = 1 into the combo and binds the first one.
        /// </summary>
        public MarketSpeedInvoiceForm()
        {
            // Must run first, because every statement below reads or changes controls that it
            // creates.
            InitializeComponent();

            // Starts an empty invoice object. Only its theCustomer is filled here.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CustomerDA = new CustomerDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_CommonDA = new CommonDA();

            // The Peik checkbox and its list are hidden before the form is first shown.
            checkBox_Peik.Visible = false;
            comboBox_Peik.Visible = false;

            var ds = new System.Data.DataSet();
            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            // Binds the table named "Customer" from the returned DataSet, so the query must return
            // its rows under that table name.
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            // ValueMember is set last, so SelectedValue read below is the CustomerId of the first
            // bound row rather than the row object.
            comboBox_Customer.ValueMember = "CustomerId";
            ds = null;
            // SelectedValue is null when no customer rows came back. The fields are then cleared
            // and my_SpeedInvoiceDATA.theCustomer is left as it was.
            if (comboBox_Customer.SelectedValue != null)
            {
                // Loads the full customer record by id. The price step later reads its SellTypeId
                // through my_SpeedInvoiceDATA.
                var theCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                my_SpeedInvoiceDATA.theCustomer = theCustomer;
                // These text boxes only display the customer. The scan and price code reads the
                // customer from my_SpeedInvoiceDATA, not from them.
                textBox_CustomerCode.Text = theCustomer.CustomerCode;
                textBox_Address.Text = theCustomer.Address;
                textBox_OfficeTel.Text = theCustomer.OfficeTel;
                textBox_OfficeMobile.Text = theCustomer.OfficeMobile;
            }
            else
            {
                // Empty strings replace any designer text, so no customer details show when the
                // list is empty.
                textBox_CustomerCode.Text = "";
                textBox_Address.Text = "";
                textBox_OfficeTel.Text = "";
                textBox_OfficeMobile.Text = "";
            }

            // Puts focus in the barcode box so the first scan goes there.
            textBox_Barcode.Select();
        }

        #region EventHandling

        /// <summary>
        /// Builds the product menu only when the per-PC UseMenuInRestInvoice setting is on. Any
        /// exception while building stops it and leaves the tabs and buttons added so far.
        /// </summary>
        private void MarketSpeedInvoiceForm_Load(object sender, EventArgs e)
        {
            // The RFID discount-card field stays visible only when _Kit contains "RFID"
            // (case-sensitive).
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                // The label and its box are hidden together.
                label_RFID.Visible = false;
                textBox_RFID.Visible = false;
            }


            // panel_Tel is hidden on every load, before the menu setting is checked, so it stays
            // hidden whether or not the menu is built.
            panel_Tel.Visible = false;

            // Per-PC settings are keyed by the trimmed, lower-cased host name. When the menu is
            // off, the left panel is collapsed and nothing else below runs.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                // Collapsing Panel1 gives the full width to Panel2, which holds the customer
                // fields, the grid and the totals.
                splitContainer1.Panel1Collapsed = true;
                return;
            }

            // The whole menu build sits inside this try. A failed setting read, a bad color value
            // or a failed product lookup stops it at that point with no message.
            try
            {
                // The four Sarbarg settings style the tab captions. The InRestMenu settings read
                // later style the buttons.
                var _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                var _FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                var _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorSarbarg");
                var _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");

                // An empty font name falls back to size 12, bold, black, ignoring the other three
                // stored values.
                if (_FontName.ToString().Trim() == "")
                {
                    _FontName = "B Nazanin";
                    _FontStyle = "Bold";
                    _FontColor = Color.Black.ToArgb();
                    _FontSize = 12;
                }
                // "regular" is tested after "bold" and resets it, so "Bold Regular" gives Regular.
                // Italic, Strikeout and Underline are OR-ed on, so "Bold Italic" gives Bold |
                // Italic.
                FontStyle newfntStyle = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    newfntStyle = FontStyle.Bold;
                }
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    newfntStyle = FontStyle.Regular;
                }
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    newfntStyle |= FontStyle.Italic;
                }
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    newfntStyle |= FontStyle.Strikeout;
                }
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    newfntStyle |= FontStyle.Underline;
                }
                // The size comes from an integer setting and is used as points. A stored size of 0
                // or less with a non-empty font name makes the Font constructor throw, and the
                // catch ends the build there.
                Font newfnt = new Font(_FontName, _FontSize, newfntStyle);
                // Set on the tab control, so it governs the tab captions. Each button gets its own
                // font below.
                tabControl1.Font = newfnt;

                // Single quotes in the host name are doubled so they stay inside the SQL string
                // literal. Tabs come in TabOrder.
                var dt_tabName = m_Rest_ProductMenuDA.FindDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By TabOrder ");

                // Adds one page per active menu row for this PC, in TabOrder.
                for (int tabi = 0; tabi < dt_tabName.Count; tabi++)
                {
                    // The tab key is Rest_ProductMenuId as a string. The lines below look the page
                    // up by that key, so two menus with the same id would share one page.
                    tabControl1.TabPages.Add(dt_tabName[tabi].Rest_ProductMenuId.ToString(), dt_tabName[tabi].TabName);
                    // AutoScroll lets a page scroll when its buttons reach past its visible area.
                    tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].AutoScroll = true;

                    // Items come back in ButtonNo order, and that order fills the page left to
                    // right, row by row.
                    var dt = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + dt_tabName[tabi].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                    // These settings are read again for every tab, although they do not depend on
                    // the tab.
                    var _FontSize1 = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                    var _FontName1 = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                    var _FontColor1 = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                    var _FontStyle1 = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                    // Width and height are used as pixel sizes for every button on the page.
                    var ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                    var HeightButton = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                    var FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                    // A setting of 0 (none saved) means 3 columns, as the settings page shows it.
                    if (FewCol == 0)
                        FewCol = 3;


                    // Positions start from the page's own Left and Top as reported by the tab
                    // control. Every later button is offset from them.
                    var _LocationX = tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].Left;
                    var _LocationY = tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].Top;
                    // Tab background comes from the menu row's R, G and B values. Color.FromArgb
                    // throws if any of them is outside 0-255.
                    tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].BackColor = System.Drawing.Color.FromArgb(dt_tabName[tabi].BackColorR, dt_tabName[tabi].BackColorG, dt_tabName[tabi].BackColorB);

                    for (int i = 0; i < dt.Count; i++)
                    {
                        // A fresh Button on each pass. The field b only points at the latest one.
                        b = new System.Windows.Forms.Button();
                        b.Cursor = Cursors.Hand;
                        // The button is named after its ButtonNo, the only link from a clicked
                        // button back to its menu item.
                        b.Name = dt[i].ButtonNo.ToString();
                        b.Click += new EventHandler(b_Click);

                        // The same style parsing as for the tabs, repeated per button from the
                        // InRestMenu style string. "bold regular" again ends as Regular.
                        newfntStyle = FontStyle.Regular;
                        if (_FontStyle1.ToLower().IndexOf("bold") >= 0)
                        {
                            newfntStyle = FontStyle.Bold;
                        }
                        if (_FontStyle1.ToLower().IndexOf("regular") >= 0)
                        {
                            newfntStyle = FontStyle.Regular;
                        }
                        if (_FontStyle1.ToLower().IndexOf("italic") >= 0)
                        {
                            newfntStyle |= FontStyle.Italic;
                        }
                        if (_FontStyle1.ToLower().IndexOf("strikeout") >= 0)
                        {
                            newfntStyle |= FontStyle.Strikeout;
                        }
                        if (_FontStyle1.ToLower().IndexOf("underline") >= 0)
                        {
                            newfntStyle |= FontStyle.Underline;
                        }
                        // A new Font object is made for each button, although its inputs do not
                        // change within a page.
                        newfnt = new Font(_FontName1, _FontSize1, newfntStyle);
                        b.Font = newfnt;
                        // The color setting is a packed ARGB integer of the kind Color.ToArgb
                        // returns, so its alpha byte counts too.
                        b.ForeColor = Color.FromArgb(_FontColor1);
                        // Size comes straight from the two settings, with no minimum applied.
                        b.Size = (new System.Drawing.Size(ButtonWitdh, HeightButton));


                        b.Location = (new System.Drawing.Point(_LocationX, _LocationY));
                        // Uses GDI+ text rendering, as the designer-made controls of this form
                        // also do.
                        b.UseCompatibleTextRendering = true;
                        // The caption is the menu item's ProductMinName. The full product name
                        // appears only in the tooltip.
                        b.Text = dt[i].ProductMinName;
                        b.UseVisualStyleBackColor = true;
                        // Each button's tooltip comes from the product of the menu item found by
                        // menu id and ButtonNo. A product with an empty code shows the name only.
                        var TheRest_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(dt_tabName[tabi].Rest_ProductMenuId, dt[i].ButtonNo);
                        // Two more queries per button: the item by menu id and ButtonNo, then its
                        // Product_Anbar row and that row's product.
                        var thePro = m_Product_AnbarDA.GetById(TheRest_ProductMenuItemDATA.Product_AnbarID).TheProduct;
                        var _ProName = thePro.ProductName;
                        var _ProCode = thePro.ProductCode;

                        // A null ProductCode is not equal to "" and takes the else branch, where
                        // string concatenation shows it as empty.
                        if (_ProCode == "")
                        {
                            toolTip1.SetToolTip(b, "نام : " + _ProName);
                        }
                        else
                        {
                            toolTip1.SetToolTip(b, "نام : " + _ProName + "\n  كد : " + _ProCode);
                        }
                        // The button joins the page found by its id key. From here the page holds
                        // it in its Controls and disposes it with itself.
                        tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].Controls.Add(b);

                        // Grid layout: each button moves right by its width + 3. After every
                        // FewCol buttons, X returns to the page's Left and Y moves down by height
                        // + 3. With FewCol 4 and width 100, buttons 0-3 sit at Left, +103, +206
                        // and +309, and button 4 starts the next row.
                        _LocationX = _LocationX + (b.Size.Width + 3);

                        var remainderOfDv1 = 0;
                        // DivRem takes i + 1, the count of buttons placed so far, so the row break
                        // comes after the FewCol-th button rather than before the first.
                        Math.DivRem((i + 1), FewCol, out remainderOfDv1);
                        if (remainderOfDv1 == 0)
                        {
                            _LocationX = tabControl1.TabPages[dt_tabName[tabi].Rest_ProductMenuId.ToString()].Left;
                            _LocationY = _LocationY + (b.Size.Height + 3);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        void b_Click(object sender, EventArgs e)
        {
        }
        private void textBox_Barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Maps the Persian yeh and keheh to the Arabic yeh and kaf, so codes are compared in one
        /// spelling.
        /// </summary>
        string SafeFarsiStr(string input)
        {
            // Only these two letters change. Digits, Latin letters and every other character pass
            // through unchanged, so purely numeric barcodes are unaffected.
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }
        /// <summary>
        /// Resolves a scanned code to a product in a store (Product_AnbarDATA) and then merges it
        /// into an existing row or adds a new one. Each lookup tries the product code first, then
        /// alternate codes in ProductCode, then unit codes in Pro_UOM. When all three miss, the
        /// method returns without changing the grid.
        /// </summary>
        private void InsertToGridByCode(string _BarCode)
        {
            // Starts as an empty unit. Routes that resolve the code before the unit lookup leave
            // it empty, and the new-row step treats that as no unit override.
            var theUOM = new Pro_UOMDATA();

            // All eight settings are read at the start of every call instead of being kept in
            // fields.
            var UseBarcodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            var UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            var FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            // VaznFlagCode and FewFlagCode are compared with the first two characters of the
            // barcode, so each is a two-character prefix.
            var VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            var UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            var UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            var DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            var GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            // These fields persist between scans, so they are cleared first. A flag left over from
            // the previous barcode would skip this barcode's insert.
            _HasTajmiDIGI = false;
            _HasTajmiDIBAL = false;
            _HasTajmiDIGI_MizanNet = false;
            _HazGhabzJamFlagCode = false;


            // Filled by whichever lookup succeeds below. The combined-code routes leave them as
            // created and skip the row step.
            var theProduct = new ProductData();
            var theProductAnbarDATA = new Product_AnbarDATA();

            // With the per-PC UseBarcodeReader setting off, scale labels and combined codes are
            // never parsed, and the whole text is looked up as one code.
            if (UseBarcodeReader)
            {
                // This check runs before the length test below, so a combined receipt code can be
                // any length above 2. A remainder after the two-character flag that does not parse
                // as an int leaves the flag false.
                if (_BarCode.Length > 2 && SplashForm._Kit.IndexOf("Ghabz") > 0 && _BarCode.Substring(0, 2) == GhabzJamFlagCode)
                {
                    // The receipt id is the text after the two-character flag. For the flag
                    // followed by 457, receipt 457 is looked up. For the flag followed by letters,
                    // TryParse fails and GetById is never called.
                    var theGhabzDA = new GhabzDA(); int theGhabzId; var theGhabzDATA = int.TryParse(_BarCode.Substring(2), out theGhabzId) ? theGhabzDA.GetById(theGhabzId) : null;
                    // A found receipt marks the scan as a combined receipt, so no product row is
                    // added for it.
                    if (theGhabzDATA != null) _HazGhabzJamFlagCode = true;
                    else _HazGhabzJamFlagCode = false;
                }

                // An unknown receipt id leaves the flag false, and the barcode is then handled as
                // an ordinary product code.
                if (_HazGhabzJamFlagCode == false)
                {
                    // Codes shorter than 12 characters skip all scale-label parsing and are looked
                    // up whole.
                    if (_BarCode.Length >= 12)
                    {
                        // UseDijiBarCode turns on scale-label parsing. With it off, codes of 12 or
                        // more characters are looked up whole.
                        if (UseDijiBarCode)
                        {
                            // Scale label layout: chars 0-1 hold the flag, chars 2-6 the
                            // five-character product code, and chars 7-11 a five-digit quantity.
                            // The lookups below use only the code part, but the unit lookup still
                            // uses the whole barcode.
                            if (_BarCode.Substring(0, 2) == VaznFlagCode || _BarCode.Substring(0, 2) == FewFlagCode)
                            {
                                // The five characters after the flag are the product code. For a
                                // label made of the flag, 01234 and 05000, product code 01234 is
                                // searched.
                                theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice((_BarCode.Substring(2, 5)));
                                if (theProduct == null)
                                {
                                    // Alternate codes are searched with the same five-character
                                    // part.
                                    var _theProductCodeDATA = m_ProductCodeDA.GetByCode((_BarCode.Substring(2, 5)));
                                    // Found only as an alternate code. ProductCode on the loaded
                                    // product is overwritten with the scanned code part, so the
                                    // grid shows what was scanned.
                                    if (_theProductCodeDATA.ProductId == 0)
                                    {
                                        theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                        // A Pro_UOMId of 0 means the whole label text is not a
                                        // unit code either, so the code is unknown.
                                        if (theUOM.Pro_UOMId == 0)
                                        {
                                            // Unknown code: the per-PC SystemBeep setting plays
                                            // urgent.wav from the Options folder, and any playback
                                            // failure is ignored.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    // Play loads the file and then plays it on a
                                                    // separate thread, so the message box below can open
                                                    // while the sound is still playing.
                                                    Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }
                                            // Only users with NewProduct1 or SuperVisor, and only
                                            // with ShowNewProductInInvoice on, are offered the
                                            // quick-define form. Either answer ends the scan
                                            // without the plain not-found message.
                                            if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    // The Yes/No question comes from MsgBox with custom
                                                    // button captions and right-to-left reading order.
                                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                                    {
                                                        // Opens the quick-define form modally with only the
                                                        // five-character code part, so a product defined
                                                        // from a label gets the code the label carries. The
                                                        // scan is not retried afterwards. This local b hides
                                                        // the form's b field inside this block.
                                                        var b = new ProductQuikeDefineForm((_BarCode.Substring(2, 5)));
                                                        b.ShowDialog();
                                                    }
                                                    return;
                                                }
                                            }
                                            // Reached by users without either right, or when
                                            // ShowNewProductInInvoice is off. The scan ends with
                                            // no grid change.
                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                            return;
                                        }
                                        else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                                    }
                                    else
                                    {
                                        // The Product_Anbar row is chosen by the alternate-code
                                        // record's own AnbarId and ProductId.
                                        theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                        theProductAnbarDATA.TheProduct.ProductCode = _BarCode.Substring(2, 5);
                                    }
                                }
                                else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                            }
                            else if (UseTajmiOfDIGI || UseTajmiOfDIBAL)
                            {
                                // Runs only when the first two characters differ from
                                // DIBALJamFlagCode. A barcode carrying that flag goes to the next
                                // branch even when UseTajmiOfDIGI is also on.
                                if (UseTajmiOfDIGI && _BarCode.Substring(0, 2) != DIBALJamFlagCode)
                                {
                                    // Becomes true on the first scale whose ScaleID text equals
                                    // the first two characters, and the loop stops there.
                                    var _flag = false;
                                    // The scale list is fetched again on each scan that reaches
                                    // this branch.
                                    var MizanNetScaleDA = new MizanNetScaleDA(); var theMizanNetScaleDA = MizanNetScaleDA.FindDTO("");
                                    // The first two characters must equal some ScaleID in
                                    // MizanNetScale. If no scale matches, the barcode is treated
                                    // as a plain product code in the else branch.
                                    for (int _i = 0; _i < theMizanNetScaleDA.Count; _i++) { if (_BarCode.Substring(0, 2) == theMizanNetScaleDA[_i].ScaleID.ToString()) { _flag = true; break; } }

                                    // A matched scale id means the barcode names a scale receipt,
                                    // not a product.
                                    if (_flag)
                                    {
                                        var theMizanNetTotalDA = new MizanNetTotalDA();
                                        // Scale id is chars 0-1 and receipt number is chars 2-6.
                                        // Convert.ToInt32 throws FormatException on non-digits,
                                        // and these two lines are outside the try below.
                                        var _ScaleId = Convert.ToInt32(_BarCode.Substring(0, 2));
                                        var _RecieptNo = Convert.ToInt32(_BarCode.Substring(2, 5));
                                        try
                                        {
                                            // The scale id and receipt number together pick one
                                            // total row. For "07" followed by "00123", scale 7 and
                                            // receipt 123 are looked up.
                                            var theMizanNetTotalDATA = theMizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleId, _RecieptNo);
                                            // The receipt counts as combined only if it has detail
                                            // rows.
                                            if (theMizanNetTotalDATA != null)
                                            {
                                                if (theMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                {
                                                    _HasTajmiDIGI_MizanNet = true;
                                                }
                                            }
                                            else
                                            {
                                                // A missing receipt shows the scale-table message
                                                // and ends the scan without a row.
                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", "تایید", "", "", OK, Hand, Button1);
                                                return;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Lookup errors show only the exception text in a
                                            // standard MessageBox and end the scan.
                                            System.Windows.Forms.MessageBox.Show(ex.Message);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // No scale matched, so the whole barcode goes through the
                                        // same three-step lookup used for plain codes.
                                        theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice(_BarCode);
                                        if (theProduct == null)
                                        {
                                            var _theProductCodeDATA = m_ProductCodeDA.GetByCode(_BarCode);
                                            if (_theProductCodeDATA.ProductId == 0)
                                            {
                                                theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                                if (theUOM.Pro_UOMId == 0)
                                                {
                                                    // The same not-found handling as in the label
                                                    // branch, except that the quick-define form receives
                                                    // the whole barcode.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                        }
                                                    }
                                                    if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                                            {
                                                                var b = new ProductQuikeDefineForm(_BarCode);
                                                                b.ShowDialog();
                                                            }
                                                            return;
                                                        }
                                                    }
                                                    MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                                    return;
                                                }
                                                else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                                            }
                                            else
                                            {
                                                theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                                theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                                            }
                                        }
                                        else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                                    }
                                }
                                else if (_BarCode.Substring(0, 2) == DIBALJamFlagCode)
                                {
                                    // The combined scale feature needs "dibal" in _Kit. The match
                                    // is case-sensitive, so "Dibal" does not qualify.
                                    if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                    {
                                        var DibalScaleSalesDA = new DibalScaleSalesDA();
                                        // Receipt number is chars 11-14 and scale number is chars
                                        // 15-17, so this branch needs a barcode of at least 18
                                        // characters. A shorter one makes Substring throw
                                        // ArgumentOutOfRangeException, which the catch below shows
                                        // as a message.
                                        try
                                        {
                                            var _RecieptNo = Convert.ToInt32(_BarCode.Substring(11, 4));
                                            var _ScaleNo = Convert.ToInt32(_BarCode.Substring(15, 3));
                                            // The sale is looked up under today's date with its first
                                            // two characters dropped. A scale receipt stored under any
                                            // other day is never matched.
                                            var _ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

                                            var theDibalScaleSalesDATA = DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNo, _RecieptNo, _ShamsiDate);
                                            // Any exception from the sales lookup is shown as a
                                            // plain message box and ends the scan.
                                            if (theDibalScaleSalesDATA.Count > 0)
                                            {
                                                // One or more sales rows mark the scan as combined,
                                                // so no product row is added.
                                                _HasTajmiDIBAL = true;
                                            }
                                            else
                                            {
                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو همان شماره ترازو می باشد", " ", "تایید", "", "", OK, Hand, Button1);
                                                return;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            System.Windows.Forms.MessageBox.Show(ex.Message);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Without the kit, the scan ends with this message even
                                        // though a combined-scale setting is on.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه سامانه خریداری نمایید.", " ", "تایید", "", "", OK, Exclamation, Button1);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached with UseTajmiOfDIGI off, so only UseTajmiOfDIBAL is
                                    // on, and with a first pair that is not DIBALJamFlagCode. The
                                    // code is looked up whole.
                                    theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice(_BarCode);
                                    if (theProduct == null)
                                    {
                                        var _theProductCodeDATA = m_ProductCodeDA.GetByCode(_BarCode);
                                        if (_theProductCodeDATA.ProductId == 0)
                                        {
                                            theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                            if (theUOM.Pro_UOMId == 0)
                                            {
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                                        {
                                                            var b = new ProductQuikeDefineForm(_BarCode);
                                                            b.ShowDialog();
                                                        }
                                                        return;
                                                    }
                                                }
                                                MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                                return;
                                            }
                                            else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                                        }
                                        else
                                        {
                                            theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                            theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                                        }
                                    }
                                    else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                                }
                            }
                            else
                            {
                                // Reached with scale labels on, a prefix that is neither the
                                // weight flag nor the count flag, and both combined-scale settings
                                // off. The whole code is looked up.
                                theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice((_BarCode));
                                if (theProduct == null)
                                {
                                    var _theProductCodeDATA = m_ProductCodeDA.GetByCode((_BarCode));
                                    if (_theProductCodeDATA.ProductId == 0)
                                    {
                                        theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                        if (theUOM.Pro_UOMId == 0)
                                        {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }
                                            if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                                    {
                                                        var b = new ProductQuikeDefineForm((_BarCode));
                                                        b.ShowDialog();
                                                    }
                                                    return;
                                                }
                                            }
                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                            return;
                                        }
                                        else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                                    }
                                    else
                                    {
                                        theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                        theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                                    }
                                }
                                else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                            }
                        }
                        else
                        {
                            // Scale labels off: a code of 12 or more characters is looked up
                            // whole, the same as a short one.
                            theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice((_BarCode));
                            if (theProduct == null)
                            {
                                var _theProductCodeDATA = m_ProductCodeDA.GetByCode((_BarCode));
                                if (_theProductCodeDATA.ProductId == 0)
                                {
                                    theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                    if (theUOM.Pro_UOMId == 0)
                                    {
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                        if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                                {
                                                    var b = new ProductQuikeDefineForm((_BarCode));
                                                    b.ShowDialog();
                                                }
                                                return;
                                            }
                                        }
                                        MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                        return;
                                    }
                                    else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                                }
                                else
                                {
                                    theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                    theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                                }
                            }
                            else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                        }

                    }
                    else
                    {
                        // Codes under 12 characters never carry label fields, so the whole text is
                        // the code.
                        theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice(_BarCode);
                        if (theProduct == null)
                        {
                            var _theProductCodeDATA = m_ProductCodeDA.GetByCode(_BarCode);
                            if (_theProductCodeDATA.ProductId == 0)
                            {
                                theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                                if (theUOM.Pro_UOMId == 0)
                                {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                        {
                                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                            {
                                                var b = new ProductQuikeDefineForm(_BarCode);
                                                b.ShowDialog();
                                            }
                                            return;
                                        }
                                    }
                                    MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                                    return;
                                }
                                else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                            }
                            else
                            {
                                theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                                theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                            }
                        }
                        else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
                    }
                }
            }
            else
            {
                // Reader mode off: no prefix is examined, not even the combined receipt flag.
                theProduct = m_ProductDA.GetByCodeSearchInSpeedInvoice(_BarCode);
                if (theProduct == null)
                {
                    var _theProductCodeDATA = m_ProductCodeDA.GetByCode(_BarCode);
                    if (_theProductCodeDATA.ProductId == 0)
                    {
                        theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                        if (theUOM.Pro_UOMId == 0)
                        {
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                            {
                                try
                                {
                                    Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            if (HomePage.CurrentUser_Data.NewProduct1 || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                {
                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", "بله", "خیر", "", YesNo, Exclamation, Button1, RightAlign | RtlReading) == DialogResult.Yes)
                                    {
                                        var b = new ProductQuikeDefineForm(_BarCode);
                                        b.ShowDialog();
                                    }
                                    return;
                                }
                            }
                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                            return;
                        }
                        else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(theUOM.ProductId).AnbarId, theUOM.ProductId);
                    }
                    else
                    {
                        theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(_theProductCodeDATA.AnbarId, _theProductCodeDATA.ProductId);
                        theProductAnbarDATA.TheProduct.ProductCode = _BarCode;
                    }
                }
                else theProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(theProduct.AnbarId, theProduct.ProductId);
            }

            // Row insertion runs only when no combined scale or receipt code was recognised above.
            // When one was recognised, the method ends without touching the grid.
            if (_HasTajmiDIGI == false && _HasTajmiDIBAL == false && _HasTajmiDIGI_MizanNet == false && _HazGhabzJamFlagCode == false)
            {
                // Unless the per-PC NegativeSale setting is on, a product with zero or negative
                // stock (Exist <= 0) is refused before any row is touched.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {
                    // Exist is the quantity on the Product_Anbar row chosen above, so stock is
                    // checked for that AnbarId only.
                    if (theProductAnbarDATA.Exist <= 0)
                    {
                        MsgBox.ShowMessage(0, "مقدار کالا در انبار منفی می باشد", "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                        return;
                    }
                }
                // Inactive products are refused even when stock allows the sale.
                if (!theProductAnbarDATA.TheProduct.IsActive)
                {
                    // The message ends with the product name on a new line.
                    MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + theProductAnbarDATA.TheProduct.ProductName, "اخطار", "تائید", "", "", OK, Exclamation, Button1, RightAlign | RtlReading);
                    return;
                }
                // Stays true unless the loop below merges the scan into an existing row.
                var inserNewRow = true;
                // With SumTekrariInOwnRow off, every scan of the same product adds its own row.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                {
                    // Scans from the last row up, so a scan is merged into the newest matching
                    // row. A row matches on AnbarId, ProductId and unit.
                    for (int ii = dataGridView1.Rows.Count; ii > 0; ii--)
                    {
                        // The hidden id cells are converted with Convert.ToInt32. An empty cell
                        // (null) gives 0, which does not equal a real id.
                        var _sAnbarId = Convert.ToInt32(dataGridView1.Rows[ii - 1].Cells["AnbarId"].Value);
                        var _sProductId = Convert.ToInt32(dataGridView1.Rows[ii - 1].Cells["ProductId"].Value);
                        var _sUOMId = Convert.ToInt32(dataGridView1.Rows[ii - 1].Cells["UOMId"].Value);
                        // The unit lookup below is repeated for every row visited. Its result
                        // depends only on the barcode.
                        var _UOMId = theProductAnbarDATA.TheProduct.UOMId;

                        // The unit to match is the product's base UOMId. If the barcode is a
                        // Pro_UOM code of this same product, that unit's UOMId is used instead, so
                        // a pack and a single item stay on separate rows.
                        theUOM = m_Pro_UOMDA.GetByCode(_BarCode);
                        if (theProductAnbarDATA.ProductId != theUOM.ProductId) theUOM = new Pro_UOMDATA();
                        if (theUOM.Pro_UOMId != 0) _UOMId = theUOM.UOMId;

                        if (theProductAnbarDATA.AnbarId == _sAnbarId && theProductAnbarDATA.ProductId == _sProductId && _UOMId == _sUOMId)
                        {
                            //sumTekrariInOneRowSTART
                            var _sFew = Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["Few"].Value.ToString()).Replace('/', '.'));

                            if (_BarCode.Length >= 12)
                            {
                                if (UseDijiBarCode)
                                {
                                    // A weight label adds its weight to the row. For example, Few
                                    // 1.25 plus label quantity 00750 gives 1.25 + 0.75 = 2.0.
                                    // Every other barcode adds 1.
                                    if (_BarCode.Substring(0, 2) == VaznFlagCode)
                                    {
                                        var _TmpFew = _BarCode.Trim().Substring(7, 5); decimal _TakmilVaznForDijiBarcode = Convert.ToDecimal(_TmpFew) / 1000;
                                        _TakmilVaznForDijiBarcode = _TakmilVaznForDijiBarcode + _sFew;

                                        // The summed weight goes through FixedMyNumber before it
                                        // is stored, as the weight of a new row does.
                                        dataGridView1.Rows[ii - 1].Cells["Few"].Value = m_CommonDA.FixedMyNumber((_TakmilVaznForDijiBarcode).ToString());
                                    }
                                    else dataGridView1.Rows[ii - 1].Cells["Few"].Value = ++_sFew;
                                }
                                else dataGridView1.Rows[ii - 1].Cells["Few"].Value = ++_sFew;
                            }
                            else dataGridView1.Rows[ii - 1].Cells["Few"].Value = ++_sFew;
                            // Totals are rebuilt from the merged quantity. For example, Few 2,
                            // Price 50000 and 10% discount give SubTotal 100000, DiscountValue
                            // 10000 and TotalPrice 90000.
                            dataGridView1.Rows[ii - 1].Cells["SubTotalPrice"].Value = Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["Few"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["Price"].Value.ToString()).Replace('/', '.'));

                            dataGridView1.Rows[ii - 1].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                            dataGridView1.Rows[ii - 1].Cells["TotalPrice"].Value = Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) - Convert.ToDecimal((dataGridView1.Rows[ii - 1].Cells["DiscountValue"].Value.ToString()).Replace('/', '.'));
                            //sumTekrariInOneRowEND
                            inserNewRow = false;
                            // Stops at the first match found from the bottom, so older duplicate
                            // rows are left unchanged.
                            break;
                        }
                    }
                }

                // Captured before Rows.Add, so it is the index of the row about to be added. This
                // holds because AllowUserToAddRows is false, so the grid has no trailing
                // placeholder row.
                var NewInsLocation = this.dataGridView1.Rows.Count;

                //NewRow------------------------------------
                if (inserNewRow)
                {
                    // Rows.Add appends one empty row at NewInsLocation, and every cell below is
                    // filled through that index.
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[NewInsLocation].Cells["ProductId"].Value = theProductAnbarDATA.ProductId;
                    var theAnbar = m_ProductDA.GetById(theProductAnbarDATA.ProductId);
                    // The AnbarId cell comes from the product record. Later scans compare it with
                    // the Product_Anbar row's AnbarId when merging.
                    dataGridView1.Rows[NewInsLocation].Cells["AnbarId"].Value = theProductAnbarDATA.TheProduct.AnbarId;
                    // 1 for the base unit. A unit code later replaces it with that unit's
                    // ConvertionFactor.
                    dataGridView1.Rows[NewInsLocation].Cells["FewInUOM"].Value = 1;
                    // A ComboBox that is never shown collects the names: first the base unit, then
                    // every Pro_UOM unit of the product. For a product with two extra units, the
                    // list holds three names, base first.
                    var l = new ComboBox();
                    l.Items.Add(theProductAnbarDATA.TheProduct.theUOM.UOMName);
                    var pro_UOMDA = new Pro_UOMDA();
                    // The int ProductId is concatenated into the filter text, as in the other
                    // FindDTO calls.
                    var theUOMs = pro_UOMDA.FindDTO(" where ProductId=" + theProductAnbarDATA.TheProduct.ProductId);
                    for (int kj = 0; kj < theUOMs.Count; kj++)
                    {
                        l.Items.Add(theUOMs[kj].UOMName);
                    }
                    ((DataGridViewComboBoxCell)dataGridView1.Rows[NewInsLocation].Cells["UOMName"]).DataSource = l.Items;
                    // The base unit and the current unit both start as the product's UOMId. A unit
                    // code changes only UOMId.
                    dataGridView1.Rows[NewInsLocation].Cells["BaseUOMId"].Value = theProductAnbarDATA.TheProduct.UOMId;
                    dataGridView1.Rows[NewInsLocation].Cells["BaseUOMName"].Value = theProductAnbarDATA.TheProduct.theUOM.UOMName;
                    dataGridView1.Rows[NewInsLocation].Cells["UOMId"].Value = theProductAnbarDATA.TheProduct.UOMId;
                    // Set here on every route. The label branches and the unit override below may
                    // overwrite it.
                    dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = theProductAnbarDATA.TheProduct.ProductCode;
                    dataGridView1.Rows[NewInsLocation].Cells["ProductName"].Value = theProductAnbarDATA.TheProduct.ProductName;

                    if (_BarCode.Length >= 12)
                    {
                        if (UseDijiBarCode)
                        {
                            // Weight label: chars 7-11 are divided by 1000 to give the quantity,
                            // and chars 2-6 are shown as the code. For example, "FF01234" +
                            // "01250" gives Few 1.25 and code "01234".
                            if (_BarCode.Substring(0, 2) == VaznFlagCode)
                            {
                                var _TmpFew = _BarCode.Trim().Substring(7, 5);
                                dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = m_CommonDA.FixedMyNumber((Convert.ToDecimal(_BarCode.Trim().Substring(7, 5)) / 1000).ToString());
                                dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = _BarCode.Trim().Substring(2, 5);
                            }
                            else if (_BarCode.Substring(0, 2) == FewFlagCode)
                            {
                                var _TmpFew = _BarCode.Trim().Substring(7, 5);
                                // Count label: chars 7-11 go to FixedMyNumber with no division,
                                // unlike the weight label's division by 1000.
                                dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = m_CommonDA.FixedMyNumber(_BarCode.Trim().Substring(7, 5));
                                // Count labels also show the five-character code part as the
                                // product code.
                                dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = _BarCode.Trim().Substring(2, 5);
                            }
                            else
                            {
                                // Quantity is 1 when the per-PC FewOneAtInvoice setting is on or
                                // the product's Model is "#*Not_Article*#". Otherwise the row
                                // starts with the product's whole stock quantity (Exist).
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || theProductAnbarDATA.TheProduct.Model == "#*Not_Article*#")
                                {
                                    dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = 1;
                                }
                                else dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.Exist.ToString());
                                dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = theProductAnbarDATA.TheProduct.ProductCode;
                            }
                        }
                        else
                        {
                            // Scale labels off: the quantity rule is the same as for labels
                            // without a flag.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || theProductAnbarDATA.TheProduct.Model == "#*Not_Article*#")
                            {
                                dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = 1;
                            }
                            else dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.Exist.ToString());
                            dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = theProductAnbarDATA.TheProduct.ProductCode;
                        }
                    }
                    else
                    {
                        // The same quantity rule applies to codes under 12 characters.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || theProductAnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = 1;
                        }
                        else dataGridView1.Rows[NewInsLocation].Cells["Few"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.Exist.ToString());
                        dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = theProductAnbarDATA.TheProduct.ProductCode;
                    }

                    // The base unit name is the first item in this cell's list, so the combo cell
                    // has a matching choice to display.
                    dataGridView1.Rows[NewInsLocation].Cells["UOMName"].Value = theProductAnbarDATA.TheProduct.theUOM.UOMName;

                    // Holds the price chosen by the rules below. The seasonal price bands compare
                    // against this value.
                    var _Price = 0.0M;
                    // With LastPriceForForosh off, a customer whose SellTypeId is not 1 gets the
                    // Pro_SellType price for that sell type. Sell type 1 gets the discounted sale
                    // price when it is enabled and above 0, otherwise SalePrice.
                    if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                    {
                        // Reads my_SpeedInvoiceDATA.theCustomer, which the constructor sets only
                        // when the customer list had a selected value.
                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                        {
                            // Sell types other than 1 read a per-product price row for that type.
                            var aPro_SellTypeDA = new Pro_SellTypeDA();
                            var aPro_SellTypeDATA = aPro_SellTypeDA.GetByProductId_SellTypeId(theProductAnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                            _Price = aPro_SellTypeDATA.Price;
                        }
                        else
                        {
                            // The discounted price needs both the flag and a price above 0. With
                            // the flag set and SalePriceWithDiscount 0, SalePrice is used.
                            if (theProductAnbarDATA.TheProduct.IsSaleWithDiscount && theProductAnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                            {
                                _Price = theProductAnbarDATA.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                _Price = theProductAnbarDATA.TheProduct.SalePrice;
                            }
                        }
                    }
                    else
                    {
                        // With LastPriceForForosh on, the discounted sale price still wins when it
                        // is enabled and above 0. Otherwise LastSalePrice is used.
                        if (theProductAnbarDATA.TheProduct.IsSaleWithDiscount && theProductAnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                        {
                            _Price = theProductAnbarDATA.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            _Price = theProductAnbarDATA.TheProduct.LastSalePrice;
                        }
                    }
                    // The chosen price is formatted by FixedMyNumber before it is stored.
                    dataGridView1.Rows[NewInsLocation].Cells["Price"].Value = m_CommonDA.FixedMyNumber(_Price.ToString());
                    //pro_UOM
                    if (theProductAnbarDATA.ProductId != theUOM.ProductId) theUOM = new Pro_UOMDATA();
                    // A unit barcode of this product overrides the code, unit, FewInUOM (the
                    // unit's ConvertionFactor) and Price. _Price keeps the price chosen above, and
                    // the seasonal price-range checks below compare that value, not this unit
                    // price.
                    if (theUOM.Pro_UOMId > 0)
                    {
                        dataGridView1.Rows[NewInsLocation].Cells["ProductCode"].Value = theUOM.ProductCode;
                        dataGridView1.Rows[NewInsLocation].Cells["UOMId"].Value = theUOM.UOMId;
                        dataGridView1.Rows[NewInsLocation].Cells["UOMName"].Value = theUOM.TheUOM.UOMName;
                        dataGridView1.Rows[NewInsLocation].Cells["FewInUOM"].Value = m_CommonDA.FixedMyNumber(theUOM.ConvertionFactor.ToString());
                        dataGridView1.Rows[NewInsLocation].Cells["Price"].Value = m_CommonDA.FixedMyNumber(theUOM.SalePrice.ToString());
                    }
                    // SubTotal is computed after the unit override, so it uses the unit price when
                    // one applies.
                    dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["Few"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["Price"].Value.ToString()).Replace('/', '.'));

                    // TakhfifMoredi takes precedence over IsDiscountDate. With it on, only the
                    // product's own PercentDiscount is used and seasonal rules are never read.
                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                    {
                        // With TakhfifMoredi on, the product's PercentDiscount goes into the cell.
                        // SubTotal 80000 at 5 percent gives DiscountValue 4000.
                        dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.TheProduct.PercentDiscount.ToString());
                        // Despite its name, _sDiscountValue holds the SubTotalPrice read back from
                        // the cell.
                        var _sDiscountValue = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.'));
                        var _DiscountPercent = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.'));
                        dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = _sDiscountValue * _DiscountPercent / 100;
                    }
                    else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                    {
                        // Runs only with TakhfifMoredi off and IsDiscountDate on.
                        var aDiscountInSeasons_DA = new DiscountInSeasonsDA();
                        // Today as a Shamsi date, converted back to Miladi below for the query.
                        var _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        // Fetches the active seasonal discounts whose FromDate..ToDate range
                        // contains today, both ends inclusive. Today is converted to Shamsi and
                        // back, and sent as yyyyMMdd in the invariant culture.
                        var aDiscountInSeasons = aDiscountInSeasons_DA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                        // Set by the first rule that applies, and it ends the rule loop.
                        var _flagSetDiscount = false;
                        // Rules are tried in the order FindDTO returns them, because the query has
                        // no ORDER BY. The first rule that sets a discount wins and the loop
                        // stops.
                        for (int i = 0; i < aDiscountInSeasons.Count; i++)
                        {
                            // Each listed rule is fetched again by its DiscountId, and a null
                            // result skips it.
                            var aDiscountInSeasons1 = aDiscountInSeasons_DA.GetById(aDiscountInSeasons[i].DiscountId);
                            if (aDiscountInSeasons1 != null)
                            {
                                //0  گروه
                                //1  زیرگروه
                                //2  کالا
                                //3  قیمت فروش
                                switch (aDiscountInSeasons1.DiscountType)
                                {
                                    // DiscountType 0 matches the product's main group, 1 its sub
                                    // group, 2 the product itself, and 3 any product.
                                    case 0://گروه
                                        // Matches the main group, reached through the product's
                                        // sub group.
                                        if (aDiscountInSeasons1.DiscountTypeValue == theProductAnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                        {
                                            // With DiscountBySalePrice off, the percent applies to
                                            // any matching product, whatever its price.
                                            if (!aDiscountInSeasons1.DiscountBySalePrice)
                                            {
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                            else if (_Price >= aDiscountInSeasons1.SalePriceLowerChecker && _Price < aDiscountInSeasons1.SalePriceUpperChecker)
                                            {
                                                // The price band includes its lower bound and
                                                // excludes its upper one. With bounds 100000 and
                                                // 200000, a price of 100000 qualifies and 200000
                                                // does not.
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                        }
                                        break;
                                    case 1://زیرگروه
                                        // Matches the product's sub group id.
                                        if (aDiscountInSeasons1.DiscountTypeValue == theProductAnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                        {
                                            if (!aDiscountInSeasons1.DiscountBySalePrice)
                                            {
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                            else if (_Price >= aDiscountInSeasons1.SalePriceLowerChecker && _Price < aDiscountInSeasons1.SalePriceUpperChecker)
                                            {
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                        }
                                        break;

                                    case 2://کالا
                                        // Matches the product id itself.
                                        if (aDiscountInSeasons1.DiscountTypeValue == theProductAnbarDATA.TheProduct.ProductId)
                                        {
                                            if (!aDiscountInSeasons1.DiscountBySalePrice)
                                            {
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                            else if (_Price >= aDiscountInSeasons1.SalePriceLowerChecker && _Price < aDiscountInSeasons1.SalePriceUpperChecker)
                                            {
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                                dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                                _flagSetDiscount = true;
                                            }
                                        }
                                        break;

                                    case 3://قیمت فروش
                                        // Type 3 has no id test, so it can apply to any product,
                                        // either directly or through the price band.
                                        if (!aDiscountInSeasons1.DiscountBySalePrice)
                                        {
                                            dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                            dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                            _flagSetDiscount = true;
                                        }
                                        else if (_Price >= aDiscountInSeasons1.SalePriceLowerChecker && _Price < aDiscountInSeasons1.SalePriceUpperChecker)
                                        {
                                            dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(aDiscountInSeasons1.DiscountPercent.ToString());
                                            dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                                            _flagSetDiscount = true;
                                        }
                                        break;
                                }
                            }
                            // A rule whose id or band did not match leaves the flag false, and the
                            // next rule is tried.
                            if (_flagSetDiscount)
                            {
                                break;
                            }
                        }

                        // No seasonal rule matched, so the product's own PercentDiscount is used,
                        // as in the other two branches.
                        if (!_flagSetDiscount)
                        {
                            // The same formula as in the TakhfifMoredi branch.
                            dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.TheProduct.PercentDiscount.ToString());
                            dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                        }
                    }
                    else
                    {
                        // Reached when neither TakhfifMoredi nor IsDiscountDate is on.
                        dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value = m_CommonDA.FixedMyNumber(theProductAnbarDATA.TheProduct.PercentDiscount.ToString());
                        dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) * Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountPercent"].Value.ToString()).Replace('/', '.')) / 100;
                    }

                    // TotalPrice = SubTotalPrice - DiscountValue. DiscountValue is always
                    // SubTotalPrice * DiscountPercent / 100.
                    dataGridView1.Rows[NewInsLocation].Cells["TotalPrice"].Value = Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["SubTotalPrice"].Value.ToString()).Replace('/', '.')) - Convert.ToDecimal((dataGridView1.Rows[NewInsLocation].Cells["DiscountValue"].Value.ToString()).Replace('/', '.'));
                }
            }
        }

        /// <summary>
        /// Enter submits the scan. The text is trimmed and letter-normalised, and empty input is
        /// ignored.
        /// </summary>
        private void textBox_Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return submits. Other keys are left to the text box.
            if (e.KeyCode == Keys.Return)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SafeFarsiStr runs after Trim, so surrounding spaces never reach the lookup.
                    var _TmpBarCode = SafeFarsiStr(textBox_Barcode.Text.Trim());
                    // An empty or space-only box returns before any lookup or setting read.
                    if (_TmpBarCode == "") return;

                    InsertToGridByCode(_TmpBarCode);

                    // Moves to the last row even when the scan was refused, so the cursor rests on
                    // the newest line.
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Moves the current cell to the ProductCode column of the last row. With
                        // merging on, the last row is not always the one just changed.
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ProductCode"];
                        // Scrolls so that the last row is the first one displayed.
                        dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows.Count - 1;
                    }
                    // Clearing and refocusing the box lets the next scan start straight away.
                    textBox_Barcode.Text = "";
                    textBox_Barcode.Select();
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the row header. The form is right-to-left, so the
        /// 40-pixel header is on the right, and the text starts at the grid width minus 40. With
        /// width 619, that is 579.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //Using DrawString method to draw (current) row index number in its Header Cell

            using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Uses the grid's DefaultCellStyle font, not the RowsDefaultCellStyle font set in
                // the designer, and the row's top edge as Y.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 40, e.RowBounds.Location.Y);
            }
        }
        #endregion

        #region Designer  

        /// <summary>
        /// The tool strip across the top is 50 pixels high and holds one text-only button.
        /// </summary>
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        /// <summary>
        /// Panel1 holds the menu tabs and panel_Tel. Panel2 holds the customer panel, the grid and
        /// the totals panel. Load collapses Panel1 when the menu is off.
        /// </summary>
        SplitContainer splitContainer1;
        /// <summary>
        /// Filled by Load with one page per menu. The page Name keys are the menu ids as strings.
        /// </summary>
        TabControl tabControl1;
        /// <summary>
        /// Docked above the tabs and hidden by Load.
        /// </summary>
        Panel panel_Tel;
        Label label_CustomerCallerId;
        Panel panel10;
        /// <summary>
        /// Eight line buttons in two rows of four inside panel10.
        /// </summary>
        Button button_Line8;
        Button button_Line7;
        Button button_Line6;
        Button button_Line5;
        Button button_Line4;
        Button button_Line3;
        Button button_Line2;
        Button button_Line1;
        Panel panel9;
        Button button_CancelPaziresh;
        Button button_Paziresh;
        Panel panel1;
        Panel panel3;
        /// <summary>
        /// Its RowHeadersWidth of 40 is the offset that RowPostPaint subtracts. AllowUserToAddRows
        /// false keeps Rows.Count equal to the number of invoice lines.
        /// </summary>
        DataGridView dataGridView1;
        /// <summary>
        /// AnbarId, ProductId, BaseUOMId and UOMId are hidden columns holding the ids that the
        /// merge test reads.
        /// </summary>
        DataGridViewTextBoxColumn AnbarId;
        DataGridViewTextBoxColumn ProductId;
        DataGridViewTextBoxColumn BaseUOMId;
        DataGridViewTextBoxColumn UOMId;
        /// <summary>
        /// ProductCode takes up to 50 characters, the same limit as the barcode box.
        /// </summary>
        DataGridViewTextBoxColumn ProductCode;
        DataGridViewTextBoxColumn ProductName;
        /// <summary>
        /// Few is editable by the user and takes up to 13 characters.
        /// </summary>
        DataGridViewTextBoxColumn Few;
        DataGridViewTextBoxColumn BaseUOMName;
        DataGridViewTextBoxColumn FewInUOM;
        /// <summary>
        /// Combo column. Each row's list is set on its cell when the row is added.
        /// </summary>
        DataGridViewComboBoxColumn UOMName;
        /// <summary>
        /// Price is editable and takes up to 13 characters.
        /// </summary>
        DataGridViewTextBoxColumn Price;
        /// <summary>
        /// SubtotalPrice, TotalPrice, FewInUOM and BaseUOMName are read-only to the user. Only the
        /// code writes them.
        /// </summary>
        DataGridViewTextBoxColumn SubtotalPrice;
        /// <summary>
        /// DiscountPercent accepts up to 5 characters.
        /// </summary>
        DataGridViewTextBoxColumn DiscountPercent;
        DataGridViewTextBoxColumn DiscountValue;
        DataGridViewTextBoxColumn TotalPrice;
        Panel panel2;
        /// <summary>
        /// Drop-down list bound to the customer table in the constructor.
        /// </summary>
        ComboBox comboBox_Customer;
        Label label1;
        Label label2;
        Button button_CustomerCode;
        TextBox textBox_CustomerCode;
        /// <summary>
        /// Takes up to 10 characters and is hidden by Load unless _Kit contains RFID.
        /// </summary>
        TextBox textBox_RFID;
        Label label_RFID;
        CheckBox checkBox_BiroonBar;
        /// <summary>
        /// Hidden in the constructor together with checkBox_Peik.
        /// </summary>
        ComboBox comboBox_Peik;
        CheckBox checkBox_Peik;
        TextBox textBox_UserName;
        Label label14;
        TextBox textBox_OfficeMobile;
        Label label7;
        TextBox textBox_OfficeTel;
        Label label3;
        Panel panel4;
        Label label_Barcode;
        /// <summary>
        /// The scan input takes up to 50 characters. KeyDown submits on Return.
        /// </summary>
        TextBox textBox_Barcode;
        Button button_TotalFew;
        /// <summary>
        /// Read-only and starts at "0".
        /// </summary>
        TextBox textBox_TotalFew;
        Label label_TotalFew;
        Button button_SabteFish;
        Button button_ZakhirehMovaghat;
        Button button_ZakhirehFori;
        Button button_RePrintInvoice;
        Button button_Calculator;
        /// <summary>
        /// Holds three amount boxes with their transfer buttons and shortcut labels, plus the card
        /// bank list.
        /// </summary>
        UIGroupBox uiGroupBox4;
        Label label26;
        Label label25;
        Label label24;
        Button button_EnteghlVajhPos;
        Label label10;
        ComboBox comboBox_CartBank;
        NumericEditBox numericEditBox_Pos;
        Label label8;
        Button button_EnteghlVajhNesiyeh;
        Label label18;
        Label label20;
        NumericEditBox numericEditBox_Nesiyeh;
        Button button_EnteghlVajhNaghd;
        NumericEditBox numericEditBox_Naghd;
        /// <summary>
        /// Holds the total, service, added-value and discount boxes and the large read-only payable
        /// box.
        /// </summary>
        UIGroupBox uiGroupBox3;
        Label label_GerdShodeh;
        NumericEditBox numericEditBox_GerdShodeh;
        Button button_MablaghDaryafti;
        Label label15;
        Label label11;
        NumericEditBox numericEditBox_AfzoodehDarsad;
        NumericEditBox numericEditBox_Afzoodeh;
        NumericEditBox numericEditBox_DiscountDarsad;
        NumericEditBox numericEditBox_Service;
        NumericEditBox numericEditBox_GhabelePardakht;
        Label label5;
        Label label12;
        NumericEditBox numericEditBox_TotalPrice;
        Label label17;
        NumericEditBox numericEditBox_Discount;
        NumericEditBox numericEditBox_ServiceDarsad;
        Label label13;
        Label label_Address;
        TextBox textBox_Address;
        /// <summary>
        /// timer1, serialPort1 and toolTip1 are created with the components container, so disposing
        /// the container releases them.
        /// </summary>
        System.Windows.Forms.Timer timer1;
        System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// Load attaches a tooltip to each generated menu button through this component.
        /// </summary>
        ToolTip toolTip1;
        /// <summary>
        /// Container for the non-control components, created first in InitializeComponent.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Disposes the designer components (timer, serial port, tooltip) before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on a Dispose call (disposing true) and only when
            // InitializeComponent created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes its child controls, including the grid and the generated menu
            // buttons.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid column Names set here are the strings the code uses to read
        /// and write cells, so renaming a column breaks those lookups.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketSpeedInvoiceForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel_Tel = new System.Windows.Forms.Panel();
            this.label_CustomerCallerId = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button_Line8 = new System.Windows.Forms.Button();
            this.button_Line7 = new System.Windows.Forms.Button();
            this.button_Line6 = new System.Windows.Forms.Button();
            this.button_Line5 = new System.Windows.Forms.Button();
            this.button_Line4 = new System.Windows.Forms.Button();
            this.button_Line3 = new System.Windows.Forms.Button();
            this.button_Line2 = new System.Windows.Forms.Button();
            this.button_Line1 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button_CancelPaziresh = new System.Windows.Forms.Button();
            this.button_Paziresh = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.AnbarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseUOMId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOMId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Few = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseUOMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FewInUOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOMName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubtotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_RePrintInvoice = new System.Windows.Forms.Button();
            this.button_Calculator = new System.Windows.Forms.Button();
            this.button_SabteFish = new System.Windows.Forms.Button();
            this.button_ZakhirehMovaghat = new System.Windows.Forms.Button();
            this.button_ZakhirehFori = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button_TotalFew = new System.Windows.Forms.Button();
            this.textBox_TotalFew = new System.Windows.Forms.TextBox();
            this.label_TotalFew = new System.Windows.Forms.Label();
            this.textBox_Barcode = new System.Windows.Forms.TextBox();
            this.label_Barcode = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.button_EnteghlVajhPos = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_CartBank = new System.Windows.Forms.ComboBox();
            this.numericEditBox_Pos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button_EnteghlVajhNesiyeh = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericEditBox_Nesiyeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_EnteghlVajhNaghd = new System.Windows.Forms.Button();
            this.numericEditBox_Naghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_GerdShodeh = new System.Windows.Forms.Label();
            this.numericEditBox_GerdShodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_MablaghDaryafti = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericEditBox_AfzoodehDarsad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Afzoodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_DiscountDarsad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Service = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_GhabelePardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numericEditBox_Discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ServiceDarsad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Address = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_RFID = new System.Windows.Forms.TextBox();
            this.label_RFID = new System.Windows.Forms.Label();
            this.checkBox_BiroonBar = new System.Windows.Forms.CheckBox();
            this.comboBox_Peik = new System.Windows.Forms.ComboBox();
            this.checkBox_Peik = new System.Windows.Forms.CheckBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_OfficeMobile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_OfficeTel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_CustomerCode = new System.Windows.Forms.Button();
            this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_Tel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(970, 50);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(128, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel1.Controls.Add(this.panel_Tel);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(970, 631);
            this.splitContainer1.SplitterDistance = 343;
            this.splitContainer1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 231);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(343, 400);
            this.tabControl1.TabIndex = 6;
            // 
            // panel_Tel
            // 
            this.panel_Tel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Tel.Controls.Add(this.label_CustomerCallerId);
            this.panel_Tel.Controls.Add(this.panel10);
            this.panel_Tel.Controls.Add(this.panel9);
            this.panel_Tel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Tel.Location = new System.Drawing.Point(0, 0);
            this.panel_Tel.Name = "panel_Tel";
            this.panel_Tel.Size = new System.Drawing.Size(343, 231);
            this.panel_Tel.TabIndex = 5;
            // 
            // label_CustomerCallerId
            // 
            this.label_CustomerCallerId.BackColor = System.Drawing.Color.Yellow;
            this.label_CustomerCallerId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_CustomerCallerId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CustomerCallerId.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CustomerCallerId.ForeColor = System.Drawing.Color.Blue;
            this.label_CustomerCallerId.Location = new System.Drawing.Point(0, 89);
            this.label_CustomerCallerId.Name = "label_CustomerCallerId";
            this.label_CustomerCallerId.Size = new System.Drawing.Size(339, 95);
            this.label_CustomerCallerId.TabIndex = 1;
            this.label_CustomerCallerId.Text = "label12";
            this.label_CustomerCallerId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CustomerCallerId.UseCompatibleTextRendering = true;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.Controls.Add(this.button_Line8);
            this.panel10.Controls.Add(this.button_Line7);
            this.panel10.Controls.Add(this.button_Line6);
            this.panel10.Controls.Add(this.button_Line5);
            this.panel10.Controls.Add(this.button_Line4);
            this.panel10.Controls.Add(this.button_Line3);
            this.panel10.Controls.Add(this.button_Line2);
            this.panel10.Controls.Add(this.button_Line1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(339, 89);
            this.panel10.TabIndex = 6;
            // 
            // button_Line8
            // 
            this.button_Line8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line8.Location = new System.Drawing.Point(29, 47);
            this.button_Line8.Name = "button_Line8";
            this.button_Line8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line8.Size = new System.Drawing.Size(75, 41);
            this.button_Line8.TabIndex = 7;
            this.button_Line8.Text = "خط 8";
            this.button_Line8.UseCompatibleTextRendering = true;
            this.button_Line8.UseVisualStyleBackColor = true;
            // 
            // button_Line7
            // 
            this.button_Line7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line7.Location = new System.Drawing.Point(105, 47);
            this.button_Line7.Name = "button_Line7";
            this.button_Line7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line7.Size = new System.Drawing.Size(75, 41);
            this.button_Line7.TabIndex = 6;
            this.button_Line7.Text = "خط 7";
            this.button_Line7.UseCompatibleTextRendering = true;
            this.button_Line7.UseVisualStyleBackColor = true;
            // 
            // button_Line6
            // 
            this.button_Line6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line6.Location = new System.Drawing.Point(182, 47);
            this.button_Line6.Name = "button_Line6";
            this.button_Line6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line6.Size = new System.Drawing.Size(75, 41);
            this.button_Line6.TabIndex = 5;
            this.button_Line6.Text = "خط 6";
            this.button_Line6.UseCompatibleTextRendering = true;
            this.button_Line6.UseVisualStyleBackColor = true;
            // 
            // button_Line5
            // 
            this.button_Line5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line5.Location = new System.Drawing.Point(258, 47);
            this.button_Line5.Name = "button_Line5";
            this.button_Line5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line5.Size = new System.Drawing.Size(75, 41);
            this.button_Line5.TabIndex = 4;
            this.button_Line5.Text = "خط 5";
            this.button_Line5.UseCompatibleTextRendering = true;
            this.button_Line5.UseVisualStyleBackColor = true;
            // 
            // button_Line4
            // 
            this.button_Line4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line4.Location = new System.Drawing.Point(29, 4);
            this.button_Line4.Name = "button_Line4";
            this.button_Line4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line4.Size = new System.Drawing.Size(75, 41);
            this.button_Line4.TabIndex = 3;
            this.button_Line4.Text = "خط 4";
            this.button_Line4.UseCompatibleTextRendering = true;
            this.button_Line4.UseVisualStyleBackColor = true;
            // 
            // button_Line3
            // 
            this.button_Line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line3.Location = new System.Drawing.Point(105, 4);
            this.button_Line3.Name = "button_Line3";
            this.button_Line3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line3.Size = new System.Drawing.Size(75, 41);
            this.button_Line3.TabIndex = 2;
            this.button_Line3.Text = "خط 3";
            this.button_Line3.UseCompatibleTextRendering = true;
            this.button_Line3.UseVisualStyleBackColor = true;
            // 
            // button_Line2
            // 
            this.button_Line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line2.Location = new System.Drawing.Point(182, 4);
            this.button_Line2.Name = "button_Line2";
            this.button_Line2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line2.Size = new System.Drawing.Size(75, 41);
            this.button_Line2.TabIndex = 1;
            this.button_Line2.Text = "خط 2";
            this.button_Line2.UseCompatibleTextRendering = true;
            this.button_Line2.UseVisualStyleBackColor = true;
            // 
            // button_Line1
            // 
            this.button_Line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line1.Location = new System.Drawing.Point(258, 4);
            this.button_Line1.Name = "button_Line1";
            this.button_Line1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line1.Size = new System.Drawing.Size(75, 41);
            this.button_Line1.TabIndex = 0;
            this.button_Line1.Text = "خط 1";
            this.button_Line1.UseCompatibleTextRendering = true;
            this.button_Line1.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button_CancelPaziresh);
            this.panel9.Controls.Add(this.button_Paziresh);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 184);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(339, 43);
            this.panel9.TabIndex = 5;
            // 
            // button_CancelPaziresh
            // 
            this.button_CancelPaziresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CancelPaziresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_CancelPaziresh.Location = new System.Drawing.Point(218, 1);
            this.button_CancelPaziresh.Name = "button_CancelPaziresh";
            this.button_CancelPaziresh.Size = new System.Drawing.Size(113, 40);
            this.button_CancelPaziresh.TabIndex = 4;
            this.button_CancelPaziresh.Text = "انصراف";
            this.button_CancelPaziresh.UseCompatibleTextRendering = true;
            this.button_CancelPaziresh.UseVisualStyleBackColor = true;
            // 
            // button_Paziresh
            // 
            this.button_Paziresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Paziresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Paziresh.Location = new System.Drawing.Point(99, 1);
            this.button_Paziresh.Name = "button_Paziresh";
            this.button_Paziresh.Size = new System.Drawing.Size(113, 40);
            this.button_Paziresh.TabIndex = 3;
            this.button_Paziresh.Text = "پذیرش";
            this.button_Paziresh.UseCompatibleTextRendering = true;
            this.button_Paziresh.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(623, 183);
            this.panel3.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnbarId,
            this.ProductId,
            this.BaseUOMId,
            this.UOMId,
            this.ProductCode,
            this.ProductName,
            this.Few,
            this.BaseUOMName,
            this.FewInUOM,
            this.UOMName,
            this.Price,
            this.SubtotalPrice,
            this.DiscountPercent,
            this.DiscountValue,
            this.TotalPrice});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 40;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 40;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(619, 179);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // AnbarId
            // 
            this.AnbarId.HeaderText = "AnbarId";
            this.AnbarId.Name = "AnbarId";
            this.AnbarId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AnbarId.Visible = false;
            // 
            // ProductId
            // 
            this.ProductId.HeaderText = "ProductId";
            this.ProductId.Name = "ProductId";
            this.ProductId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductId.Visible = false;
            // 
            // BaseUOMId
            // 
            this.BaseUOMId.HeaderText = "BaseUOMId";
            this.BaseUOMId.Name = "BaseUOMId";
            this.BaseUOMId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BaseUOMId.Visible = false;
            // 
            // UOMId
            // 
            this.UOMId.HeaderText = "UOMId";
            this.UOMId.Name = "UOMId";
            this.UOMId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UOMId.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "کد کالا";
            this.ProductCode.MaxInputLength = 50;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "نام کالا";
            this.ProductName.MaxInputLength = 60;
            this.ProductName.Name = "ProductName";
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Few
            // 
            this.Few.HeaderText = "تعداد";
            this.Few.MaxInputLength = 13;
            this.Few.Name = "Few";
            this.Few.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BaseUOMName
            // 
            this.BaseUOMName.HeaderText = "واحد سنجش";
            this.BaseUOMName.Name = "BaseUOMName";
            this.BaseUOMName.ReadOnly = true;
            this.BaseUOMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FewInUOM
            // 
            this.FewInUOM.HeaderText = "تعداد در واحد";
            this.FewInUOM.Name = "FewInUOM";
            this.FewInUOM.ReadOnly = true;
            this.FewInUOM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UOMName
            // 
            this.UOMName.HeaderText = "نام واحد";
            this.UOMName.Name = "UOMName";
            this.UOMName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Price
            // 
            this.Price.HeaderText = "قیمت فروش";
            this.Price.MaxInputLength = 13;
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SubtotalPrice
            // 
            this.SubtotalPrice.HeaderText = "جمع ناخالص";
            this.SubtotalPrice.Name = "SubtotalPrice";
            this.SubtotalPrice.ReadOnly = true;
            this.SubtotalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountPercent
            // 
            this.DiscountPercent.HeaderText = "درصد تخفیف";
            this.DiscountPercent.MaxInputLength = 5;
            this.DiscountPercent.Name = "DiscountPercent";
            this.DiscountPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountValue
            // 
            this.DiscountValue.HeaderText = "مبلغ تخفیف";
            this.DiscountValue.MaxInputLength = 13;
            this.DiscountValue.Name = "DiscountValue";
            this.DiscountValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TotalPrice
            // 
            this.TotalPrice.HeaderText = "جمع خالص";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.ReadOnly = true;
            this.TotalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button_RePrintInvoice);
            this.panel2.Controls.Add(this.button_Calculator);
            this.panel2.Controls.Add(this.button_SabteFish);
            this.panel2.Controls.Add(this.button_ZakhirehMovaghat);
            this.panel2.Controls.Add(this.button_ZakhirehFori);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.uiGroupBox4);
            this.panel2.Controls.Add(this.uiGroupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 328);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 303);
            this.panel2.TabIndex = 1;
            // 
            // button_RePrintInvoice
            // 
            this.button_RePrintInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_RePrintInvoice.Location = new System.Drawing.Point(521, 114);
            this.button_RePrintInvoice.Name = "button_RePrintInvoice";
            this.button_RePrintInvoice.Size = new System.Drawing.Size(78, 40);
            this.button_RePrintInvoice.TabIndex = 20;
            this.button_RePrintInvoice.Text = "چاپ مجدد فاکتور";
            this.button_RePrintInvoice.UseCompatibleTextRendering = true;
            this.button_RePrintInvoice.UseVisualStyleBackColor = true;
            // 
            // button_Calculator
            // 
            this.button_Calculator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Calculator.Location = new System.Drawing.Point(440, 114);
            this.button_Calculator.Name = "button_Calculator";
            this.button_Calculator.Size = new System.Drawing.Size(78, 40);
            this.button_Calculator.TabIndex = 21;
            this.button_Calculator.Text = "ماشین حساب";
            this.button_Calculator.UseCompatibleTextRendering = true;
            this.button_Calculator.UseVisualStyleBackColor = true;
            // 
            // button_SabteFish
            // 
            this.button_SabteFish.BackColor = System.Drawing.Color.Blue;
            this.button_SabteFish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_SabteFish.ForeColor = System.Drawing.Color.Yellow;
            this.button_SabteFish.Location = new System.Drawing.Point(521, 68);
            this.button_SabteFish.Name = "button_SabteFish";
            this.button_SabteFish.Size = new System.Drawing.Size(78, 40);
            this.button_SabteFish.TabIndex = 19;
            this.button_SabteFish.Text = "ذخیره فوری بدون چاپ";
            this.button_SabteFish.UseCompatibleTextRendering = true;
            this.button_SabteFish.UseVisualStyleBackColor = false;
            // 
            // button_ZakhirehMovaghat
            // 
            this.button_ZakhirehMovaghat.BackColor = System.Drawing.Color.Brown;
            this.button_ZakhirehMovaghat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_ZakhirehMovaghat.ForeColor = System.Drawing.Color.Yellow;
            this.button_ZakhirehMovaghat.Location = new System.Drawing.Point(438, 68);
            this.button_ZakhirehMovaghat.Name = "button_ZakhirehMovaghat";
            this.button_ZakhirehMovaghat.Size = new System.Drawing.Size(83, 40);
            this.button_ZakhirehMovaghat.TabIndex = 18;
            this.button_ZakhirehMovaghat.Text = "ذخیره موقت";
            this.button_ZakhirehMovaghat.UseCompatibleTextRendering = true;
            this.button_ZakhirehMovaghat.UseVisualStyleBackColor = false;
            // 
            // button_ZakhirehFori
            // 
            this.button_ZakhirehFori.BackColor = System.Drawing.Color.Yellow;
            this.button_ZakhirehFori.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_ZakhirehFori.ForeColor = System.Drawing.Color.Blue;
            this.button_ZakhirehFori.Location = new System.Drawing.Point(357, 67);
            this.button_ZakhirehFori.Name = "button_ZakhirehFori";
            this.button_ZakhirehFori.Size = new System.Drawing.Size(82, 40);
            this.button_ZakhirehFori.TabIndex = 17;
            this.button_ZakhirehFori.Text = "ذخیره فوری";
            this.button_ZakhirehFori.UseCompatibleTextRendering = true;
            this.button_ZakhirehFori.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.button_TotalFew);
            this.panel4.Controls.Add(this.textBox_TotalFew);
            this.panel4.Controls.Add(this.label_TotalFew);
            this.panel4.Controls.Add(this.textBox_Barcode);
            this.panel4.Controls.Add(this.label_Barcode);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(619, 45);
            this.panel4.TabIndex = 16;
            // 
            // button_TotalFew
            // 
            this.button_TotalFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_TotalFew.Location = new System.Drawing.Point(129, 3);
            this.button_TotalFew.Name = "button_TotalFew";
            this.button_TotalFew.Size = new System.Drawing.Size(27, 33);
            this.button_TotalFew.TabIndex = 22;
            this.button_TotalFew.Text = "...";
            this.button_TotalFew.UseCompatibleTextRendering = true;
            this.button_TotalFew.UseVisualStyleBackColor = true;
            // 
            // textBox_TotalFew
            // 
            this.textBox_TotalFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TotalFew.Location = new System.Drawing.Point(66, 3);
            this.textBox_TotalFew.Name = "textBox_TotalFew";
            this.textBox_TotalFew.ReadOnly = true;
            this.textBox_TotalFew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TotalFew.Size = new System.Drawing.Size(60, 33);
            this.textBox_TotalFew.TabIndex = 21;
            this.textBox_TotalFew.Text = "0";
            this.textBox_TotalFew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_TotalFew
            // 
            this.label_TotalFew.AutoSize = true;
            this.label_TotalFew.Location = new System.Drawing.Point(4, 12);
            this.label_TotalFew.Name = "label_TotalFew";
            this.label_TotalFew.Size = new System.Drawing.Size(61, 21);
            this.label_TotalFew.TabIndex = 20;
            this.label_TotalFew.Text = "جمع تعداد";
            this.label_TotalFew.UseCompatibleTextRendering = true;
            // 
            // textBox_Barcode
            // 
            this.textBox_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Barcode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Barcode.Location = new System.Drawing.Point(374, 6);
            this.textBox_Barcode.MaxLength = 50;
            this.textBox_Barcode.Name = "textBox_Barcode";
            this.textBox_Barcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Barcode.Size = new System.Drawing.Size(200, 30);
            this.textBox_Barcode.TabIndex = 1;
            this.textBox_Barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Barcode_KeyDown);
            this.textBox_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Barcode_KeyPress);
            // 
            // label_Barcode
            // 
            this.label_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Barcode.AutoSize = true;
            this.label_Barcode.Location = new System.Drawing.Point(580, 15);
            this.label_Barcode.Name = "label_Barcode";
            this.label_Barcode.Size = new System.Drawing.Size(31, 21);
            this.label_Barcode.TabIndex = 0;
            this.label_Barcode.Text = "بارکد";
            this.label_Barcode.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label26);
            this.uiGroupBox4.Controls.Add(this.label25);
            this.uiGroupBox4.Controls.Add(this.label24);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhPos);
            this.uiGroupBox4.Controls.Add(this.label10);
            this.uiGroupBox4.Controls.Add(this.comboBox_CartBank);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Pos);
            this.uiGroupBox4.Controls.Add(this.label8);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhNesiyeh);
            this.uiGroupBox4.Controls.Add(this.label18);
            this.uiGroupBox4.Controls.Add(this.label20);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Nesiyeh);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhNaghd);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Naghd);
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Equal;
            this.uiGroupBox4.Location = new System.Drawing.Point(274, 155);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(251, 146);
            this.uiGroupBox4.TabIndex = 15;
            this.uiGroupBox4.Text = "  نحوه تسویه   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(126, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 21);
            this.label26.TabIndex = 14;
            this.label26.Text = "Ctrl+Y";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(126, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(43, 21);
            this.label25.TabIndex = 13;
            this.label25.Text = "Ctrl+T";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(126, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 21);
            this.label24.TabIndex = 12;
            this.label24.Text = "Ctrl+R";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // button_EnteghlVajhPos
            // 
            this.button_EnteghlVajhPos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhPos.Location = new System.Drawing.Point(166, 81);
            this.button_EnteghlVajhPos.Name = "button_EnteghlVajhPos";
            this.button_EnteghlVajhPos.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhPos.TabIndex = 5;
            this.button_EnteghlVajhPos.Text = "انتقال وجه Ctrl+L";
            this.button_EnteghlVajhPos.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhPos.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(156, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 21);
            this.label10.TabIndex = 11;
            this.label10.Text = "حساب متصل :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // comboBox_CartBank
            // 
            this.comboBox_CartBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CartBank.DropDownWidth = 300;
            this.comboBox_CartBank.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CartBank.FormattingEnabled = true;
            this.comboBox_CartBank.Location = new System.Drawing.Point(10, 116);
            this.comboBox_CartBank.Name = "comboBox_CartBank";
            this.comboBox_CartBank.Size = new System.Drawing.Size(145, 27);
            this.comboBox_CartBank.TabIndex = 6;
            // 
            // numericEditBox_Pos
            // 
            this.numericEditBox_Pos.DecimalDigits = 0;
            this.numericEditBox_Pos.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Pos.Location = new System.Drawing.Point(11, 81);
            this.numericEditBox_Pos.MaxLength = 13;
            this.numericEditBox_Pos.Name = "numericEditBox_Pos";
            this.numericEditBox_Pos.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Pos.TabIndex = 4;
            this.numericEditBox_Pos.Text = "0";
            this.numericEditBox_Pos.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(132, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 18);
            this.label8.TabIndex = 8;
            this.label8.Text = "کارت :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // button_EnteghlVajhNesiyeh
            // 
            this.button_EnteghlVajhNesiyeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNesiyeh.Location = new System.Drawing.Point(166, 46);
            this.button_EnteghlVajhNesiyeh.Name = "button_EnteghlVajhNesiyeh";
            this.button_EnteghlVajhNesiyeh.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNesiyeh.TabIndex = 3;
            this.button_EnteghlVajhNesiyeh.Text = "انتقال وجه Ctrl+K";
            this.button_EnteghlVajhNesiyeh.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNesiyeh.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(128, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 18);
            this.label18.TabIndex = 3;
            this.label18.Text = "نسیه :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(137, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 18);
            this.label20.TabIndex = 2;
            this.label20.Text = "نقد :";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Nesiyeh
            // 
            this.numericEditBox_Nesiyeh.DecimalDigits = 0;
            this.numericEditBox_Nesiyeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Nesiyeh.Location = new System.Drawing.Point(11, 46);
            this.numericEditBox_Nesiyeh.MaxLength = 13;
            this.numericEditBox_Nesiyeh.Name = "numericEditBox_Nesiyeh";
            this.numericEditBox_Nesiyeh.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Nesiyeh.TabIndex = 2;
            this.numericEditBox_Nesiyeh.Text = "0";
            this.numericEditBox_Nesiyeh.UseCompatibleTextRendering = true;
            // 
            // button_EnteghlVajhNaghd
            // 
            this.button_EnteghlVajhNaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNaghd.Location = new System.Drawing.Point(166, 12);
            this.button_EnteghlVajhNaghd.Name = "button_EnteghlVajhNaghd";
            this.button_EnteghlVajhNaghd.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNaghd.TabIndex = 1;
            this.button_EnteghlVajhNaghd.Text = "انتقال وجه Ctrl+J";
            this.button_EnteghlVajhNaghd.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNaghd.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_Naghd
            // 
            this.numericEditBox_Naghd.DecimalDigits = 0;
            this.numericEditBox_Naghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Naghd.Location = new System.Drawing.Point(11, 11);
            this.numericEditBox_Naghd.MaxLength = 13;
            this.numericEditBox_Naghd.Name = "numericEditBox_Naghd";
            this.numericEditBox_Naghd.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Naghd.TabIndex = 7;
            this.numericEditBox_Naghd.Text = "0";
            this.numericEditBox_Naghd.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uiGroupBox3.Controls.Add(this.label_GerdShodeh);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_GerdShodeh);
            this.uiGroupBox3.Controls.Add(this.button_MablaghDaryafti);
            this.uiGroupBox3.Controls.Add(this.label15);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_AfzoodehDarsad);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Afzoodeh);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_DiscountDarsad);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Service);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_GhabelePardakht);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox3.Controls.Add(this.label17);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Discount);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_ServiceDarsad);
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Equal;
            this.uiGroupBox3.Location = new System.Drawing.Point(10, 68);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(258, 221);
            this.uiGroupBox3.TabIndex = 13;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label_GerdShodeh
            // 
            this.label_GerdShodeh.AutoSize = true;
            this.label_GerdShodeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_GerdShodeh.Location = new System.Drawing.Point(127, 151);
            this.label_GerdShodeh.Name = "label_GerdShodeh";
            this.label_GerdShodeh.Size = new System.Drawing.Size(54, 21);
            this.label_GerdShodeh.TabIndex = 17;
            this.label_GerdShodeh.Text = "گرد شده";
            this.label_GerdShodeh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_GerdShodeh
            // 
            this.numericEditBox_GerdShodeh.DecimalDigits = 0;
            this.numericEditBox_GerdShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_GerdShodeh.Location = new System.Drawing.Point(13, 142);
            this.numericEditBox_GerdShodeh.MaxLength = 7;
            this.numericEditBox_GerdShodeh.Name = "numericEditBox_GerdShodeh";
            this.numericEditBox_GerdShodeh.ReadOnly = true;
            this.numericEditBox_GerdShodeh.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_GerdShodeh.TabIndex = 16;
            this.numericEditBox_GerdShodeh.Text = "0";
            this.numericEditBox_GerdShodeh.UseCompatibleTextRendering = true;
            // 
            // button_MablaghDaryafti
            // 
            this.button_MablaghDaryafti.Location = new System.Drawing.Point(194, 147);
            this.button_MablaghDaryafti.Name = "button_MablaghDaryafti";
            this.button_MablaghDaryafti.Size = new System.Drawing.Size(56, 63);
            this.button_MablaghDaryafti.TabIndex = 6;
            this.button_MablaghDaryafti.Text = "محاسبه مبلغ دریافتی";
            this.button_MablaghDaryafti.UseCompatibleTextRendering = true;
            this.button_MablaghDaryafti.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(124, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 21);
            this.label15.TabIndex = 15;
            this.label15.Text = "ارزش افزوده";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(144, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 21);
            this.label11.TabIndex = 14;
            this.label11.Text = "مالیات بر";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_AfzoodehDarsad
            // 
            this.numericEditBox_AfzoodehDarsad.DecimalDigits = 0;
            this.numericEditBox_AfzoodehDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_AfzoodehDarsad.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            this.numericEditBox_AfzoodehDarsad.Location = new System.Drawing.Point(202, 77);
            this.numericEditBox_AfzoodehDarsad.MaxLength = 2;
            this.numericEditBox_AfzoodehDarsad.Name = "numericEditBox_AfzoodehDarsad";
            this.numericEditBox_AfzoodehDarsad.Size = new System.Drawing.Size(42, 33);
            this.numericEditBox_AfzoodehDarsad.TabIndex = 2;
            this.numericEditBox_AfzoodehDarsad.Text = "0 %";
            this.numericEditBox_AfzoodehDarsad.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Afzoodeh
            // 
            this.numericEditBox_Afzoodeh.DecimalDigits = 0;
            this.numericEditBox_Afzoodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Afzoodeh.Location = new System.Drawing.Point(13, 76);
            this.numericEditBox_Afzoodeh.MaxLength = 7;
            this.numericEditBox_Afzoodeh.Name = "numericEditBox_Afzoodeh";
            this.numericEditBox_Afzoodeh.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Afzoodeh.TabIndex = 3;
            this.numericEditBox_Afzoodeh.Text = "0";
            this.numericEditBox_Afzoodeh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_DiscountDarsad
            // 
            this.numericEditBox_DiscountDarsad.DecimalDigits = 0;
            this.numericEditBox_DiscountDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_DiscountDarsad.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            this.numericEditBox_DiscountDarsad.Location = new System.Drawing.Point(202, 111);
            this.numericEditBox_DiscountDarsad.MaxLength = 2;
            this.numericEditBox_DiscountDarsad.Name = "numericEditBox_DiscountDarsad";
            this.numericEditBox_DiscountDarsad.Size = new System.Drawing.Size(42, 33);
            this.numericEditBox_DiscountDarsad.TabIndex = 4;
            this.numericEditBox_DiscountDarsad.Text = "0 %";
            this.numericEditBox_DiscountDarsad.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Service
            // 
            this.numericEditBox_Service.DecimalDigits = 0;
            this.numericEditBox_Service.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Service.Location = new System.Drawing.Point(13, 43);
            this.numericEditBox_Service.MaxLength = 7;
            this.numericEditBox_Service.Name = "numericEditBox_Service";
            this.numericEditBox_Service.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Service.TabIndex = 1;
            this.numericEditBox_Service.Text = "0";
            this.numericEditBox_Service.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_GhabelePardakht
            // 
            this.numericEditBox_GhabelePardakht.BackColor = System.Drawing.Color.Black;
            this.numericEditBox_GhabelePardakht.DecimalDigits = 0;
            this.numericEditBox_GhabelePardakht.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_GhabelePardakht.ForeColor = System.Drawing.Color.White;
            this.numericEditBox_GhabelePardakht.Location = new System.Drawing.Point(12, 175);
            this.numericEditBox_GhabelePardakht.Name = "numericEditBox_GhabelePardakht";
            this.numericEditBox_GhabelePardakht.ReadOnly = true;
            this.numericEditBox_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_GhabelePardakht.Size = new System.Drawing.Size(176, 43);
            this.numericEditBox_GhabelePardakht.TabIndex = 10;
            this.numericEditBox_GhabelePardakht.Text = "0";
            this.numericEditBox_GhabelePardakht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_GhabelePardakht.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(127, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "جمع ناخالص";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(194, 207);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 21);
            this.label12.TabIndex = 9;
            this.label12.Text = "جمع";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.DisabledBackColor = System.Drawing.Color.Blue;
            this.numericEditBox_TotalPrice.DisabledForeColor = System.Drawing.Color.Yellow;
            this.numericEditBox_TotalPrice.Enabled = false;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(13, 10);
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_TotalPrice.TabIndex = 1;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.Location = new System.Drawing.Point(129, 119);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 21);
            this.label17.TabIndex = 4;
            this.label17.Text = "تخفیف";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Discount
            // 
            this.numericEditBox_Discount.DecimalDigits = 0;
            this.numericEditBox_Discount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Discount.Location = new System.Drawing.Point(13, 109);
            this.numericEditBox_Discount.MaxLength = 7;
            this.numericEditBox_Discount.Name = "numericEditBox_Discount";
            this.numericEditBox_Discount.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Discount.TabIndex = 5;
            this.numericEditBox_Discount.Text = "0";
            this.numericEditBox_Discount.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_ServiceDarsad
            // 
            this.numericEditBox_ServiceDarsad.DecimalDigits = 0;
            this.numericEditBox_ServiceDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_ServiceDarsad.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            this.numericEditBox_ServiceDarsad.Location = new System.Drawing.Point(202, 42);
            this.numericEditBox_ServiceDarsad.MaxLength = 2;
            this.numericEditBox_ServiceDarsad.Name = "numericEditBox_ServiceDarsad";
            this.numericEditBox_ServiceDarsad.Size = new System.Drawing.Size(42, 33);
            this.numericEditBox_ServiceDarsad.TabIndex = 0;
            this.numericEditBox_ServiceDarsad.Text = "0 %";
            this.numericEditBox_ServiceDarsad.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(125, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 21);
            this.label13.TabIndex = 5;
            this.label13.Text = "حق سرویس";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_Address);
            this.panel1.Controls.Add(this.textBox_Address);
            this.panel1.Controls.Add(this.textBox_RFID);
            this.panel1.Controls.Add(this.label_RFID);
            this.panel1.Controls.Add(this.checkBox_BiroonBar);
            this.panel1.Controls.Add(this.comboBox_Peik);
            this.panel1.Controls.Add(this.checkBox_Peik);
            this.panel1.Controls.Add(this.textBox_UserName);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.textBox_OfficeMobile);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox_OfficeTel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button_CustomerCode);
            this.panel1.Controls.Add(this.textBox_CustomerCode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox_Customer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 145);
            this.panel1.TabIndex = 0;
            // 
            // label_Address
            // 
            this.label_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Address.AutoSize = true;
            this.label_Address.Location = new System.Drawing.Point(578, 82);
            this.label_Address.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_Address.Name = "label_Address";
            this.label_Address.Size = new System.Drawing.Size(35, 21);
            this.label_Address.TabIndex = 66;
            this.label_Address.Text = "آدرس";
            this.label_Address.UseCompatibleTextRendering = true;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Address.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_Address.Location = new System.Drawing.Point(177, 82);
            this.textBox_Address.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_Address.MaxLength = 100;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.ReadOnly = true;
            this.textBox_Address.Size = new System.Drawing.Size(378, 23);
            this.textBox_Address.TabIndex = 65;
            // 
            // textBox_RFID
            // 
            this.textBox_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_RFID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RFID.Location = new System.Drawing.Point(357, 110);
            this.textBox_RFID.MaxLength = 10;
            this.textBox_RFID.Name = "textBox_RFID";
            this.textBox_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RFID.Size = new System.Drawing.Size(184, 27);
            this.textBox_RFID.TabIndex = 64;
            // 
            // label_RFID
            // 
            this.label_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RFID.AutoSize = true;
            this.label_RFID.Location = new System.Drawing.Point(541, 112);
            this.label_RFID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_RFID.Name = "label_RFID";
            this.label_RFID.Size = new System.Drawing.Size(76, 21);
            this.label_RFID.TabIndex = 63;
            this.label_RFID.Text = "کارت تخفیف ";
            this.label_RFID.UseCompatibleTextRendering = true;
            // 
            // checkBox_BiroonBar
            // 
            this.checkBox_BiroonBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_BiroonBar.AutoSize = true;
            this.checkBox_BiroonBar.Location = new System.Drawing.Point(235, 112);
            this.checkBox_BiroonBar.Name = "checkBox_BiroonBar";
            this.checkBox_BiroonBar.Size = new System.Drawing.Size(110, 22);
            this.checkBox_BiroonBar.TabIndex = 62;
            this.checkBox_BiroonBar.Text = "اوتي (بيرون بر )";
            this.checkBox_BiroonBar.UseCompatibleTextRendering = true;
            this.checkBox_BiroonBar.UseVisualStyleBackColor = true;
            // 
            // comboBox_Peik
            // 
            this.comboBox_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Peik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Peik.DropDownWidth = 130;
            this.comboBox_Peik.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Peik.FormattingEnabled = true;
            this.comboBox_Peik.Location = new System.Drawing.Point(9, 106);
            this.comboBox_Peik.Name = "comboBox_Peik";
            this.comboBox_Peik.Size = new System.Drawing.Size(167, 27);
            this.comboBox_Peik.TabIndex = 61;
            // 
            // checkBox_Peik
            // 
            this.checkBox_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Peik.AutoSize = true;
            this.checkBox_Peik.Location = new System.Drawing.Point(177, 112);
            this.checkBox_Peik.Name = "checkBox_Peik";
            this.checkBox_Peik.Size = new System.Drawing.Size(52, 22);
            this.checkBox_Peik.TabIndex = 60;
            this.checkBox_Peik.Text = "پيك :";
            this.checkBox_Peik.UseCompatibleTextRendering = true;
            this.checkBox_Peik.UseVisualStyleBackColor = true;
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(9, 58);
            this.textBox_UserName.Multiline = true;
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.ReadOnly = true;
            this.textBox_UserName.Size = new System.Drawing.Size(97, 27);
            this.textBox_UserName.TabIndex = 59;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(112, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 58;
            this.label14.Text = "کاربر";
            // 
            // textBox_OfficeMobile
            // 
            this.textBox_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OfficeMobile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_OfficeMobile.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OfficeMobile.Location = new System.Drawing.Point(177, 45);
            this.textBox_OfficeMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_OfficeMobile.MaxLength = 20;
            this.textBox_OfficeMobile.Name = "textBox_OfficeMobile";
            this.textBox_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OfficeMobile.Size = new System.Drawing.Size(105, 33);
            this.textBox_OfficeMobile.TabIndex = 57;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(283, 50);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 21);
            this.label7.TabIndex = 56;
            this.label7.Text = "موبايل";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_OfficeTel
            // 
            this.textBox_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OfficeTel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_OfficeTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OfficeTel.Location = new System.Drawing.Point(326, 45);
            this.textBox_OfficeTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_OfficeTel.MaxLength = 20;
            this.textBox_OfficeTel.Name = "textBox_OfficeTel";
            this.textBox_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OfficeTel.Size = new System.Drawing.Size(97, 33);
            this.textBox_OfficeTel.TabIndex = 55;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(425, 51);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 16);
            this.label3.TabIndex = 54;
            this.label3.Text = "تلفن";
            // 
            // button_CustomerCode
            // 
            this.button_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CustomerCode.Location = new System.Drawing.Point(462, 42);
            this.button_CustomerCode.Name = "button_CustomerCode";
            this.button_CustomerCode.Size = new System.Drawing.Size(25, 31);
            this.button_CustomerCode.TabIndex = 45;
            this.button_CustomerCode.Text = "...";
            this.button_CustomerCode.UseCompatibleTextRendering = true;
            this.button_CustomerCode.UseVisualStyleBackColor = true;
            // 
            // textBox_CustomerCode
            // 
            this.textBox_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CustomerCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_CustomerCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerCode.Location = new System.Drawing.Point(487, 42);
            this.textBox_CustomerCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_CustomerCode.MaxLength = 15;
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerCode.Size = new System.Drawing.Size(68, 33);
            this.textBox_CustomerCode.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(557, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 21);
            this.label2.TabIndex = 43;
            this.label2.Text = "كد شخص";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Customer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.ItemHeight = 26;
            this.comboBox_Customer.Location = new System.Drawing.Point(368, 4);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Customer.Size = new System.Drawing.Size(201, 34);
            this.comboBox_Customer.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(571, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 31);
            this.label1.TabIndex = 21;
            this.label1.Text = "شخص";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // MarketSpeedInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(970, 681);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MinimizeBox = false;
            this.Name = "MarketSpeedInvoiceForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MarketSpeedInvoiceForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MarketSpeedInvoiceForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel_Tel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
