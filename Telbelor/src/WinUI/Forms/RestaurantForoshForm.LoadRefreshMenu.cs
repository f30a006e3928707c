/*
 * Builds the restaurant sales form's settings-driven layout and records a quick invoice with its
 * text messages. On load, RestaurantForoshForm_Load applies settings keyed by the lower-cased host
 * name (m_MyPcDefaultDA), by the current user (m_SetupNetDA) and program-wide
 * (m_SoftwareSettingDA). It then calls RefreshMenu to fill uiTab_Menu with product buttons and
 * SetComments to fill uiTab_Locations_AND_Comments with comment buttons. Each button stores its
 * ButtonNo in Name and sends clicks to b_Click or SatriComment_Click. SabtFori checks the amounts
 * and the chosen customer, saves through SpeedInvoiceSabt(1), then sends or queues messages and
 * resets the customer combo to the configured default. The methods share my_SpeedInvoiceDATA,
 * CustomerMobile and the SplashForm._Kit flag string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.IO.Ports;
using System.Net;
using SSP1126.PcPos.Infrastructure;
using SSP1126.PcPos.BaseClasses;
using Intek.PcPosLibrary;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Rebuilds the comment tabs from scratch: one tab page per active comment menu for this
        /// host's PCMenuCommentShenaseh, and one button per active menu item in ButtonNo order.
        /// Buttons flow left to right in rows of FewCommentColInRestMenu buttons. Any exception
        /// ends the build at that point, and the tabs and buttons already added stay on screen.
        /// </summary>
        private void SetComments()
        {
            try
            {
                // Clearing first lets this method run again without stacking duplicate tabs.
                uiTab_Locations_AND_Comments.TabPages.Clear();

                RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA = new RestInvoiceCommentMenuDA();
                RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA = new RestInvoiceCommentMenuItemDA();
                RestInvoiceCommentDA m_RestInvoiceCommentDA = new RestInvoiceCommentDA();

                // The host name is trimmed and lower-cased here and in every other per-PC lookup,
                // so all of them use the same key. Menus whose Shenaseh is NULL are matched as 0
                // in the query below.
                int PCMenuCommentShenaseh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh");
                IList<RestInvoiceCommentMenuDTO> MenuCommentDTOList = m_RestInvoiceCommentMenuDA.FindDTO(" Where (IsActive=1) AND ( ISNULL(Shenaseh, 0) =" + PCMenuCommentShenaseh + ") Order By TabOrder");

                for (int menucount = 0; menucount < MenuCommentDTOList.Count; menucount++)
                {
                    // The tab's second argument is the menu id, which ties each page back to its
                    // RestInvoiceCommentMenu row.
                    UITabPage myUITabPage = new UITabPage(MenuCommentDTOList[menucount].TabName, MenuCommentDTOList[menucount].RestInvoiceCommentMenuId);
                    myUITabPage.AutoScroll = true;
                    uiTab_Locations_AND_Comments.TabPages.Add(myUITabPage);
                    IList<RestInvoiceCommentMenuItemDTO> MenuCommentItemDTOList = m_RestInvoiceCommentMenuItemDA.FindDTO(" Where ( RestInvoiceCommentMenuId=" + MenuCommentDTOList[menucount].RestInvoiceCommentMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                    // These seven settings are read again for every tab, but their values do not
                    // change inside the loop, so every comment tab is laid out the same way.
                    int MyCommentFontSize = m_SoftwareSettingDA.GetIdByName("CommentFontSizeInRestMenu");
                    string MyCommentFontName = m_SoftwareSettingDA.GetStringByName("CommentFontNameInRestMenu");
                    int MyCommentFontColor = m_SoftwareSettingDA.GetIdByName("CommentFontColorInRestMenu");
                    string MyCommentFontStyle = m_SoftwareSettingDA.GetStringByName("CommentFontStyleInRestMenu");
                    int MyCommentButtonWitdth = m_SoftwareSettingDA.GetIdByName("ButtonCommentWitdhInRestMenu");
                    int MyCommentButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightCommentButtonInRestMenu");
                    int MyCommentFewCol = m_SoftwareSettingDA.GetIdByName("FewCommentColInRestMenu");
                    Button myCommentButton;
                    // Coordinates start at the tab page's own Left/Top, and each button is then
                    // placed in the page's client area relative to that point.
                    int myCommentLeft = myUITabPage.Left;
                    int myCommentTop = myUITabPage.Top;

                    for (int commentcount = 0; commentcount < MenuCommentItemDTOList.Count; commentcount++)
                    {
                        myCommentButton = new Button();
                        // The button keeps only its ButtonNo in Name. Together with the tab's menu
                        // id, this is enough to find the menu item row again.
                        myCommentButton.Name = MenuCommentItemDTOList[commentcount].ButtonNo.ToString();

                        myCommentButton.Click += new EventHandler(SatriComment_Click);

                        // The style text is searched for keywords in a fixed order. "bold" sets
                        // Bold, and a later "regular" resets to Regular, dropping the Bold.
                        // Italic, strikeout and underline are then OR-ed in. For example, "Bold,
                        // Italic" gives Bold|Italic, while "Bold Regular Underline" gives
                        // Regular|Underline.
                        FontStyle fonsStyleMycomment = FontStyle.Regular;
                        if (MyCommentFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fonsStyleMycomment = FontStyle.Bold;
                        }

                        if (MyCommentFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fonsStyleMycomment = FontStyle.Regular;
                        }

                        if (MyCommentFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fonsStyleMycomment = fonsStyleMycomment | FontStyle.Italic;
                        }

                        if (MyCommentFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fonsStyleMycomment = fonsStyleMycomment | FontStyle.Strikeout;
                        }

                        if (MyCommentFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fonsStyleMycomment = fonsStyleMycomment | FontStyle.Underline;
                        }

                        // A new Font object is built for each button, even though every button on
                        // the tab uses the same name, size and style.
                        Font font = new Font(MyCommentFontName, MyCommentFontSize, fonsStyleMycomment);

                        myCommentButton.Font = font;
                        // The stored integer is read as a packed 32-bit ARGB value, with alpha in
                        // the high byte.
                        myCommentButton.ForeColor = System.Drawing.Color.FromArgb(MyCommentFontColor);
                        myCommentButton.Size = new Size(MyCommentButtonWitdth, MyCommentButtonHeight);
                        myCommentButton.Location = new Point(myCommentLeft, myCommentTop);
                        myCommentButton.UseCompatibleTextRendering = true;
                        myCommentButton.Text = MenuCommentItemDTOList[commentcount].CommentMinName;

                        myCommentButton.UseVisualStyleBackColor = true;
                        // The item is looked up again by menu id and ButtonNo to reach
                        // RestInvoiceCommentId, which the DTO list does not carry. The comment row
                        // then supplies the full text for the tooltip, while the button caption
                        // uses the short CommentMinName.
                        RestInvoiceCommentMenuItemDATA rowRestInvoiceCommentMenuItemDATA =
                        m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(MenuCommentDTOList[menucount].RestInvoiceCommentMenuId,
                            MenuCommentItemDTOList[commentcount].ButtonNo);
                        RestInvoiceCommentDATA ComRow = m_RestInvoiceCommentDA.GetById(rowRestInvoiceCommentMenuItemDATA.RestInvoiceCommentId);
                        string Comment = ComRow.RestInvoiceComment;
                        toolTip1.SetToolTip(myCommentButton, "نام : " + Comment);

                        myUITabPage.Controls.Add(myCommentButton);

                        // The next slot is one button width plus a 3-pixel gap to the right.
                        myCommentLeft = myCommentLeft + myCommentButton.Size.Width + 3;

                        int RemCommentColNumber = 0;
                        // DivRem gives a zero remainder after every FewCommentColInRestMenu-th
                        // button. With 3 columns, buttons 0, 1 and 2 sit on the first row; after
                        // button 2 (count+1 = 3, remainder 0), left goes back to the start and top
                        // moves down by one height plus 3.
                        int RowCommentNumber = Math.DivRem(commentcount + 1, MyCommentFewCol, out RemCommentColNumber);

                        if (RemCommentColNumber == 0)
                        {
                            myCommentLeft = myUITabPage.Left;
                            myCommentTop = myCommentTop + myCommentButton.Size.Height + 3;
                        }

                    }

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies host, user and program settings to the form's controls in order, builds the
        /// product menu and then the comment tabs, and hides controls that this installation's kit
        /// or this user's rights do not allow.
        /// </summary>
        private void RestaurantForoshForm_Load(object sender, EventArgs e)
        {
            // SplashForm._Kit is a feature string. The RFID controls stay visible only if "RFID"
            // appears anywhere in it.
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                label_RFID.Visible = false;
                textBox_RFID.Visible = false;
                label_RFID_Message.Visible = false;
            }

            m_SMSCenterDA = new SMSCenterDA();
            #region Parsian
            // Card-terminal objects for two libraries are created here. Results from the
            // PcPosFactory come back through _PcPosFactory_PosResultReceived.
            _PcPosFactory = new PcPosFactory();
            _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            #endregion
            // Stored value 0 or any unknown value puts the menu tab strip on the left; 1, 2 and 3
            // map to top, right and bottom.
            int MenuTabAlignmentNumber = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MenuTabAlignment");
            switch (MenuTabAlignmentNumber)
            {
                case 0:
                    uiTab_Menu.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
                    break;
                case 1:
                    uiTab_Menu.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Top;
                    break;
                case 2://right
                    uiTab_Menu.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Right;
                    break;
                case 3://bottom
                    uiTab_Menu.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Bottom;
                    break;
                default:
                    uiTab_Menu.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
                    break;
            }
            int MenuTabOrientationNumber = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MenuTabOrientation");
            switch (MenuTabOrientationNumber)
            {
                case 0://افقی
                    uiTab_Menu.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Horizontal;
                    break;
                case 1://عمودی
                    uiTab_Menu.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Vertical;
                    break;
                default:
                    uiTab_Menu.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Horizontal;
                    break;
            }

            // The guest-count controls are shown only on hosts where ZakhirehLikeZakhrieFori is
            // set.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZakhirehLikeZakhrieFori"))
            {
                label_Guest.Visible = false;
                numericEditBox_Guest.Visible = false;
            }

            // The date label shows today's date converted by MiladiToShamsi.
            string MyCurrenTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
            toolStripLabel_MyDate.Text = "امروز :  " + MyCurrenTime;

            // RefreshMenu, called further down, makes Description visible again when the menu is
            // off. A host without the menu therefore shows the column even when this setting hides
            // it.
            if (m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol"))
            {
                gridEX1.RootTable.Columns["Description"].Visible = false;
            }

            try
            {
                // MenuRestProductWitdh holds this host's menu panel width. Zero means nothing was
                // saved, so 250 is written back and used, and the next load reads 250.
                int RestaurantForoshForPhone = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MenuRestProductWitdh");
                if (RestaurantForoshForPhone == 0)
                {
                    m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "MenuRestProductWitdh", 250);
                    splitContainer1.SplitterDistance = 250;
                }
                else
                {
                    splitContainer1.SplitterDistance = RestaurantForoshForPhone;
                }
            }
            catch (Exception)
            {
                // Covers any failure in reading, writing or applying the stored width, including a
                // value the SplitContainer rejects, by falling back to 250.
                splitContainer1.SplitterDistance = 250;
            }
            // The product menu is built before the grid columns are adjusted. It may collapse the
            // menu panel and change the Description column.
            RefreshMenu();
            // The ProductCode column is hidden if the user's "ProductList" column setup has
            // ProductListProductCode marked as not shown. The loop stops at the first match with
            // HasShow false.
            IList<ListColumnDTO> ListForoshVaPishForoshColumnDTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < ListForoshVaPishForoshColumnDTOList.Count; i++)
            {
                if (ListForoshVaPishForoshColumnDTOList[i].Name == "ProductListProductCode")
                {
                    if (ListForoshVaPishForoshColumnDTOList[i].HasShow == false)
                    {
                        gridEX1.RootTable.Columns["ProductCode"].Visible = false;
                        break;
                    }
                }
            }


            // Any stored height below 15, including 0 for an unsaved value, is replaced by 30.
            int RowHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight");
            if (RowHeight < 15)
            {
                RowHeight = 30;
            }
            this.gridEX1.RootTable.RowHeight = RowHeight;



            // Each column's width is looked up under its Key for the current user. Zero leaves the
            // designer width in place.
            for (int i = 0; i < this.gridEX1.RootTable.Columns.Count; i++)
            {
                int ColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[i].Key);
                if (ColumnWidth != 0)
                {
                    gridEX1.RootTable.Columns[i].Width = ColumnWidth;
                }
            }

            // Each column's font comes from three per-user settings named "Invoice" + column key +
            // FontName/FontStyle/FontSize. For example, column "Price" reads InvoicePriceFontName
            // and the two matching keys.
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                string ColumnName = gridEX1.RootTable.Columns[i].Key;

                // Style keywords are parsed in the same order as in SetComments, so a later
                // "regular" drops an earlier Bold.
                string DefaultFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + ColumnName + "FontName");

                FontStyle fonsStyle = FontStyle.Regular;
                string DefaultInvoiceFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + ColumnName + "FontStyle");

                if (DefaultInvoiceFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fonsStyle = FontStyle.Bold;
                }

                if (DefaultInvoiceFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fonsStyle = FontStyle.Regular;
                }

                if (DefaultInvoiceFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fonsStyle = fonsStyle | FontStyle.Italic;
                }

                if (DefaultInvoiceFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fonsStyle = fonsStyle | FontStyle.Strikeout;
                }

                if (DefaultInvoiceFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fonsStyle = fonsStyle | FontStyle.Underline;
                }

                decimal DefaultInvoiceFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "Invoice" + ColumnName + "FontSize");

                // B Nazanin 12 bold is the fallback. It is replaced only when the name and style
                // are both non-empty and the size is non-zero, so a partial setup keeps the
                // fallback.
                Font font = new Font("B Nazanin", 12, FontStyle.Bold);
                if ((DefaultFontName != "") && (DefaultInvoiceFontStyle != "") && (DefaultInvoiceFontSize != 0))
                {
                    font = new Font(DefaultFontName, (float)DefaultInvoiceFontSize, fonsStyle);
                }

                gridEX1.RootTable.Columns[i].CellStyle.Font = font;
            }

            // The menu panel is expanded only if the host enables the menu and the kit string
            // contains "menu".
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                if (SplashForm._Kit.IndexOf("menu") > 0)
                {
                    splitContainer1.Panel1Collapsed = false;
                }
            }


            panel_Tel.Visible = false;


            // Tag codes "22", "23" and "29" add the CallerId and productWithOwnSarfasl flags to
            // _Kit, each joined with a '%' separator and only when not already present. They do
            // this before TestCallerId and TestCustomerDisplay run. Code "22" also hides and
            // disables the kitchen button.
            switch (HomePage.TAG_CODE)
            {
                case "22":
                    if (SplashForm._Kit.IndexOf("CallerId") < 0)
                        SplashForm._Kit += "%CallerId";

                    if (SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
                        SplashForm._Kit += "%productWithOwnSarfasl";

                    toolStripButton_Kitchen.Visible = false;
                    toolStripButton_Kitchen.Enabled = false;

                    break;
                case "23":
                case "29":
                    if (SplashForm._Kit.IndexOf("CallerId") < 0)
                        SplashForm._Kit += "%CallerId";

                    if (SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
                        SplashForm._Kit += "%productWithOwnSarfasl";

                    break;
                default:
                    break;
            }
            TestCallerId();
            TestCustomerDisplay();

            label_LocationName.Visible = false;
            panel_In_Out.Visible = false;



            button_RefreshButton.Visible = false;
            // The comment tabs are built after the product menu, once most of the layout is
            // applied.
            SetComments();
            // The radio button for locations is shown only on hosts that use desks, the same
            // UseDesk setting SabtFori checks when saving.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
            {
                radioButton_Makanha.Visible = false;
            }

            // Price stays editable only for users with EditPriceInFori or SuperVisor; otherwise
            // the column can neither be edited nor selected.
            if (HomePage.CurrentUser_Data.EditPriceInFori == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                gridEX1.RootTable.Columns["Price"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Price"].Selectable = false;
            }
        }

        /// <summary>
        /// Adds one tab page to uiTab_Menu per active product menu linked to this host's name,
        /// ordered by TabOrder. Each page gets one button per active item, laid out in rows like
        /// SetComments. Existing tab pages are not removed first. An exception ends the build, and
        /// the tabs already added stay.
        /// </summary>
        void RefreshMenu()
        {

            // With the menu off for this host, the menu panel is collapsed and the Description
            // column shown. No menu queries run in that case.
            bool asasi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice");
            if (!asasi)
            {
                splitContainer1.Panel1Collapsed = true;
                gridEX1.RootTable.Columns["Description"].Visible = true;
                return;
            }
            try
            {

                // Single quotes in the host name are doubled, so a name containing ' still forms a
                // valid SQL string literal.
                IList<Rest_ProductMenuDTO> list = m_Rest_ProductMenuDA.FindDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By TabOrder ");
                for (int menucount = 0; menucount < list.Count; menucount++)
                {
                    UITabPage myUITabPage = new UITabPage(list[menucount].TabName, list[menucount].Rest_ProductMenuId);
                    myUITabPage.AutoScroll = true;
                    uiTab_Menu.TabPages.Add(myUITabPage);
                    // Only active items of this menu are fetched, in ButtonNo order, which gives
                    // the button order on the page.
                    IList<Rest_ProductMenuItemDTO> Rest_ProductMenuItemList = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + list[menucount].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                    int MyFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                    string MyFontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                    int MyFontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                    string MyFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                    int MyButtonWitdth = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                    int MyButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                    // The number of columns per row.
                    int MyFewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                    // A setting of 0 (none saved) means 3 columns, as the settings page shows it.
                    if (MyFewCol == 0)
                        MyFewCol = 3;
                    Button myButton;
                    // Layout starts at the tab page's Left/Top and advances as in SetComments:
                    // width plus 3 pixels across, height plus 3 pixels down after every MyFewCol
                    // buttons.
                    int myLeft = myUITabPage.Left;
                    int myTop = myUITabPage.Top;

                    for (int count = 0; count < Rest_ProductMenuItemList.Count; count++)
                    {
                        myButton = new Button();
                        myButton.Cursor = Cursors.Hand;
                        myButton.Name = Rest_ProductMenuItemList[count].ButtonNo.ToString();

                        // Every product button shares b_Click. The handler can tell buttons apart
                        // only by their Name (the ButtonNo) and their tab's menu id.
                        myButton.Click += new EventHandler(b_Click);

                        // The keyword parsing matches SetComments: "bold" then "regular" can reset
                        // the style, and italic, strikeout and underline are OR-ed on top.
                        FontStyle fonsStyleMy = FontStyle.Regular;
                        if (MyFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fonsStyleMy = FontStyle.Bold;
                        }

                        if (MyFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fonsStyleMy = FontStyle.Regular;
                        }

                        if (MyFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fonsStyleMy = fonsStyleMy | FontStyle.Italic;
                        }

                        if (MyFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fonsStyleMy = fonsStyleMy | FontStyle.Strikeout;
                        }

                        if (MyFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fonsStyleMy = fonsStyleMy | FontStyle.Underline;
                        }

                        Font font = new Font(MyFontName, MyFontSize, fonsStyleMy);

                        myButton.Font = font;
                        myButton.ForeColor = System.Drawing.Color.FromArgb(MyFontColor);
                        myButton.Size = new Size(MyButtonWitdth, MyButtonHeight);
                        myButton.Location = new Point(myLeft, myTop);
                        myButton.UseCompatibleTextRendering = true;
                        myButton.Text = Rest_ProductMenuItemList[count].ProductMinName;

                        myButton.UseVisualStyleBackColor = true;
                        // The menu item is read again by menu id and ButtonNo to reach
                        // Product_AnbarID. That record's TheProduct supplies the name, code, place
                        // and kitchen for the tooltip.
                        Rest_ProductMenuItemDATA rowRest_ProductMenuItemDATA =
                        m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(list[menucount].Rest_ProductMenuId,
                            Rest_ProductMenuItemList[count].ButtonNo);
                        ProductData ProRow=m_Product_AnbarDA.GetById(rowRest_ProductMenuItemDATA.Product_AnbarID).TheProduct;
                        string ProductName = ProRow.ProductName;
                        string ProductCode = ProRow.ProductCode.Trim();
                        // The tooltip omits the code line when the trimmed code is empty. PlaceId
                        // 1 and 3 use fixed place labels, and 2 uses the linked kitchen's name.
                        // Any other PlaceId leaves the button without a tooltip.
                        if (ProductCode == "")
                        {
                            if (ProRow.PlaceId == 1)
                            {
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  مكان : بوفه ");
                            }
                            else if (ProRow.PlaceId == 2)
                            {
                                // For PlaceId 2 the product's TheKitchen must be set, because its
                                // KitchenName is read directly.
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  مكان : " + ProRow.TheKitchen.KitchenName);
                            }
                            else if (ProRow.PlaceId == 3)
                            {
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  مكان : نا مشخص ");
                            }
                        }
                        else
                        {
                            if (ProRow.PlaceId == 1)
                            {
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  كد : " + ProductCode + "\n  مكان : بوفه ");
                            }
                            else if (ProRow.PlaceId == 2)
                            {
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  كد : " + ProductCode + "\n  مكان : " + ProRow.TheKitchen.KitchenName);
                            }
                            else if (ProRow.PlaceId == 3)
                            {
                                toolTip1.SetToolTip(myButton, "نام : " + ProductName + "\n  كد : " + ProductCode + "\n  مكان : نا مشخص ");
                            }
                        }
                        myUITabPage.Controls.Add(myButton);

                        myLeft = myLeft + myButton.Size.Width + 3;

                        int RemColNumber = 0;
                        // Wraps to a new row after every MyFewCol-th button. For example, with
                        // MyFewCol 4 and 80-pixel buttons, lefts run start, +83, +166 and +249,
                        // and the fifth button starts the next row.
                        int RowNumber = Math.DivRem(count + 1, MyFewCol, out RemColNumber);

                        if (RemColNumber == 0)
                        {
                            myLeft = myUITabPage.Left;
                            myTop = myTop + myButton.Size.Height + 3;
                        }

                    }

                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves the current quick invoice for the selected customer and returns the value from
        /// SpeedInvoiceSabt(1). It returns 0 when the payable amount is not positive, when credit
        /// is refused, or when no customer is selected. LocationId, LocationNumber and FewGuest are
        /// used only when the sale is not marked as taken out and the host uses desks.
        /// </summary>
        int SabtFori(int LocationId, int LocationNumber, int FewGuest)
        {
            int Shomareh = 0;
            // A payable amount of zero or less stops the method before anything is read or saved.
            if (System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) <= 0)
            {
                return 0;
            }
            bool UseSMSTankYou;
            bool SendSms;
            CustomerData MyCustomerData = new CustomerData();
            // Cash, credit and card amounts are captured once and reused in both message texts.
            // Their sum is the total quoted to the customer.
            decimal NesiehInFactor = System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
            decimal NaghdInFactor = System.Convert.ToDecimal(numericEditBox_Naghd.Value);
            decimal PosInFactor = System.Convert.ToDecimal(numericEditBox_Pos.Value);
            // Everything below needs a chosen customer. Otherwise the user is asked to pick one
            // and the method returns 0.
            if (comboBox_Customer.SelectedValue != null)
            {
                bool IsBiroonBar = checkBox_BiroonBar.Checked;
                my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                // Customer, start date and start time are written into my_SpeedInvoiceDATA before
                // the credit check. A refused sale still leaves those fields changed.
                my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                my_SpeedInvoiceDATA.StartDate = DateTime.Now;
                my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
                MyCustomerData = my_SpeedInvoiceDATA.theCustomer;
                UseSMSTankYou = MyCustomerData.UseSMSTankYou;
                SendSms = MyCustomerData.SendSms;

                bool abarNaPishnahad = false;

                // A customer flagged NoNesieh cannot take any positive credit amount. The warning
                // is shown and nothing is saved.
                if (MyCustomerData.NoNesieh)
                {
                    if (System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return 0;
                    }
                }

                // Three branches each call SpeedInvoiceSabt(1), so abarNaPishnahad is true on
                // every path that reaches the check below. With desks, the desk number, location,
                // guest count and loaded location are set first. Without desks, location and desk
                // are zeroed. For a taken-out sale, those fields keep whatever values they already
                // had.
                if (checkBox_BiroonBar.Checked == false)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                    {
                        abarNaPishnahad = true;
                        my_SpeedInvoiceDATA.DeskNumber = LocationNumber;
                        my_SpeedInvoiceDATA.LocationId = LocationId;
                        my_SpeedInvoiceDATA.FewGuest = FewGuest;
                        Telbelor.DA.RestInvoiceLocationDA m_RestInvoiceLocationID = new RestInvoiceLocationDA();
                        my_SpeedInvoiceDATA.TheLocation = m_RestInvoiceLocationID.GetById(my_SpeedInvoiceDATA.LocationId);
                        Shomareh = SpeedInvoiceSabt(1);
                    }
                    else
                    {
                        abarNaPishnahad = true;
                        my_SpeedInvoiceDATA.LocationId = 0;
                        my_SpeedInvoiceDATA.DeskNumber = 0;
                        Shomareh = SpeedInvoiceSabt(1);
                    }
                }
                else
                {
                    abarNaPishnahad = true;
                    Shomareh = SpeedInvoiceSabt(1);
                }
                if (abarNaPishnahad)
                {
                    // The invoice message goes only to customers with SendSms set and a non-empty
                    // OfficeMobile. Each payment part is listed only when positive. For example,
                    // 50000 cash and 20000 card give a total of 70000, with a cash part and a card
                    // part that names the selected bank; the number formatting follows the current
                    // culture.
                    if (SendSms)
                    {
                        if (MyCustomerData.OfficeMobile != "")
                        {
                            string MessageText = "فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (NaghdInFactor + NesiehInFactor + PosInFactor)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                            MessageText = MessageText + "جزئیات دریافت مبلغ فاکتور به شرح :";
                            if (NaghdInFactor > 0)
                            {
                                MessageText = MessageText + string.Format("{0:N0}", (NaghdInFactor)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                            }
                            if (NesiehInFactor > 0)
                            {
                                MessageText = MessageText + string.Format("{0:N0}", (NesiehInFactor)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                            }
                            if (PosInFactor > 0)
                            {
                                MessageText = MessageText + string.Format("{0:N0}", (PosInFactor)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + comboBox_CartBank.Text;
                            }
                            if (System.Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                            {
                                MessageText = MessageText + " و مبلغ " + string.Format("{0:N0}", System.Convert.ToDecimal(numericEditBox_Discount.Value)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                            }
                            MessageText = MessageText + "می باشد. ";
                            SendSMSToOneCustomerFromSpeed(MyCustomerData, MessageText, true);
                        }
                    }

                    // CustomerMobile starts from the customer's office mobile and may be replaced
                    // by the number entered in the dialog below.
                    CustomerMobile = MyCustomerData.OfficeMobile;

                    // The dialog opens only when the customer has no mobile and RequestMobile is
                    // on. It runs after SpeedInvoiceSabt, so the mobile record is attached to
                    // my_SpeedInvoiceDATA only after that call.
                    if (CustomerMobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                    {
                        RequestMobileForm MyRequestMobileForm = new RequestMobileForm();
                        if (MyRequestMobileForm.ShowDialog() == DialogResult.OK)
                        {
                            my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = MyRequestMobileForm.My_SpeedInvoiceMobileDATA;
                            CustomerMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                        }
                    }
                    // The thank-you message needs UseSMSTankYou and a mobile, either the stored
                    // one or the one just entered. A blank SMSTankYou text shows a warning
                    // instead.
                    if ((UseSMSTankYou && CustomerMobile != ""))
                    {
                        string smsMetn = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                        if (smsMetn.Trim() != "")
                        {
                            SendSMSTankYouToOneMobileSpeedInvoice(CustomerMobile, smsMetn, MyCustomerData.CustomerId);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی : " + "\n" + "در فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                        }
                    }
                    // A taken-out sale also queues a message row when five conditions hold: the
                    // customer has an office mobile, SendSMS is on, NahveErsalSMS is 1,
                    // InvoiceOuterSMS is on, and the sale is marked as taken out.
                    if (IsBiroonBar && MyCustomerData.OfficeMobile != "" && m_SoftwareSettingDA.GetBoolByName("SendSMS") && (m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                        && m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS"))
                    {
                        string SmsMatn = "مشترک گرامی : " + "\n" + MyCustomerData.FullName + "\n";
                        SmsMatn = SmsMatn + "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", (NaghdInFactor + NesiehInFactor + PosInFactor)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                        SmsMatn = SmsMatn + "\n" + "مورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                        SmsMatn = SmsMatn + "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                        SmsMatn = SmsMatn + "با تشکر از خرید شما " + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                        SMSCenterDATA NewSMSCenterDATA = new SMSCenterDATA();
                        NewSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                        NewSMSCenterDATA.Number = MyCustomerData.OfficeMobile;
                        NewSMSCenterDATA.Message = SmsMatn;
                        // The row is inserted with SendSMS false and is not sent here. InsertDate
                        // is the current date passed through MiladiToShamsi and back through
                        // ShamsiToMiladi.
                        NewSMSCenterDATA.SendSMS = false;
                        string CurrentShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        NewSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(CurrentShamsiDate);
                        NewSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                        NewSMSCenterDATA.CustomerId = MyCustomerData.CustomerId;
                        m_SMSCenterDA.Insert(NewSMSCenterDATA);
                    }
                }



                // After saving, the customer combo is reset to the configured default customer and
                // its code box filled, ready for the next sale.
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                {
                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        CustomerData CustRow = m_CustomerDA.GetById(System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                        // If the default customer was deleted elsewhere, a warning is shown. The
                        // saved invoice's value is still returned.
                        if (CustRow == null)
                        {
                            System.Windows.Forms.MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return Shomareh;
                        }
                        textBox_CustomerCode.Text = CustRow.CustomerCode;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
            }
            // Returns the SpeedInvoiceSabt result, or 0 if no customer was selected.
            return Shomareh;
        }
    }
}
