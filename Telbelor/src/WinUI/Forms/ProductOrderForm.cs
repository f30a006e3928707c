/*
 * Opens a product order of type 'F' or 'K' for a new order or for editing one, and shows its items
 * in a grid. The type picks the window title and the customer list. The form builds a
 * ProductOrderDATA, either empty or filled from the order passed in. The edit constructor writes
 * each stored item into the grid row by row. Load then shapes the grid from global, per-user and
 * per-computer settings, and can build a tab menu of product buttons. Picking a customer fills in
 * the customer fields and re-prices the items. Closing the form saves the window placement, the
 * column widths and the menu width, which Load reads back next time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {

        private bool _KeyPressInInvoice = true;
        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        
        /// <summary>
        /// Opens a new, empty order. OrderType selects the title and the customer list: 'F' lists
        /// customers flagged Kharid and 'K' lists those flagged Foroosh. Each branch stamps the
        /// order with its own type before asking for that type's next order number.
        /// </summary>
        public ProductOrderForm(char OrderType)
        {
            InitializeComponent();
            // Both constructors create this same set of data-access objects before anything else,
            // because the code after them calls into several of them right away.
            m_CustomerDA = new CustomerDA();
            m_ProductOrderDA = new DA.ProductOrderDA();
            m_CommonDA = new DA.CommonDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_Rest_ProductMenuDA = new DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new DA.Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_Pro_UOMDA = new DA.Pro_UOMDA();
            m_ProductCodeDA = new DA.ProductCodeDA();
            m_SanadDA = new DA.SanadDA();
            m_AnbarDA = new DA.AnbarDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            // _OrderType keeps the type the caller passed. Load uses it later to decide whether
            // prices are hidden, and the save stamps the order with it.
            _OrderType = OrderType;
            _NewMode = true;

            my_ProductOrderDATA = new ProductOrderDATA();
            // A new order starts dated today, converted to the Shamsi text form that the date box
            // and its validation expect.
            maskedEditBox_OrderDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            System.Data.DataSet _DataSet = new System.Data.DataSet();

            // Keys.F and Keys.K cast to char give 'F' and 'K'. Any other value matches no case, so
            // the title, the customer list and the order's type are all left unset.
            switch (OrderType)
            {
                case (char)Keys.F:
                    this.Text = "سفارش خرید مشتری";
                    _DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                    // The combo is bound to the "Customer" table of the returned DataSet. It shows
                    // CustomerName and returns CustomerId as SelectedValue, which the code below
                    // converts to an int.
                    comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    // Customer orders ('F') are numbered apart from our own orders ('K').
                    my_ProductOrderDATA.OrderType = (char)Keys.F;
                    textBox_OrderNumber.Text = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType).ToString();
                    break;

                case (char)Keys.K:
                    this.Text = "سفارش خرید خودمان";
                    _DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    my_ProductOrderDATA.OrderType = (char)Keys.K;
                    textBox_OrderNumber.Text = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType).ToString();
                    break;
            }
            _DataSet = null;

            // When the DefaulCutomerForAll setting is on, the customer saved under
            // DefaultCustIdForFac is preselected, so the fields below are filled from that
            // customer.
            if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
            {
                comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            // The order is tied to the logged-in user from HomePage, not to the customer.
            my_ProductOrderDATA.UserId = HomePage.CurrentUser_Data.UserId;

            // Whatever customer the combo holds at this point has its full record loaded, and its
            // code, address and phone numbers are copied into the read-only fields. With no
            // selection these stay empty, and Load later disables editing.
            if (comboBox_Customer.SelectedValue != null)
            {
                my_ProductOrderDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                my_ProductOrderDATA.TheCustomer = m_CustomerDA.GetById(my_ProductOrderDATA.CustomerId);

                textBox_CustomerCode.Text = my_ProductOrderDATA.TheCustomer.CustomerCode;
                textBox_Address.Text = my_ProductOrderDATA.TheCustomer.Address;
                textBox_OfficeTel.Text = my_ProductOrderDATA.TheCustomer.OfficeTel;
                textBox_OfficeMobile.Text = my_ProductOrderDATA.TheCustomer.OfficeMobile;
            }


        }

        /// <summary>
        /// Opens an existing order for editing. The order number, date, customer and description
        /// are kept. The stored items are written into the grid, and only the title changes with
        /// the type.
        /// </summary>
        public ProductOrderForm(ProductOrderDATA ProductOrder_DATA)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_ProductOrderDA = new DA.ProductOrderDA();
            m_CommonDA = new DA.CommonDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_Rest_ProductMenuDA = new DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new DA.Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_Pro_UOMDA = new DA.Pro_UOMDA();
            m_ProductCodeDA = new DA.ProductCodeDA();
            m_SanadDA = new DA.SanadDA();
            m_AnbarDA = new DA.AnbarDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            // The type comes from the stored order, so the same switch below picks the matching
            // customer list and edit title.
            _OrderType = ProductOrder_DATA.OrderType;
            _NewMode = false;

            my_ProductOrderDATA = ProductOrder_DATA;
            // The stored date is converted to Shamsi text for display. Editing it goes through the
            // same 10-character and Shamsi checks as a new order.
            maskedEditBox_OrderDate.Text = m_CommonDA.MiladiToShamsi(my_ProductOrderDATA.OrderDate);

            System.Data.DataSet _DataSet = new System.Data.DataSet();

            switch (_OrderType)
            {
                case (char)Keys.F:
                    this.Text = "اصلاح سفارش خرید مشتری";
                    _DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    // As with a new order, the type stays 'F'. The order number is kept as it is.
                    my_ProductOrderDATA.OrderType = (char)Keys.F;
                    textBox_OrderNumber.Text = my_ProductOrderDATA.OrderNumber.ToString();
                    break;

                case (char)Keys.K:
                    this.Text = "اصلاح سفارش خرید خودمان";
                    _DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                    comboBox_Customer.DataSource = _DataSet.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";

                    my_ProductOrderDATA.OrderType = (char)Keys.K;
                    textBox_OrderNumber.Text = my_ProductOrderDATA.OrderNumber.ToString();
                    break;
            }
            _DataSet = null;

            // The stored customer is selected in the combo, but the text fields use the
            // TheCustomer object already on the order and do not reload it from the database.
            comboBox_Customer.SelectedValue = my_ProductOrderDATA.CustomerId;
            textBox_CustomerCode.Text = my_ProductOrderDATA.TheCustomer.CustomerCode;
            textBox_Address.Text = my_ProductOrderDATA.TheCustomer.Address;
            textBox_OfficeTel.Text = my_ProductOrderDATA.TheCustomer.OfficeTel;
            textBox_OfficeMobile.Text = my_ProductOrderDATA.TheCustomer.OfficeMobile;

            // _RowNumber tracks the grid row apart from i, so items whose product no longer exists
            // leave no empty rows. Example: with items A, B and C where B's product is missing, A
            // goes to row 0, B is skipped and the counter goes back to 0, and C lands in row 1.
            int _RowNumber = -1;
            for (int i = 0; i < my_ProductOrderDATA.TheProductOrderItem.Count; i++)
            {
                _RowNumber++;

                // The product is fetched only to check that it still exists and to compare its
                // base unit further down. Names and groups are read from the item's own
                // TheProduct.
                ProductData _Product_DATA = m_ProductDA.GetById(my_ProductOrderDATA.TheProductOrderItem[i].ProductId);
                if (_Product_DATA == null)
                {
                    _RowNumber = _RowNumber - 1;
                    continue;
                }

                // Setting Row first makes each SetValue below write into that row. The RowNumber
                // column gets i + 1, the item's position in the stored list.
                gridEX1.Row = _RowNumber;
                gridEX1.SetValue("ProductOrderItemId", my_ProductOrderDATA.TheProductOrderItem[i].ProductOrderItemId);
                gridEX1.SetValue("ProductOrderId", my_ProductOrderDATA.TheProductOrderItem[i].ProductOrderId);
                gridEX1.SetValue("AnbarId", my_ProductOrderDATA.TheProductOrderItem[i].AnbarId);
                gridEX1.SetValue("ProductId", my_ProductOrderDATA.TheProductOrderItem[i].ProductId);
                gridEX1.SetValue("BaseUOMId", my_ProductOrderDATA.TheProductOrderItem[i].BaseUOMId);
                gridEX1.SetValue("UOMId", my_ProductOrderDATA.TheProductOrderItem[i].UOMId);
                gridEX1.SetValue("RowNumber", i + 1);
                gridEX1.SetValue("ProductMainGroupName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", my_ProductOrderDATA.TheProductOrderItem[i].ProductCode);
                gridEX1.SetValue("ProductFanniCode", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductFanniCode);
                gridEX1.SetValue("ProductName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductName);
                // Quantities, prices, percents and taxes go through FixedMyNumber as text, while
                // the computed amounts SubTotalPrice, DiscountValue and TotalPrice are set
                // directly.
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Few.ToString()));
                gridEX1.SetValue("UOMName", my_ProductOrderDATA.TheProductOrderItem[i].TheUOM.UOMName);
                gridEX1.SetValue("BaseUOMName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theUOM.UOMName);

                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Price.ToString()));
                gridEX1.SetValue("SubTotalPrice", my_ProductOrderDATA.TheProductOrderItem[i].SubTotalPrice);
                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].DiscountPercent.ToString()));
                gridEX1.SetValue("DiscountValue", my_ProductOrderDATA.TheProductOrderItem[i].DiscountValue);
                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Maliat.ToString()));
                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Avarez.ToString()));
                // This value is derived and not stored. Example: a SubTotalPrice of 1000 with a
                // DiscountValue of 100 shows 900.
                gridEX1.SetValue("TotalBeforMaliatAvarez", my_ProductOrderDATA.TheProductOrderItem[i].SubTotalPrice - my_ProductOrderDATA.TheProductOrderItem[i].DiscountValue);

                gridEX1.SetValue("TotalPrice", my_ProductOrderDATA.TheProductOrderItem[i].TotalPrice);
                gridEX1.SetValue("Description", my_ProductOrderDATA.TheProductOrderItem[i].Description);
                int UOMId = my_ProductOrderDATA.TheProductOrderItem[i].UOMId;

                // FewInUOM is 1 when the item is in the product's base unit. Otherwise it is the
                // conversion factor of the product-unit record for that unit, and 1 if the
                // returned record's UOMId does not match the item's unit.
                if (_Product_DATA.UOMId == UOMId)
                {
                    gridEX1.SetValue("FewINUOM", 1);
                }
                else
                {
                    Telbelor.Model.Data.Pro_UOMDATA _ProUOM_DATA;
                    _ProUOM_DATA = m_Pro_UOMDA.GetByProductId_UOMId(my_ProductOrderDATA.TheProductOrderItem[i].ProductId, UOMId);

                    if (_ProUOM_DATA.UOMId == UOMId)
                    {
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(_ProUOM_DATA.ConvertionFactor.ToString()));
                    }
                    else
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                }

                gridEX1.SetValue("AnbarName", my_ProductOrderDATA.TheProductOrderItem[i].TheAnbar.AnbarName);

            }

            textBox_Description.Text = my_ProductOrderDATA.Description;

            // After loading, the current row moves to the grid's last row.
            gridEX1.Row = gridEX1.RowCount - 1;

        }

        /// <summary>
        /// Applies the layout and the column rules in a fixed order. Later blocks override earlier
        /// ones, for example the menu block showing Description and the 'K' price block at the end
        /// hiding price columns that earlier settings showed.
        /// </summary>
        private void ProductOrderForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shrinks by its height. A saved size read just
            // below replaces this height.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            
            // Placement is stored per user. A stored height or width of 0 is treated as nothing
            // saved, so the designer position is kept.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormWidth");
            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // The technical-code column is shown only when SplashForm._Kit contains
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridEX1.RootTable.Columns["ProductFanniCode"].Visible = false;
            }

            // The pre-tax total is hidden unless ShowMaliatInvoice or ShowAvarezInvoice is on.
            // Either setting shows it along with its own column.
            gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
            gridEX1.RootTable.Columns["Maliat"].Visible = false;

            if (m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
            {
                gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = true;
                gridEX1.RootTable.Columns["Maliat"].Visible = true;
            }

            gridEX1.RootTable.Columns["Avarez"].Visible = false;

            if (m_SoftwareSettingDA.GetBoolByName("ShowAvarezInvoice"))
            {
                gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = true;
                gridEX1.RootTable.Columns["Avarez"].Visible = true;
            }

            if (m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol"))
            {
                gridEX1.RootTable.Columns["Description"].Visible = false;
            }

            try
            {
                int _MenuWidth;
                // The menu panel width is stored per computer, keyed by the lower-cased host name.
                // A stored 0 is replaced by 250 and written back. If the read or the assignment
                // throws, the width falls back to 250.
                _MenuWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh");
                if (_MenuWidth == 0)
                {
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh", 250);
                    splitContainer1.SplitterDistance = 250;
                }
                else
                {
                    splitContainer1.SplitterDistance = _MenuWidth;
                }
            }
            catch (Exception)
            {
                splitContainer1.SplitterDistance = 250;
            }



            // With DiscountPercentInvoice off, the discount columns and the subtotal are hidden.
            // When it is on, a user who is neither SuperVisor nor allowed ChangeRowDiscount sees
            // them but cannot edit or select them.
            if (m_SoftwareSettingDA.GetBoolByName("DiscountPercentInvoice") == false)
            {
                gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
            }
            else
            {
                gridEX1.RootTable.Columns["DiscountPercent"].Visible = true;
                gridEX1.RootTable.Columns["DiscountValue"].Visible = true;
                gridEX1.RootTable.Columns["SubTotalPrice"].Visible = true;
                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.ChangeRowDiscount == false)
                {
                    gridEX1.RootTable.Columns["DiscountPercent"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["DiscountPercent"].Selectable = false;
                    gridEX1.RootTable.Columns["DiscountValue"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["DiscountValue"].Selectable = false;
                }
            }

            if (m_SoftwareSettingDA.GetBoolByName("AnbarInvoiceShow") == false)
            {
                gridEX1.RootTable.Columns["AnbarName"].Visible = false;
            }
            else
            {
                gridEX1.RootTable.Columns["AnbarName"].Visible = true;
            }

            if (m_SoftwareSettingDA.GetBoolByName("ShowMainGroupInvoice") == false)
            {
                gridEX1.RootTable.Columns["ProductMainGroupName"].Visible = false;
            }
            else
            {
                gridEX1.RootTable.Columns["ProductMainGroupName"].Visible = true;
            }

            if (m_SoftwareSettingDA.GetBoolByName("ShowSubGroupInvoice") == false)
            {
                gridEX1.RootTable.Columns["ProductSubGroupName"].Visible = false;
            }
            else
            {
                gridEX1.RootTable.Columns["ProductSubGroupName"].Visible = true;
            }

            if (m_SoftwareSettingDA.GetBoolByName("ShowUOMInvoice") == false)
            {
                gridEX1.RootTable.Columns["UOMName"].Visible = false;
                gridEX1.RootTable.Columns["FewInUOM"].Visible = false;
                gridEX1.RootTable.Columns["BaseUOMName"].Visible = false;
            }
            else
            {
                gridEX1.RootTable.Columns["UOMName"].Visible = true;
                gridEX1.RootTable.Columns["FewInUOM"].Visible = true;
                gridEX1.RootTable.Columns["BaseUOMName"].Visible = true;

            }

            // With no customer chosen, the grid, the date and the description stay disabled until
            // SelectionChangeCommitted enables them. Otherwise focus goes to the grid at column 4.
            if (comboBox_Customer.Text.Trim() == "")
            {
                gridEX1.Enabled = false;
                maskedEditBox_OrderDate.Enabled = false;
                textBox_Description.Enabled = false;
            }
            else
            {
                gridEX1.Enabled = true;
                maskedEditBox_OrderDate.Enabled = true;
                textBox_Description.Enabled = true;
                gridEX1.Select();
                gridEX1.Col = 4;
            }

            #region Set ReadOnly Settings
            // The two computed totals can never be selected. Price is locked unless the user has
            // EditPriceInFK or is SuperVisor.
            gridEX1.RootTable.Columns["SubTotalPrice"].Selectable = false;
            gridEX1.RootTable.Columns["TotalPrice"].Selectable = false;
            if (!HomePage.CurrentUser_Data.EditPriceInFK && !HomePage.CurrentUser_Data.SuperVisor)
            {
                gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Price"].Selectable = false;
            }
            #endregion

            // The product menu depends on this computer's UseMenuInRestInvoice flag. When the flag
            // is off, the menu panel collapses and Description is shown again, even if
            // DontShowDescriptionCol hid it above.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                splitContainer1.Panel1Collapsed = true;
                gridEX1.RootTable.Columns["Description"].Visible = true;
            }
            else
            {

                try
                {
                    // The tab control's font comes from the Sarbarg settings. An empty font name
                    // replaces all four values with defaults of B Nazanin, Bold and size 12.
                    int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                    string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                    int _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorSarbarg");
                    string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");

                    if (_FontName.ToString().Trim() == "")
                    {
                        _FontName = "B Nazanin";
                        _FontStyle = "Bold";
                        _FontColor = Color.Black.ToArgb();
                        _FontSize = 12;
                    }

                    // The style text is matched by substring. "bold" sets Bold and "regular" then
                    // resets it, so "Bold Regular" ends up Regular. "italic", "strikeout" and
                    // "underline" are added on top, so "Bold Italic" gives Bold with Italic.
                    FontStyle _FontStyle1 = FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        _FontStyle1 = FontStyle.Bold;
                    }
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        _FontStyle1 = FontStyle.Regular;
                    }

                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        _FontStyle1 = _FontStyle1 | FontStyle.Italic;
                    }
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        _FontStyle1 = _FontStyle1 | FontStyle.Strikeout;
                    }
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        _FontStyle1 = _FontStyle1 | FontStyle.Underline;
                    }

                    Font _Font3 = new Font(_FontName, (float)_FontSize, _FontStyle1);

                    tabControl1.Font = _Font3;

                    #region IE
                    IList<Rest_ProductMenuDTO> _Rest_ProductMenu_DTOList;
                    // Only active menus linked to this computer's name are loaded, ordered by
                    // TabOrder. Quotes in the host name are doubled before it is put into the SQL
                    // text.
                    _Rest_ProductMenu_DTOList = m_Rest_ProductMenuDA.FindDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By TabOrder ");

                    for (int i = 0; i < _Rest_ProductMenu_DTOList.Count; i++)
                    {
                        // Each tab page is keyed by the menu id as a string, and every later
                        // lookup of the page uses that same key.
                        tabControl1.TabPages.Add(_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString(), _Rest_ProductMenu_DTOList[i].TabName);
                        tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].AutoScroll = true;

                        IList<Rest_ProductMenuItemDTO> _Rest_ProductMenuItem_DTOList;
                        // The active buttons of this menu are read in ButtonNo order, and that
                        // order sets their position in the grid of buttons.
                        _Rest_ProductMenuItem_DTOList = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + _Rest_ProductMenu_DTOList[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                        // The button font, color, size and column count are re-read for each tab,
                        // but they are the same global settings every time, so all tabs look
                        // alike.
                        _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                        _FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                        _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                        _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                        int _ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                        int _HeightButton = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                        int _FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                        // A setting of 0 (none saved) means 3 columns, as the settings page shows it.
                        if (_FewCol == 0)
                            _FewCol = 3;

                        // Placement starts at the tab page's own Left and Top and is then advanced
                        // for each button.
                        int _X = tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].Left;
                        int _Y = tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].Top;

                        tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].BackColor = Color.FromArgb(_Rest_ProductMenu_DTOList[i].BackColorR, _Rest_ProductMenu_DTOList[i].BackColorG, _Rest_ProductMenu_DTOList[i].BackColorB);

                        for (int j = 0; j < _Rest_ProductMenuItem_DTOList.Count; j++)
                        {
                            // Each button is named with its ButtonNo and wired to b_Click, so the
                            // handler can tell which menu item was pressed from the sender.
                            b = new Button();
                            b.Cursor = Cursors.Hand;
                            b.Name = _Rest_ProductMenuItem_DTOList[j].ButtonNo.ToString();
                            b.Click += new System.EventHandler(this.b_Click);


                            _FontStyle1 = FontStyle.Regular;
                            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                _FontStyle1 = FontStyle.Bold;
                            }
                            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                _FontStyle1 = FontStyle.Regular;
                            }

                            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                _FontStyle1 = _FontStyle1 | FontStyle.Italic;
                            }
                            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                _FontStyle1 = _FontStyle1 | FontStyle.Strikeout;
                            }
                            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                _FontStyle1 = _FontStyle1 | FontStyle.Underline;
                            }

                            _Font3 = new Font(_FontName, (float)_FontSize, _FontStyle1);
                            b.Font = _Font3;
                            // The color setting is an ARGB integer, the same form that
                            // Color.ToArgb produces.
                            b.ForeColor = Color.FromArgb(_FontColor);
                            b.Size = new Size(_ButtonWitdh, _HeightButton);
                            b.Location = new System.Drawing.Point(_X, _Y);
                            b.UseCompatibleTextRendering = true;
                            b.Text = _Rest_ProductMenuItem_DTOList[j].ProductMinName;
                            b.UseVisualStyleBackColor = true;

                            tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].Controls.Add(b);

                            // Buttons are laid out in rows of _FewCol with a 3-pixel gap. Example:
                            // with _FewCol = 3, the 3rd button moves the next one to a new row, 3
                            // pixels below.
                            _X = _X + b.Size.Width + 3;
                            // The remainder of (j + 1) divided by _FewCol is 0 after every
                            // _FewCol-th button. Example: with a width of 80 and 3 columns, the X
                            // offsets are 0, 83 and 166 before X goes back to the left edge.
                            int _Reminder = 0;
                            Math.DivRem(j + 1, _FewCol, out _Reminder);
                            if (_Reminder == 0)
                            {
                                _X = tabControl1.TabPages[_Rest_ProductMenu_DTOList[i].Rest_ProductMenuId.ToString()].Left;
                                _Y = _Y + b.Size.Height + 3;
                            }
                        }

                    }
                    #endregion

                }
                catch (Exception)
                {
                }

            }

            #region
            // The per-user "ProductList" column choices can only hide the code, name and
            // technical-code columns. A column turned off by any earlier rule stays hidden.
            IList<ListColumnDTO> _ListColumnDTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < _ListColumnDTOList.Count; i++)
            {
                if (_ListColumnDTOList[i].Name == "ProductListProductCode" && _ListColumnDTOList[i].HasShow == false)
                {
                    gridEX1.RootTable.Columns["ProductCode"].Visible = false;
                }
                if (_ListColumnDTOList[i].Name == "ProductListProductName" && _ListColumnDTOList[i].HasShow == false)
                {
                    gridEX1.RootTable.Columns["ProductName"].Visible = false;
                }
                if (_ListColumnDTOList[i].Name == "ProductListProductFanniCode" && _ListColumnDTOList[i].HasShow == false)
                {
                    gridEX1.RootTable.Columns["ProductFanniCode"].Visible = false;
                }
            }
            #endregion

            #region Set Grid Row Height
            int _HeightRow = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight");
            // Row heights under 15, including an unsaved 0, are replaced by 30.
            if (_HeightRow < 15)
            {
                _HeightRow = 30;
            }
            gridEX1.RootTable.RowHeight = _HeightRow;
            #endregion

            #region Set Grid Column Width
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                // The value read here is the column width saved by FormClosed under the column's
                // key. 0 means none was saved, so the designer width is kept.
                int _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[i].Key);
                if (_FontSize != 0)
                {
                    gridEX1.RootTable.Columns[i].Width = _FontSize;
                }
            }
            #endregion Set Grid Column Width

            #region Set Grid Column FontSize

            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {

                string _ColumnName = gridEX1.RootTable.Columns[i].Key;
                // Each column's font uses keys built from "ProductOrder" plus the column key plus
                // "FontName", "FontStyle" or "FontSize". The style text is parsed the same way as
                // for the menu.
                string _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + _ColumnName + "FontName");
                FontStyle _FontStyle = FontStyle.Regular;
                string _FontStyle1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + _ColumnName + "FontStyle");
                if (_FontStyle1.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyle = FontStyle.Bold;
                }
                if (_FontStyle1.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyle = FontStyle.Regular;
                }

                if (_FontStyle1.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Italic;
                }
                if (_FontStyle1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Strikeout;
                }
                if (_FontStyle1.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Underline;
                }
                decimal _FontSizeDecimal = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + _ColumnName + "FontSize");

                // B Nazanin 12 Bold is used unless the name, the style and a non-zero size are all
                // saved. One missing value drops the column back to that default.
                Font _Font = new Font("B Nazanin", 12, FontStyle.Bold);
                if (_FontName != "" && _FontStyle1 != "" && _FontSizeDecimal != 0)
                {
                    _Font = new Font(_FontName, (float)_FontSizeDecimal, _FontStyle);
                }
                gridEX1.RootTable.Columns[i].CellStyle.Font = _Font;
            } 
            #endregion


            // Runs last so it overrides every earlier visibility rule. On 'K' orders, a
            // non-supervisor with DontShowPriceInOwnSefaresh sees no price, discount, tax or total
            // columns.
            if (_OrderType == (char)Keys.K)
            {
                if (HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    if (HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh == true)
                    {
                        gridEX1.RootTable.Columns["Price"].Visible = false;
                        gridEX1.RootTable.Columns["SubTotalPrice"].Visible = false;
                        gridEX1.RootTable.Columns["DiscountPercent"].Visible = false;
                        gridEX1.RootTable.Columns["DiscountValue"].Visible = false;
                        gridEX1.RootTable.Columns["TotalBeforMaliatAvarez"].Visible = false;
                        gridEX1.RootTable.Columns["Maliat"].Visible = false;
                        gridEX1.RootTable.Columns["Avarez"].Visible = false;
                        gridEX1.RootTable.Columns["TotalPrice"].Visible = false;
                    }
                }
            }



        }

        #region Order

        /// <summary>
        /// The date must be exactly 10 characters and a valid Shamsi date. Setting e.Cancel keeps
        /// focus in the box, so the user cannot leave it while it is invalid.
        /// </summary>
        private void maskedEditBox_OrderDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {   
            if (maskedEditBox_OrderDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_OrderDate.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_OrderDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_OrderDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs when the user commits a choice from the list. It loads the full customer and
        /// refreshes the code, address and phone fields. It then enables the controls that Load
        /// disabled when no customer was set.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                my_ProductOrderDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                my_ProductOrderDATA.TheCustomer = m_CustomerDA.GetById(my_ProductOrderDATA.CustomerId);

                textBox_CustomerCode.Text = my_ProductOrderDATA.TheCustomer.CustomerCode;
                textBox_Address.Text = my_ProductOrderDATA.TheCustomer.Address;
                textBox_OfficeTel.Text = my_ProductOrderDATA.TheCustomer.OfficeTel;
                textBox_OfficeMobile.Text = my_ProductOrderDATA.TheCustomer.OfficeMobile;



                gridEX1.Enabled = true;
                maskedEditBox_OrderDate.Enabled = true;
                textBox_Description.Enabled = true;

                // CustomerId and TheCustomer are updated before this call, so the item prices are
                // recomputed against the newly chosen customer.
                RefreshProductOrderItemPriceByChangeCustomer();
            }
        }

        private void ProductOrderForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Placement is saved under the same per-user names that Load reads, so the next
            // opening restores it.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderFormFormWidth", this.Width);

            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                // Each column width is saved under the column's key, which the width loop in Load
                // reads back.
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[i].Key, gridEX1.RootTable.Columns[i].Width);
            }

            // The splitter distance is saved per computer under the name Load reads, including
            // when the menu panel is collapsed.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh", splitContainer1.SplitterDistance);
        }

        #endregion








    }
}
