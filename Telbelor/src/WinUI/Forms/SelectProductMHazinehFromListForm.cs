/*
 * Lets the user build the item list of the invoice handed to the constructor, using two grids: the
 * upper grid offers candidate rows and the lower grid holds the chosen items. When the user
 * confirms, the lower grid is written back into that invoice's item list. InvoiceType sets the
 * mode. For 'F', 'K', 'R' and 'Z' the upper grid lists Product_Anbar rows for one Anbar and one
 * product subgroup, picked through three chained combo boxes. For 'X' and 'Y' it lists the items
 * of an earlier invoice of the same customer, picked in a multi-column combo. Between the
 * constructor and confirmation, the chosen items live only in the lower grid's bound list.
 * Per-user column choices are saved through SetupNetDA, and per-machine switches keyed by host
 * name change filtering and descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class SelectProductMHazinehFromListForm : BaseForm1
    {
        /// <summary>
        /// Loads the subgroups of the selected main group into comboBox_SubGroup. Every path that
        /// changes the main group reloads through this object before querying the upper grid.
        /// </summary>
        private Telbelor.DA.ProductSubGroupDA m_SubDA;
        /// <summary>
        /// Supplies the main group list for comboBox_MainGroup, and in the subgroup key handler it
        /// also fetches the selected main group record that the subgroup lookup dialog needs.
        /// </summary>
        private Telbelor.DA.ProductMainGroupDA m_MainDA;
        private Telbelor.Model.Data.ProductMainGroupDATA MainData;
        private ProductData Product_Data;

        /// <summary>
        /// In 'X'/'Y' mode this lists the customer's earlier invoices and their items.
        /// RetLastPurchasePriceForSoodLIFO also uses it for past purchase prices and recreates it
        /// if it has become null.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Used only in 'X'/'Y' mode, where InsertToDownGrid reloads the full source invoice item
        /// by the InvoiceItemId held in the upper grid row.
        /// </summary>
        private InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Used at confirmation to attach the full product record to each rebuilt invoice item.
        /// That record also supplies the base UOM id.
        /// </summary>
        private ProductDA m_ProductDA;
        /// <summary>
        /// Source of the upper grid in 'F'/'K'/'R'/'Z' mode. FindDTO takes a ready-made WHERE
        /// clause built from the combo values. GetByAnbarIdProductId gives InsertToDownGrid the
        /// stock, price and product details of the selected row.
        /// </summary>
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Resolves both the base UOM and the row's UOM into objects when the invoice items are
        /// rebuilt at confirmation.
        /// </summary>
        private UOMDA m_UOMDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// The invoice passed in by the caller. InvoiceType is read by nearly every handler to
        /// choose its mode. InvoiceItem seeds the lower grid in the constructor and is cleared and
        /// refilled by uiButton1_Click. CustomerId, InvoiceDate and InvoiceId are read along the
        /// way.
        /// </summary>
        private InvoiceData myInvoiceData;
        /// <summary>
        /// Fills comboBox_Anbar with every Anbar row, and at confirmation it resolves each item's
        /// AnbarId back into an Anbar object.
        /// </summary>
        private Telbelor.DA.AnbarDA m_AnbarDA;
        /// <summary>
        /// Provides FixedMyNumber, used when formatting cells and dropdown prices, and
        /// MiladiToShamsi/ShamsiToMiladi, used for displayed dates and for the date passed into the
        /// purchase price lookup.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user column settings store, keyed by the current user id and a name that joins a
        /// grid prefix to a column name. The constructor reads settings from it, and the context
        /// menu and width-change handlers write to it.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch reference reused for every column menu item the constructor creates. After
        /// construction it points at the last item added, and no handler reads it again.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// Per-machine boolean switches, looked up by the trimmed, lowercased DNS host name. The
        /// switch names read here are NegativeSale and CommentProductAtInvoice.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Everything is set up here rather than in Load. The order is: choose the upper grid's
        /// source by InvoiceType, load the existing items into the lower grid, apply headers and
        /// hidden columns to the upper grid, then do the same for the lower grid. Each grid's
        /// columns also get a context menu, restored from or seeded into the per-user settings. The
        /// column steps index columns by name, so both grids must already be bound by the time they
        /// run.
        /// </summary>
        public SelectProductMHazinehFromListForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();

            myInvoiceData = Invoice_Data;

            // The designer gives this label placeholder text. Clearing it here leaves it empty
            // until dataGridView_Up_SelectionChanged fills it from the current row's Description.
            label_Comment.Text = "";

            m_SubDA = new Telbelor.DA.ProductSubGroupDA();
            MainData = new Telbelor.Model.Data.ProductMainGroupDATA();
            Product_Data = new ProductData();

            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MainDA = new Telbelor.DA.ProductMainGroupDA();
            m_CommonDA = new CommonDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new DA.SetupNetDA();

            m_MyPcDefaultDA = new DA.MyPcDefaultDA();

            // Picks the upper grid's data source. An InvoiceType outside the six listed cases
            // leaves the upper grid unbound, and the column setup switch below then does nothing
            // for it either.
            switch (myInvoiceData.InvoiceType)
            {
                case 'F'://فروش
                case 'K'://خرید
                case 'R'://برگشت از فروش
                case 'Z'://برگشت از خرید
                    // In these four modes the earlier-invoice picker and its date box are hidden,
                    // and selection runs through the Anbar, main group and subgroup combos
                    // instead.
                    this.Text = "   انتخاب کالا  ";
                    label_Multi1.Visible = false;
                    label_Multi2.Visible = false;
                    multiColumnCombo1.Visible = false;
                    maskedEditBox1.Visible = false;

                    // A DropDownList combo bound to a table with rows selects its first row, so
                    // SelectedValue is the first AnbarId. If the table is empty, SelectedValue is
                    // null and the chain below stops at this level.
                    System.Data.DataSet mydsAnbar = new System.Data.DataSet();
                    mydsAnbar = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = mydsAnbar.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    mydsAnbar = null;

                    // Each level is loaded only if the level above has a value. Anbar then main
                    // group then subgroup, and the upper grid is queried only when all three are
                    // set.
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet mydsMain = new System.Data.DataSet();
                        // The main groups are not filtered by the chosen Anbar. The Anbar value
                        // only decides whether this level is loaded at all.
                        mydsMain = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        mydsMain = null;
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            System.Data.DataSet mydsSub = new System.Data.DataSet();
                            // Subgroups are fetched for the main group that binding has just
                            // selected, which is the first row of the main group table.
                            mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            mydsSub = null;

                            if (comboBox_SubGroup.SelectedValue != null)
                            {
                                // The stock filter depends on the mode. 'K' lists every
                                // Product_Anbar row of the Anbar and subgroup. 'Z' lists only rows
                                // with Exist above zero. 'F' and 'R' depend on the machine's
                                // NegativeSale switch.
                                switch (myInvoiceData.InvoiceType)
                                {
                                    case 'F'://فروش
                                    case 'R'://برگشت از فروش
                                        // When NegativeSale is on for this host, rows with zero or
                                        // negative Exist are listed too. Otherwise the Exist>0
                                        // condition below drops them, as in the 'Z' branch.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"NegativeSale"))//فروش منفی
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        }
                                        else
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        }
                                        break;
                                    case 'K'://خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        break;
                                    case 'Z'://برگشت از خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        break;
                                }
                            }
                            else
                            {
                                // The column setup below looks up upper grid columns by name
                                // whatever happened here. So even when a level is empty, the grid
                                // is bound to a FindDTO result filtered on AnbarId -1 rather than
                                // left unbound.
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                            }
                        }
                        else
                        {
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                        }
                    }
                    else
                    {
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                    }
                    break;
                // For 'X' and 'Y' the upper grid lists the items of one earlier invoice. That
                // invoice is chosen in multiColumnCombo1 from the invoices of the same customer
                // and type.
                case 'X'://بازیابی فاکتور خریدهاي صادره قبل
                case 'Y'://بازیابی فاکتور فروش صادره قبل 
                    this.Text = "  بازیابی کالا از فاکتورهای صادره قبل  ";
                    // Only label_Multi2 changes between the two modes. 'X' and 'Y' otherwise share
                    // every step in this form.
                    if (myInvoiceData.InvoiceType == 'X')
                    {
                        label_Multi2.Text = "( خرید )";
                    }
                    else
                    {
                        label_Multi2.Text = "( فروش )";
                    }
                    // The three combos are hidden and never bound in this mode, so their
                    // SelectedValue stays null. As a result, dataGridView_Up_KeyPress and
                    // NewProduct do nothing here, because both require all three values.
                    label_Anbar.Visible = false;
                    label_MainGroup.Visible = false;
                    label_SubGroup.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_MainGroup.Visible = false;
                    comboBox_SubGroup.Visible = false;
                    // This clears the menu for now. The column setup switch below assigns
                    // contextMenuStrip1 again once its items are built.
                    dataGridView_Up.ContextMenuStrip = null;
                    toolStripStatusLabel2.Text= "F10: افزودن به لیست  F11: حذف از لیست  F4: حذف همه ";
                    // Lists the earlier invoices for this customer and this InvoiceType. Each one
                    // becomes a dropdown row carrying its id, number, converted date and formatted
                    // total.
                    IList<InvoiceXYDTO> myInvoiceList = m_InvoiceDA.FindInvoiceList(myInvoiceData.CustomerId, myInvoiceData.InvoiceType);
                    // The order of calls matters: AddItem appends a row, setting Row makes it the
                    // current row, and each SetValue then writes a field of that current row.
                    // Three invoices give dropdown rows 0, 1 and 2 in list order.
                    for (int i = 0; i < myInvoiceList.Count; i++)
                    {
                        multiColumnCombo1.DropDownList.AddItem();
                        multiColumnCombo1.DropDownList.Row = i;
                        multiColumnCombo1.DropDownList.SetValue("InvoiceId", myInvoiceList[i].InvoiceId);
                        multiColumnCombo1.DropDownList.SetValue("InvoiceNumber", myInvoiceList[i].InvoiceNumber);
                        multiColumnCombo1.DropDownList.SetValue("InvoiceDate", m_CommonDA.MiladiToShamsi(myInvoiceList[i].InvoiceDate));
                        multiColumnCombo1.DropDownList.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(myInvoiceList[i].TotalPrice.ToString()));
                    }
                    // The first invoice in the list is preselected. Its number and date are shown,
                    // and its items fill the upper grid straight away, without waiting for
                    // ValueChanged.
                    if (myInvoiceList.Count > 0)
                    {
                        multiColumnCombo1.DropDownList.Row = 0;
                        multiColumnCombo1.Text = myInvoiceList[0].InvoiceNumber.ToString();
                        maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(myInvoiceList[0].InvoiceDate);

                        int InvoiceIdX = myInvoiceList[0].InvoiceId;
                        m_InvoiceDA.GetById(InvoiceIdX);
                        
                        // The grid is filled with the items of invoice InvoiceIdX only.
                        // multiColumnCombo1_ValueChanged later rebinds it to whichever invoice the
                        // user picks.
                        dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = " + InvoiceIdX + ")");
                    }
                    else
                    {
                        // With no earlier invoice, the combo shows fixed text and the date box is
                        // hidden. The grid is still bound, with a filter on InvoiceId -1, because
                        // the column setup below needs its columns.
                        multiColumnCombo1.Text = "از قبل فاکتوری یافت نشد";
                        maskedEditBox1.Visible = false;
                        dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = -1 ) ");
                    }
                    break;
            }

            // Copies the invoice's current items into DTOs so the lower grid opens with what the
            // invoice already holds. Every item must carry TheAnbar, theUOM, and TheProduct with
            // its subgroup and that subgroup's main group, because names are read through them.
            IList<InvoiceItemDTO> mylist = new List<InvoiceItemDTO>();
            for (int i = 0; i < myInvoiceData.InvoiceItem.Count; i++)
            {
                InvoiceItemDTO InvoiceItem = new InvoiceItemDTO();

                InvoiceItem.InvoiceItemId = myInvoiceData.InvoiceItem[i].InvoiceItemId;
                InvoiceItem.AnbarId = myInvoiceData.InvoiceItem[i].AnbarId;
                InvoiceItem.ProductId = myInvoiceData.InvoiceItem[i].ProductId;
                InvoiceItem.UOMId = myInvoiceData.InvoiceItem[i].UOMId;
                InvoiceItem.AnbarDefName = myInvoiceData.InvoiceItem[i].TheAnbar.AnbarName;
                InvoiceItem.ProductMaingroupName = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                InvoiceItem.ProductSubGroupName = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                InvoiceItem.ProductName = myInvoiceData.InvoiceItem[i].TheProduct.ProductName;
                InvoiceItem.ProductCode = myInvoiceData.InvoiceItem[i].ProductCode;
                InvoiceItem.Few = myInvoiceData.InvoiceItem[i].Few;
                InvoiceItem.UOMName = myInvoiceData.InvoiceItem[i].theUOM.UOMName;
                InvoiceItem.PercentFromKharid = myInvoiceData.InvoiceItem[i].PercentFromKharid;
                // LastPhiForosh is copied only for 'F'. For every other type the DTO keeps its
                // default, and the add and delete rebuilds below follow the same rule.
                if (myInvoiceData.InvoiceType == 'F')
                {
                    InvoiceItem.LastPhiForosh = myInvoiceData.InvoiceItem[i].LastPhiForosh;
                }
                InvoiceItem.price = myInvoiceData.InvoiceItem[i].price;
                InvoiceItem.DiscountPercent = myInvoiceData.InvoiceItem[i].DiscountPercent;
                InvoiceItem.DiscountValue = myInvoiceData.InvoiceItem[i].DiscountValue;
                InvoiceItem.Description = myInvoiceData.InvoiceItem[i].Description;
                InvoiceItem.VasetehId = myInvoiceData.InvoiceItem[i].VasetehId;
                InvoiceItem.SahmVaseteh = myInvoiceData.InvoiceItem[i].SahmVaseteh;
                InvoiceItem.Porsant = myInvoiceData.InvoiceItem[i].Porsant;
                InvoiceItem.AvePurchasePrice = myInvoiceData.InvoiceItem[i].AvePurchasePrice;
                InvoiceItem.PurchasePrice = myInvoiceData.InvoiceItem[i].PurchasePrice;

                mylist.Add(InvoiceItem);
            }
            dataGridView_Down.DataSource = mylist;
            // Sets up the upper grid's columns for each mode. This means fixed headers and hidden
            // id columns, then a context menu with one check item per user-selectable column,
            // restored from saved settings when there are any.
            switch (myInvoiceData.InvoiceType)
            {
                case 'F'://فروش
                case 'K'://خرید
                case 'R'://برگشت از فروش
                case 'Z'://برگشت از خرید
                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                    dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                    dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                    dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

                    // These columns stay bound because other code reads them by name, such as
                    // AnbarId and ProductId in InsertToDownGrid and Description in the selection
                    // handler, but the user never sees them.
                    dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                    dataGridView_Up.Columns["AnbarName"].Visible = false;
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                    dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                    dataGridView_Up.Columns["FirstExist"].Visible = false;
                    dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                    dataGridView_Up.Columns["MinValue"].Visible = false;
                    dataGridView_Up.Columns["MaxValue"].Visible = false;
                    dataGridView_Up.Columns["IsActive"].Visible = false;
                    dataGridView_Up.Columns["FirstDate"].Visible = false;
                    dataGridView_Up.Columns["P_Country"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;
                    dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                    dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                    dataGridView_Up.Columns["SarfaslName"].Visible = false;



                   // Every upper grid setting for 'F', 'K', 'R' and 'Z' shares the prefix
                   // SelectProductListUpF, so all four types share one saved column layout per
                   // user. An empty result means this user has no saved layout yet.
                   IList<Telbelor.Model.DTO.ListColumnDTO> m_SetUpNetF = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF");
                    if (m_SetUpNetF.Count == 0)
                    {
                        // The name test limits the menu to the seven visible columns. The items
                        // are added in the grid's column order, not in the order the names are
                        // listed in the condition.
                        for (int j = 0; j < dataGridView_Up.ColumnCount; j++)
                        {
                            if (dataGridView_Up.Columns[j].Name == "ProductCode" || dataGridView_Up.Columns[j].Name == "ProductName" ||
                            dataGridView_Up.Columns[j].Name == "Model" || dataGridView_Up.Columns[j].Name == "Exist" ||
                            dataGridView_Up.Columns[j].Name == "SalePrice" || dataGridView_Up.Columns[j].Name == "AvePurchasePrice" ||
                            dataGridView_Up.Columns[j].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[j].HeaderText;
                                t1.Name = dataGridView_Up.Columns[j].Name;
                                // The ProductName item is disabled, so that column cannot be
                                // hidden from the menu. The Checked=true set inside the block is
                                // repeated just below for every item.
                                if (t1.Name == "ProductName")
                                {
                                    t1.Enabled = false;
                                    t1.Checked = true;
                                }
                                t1.Checked = true;
                                
                                // Seeds the saved settings with every menu column visible and a
                                // stored width of 100. This pass leaves the grid's own column
                                // widths unchanged, so the stored 100 is used only when the form
                                // is next opened.
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + t1.Name, true);
                                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + t1.Name, 100);
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < dataGridView_Up.ColumnCount; j++)
                        {
                            if (dataGridView_Up.Columns[j].Name == "ProductCode" || dataGridView_Up.Columns[j].Name == "ProductName" ||
                            dataGridView_Up.Columns[j].Name == "Model" || dataGridView_Up.Columns[j].Name == "Exist" ||
                            dataGridView_Up.Columns[j].Name == "SalePrice" || dataGridView_Up.Columns[j].Name == "AvePurchasePrice" ||
                            dataGridView_Up.Columns[j].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[j].HeaderText;
                                t1.Name = dataGridView_Up.Columns[j].Name;
                                // On this path a column starts hidden and unchecked. It is shown
                                // only if a saved row with a matching key says so, so a column
                                // with no saved row stays hidden. ProductName starts checked, but
                                // a saved row can still set its visibility.
                                t1.Checked = false;
                                dataGridView_Up.Columns[t1.Name].Visible = false;
                                if (t1.Name == "ProductName")
                                {
                                    t1.Checked = true;
                                    t1.Enabled = false;
                                }
                                // The key is rebuilt as the prefix plus the column name and
                                // compared with each saved row's Name. The first match supplies
                                // HasShow and ColWidth, and the loop stops there.
                                for (int k = 0; k < m_SetUpNetF.Count; k++)
                                {
                                    if ("SelectProductListUpF" + t1.Name == m_SetUpNetF[k].Name)
                                    {
                                        t1.Checked = m_SetUpNetF[k].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Visible = m_SetUpNetF[k].HasShow;
                                        // Setting Width raises ColumnWidthChanged when the width
                                        // actually changes. dataGridView_Up_ColumnWidthChanged
                                        // then writes that same width back under the same key.
                                        dataGridView_Up.Columns[t1.Name].Width = m_SetUpNetF[k].ColWidth;
                                        break;
                                    }
                                }
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
                    break;
                case 'X'://بازیابی فاکتور خریدهاي صادره قبل
                case 'Y'://بازیابی فاکتور فروش صادره قبل 
                    // In 'X'/'Y' mode the upper grid is bound to a different DTO, so this mode has
                    // its own hidden columns, headers and settings prefix (SelectProductListUpXY).
                    // Its saved layout is separate from the 'F'/'K'/'R'/'Z' one.
                    dataGridView_Up.Columns["InvoiceItemId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;

                    dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                    dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
                    dataGridView_Up.Columns["Price"].HeaderText = "فی";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";

                    // The same seed-or-restore logic as the block above. It uses the XY prefix and
                    // this mode's seven menu columns, including Few and Price instead of Model,
                    // Exist and the two price columns.
                    IList<Telbelor.Model.DTO.ListColumnDTO> m_SetUpNetXY = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY");
                    if (m_SetUpNetXY.Count == 0)
                    {
                        for (int j = 0; j < dataGridView_Up.ColumnCount; j++)
                        {
                            if (dataGridView_Up.Columns[j].Name == "ProductMainGroupName" ||
                              dataGridView_Up.Columns[j].Name == "ProductSubGroupName" ||
                              dataGridView_Up.Columns[j].Name == "ProductName" ||
                              dataGridView_Up.Columns[j].Name == "ProductCode" ||
                              dataGridView_Up.Columns[j].Name == "Few" ||
                              dataGridView_Up.Columns[j].Name == "Price" ||
                              dataGridView_Up.Columns[j].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[j].HeaderText;
                                t1.Name = dataGridView_Up.Columns[j].Name;
                                if (t1.Name == "ProductName")
                                {
                                    t1.Enabled = false;
                                    t1.Checked = true;
                                }
                                t1.Checked = true;

                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + t1.Name, true);
                                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + t1.Name, 100);
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < dataGridView_Up.ColumnCount; j++)
                        {
                            if (dataGridView_Up.Columns[j].Name == "ProductMainGroupName" ||
                              dataGridView_Up.Columns[j].Name == "ProductSubGroupName" ||
                              dataGridView_Up.Columns[j].Name == "ProductName" ||
                              dataGridView_Up.Columns[j].Name == "ProductCode" ||
                              dataGridView_Up.Columns[j].Name == "Few" ||
                              dataGridView_Up.Columns[j].Name == "Price" ||
                              dataGridView_Up.Columns[j].Name == "UOMName")
                            {
                                t1 = new ToolStripMenuItem();
                                t1.CheckOnClick = true;
                                t1.Text = dataGridView_Up.Columns[j].HeaderText;
                                t1.Name = dataGridView_Up.Columns[j].Name;
                                t1.Checked = false;
                                dataGridView_Up.Columns[t1.Name].Visible = false;
                                if (t1.Name == "ProductName")
                                {
                                    t1.Checked = true;
                                    t1.Enabled = false;
                                }
                                for (int k = 0; k < m_SetUpNetXY.Count; k++)
                                {
                                    if ("SelectProductListUpXY" + t1.Name == m_SetUpNetXY[k].Name)
                                    {
                                        t1.Checked = m_SetUpNetXY[k].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Visible = m_SetUpNetXY[k].HasShow;
                                        dataGridView_Up.Columns[t1.Name].Width = m_SetUpNetXY[k].ColWidth;
                                        break;
                                    }
                                }
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
                    break;
            }

            // The lower grid is set up the same way in every mode. It hides the id, discount,
            // commission, purchase price and description columns, which still travel through the
            // cell-to-DTO rebuilds and reach the invoice at confirmation.
            dataGridView_Down.Columns["InvoiceItemId"].Visible = false;
            dataGridView_Down.Columns["AnbarId"].Visible = false;
            dataGridView_Down.Columns["ProductId"].Visible = false;
            dataGridView_Down.Columns["UOMId"].Visible = false;
            dataGridView_Down.Columns["UOMName"].Visible = false;
            dataGridView_Down.Columns["DiscountPercent"].Visible = false;
            dataGridView_Down.Columns["DiscountValue"].Visible = false;
            dataGridView_Down.Columns["Description"].Visible = false;
            dataGridView_Down.Columns["VasetehId"].Visible = false;
            dataGridView_Down.Columns["SahmVaseteh"].Visible = false;
            dataGridView_Down.Columns["Porsant"].Visible = false;
            dataGridView_Down.Columns["AvePurchasePrice"].Visible = false;
            dataGridView_Down.Columns["PurchasePrice"].Visible = false;
            dataGridView_Down.Columns["PercentFromKharid"].Visible = false;
            dataGridView_Down.Columns["LastPhiForosh"].Visible = false;


            dataGridView_Down.Columns["AnbarDefName"].HeaderText = "انبار";
            dataGridView_Down.Columns["ProductMaingroupName"].HeaderText = "گروه اصلی";
            dataGridView_Down.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView_Down.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView_Down.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView_Down.Columns["Few"].HeaderText = "تعداد";
            dataGridView_Down.Columns["price"].HeaderText = "فی";


            // The lower grid's layout is stored under the prefix SelectProductListDown, separate
            // from both upper grid layouts.
            IList<Telbelor.Model.DTO.ListColumnDTO> m_SetUpNetD = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductListDown");
            if (m_SetUpNetD.Count == 0)
            {
                for (int j = 0; j < dataGridView_Down.ColumnCount; j++)
                {
                    // The names are compared exactly and case-sensitively here, so the test
                    // matches a column only if its Name is spelled exactly as written.
                    if (dataGridView_Down.Columns[j].Name == "AnbarDefName" ||
                        dataGridView_Down.Columns[j].Name == "ProductMaingroupName" ||
                        dataGridView_Down.Columns[j].Name == "ProductSubGroupName" ||
                        dataGridView_Down.Columns[j].Name == "ProductName" ||
                        dataGridView_Down.Columns[j].Name == "ProductCode" ||
                        dataGridView_Down.Columns[j].Name == "Few" ||
                        dataGridView_Down.Columns[j].Name == "Price")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[j].HeaderText;
                        t1.Name = dataGridView_Down.Columns[j].Name;
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int j = 0; j < dataGridView_Down.ColumnCount; j++)
                {
                    if (dataGridView_Down.Columns[j].Name == "AnbarDefName" ||
                        dataGridView_Down.Columns[j].Name == "ProductMaingroupName" ||
                        dataGridView_Down.Columns[j].Name == "ProductSubGroupName" ||
                        dataGridView_Down.Columns[j].Name == "ProductName" ||
                        dataGridView_Down.Columns[j].Name == "ProductCode" ||
                        dataGridView_Down.Columns[j].Name == "Few" ||
                        dataGridView_Down.Columns[j].Name == "Price")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[j].HeaderText;
                        t1.Name = dataGridView_Down.Columns[j].Name;
                        t1.Checked = false;
                        dataGridView_Down.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }
                        for (int k = 0; k < m_SetUpNetD.Count; k++)
                        {
                            if ("SelectProductListDown" + t1.Name == m_SetUpNetD[k].Name)
                            {
                                t1.Checked = m_SetUpNetD[k].HasShow;
                                dataGridView_Down.Columns[t1.Name].Visible = m_SetUpNetD[k].HasShow;
                                dataGridView_Down.Columns[t1.Name].Width = m_SetUpNetD[k].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            // Focus is moved to the upper grid last, so the form opens ready for keyboard
            // selection with Return or F10.
            dataGridView_Down.ContextMenuStrip = contextMenuStrip2;
            dataGridView_Up.Select();
        }

        /// <summary>
        /// Hides the inherited toolStrip1 and shrinks the form by that strip's height, so a
        /// 25-pixel strip makes the form 25 pixels shorter. In 'X'/'Y' mode the new-product button
        /// and the hint strip are hidden too.
        /// </summary>
        private void SelectProductMHazinehFromListForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            if (myInvoiceData.InvoiceType == 'X' || myInvoiceData.InvoiceType == 'Y')
            {
                button_NewProduct.Visible = false;
                statusStrip1.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the displayed value of selected upper grid cells with FixedMyNumber's output.
        /// Only what is shown changes; the bound DTO value does not.
        /// </summary>
        private void dataGridView_Up_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (myInvoiceData.InvoiceType)
            {
                case 'F'://فروش
                case 'K'://خرید
                case 'R'://برگشت از فروش
                case 'Z'://برگشت از خرید
                    // ColumnIndex counts every column, hidden ones included, in the order the grid
                    // generated them from the bound DTO. Adding or reordering that DTO's
                    // properties changes which columns 12, 13 and 14 are.
                    if (e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14)
                    {
                        e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    break;
                case 'X'://بازیابی فاکتور خریدهاي صادره قبل
                case 'Y'://بازیابی فاکتور فروش صادره قبل 
                    // In 'X'/'Y' mode the grid is bound to a different DTO, so other positions are
                    // formatted here, and the same positional rule applies.
                    if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
                    {
                        e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    break;
            }            
        }

        /// <summary>
        /// Shows the current upper row's hidden Description column in label_Comment, and clears it
        /// when no row is current. Both modes bind a column named Description, so this works in
        /// either mode.
        /// </summary>
        private void dataGridView_Up_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                label_Comment.Text = dataGridView_Up.CurrentRow.Cells["Description"].Value.ToString();
            }
            else
            {
                label_Comment.Text = "";
            }
        }

        /// <summary>
        /// The Add button, F10, Return on the upper grid, and double-clicking a data row all run
        /// InsertToDownGrid.
        /// </summary>
        private void button_AddProduct_Click(object sender, EventArgs e)
        {
            InsertToDownGrid();
        }

        /// <summary>
        /// Removes the current lower row. It builds a new DTO list from every other row's cells and
        /// rebinds the grid to that list, instead of deleting a row in place. With rows 0–3 and row
        /// 2 current, rows 0, 1 and 3 become the new rows 0, 1 and 2.
        /// </summary>
        private void DelOneProductFromDown()
        {
            if (dataGridView_Down.CurrentRow != null)
            {
                IList<InvoiceItemDTO> mylist = new List<InvoiceItemDTO>();
                for (int i = 0; i < dataGridView_Down.RowCount; i++)
                {
                    // The comparison uses CurrentRow.Index, which is read on each pass but does
                    // not change during the loop because the grid is rebound only after it.
                    if (dataGridView_Down.CurrentRow.Index != i)
                    {
                        InvoiceItemDTO InvoiceItem = new InvoiceItemDTO();
                        // Values round-trip through the cells and Convert, so whatever a cell
                        // holds becomes the DTO value. An empty numeric cell converts to 0.
                        InvoiceItem.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                        InvoiceItem.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                        InvoiceItem.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                        InvoiceItem.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                        InvoiceItem.AnbarDefName = Convert.ToString(dataGridView_Down.Rows[i].Cells["AnbarDefName"].Value);
                        InvoiceItem.ProductMaingroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductMaingroupName"].Value);
                        InvoiceItem.ProductSubGroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductSubGroupName"].Value);
                        InvoiceItem.ProductName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductName"].Value);
                        InvoiceItem.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                        InvoiceItem.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);
                        InvoiceItem.UOMName = Convert.ToString(dataGridView_Down.Rows[i].Cells["UOMName"].Value);
                        InvoiceItem.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                        InvoiceItem.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                        if (myInvoiceData.InvoiceType == 'F')
                        {
                            InvoiceItem.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                        }
                        InvoiceItem.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                        InvoiceItem.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);
                        // When CommentProductAtInvoice is off for this host, each kept row loses
                        // its Description during the rebuild. The switch is queried once per kept
                        // row.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                        {
                            InvoiceItem.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                        }
                        else
                        {
                            InvoiceItem.Description = "";
                        }
                        InvoiceItem.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                        InvoiceItem.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                        InvoiceItem.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);
                       
                        InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                        InvoiceItem.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value);

                        mylist.Add(InvoiceItem);
                    }
                }
                // After rebinding, the last row becomes current and is scrolled into view. This
                // happens only when at least one row is left.
                dataGridView_Down.DataSource = mylist;
                if (dataGridView_Down.RowCount > 0)
                {
                    dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                    dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                }
            }
        }

        private void button_DelOneProduct_Click(object sender, EventArgs e)
        {
            DelOneProductFromDown();
        }

        /// <summary>
        /// Empties the lower grid by binding a new empty list of the same DTO type. Nothing is
        /// written to the invoice until confirmation.
        /// </summary>
        private void DellAllProductFromDown()
        {
            IList<InvoiceItemDTO> mylist = new List<InvoiceItemDTO>();
            dataGridView_Down.DataSource = mylist;
        }

        private void button_DellAllProduct_Click(object sender, EventArgs e)
        {
            DellAllProductFromDown();
        }

        /// <summary>
        /// Adds the current upper row to the lower grid. It checks that the product is active,
        /// rebuilds the lower grid's list from its cells, and then, depending on the mode and the
        /// repeat checkbox, appends one new DTO and rebinds. If no upper row is current, or the
        /// product is inactive, the lower grid is left untouched.
        /// </summary>
        private void InsertToDownGrid()
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                // Both modes' upper DTOs carry hidden AnbarId and ProductId columns, so the same
                // lookup works in either mode.
                int AnbarId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["AnbarId"].Value);
                int ProductId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["ProductId"].Value);
                Telbelor.Model.Data.Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                // This inactive-product check runs before any mode-specific step, so it blocks
                // items taken from earlier invoices in 'X'/'Y' mode as well as stock rows.
                if (!Product_AnbarDATA.TheProduct.IsActive)
                {
                    MsgBox.ShowMessage(0,
                    "کالای وارد شده غیر فعال می باشد\n" +
                    Product_AnbarDATA.TheProduct.ProductName,
                    "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // The existing lower rows are rebuilt into a fresh list first, with the same
                // per-field conversions and CommentProductAtInvoice rule as DelOneProductFromDown.
                // The new item is appended after them, so existing rows keep their order.
                IList<InvoiceItemDTO> mylist = new List<InvoiceItemDTO>();
                for (int i = 0; i < dataGridView_Down.RowCount; i++)
                {
                    InvoiceItemDTO InvoiceItem = new InvoiceItemDTO();
                    {
                        InvoiceItem.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                        InvoiceItem.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                        InvoiceItem.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                        InvoiceItem.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                        InvoiceItem.AnbarDefName = Convert.ToString(dataGridView_Down.Rows[i].Cells["AnbarDefName"].Value);
                        InvoiceItem.ProductMaingroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductMaingroupName"].Value);
                        InvoiceItem.ProductSubGroupName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductSubGroupName"].Value);
                        InvoiceItem.ProductName = Convert.ToString(dataGridView_Down.Rows[i].Cells["ProductName"].Value);
                        InvoiceItem.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                        InvoiceItem.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);
                        InvoiceItem.UOMName = Convert.ToString(dataGridView_Down.Rows[i].Cells["UOMName"].Value);
                        InvoiceItem.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                        InvoiceItem.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                        if (myInvoiceData.InvoiceType == 'F')
                        {
                            InvoiceItem.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                        }
                         InvoiceItem.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                         InvoiceItem.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);

                         if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                         {
                             InvoiceItem.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                         }
                         else
                         {
                             InvoiceItem.Description = "";
                         }

                         InvoiceItem.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                         InvoiceItem.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                         InvoiceItem.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);

                        InvoiceItem.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                        InvoiceItem.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value); 

                        mylist.Add(InvoiceItem);
                    }
                }

                switch (myInvoiceData.InvoiceType)
                {
                    case 'X'://بازیابی فاکتور خریدهاي صادره قبل
                    case 'Y'://بازیابی فاکتور فروش صادره قبل 
                        // In 'X'/'Y' mode the new lower row is filled from the stored source
                        // invoice item, loaded by the hidden InvoiceItemId of the upper row,
                        // rather than from current stock and prices.
                        Telbelor.InvoiceItemData InvoiceItemData = m_InvoiceItemDA.GetById(Convert.ToInt64(dataGridView_Up.CurrentRow.Cells["InvoiceItemId"].Value));
                        // With the repeat checkbox on, a row is appended even if the same AnbarId
                        // and ProductId pair is already listed. F9 on the form toggles this
                        // checkbox.
                        if (checkBox_IsRepeatProduct.Checked)
                        {
                            InvoiceItemDTO InvoiceItem1 = new InvoiceItemDTO();
                            // The source item's InvoiceItemId is kept, while the 'F'/'K'/'R'/'Z'
                            // branch uses 0. Quantity, price, discounts, description and
                            // commission fields come straight from that earlier item.
                            InvoiceItem1.InvoiceItemId = InvoiceItemData.InvoiceItemId;
                            InvoiceItem1.AnbarId = AnbarId;
                            InvoiceItem1.ProductId = ProductId;
                            InvoiceItem1.UOMId = InvoiceItemData.UOMId;
                            InvoiceItem1.AnbarDefName = InvoiceItemData.TheAnbar.AnbarName;
                            InvoiceItem1.ProductMaingroupName = InvoiceItemData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            InvoiceItem1.ProductSubGroupName = InvoiceItemData.TheProduct.theProductSubGroup.ProductSubGroupName;
                            InvoiceItem1.ProductName = InvoiceItemData.TheProduct.ProductName;
                            InvoiceItem1.ProductCode = InvoiceItemData.TheProduct.ProductCode;
                            InvoiceItem1.Few = InvoiceItemData.Few;
                            InvoiceItem1.UOMName = InvoiceItemData.TheProduct.theUOM.UOMName;
                            InvoiceItem1.price = InvoiceItemData.price;
                            InvoiceItem1.DiscountPercent = InvoiceItemData.DiscountPercent;
                            InvoiceItem1.DiscountValue = InvoiceItemData.DiscountValue;
                            InvoiceItem1.Description = InvoiceItemData.Description;
                            InvoiceItem1.VasetehId = InvoiceItemData.VasetehId;
                            InvoiceItem1.SahmVaseteh = InvoiceItemData.SahmVaseteh;
                            InvoiceItem1.Porsant = InvoiceItemData.Porsant;
                            InvoiceItem1.AvePurchasePrice = InvoiceItemData.AvePurchasePrice;
                            InvoiceItem1.PurchasePrice = InvoiceItemData.PurchasePrice;
                            mylist.Add(InvoiceItem1);

                            // After rebinding, the upper selection moves to the next row unless it
                            // is already on the last one. The upper grid scrolls so that row is at
                            // the top, and the newly added lower row becomes current and is
                            // scrolled into view.
                            dataGridView_Down.DataSource = mylist;
                            if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                            {
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                            }
                            dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                            dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                            dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                        }
                        else
                        {
                            // With repeats off, a row is added only if no lower row has the same
                            // AnbarId and ProductId. If one matches, the rebuilt list is discarded
                            // and neither grid changes, with no message shown.
                            bool HasBeforeRow = false;
                            for (int i = 0; i < dataGridView_Down.RowCount; i++)
                            {
                                if (AnbarId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value) && ProductId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value))
                                {
                                    HasBeforeRow = true;
                                    break;
                                }
                            }
                            if (!HasBeforeRow)
                            {
                                InvoiceItemDTO InvoiceItem1 = new InvoiceItemDTO();
                                InvoiceItem1.InvoiceItemId = InvoiceItemData.InvoiceItemId;
                                InvoiceItem1.AnbarId = AnbarId;
                                InvoiceItem1.ProductId = ProductId;
                                InvoiceItem1.UOMId = InvoiceItemData.UOMId;
                                InvoiceItem1.AnbarDefName = InvoiceItemData.TheAnbar.AnbarName;
                                InvoiceItem1.ProductMaingroupName = InvoiceItemData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                InvoiceItem1.ProductSubGroupName = InvoiceItemData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                InvoiceItem1.ProductName = InvoiceItemData.TheProduct.ProductName;
                                InvoiceItem1.ProductCode = InvoiceItemData.TheProduct.ProductCode;
                                InvoiceItem1.Few = InvoiceItemData.Few;
                                InvoiceItem1.UOMName = InvoiceItemData.TheProduct.theUOM.UOMName;
                                InvoiceItem1.price = InvoiceItemData.price;
                                InvoiceItem1.DiscountPercent = InvoiceItemData.DiscountPercent;
                                InvoiceItem1.DiscountValue = InvoiceItemData.DiscountValue;
                                InvoiceItem1.Description = InvoiceItemData.Description;
                                InvoiceItem1.VasetehId = InvoiceItemData.VasetehId;
                                InvoiceItem1.SahmVaseteh = InvoiceItemData.SahmVaseteh;
                                InvoiceItem1.Porsant = InvoiceItemData.Porsant;
                                InvoiceItem1.AvePurchasePrice = InvoiceItemData.AvePurchasePrice;
                                InvoiceItem1.PurchasePrice = InvoiceItemData.PurchasePrice;
                                mylist.Add(InvoiceItem1);

                                dataGridView_Down.DataSource = mylist;
                                if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                {
                                    dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                                }
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                            }
                        }
                        break;
                    case 'F'://فروش
                    case 'K'://خرید
                    case 'R'://برگشت از فروش
                    case 'Z'://برگشت از خرید
                        // In these four modes a new lower row is built from the live Product_Anbar
                        // and product data. That data is the stock, sale or average purchase
                        // price, and the last purchase price.
                        if (checkBox_IsRepeatProduct.Checked)
                        {
                            InvoiceItemDTO InvoiceItem1 = new InvoiceItemDTO();

                            // InvoiceItemId 0 marks a row that has no stored invoice item behind
                            // it yet. Rows loaded from the invoice keep their own ids.
                            InvoiceItem1.InvoiceItemId = 0;
                            InvoiceItem1.AnbarId = AnbarId;
                            InvoiceItem1.ProductId = ProductId;
                            InvoiceItem1.UOMId = Product_AnbarDATA.TheProduct.UOMId;
                            InvoiceItem1.AnbarDefName = Product_AnbarDATA.TheAnbar.AnbarName;
                            InvoiceItem1.ProductMaingroupName = Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            InvoiceItem1.ProductSubGroupName = Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                            InvoiceItem1.ProductName = Product_AnbarDATA.TheProduct.ProductName;
                            InvoiceItem1.ProductCode = Product_AnbarDATA.TheProduct.ProductCode;
                            // The quantity defaults to the whole Exist of that product in that
                            // Anbar, so Exist 12 gives Few 12. Products whose Model equals the
                            // marker string get Few 1 instead.
                            if (Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                            {
                                InvoiceItem1.Few = Product_AnbarDATA.Exist;
                            }
                            else
                            {
                                InvoiceItem1.Few = 1;
                            }
                            InvoiceItem1.UOMName = Product_AnbarDATA.TheProduct.theUOM.UOMName;
                            // 'F' and 'R' price the new row at the product's SalePrice, and 'K'
                            // and 'Z' at its AvePurchasePrice. Any other type leaves the DTO's
                            // default price.
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F'://فروش
                                case 'R'://برگشت از فروش
                                    InvoiceItem1.price = Product_AnbarDATA.TheProduct.SalePrice;
                                    break;
                                case 'K'://خرید
                                case 'Z'://برگشت از خرید
                                    InvoiceItem1.price = Product_AnbarDATA.TheProduct.AvePurchasePrice;
                                    break;
                            }
                            // Discounts and the VasetehId, SahmVaseteh and Porsant fields start at
                            // zero for a new row. The description depends on the host's
                            // CommentProductAtInvoice switch.
                            InvoiceItem1.DiscountPercent = 0;
                            InvoiceItem1.DiscountValue = 0;
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                            {
                                InvoiceItem1.Description = Product_AnbarDATA.TheProduct.Description;
                            }
                            else
                            {
                                InvoiceItem1.Description = "";
                            }
                            InvoiceItem1.VasetehId = 0;
                            InvoiceItem1.SahmVaseteh = 0;
                            InvoiceItem1.Porsant = 0;

                            InvoiceItem1.AvePurchasePrice = Product_AnbarDATA.TheProduct.AvePurchasePrice;
                            // An InvoiceDate left at default(DateTime) has Year 1, so today's date
                            // is used as the cutoff for the last purchase price. Otherwise the
                            // invoice's own date is the cutoff.
                            if (myInvoiceData.InvoiceDate.Year == 1)
                            {
                                InvoiceItem1.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(DateTime.Now));
                            }
                            else
                            {
                                InvoiceItem1.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(myInvoiceData.InvoiceDate));
                            }

                            mylist.Add(InvoiceItem1);

                            dataGridView_Down.DataSource = mylist;
                            if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                            {
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                            }
                            dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                            dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                            dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                        }
                        else
                        {
                            // This is the same duplicate test as in 'X'/'Y' mode. An AnbarId and
                            // ProductId pair already in the lower grid is not added a second time
                            // while the repeat checkbox is off.
                            bool HasBeforeRow = false;
                            for (int i = 0; i < dataGridView_Down.RowCount; i++)
                            {
                                if (AnbarId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value) && ProductId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value))
                                {
                                    HasBeforeRow = true;
                                    break;
                                }
                            }
                            if (!HasBeforeRow)
                            {
                                InvoiceItemDTO InvoiceItem1 = new InvoiceItemDTO();

                                InvoiceItem1.InvoiceItemId = 0;
                                InvoiceItem1.AnbarId = AnbarId;
                                InvoiceItem1.ProductId = ProductId;
                                InvoiceItem1.UOMId = Product_AnbarDATA.TheProduct.UOMId;
                                InvoiceItem1.AnbarDefName = Product_AnbarDATA.TheAnbar.AnbarName;
                                InvoiceItem1.ProductMaingroupName = Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                InvoiceItem1.ProductSubGroupName = Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                                InvoiceItem1.ProductName = Product_AnbarDATA.TheProduct.ProductName;
                                InvoiceItem1.ProductCode = Product_AnbarDATA.TheProduct.ProductCode;
                                if (Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                {
                                    InvoiceItem1.Few = Product_AnbarDATA.Exist;
                                }
                                else
                                {
                                    InvoiceItem1.Few = 1;
                                }
                                InvoiceItem1.UOMName = Product_AnbarDATA.TheProduct.theUOM.UOMName;

                                switch (myInvoiceData.InvoiceType)
                                {
                                    case 'F'://فروش
                                    case 'R'://برگشت از فروش
                                        InvoiceItem1.price = Product_AnbarDATA.TheProduct.SalePrice;
                                        break;
                                    case 'K'://خرید
                                    case 'Z'://برگشت از خرید
                                        InvoiceItem1.price = Product_AnbarDATA.TheProduct.AvePurchasePrice;
                                        break;
                                }


                                InvoiceItem1.DiscountPercent = 0;
                                InvoiceItem1.DiscountValue = 0;
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                {
                                    InvoiceItem1.Description = Product_AnbarDATA.TheProduct.Description;
                                }
                                else
                                {
                                    InvoiceItem1.Description = "";
                                }
                                InvoiceItem1.VasetehId = 0;
                                InvoiceItem1.SahmVaseteh = 0;
                                InvoiceItem1.Porsant = 0;

                                InvoiceItem1.AvePurchasePrice = Product_AnbarDATA.TheProduct.AvePurchasePrice;
                                if (myInvoiceData.InvoiceDate.Year == 1)
                                {
                                    InvoiceItem1.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(DateTime.Now));
                                }
                                else
                                {
                                    InvoiceItem1.PurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(myInvoiceData.InvoiceDate));
                                }

                                mylist.Add(InvoiceItem1);

                                dataGridView_Down.DataSource = mylist;
                                if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                {
                                    dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["ProductName"];
                                }
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["ProductName"];
                                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                            }
                        }
                        break;

                }    
            }
        }

        /// <summary>
        /// Returns the price of the first purchase row FindLastPrice returns for the product up to
        /// the given date. That date arrives already converted by MiladiToShamsi and is converted
        /// back inside. If there is no such row, the product record's own PurchasePrice is
        /// returned.
        /// </summary>
        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            decimal LastPurchasePriceForSoodLIFO = 0;
            if (m_InvoiceDA == null)
            {
                m_InvoiceDA = new InvoiceDA();
            }
            // Only invoices of type 'K' count as purchases here, whatever the type of the invoice
            // being edited. The comparison is <=, so purchases on the cutoff day itself are
            // included. The Shamsi date is converted back with ShamsiToMiladi, and its date part
            // goes into the SQL text as yyyyMMdd, whatever the current culture.
            IList<LastProductPriceDTO> Last = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            // Only the first returned row is used. Which purchase that is depends on the ordering
            // inside FindLastPrice.
            if (Last.Count > 0)
            {
                LastPurchasePriceForSoodLIFO = Last[0].Price;
            }
            else if (Last.Count == 0)
            {
                // The fallback loads the product through a new local ProductDA, which hides the
                // field of the same name within this block.
                ProductDA m_ProductDA = new ProductDA();
                LastPurchasePriceForSoodLIFO = m_ProductDA.GetById(ProductId).PurchasePrice;
            }
            return LastPurchasePriceForSoodLIFO;
        }
           

        /// <summary>
        /// Confirmation replaces the invoice's item list with one InvoiceItemData per lower grid
        /// row, in grid order. Each item gets its Anbar, product and both UOMs resolved and its
        /// line totals computed. An empty lower grid leaves the invoice with no items.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The items list of the invoice given to the constructor is emptied before the
            // rebuild, so rows removed in the lower grid are gone from it.
            myInvoiceData.InvoiceItem.Clear();
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                Telbelor.InvoiceItemData InvoiceItemData = new Telbelor.InvoiceItemData();
                {
                    InvoiceItemData.InvoiceItemId = Convert.ToInt64(dataGridView_Down.Rows[i].Cells["InvoiceItemId"].Value);
                    // Every rebuilt item takes the current invoice's InvoiceId, including rows
                    // brought over in 'X'/'Y' mode that carry another invoice's InvoiceItemId.
                    InvoiceItemData.InvoiceId = myInvoiceData.InvoiceId;
                    InvoiceItemData.AnbarId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["AnbarId"].Value);
                    // Each row costs one Anbar lookup, one product lookup and two UOM lookups, so
                    // ten lower rows mean forty lookups at confirmation.
                    InvoiceItemData.TheAnbar = m_AnbarDA.GetById(InvoiceItemData.AnbarId);
                    InvoiceItemData.ProductId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["ProductId"].Value);
                    InvoiceItemData.TheProduct = m_ProductDA.GetById(InvoiceItemData.ProductId);

                    InvoiceItemData.ProductCode = dataGridView_Down.Rows[i].Cells["ProductCode"].Value.ToString();
                    InvoiceItemData.Few = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Few"].Value);

                    // The base UOM always comes from the product record, while UOMId comes from
                    // the row. The two can differ when the row carries a UOMId other than the
                    // product's own.
                    InvoiceItemData.BaseUOMId = InvoiceItemData.TheProduct.UOMId;
                    InvoiceItemData.TheBaseUOM = m_UOMDA.GetById(InvoiceItemData.BaseUOMId);

                    InvoiceItemData.UOMId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["UOMId"].Value);
                    InvoiceItemData.theUOM = m_UOMDA.GetById(InvoiceItemData.UOMId);

                    InvoiceItemData.PercentFromKharid = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PercentFromKharid"].Value);
                    if (myInvoiceData.InvoiceType == 'F')
                    {
                        InvoiceItemData.LastPhiForosh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["LastPhiForosh"].Value);
                    }
                    InvoiceItemData.price = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Price"].Value);
                    // SubTotalPrice is quantity times unit price. For example, Few 3 and price
                    // 1500 give 4500.
                    InvoiceItemData.SubTotalPrice = InvoiceItemData.Few * InvoiceItemData.price;
                    InvoiceItemData.DiscountPercent = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountPercent"].Value);
                    InvoiceItemData.DiscountValue = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["DiscountValue"].Value);
                    // Only DiscountValue is subtracted. DiscountPercent is copied but not applied
                    // here, so 4500 with DiscountValue 200 gives TotalPrice 4300.
                    InvoiceItemData.TotalPrice = InvoiceItemData.SubTotalPrice - InvoiceItemData.DiscountValue;
                    // Description is copied as the cell holds it. The CommentProductAtInvoice
                    // switch is applied earlier, when rows are added or rebuilt, not at this step.
                    InvoiceItemData.Description = Convert.ToString(dataGridView_Down.Rows[i].Cells["Description"].Value);
                    InvoiceItemData.VasetehId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["VasetehId"].Value);
                    InvoiceItemData.SahmVaseteh = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["SahmVaseteh"].Value);
                    InvoiceItemData.Porsant = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["Porsant"].Value);
                    
                    InvoiceItemData.AvePurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["AvePurchasePrice"].Value);
                    InvoiceItemData.PurchasePrice = Convert.ToDecimal(dataGridView_Down.Rows[i].Cells["PurchasePrice"].Value);         

                    myInvoiceData.InvoiceItem.Add(InvoiceItemData);
                }
            }
        }

        /// <summary>
        /// Double-clicking a data cell adds that row, just like F10 or Return.
        /// </summary>
        private void dataGridView_Up_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)// 'چون هدر بود
            {
                InsertToDownGrid();
            }
        }

        /// <summary>
        /// Return moves focus from the Anbar combo to the main group combo. The combo KeyDown
        /// handlers chain Anbar, main group, subgroup, repeat checkbox and then the upper grid.
        /// </summary>
        private void comboBox_Anbar_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.Return)
                {
                    comboBox_MainGroup.Select();
                }
        }

        /// <summary>
        /// Any key other than Return is swallowed and opens AnbarList seeded with the typed
        /// character. Whether the dialog is confirmed or cancelled, the Anbar, main group and
        /// subgroup combos are all reloaded and the upper grid is queried again.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (Char)Keys.Return)
            {
                e.Handled = true;
                Telbelor.WinUI.Lists.AnbarList AnbarList = new Telbelor.WinUI.Lists.AnbarList(e.KeyChar);
                if (AnbarList.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet mydsAnbar = new System.Data.DataSet();
                    mydsAnbar = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = mydsAnbar.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    mydsAnbar = null;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // this handler reloads the main group, subgroup and grid chain itself.
                    comboBox_Anbar.SelectedValue = AnbarList.Anbar_Data.AnbarId;

                    // If any level comes up empty here, no branch rebinds the grid, so the
                    // previous rows stay in the upper grid.
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet mydsMain = new System.Data.DataSet();
                        mydsMain = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        mydsMain = null;
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            System.Data.DataSet mydsSub = new System.Data.DataSet();
                            mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            mydsSub = null;

                            if (comboBox_SubGroup.SelectedValue != null)
                            {
                                switch (myInvoiceData.InvoiceType)
                                {
                                    case 'F'://فروش
                                    case 'R'://برگشت از فروش
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        }
                                        else
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        }
                                        break;
                                    case 'K'://خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        break;
                                    case 'Z'://برگشت از خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        break;
                                }

                                // The same hidden columns and headers as in the constructor are
                                // applied again after rebinding. The per-user visibility and
                                // widths restored in the constructor are not reapplied here.
                                dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                                dataGridView_Up.Columns["AnbarId"].Visible = false;
                                dataGridView_Up.Columns["ProductId"].Visible = false;
                                dataGridView_Up.Columns["UOMId"].Visible = false;
                                dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                                dataGridView_Up.Columns["AnbarName"].Visible = false;
                                dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                                dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                                dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                                dataGridView_Up.Columns["FirstExist"].Visible = false;
                                dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                                dataGridView_Up.Columns["MinValue"].Visible = false;
                                dataGridView_Up.Columns["MaxValue"].Visible = false;
                                dataGridView_Up.Columns["IsActive"].Visible = false;
                                dataGridView_Up.Columns["FirstDate"].Visible = false;
                                dataGridView_Up.Columns["P_Country"].Visible = false;
                                dataGridView_Up.Columns["Description"].Visible = false;
                                dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                                dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                                dataGridView_Up.Columns["SarfaslName"].Visible = false;

                                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                                dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                                dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                                dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                                dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                            }
                        }
                    }
                }
                else
                {
                    // On cancel, the Anbar list is rebound without choosing a value, so the first
                    // Anbar becomes selected and the chain below follows from it.
                    System.Data.DataSet mydsAnbar = new System.Data.DataSet();
                    mydsAnbar = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = mydsAnbar.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    mydsAnbar = null;

                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet mydsMain = new System.Data.DataSet();
                        mydsMain = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        mydsMain = null;
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            System.Data.DataSet mydsSub = new System.Data.DataSet();
                            mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            mydsSub = null;

                            if (comboBox_SubGroup.SelectedValue != null)
                            {
                                switch (myInvoiceData.InvoiceType)
                                {
                                    case 'F'://فروش
                                    case 'R'://برگشت از فروش
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        }
                                        else
                                        {
                                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        }
                                        break;
                                    case 'K'://خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                        break;
                                    case 'Z'://برگشت از خرید
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                        break;
                                }

                                dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                                dataGridView_Up.Columns["AnbarId"].Visible = false;
                                dataGridView_Up.Columns["ProductId"].Visible = false;
                                dataGridView_Up.Columns["UOMId"].Visible = false;
                                dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                                dataGridView_Up.Columns["AnbarName"].Visible = false;
                                dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                                dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                                dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                                dataGridView_Up.Columns["FirstExist"].Visible = false;
                                dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                                dataGridView_Up.Columns["MinValue"].Visible = false;
                                dataGridView_Up.Columns["MaxValue"].Visible = false;
                                dataGridView_Up.Columns["IsActive"].Visible = false;
                                dataGridView_Up.Columns["FirstDate"].Visible = false;
                                dataGridView_Up.Columns["P_Country"].Visible = false;
                                dataGridView_Up.Columns["Description"].Visible = false;
                                dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                                dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                                dataGridView_Up.Columns["SarfaslName"].Visible = false;

                                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                                dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                                dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                                dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                                dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Return moves focus on to the subgroup combo.
        /// </summary>
        private void comboBox_MainGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox_SubGroup.Select();
            }
        }

        /// <summary>
        /// Any key other than Return is swallowed and opens ProductMainGroupList seeded with the
        /// typed character. It is refused with a message when there is no Anbar, because every grid
        /// query below needs an AnbarId.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (Char)Keys.Return)
            {
                e.Handled = true;
                if (comboBox_Anbar.SelectedValue == null)
                {
                    MessageBox.Show("انبار ندارید");
                    return;
                }
                Telbelor.WinUI.Lists.ProductMainGroupList ProductMainGroupList =
                    new Telbelor.WinUI.Lists.ProductMainGroupList(e.KeyChar.ToString());
                if (ProductMainGroupList.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet mydsMain = new System.Data.DataSet();
                    mydsMain = m_MainDA.FindAllMain();
                    comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    mydsMain = null;
                    // The main group picked in the dialog is selected in code. The subgroups are
                    // then reloaded for it, which selects the first subgroup, before the grid is
                    // queried.
                    comboBox_MainGroup.SelectedValue = ProductMainGroupList.ProMain_Data.ProductMainGroupId;
                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet mydsSub = new System.Data.DataSet();
                        mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        mydsSub = null;

                        // If the chosen main group has no subgroups, the upper grid is not rebound
                        // and keeps its previous rows.
                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F'://فروش
                                case 'R'://برگشت از فروش
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    }
                                    else
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    }
                                    break;
                                case 'K'://خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    break;
                                case 'Z'://برگشت از خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;
                            }

                            dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                            dataGridView_Up.Columns["AnbarId"].Visible = false;
                            dataGridView_Up.Columns["ProductId"].Visible = false;
                            dataGridView_Up.Columns["UOMId"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                            dataGridView_Up.Columns["AnbarName"].Visible = false;
                            dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                            dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                            dataGridView_Up.Columns["FirstExist"].Visible = false;
                            dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                            dataGridView_Up.Columns["MinValue"].Visible = false;
                            dataGridView_Up.Columns["MaxValue"].Visible = false;
                            dataGridView_Up.Columns["IsActive"].Visible = false;
                            dataGridView_Up.Columns["FirstDate"].Visible = false;
                            dataGridView_Up.Columns["P_Country"].Visible = false;
                            dataGridView_Up.Columns["Description"].Visible = false;
                            dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                            dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                            dataGridView_Up.Columns["SarfaslName"].Visible = false;

                            dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                            dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                            dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                            dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                            dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                            dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                            dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                        }
                    }
                }
                else
                {
                    // On cancel, the main groups are rebound without a chosen value, so the first
                    // main group and its first subgroup drive the grid query.
                    System.Data.DataSet mydsMain = new System.Data.DataSet();
                    mydsMain = m_MainDA.FindAllMain();
                    comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    mydsMain = null;
                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet mydsSub = new System.Data.DataSet();
                        mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        mydsSub = null;

                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F'://فروش
                                case 'R'://برگشت از فروش
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    }
                                    else
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    }
                                    break;
                                case 'K'://خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    break;
                                case 'Z'://برگشت از خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;
                            }

                            dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                            dataGridView_Up.Columns["AnbarId"].Visible = false;
                            dataGridView_Up.Columns["ProductId"].Visible = false;
                            dataGridView_Up.Columns["UOMId"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                            dataGridView_Up.Columns["AnbarName"].Visible = false;
                            dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                            dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                            dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                            dataGridView_Up.Columns["FirstExist"].Visible = false;
                            dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                            dataGridView_Up.Columns["MinValue"].Visible = false;
                            dataGridView_Up.Columns["MaxValue"].Visible = false;
                            dataGridView_Up.Columns["IsActive"].Visible = false;
                            dataGridView_Up.Columns["FirstDate"].Visible = false;
                            dataGridView_Up.Columns["P_Country"].Visible = false;
                            dataGridView_Up.Columns["Description"].Visible = false;
                            dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                            dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                            dataGridView_Up.Columns["SarfaslName"].Visible = false;

                            dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                            dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                            dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                            dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                            dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                            dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                            dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Raised only when the user commits a new main group, not when code changes the selection.
        /// It reloads the subgroups and then requeries the grid for the first subgroup. An empty
        /// level rebinds the grid to the AnbarId -1 filter.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet mydsSub = new System.Data.DataSet();
                mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                mydsSub = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    switch (myInvoiceData.InvoiceType)
                    {
                        case 'F'://فروش
                        case 'R'://برگشت از فروش
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                            {
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            }
                            else
                            {
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            }
                            break;
                        case 'K'://خرید
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            break;
                        case 'Z'://برگشت از خرید
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            break;
                    }

                    dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                    dataGridView_Up.Columns["AnbarName"].Visible = false;
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                    dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                    dataGridView_Up.Columns["FirstExist"].Visible = false;
                    dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                    dataGridView_Up.Columns["MinValue"].Visible = false;
                    dataGridView_Up.Columns["MaxValue"].Visible = false;
                    dataGridView_Up.Columns["IsActive"].Visible = false;
                    dataGridView_Up.Columns["FirstDate"].Visible = false;
                    dataGridView_Up.Columns["P_Country"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;
                    dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                    dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                    dataGridView_Up.Columns["SarfaslName"].Visible = false;

                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                    dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                    dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                    dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                }
                else
                {
                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                }
            }
            else
            {
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        /// <summary>
        /// Any key other than Return is swallowed and opens ProductSubGroupList for the current
        /// main group, seeded with the typed character. An Anbar and a main group record are both
        /// required first.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (Char)Keys.Return)
            {
                e.Handled = true;
                if (comboBox_Anbar.SelectedValue == null)
                {
                    MessageBox.Show("انبار ندارید");
                    return;
                }
                // The main group record is fetched again from the combo's value because the
                // subgroup dialog takes the record itself. A null record stops the handler with a
                // message.
                Telbelor.Model.Data.ProductMainGroupDATA MyData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                if (MyData == null)
                {
                    MessageBox.Show("گروه اصلی ندارید");
                    return;
                }
                if (comboBox_Anbar.SelectedValue == null)
                {
                    MessageBox.Show("انبار ندارید");
                    return;
                }
                Telbelor.WinUI.Lists.ProductSubGroupList ProductSubGroupList = new Telbelor.WinUI.Lists.ProductSubGroupList(MyData,e.KeyChar.ToString());
                if (ProductSubGroupList.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet mydsSub = new System.Data.DataSet();
                    mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    // The subgroup chosen in the dialog is selected after rebinding. The grid
                    // query below then reads it through SelectedValue.
                    comboBox_SubGroup.SelectedValue = ProductSubGroupList.ProSub_Data.ProductSubGroupId;
                    mydsSub = null;
                }
                else
                {
                    // On cancel, the subgroups are rebound, so the first subgroup becomes selected
                    // and drives the query below.
                    System.Data.DataSet mydsSub = new System.Data.DataSet();
                    mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    mydsSub = null;
                }

                // This runs after either dialog outcome. When the main group has no subgroups, the
                // grid keeps its previous rows.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    switch (myInvoiceData.InvoiceType)
                    {
                        case 'F'://فروش
                        case 'R'://برگشت از فروش
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                            {
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            }
                            else
                            {
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            }
                            break;
                        case 'K'://خرید
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            break;
                        case 'Z'://برگشت از خرید
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                            break;
                    }

                    dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                    dataGridView_Up.Columns["AnbarId"].Visible = false;
                    dataGridView_Up.Columns["ProductId"].Visible = false;
                    dataGridView_Up.Columns["UOMId"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                    dataGridView_Up.Columns["AnbarName"].Visible = false;
                    dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                    dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                    dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                    dataGridView_Up.Columns["FirstExist"].Visible = false;
                    dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                    dataGridView_Up.Columns["MinValue"].Visible = false;
                    dataGridView_Up.Columns["MaxValue"].Visible = false;
                    dataGridView_Up.Columns["IsActive"].Visible = false;
                    dataGridView_Up.Columns["FirstDate"].Visible = false;
                    dataGridView_Up.Columns["P_Country"].Visible = false;
                    dataGridView_Up.Columns["Description"].Visible = false;
                    dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                    dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                    dataGridView_Up.Columns["SarfaslName"].Visible = false;

                    dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                    dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                    dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                    dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                    dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                    dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                    dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                }
            }
        }

        /// <summary>
        /// Raised when the user commits a different Anbar. The main groups are not filtered by
        /// Anbar, so this reloads them and the first main group's subgroups, then requeries the
        /// grid with the new AnbarId.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet mydsMain = new System.Data.DataSet();
                mydsMain = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = mydsMain.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                mydsMain = null;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet mydsSub = new System.Data.DataSet();
                    mydsSub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = mydsSub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    mydsSub = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F'://فروش
                            case 'R'://برگشت از فروش
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                {
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                }
                                else
                                {
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                }
                                break;
                            case 'K'://خرید
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;
                            case 'Z'://برگشت از خرید
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }

                        dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                        dataGridView_Up.Columns["AnbarId"].Visible = false;
                        dataGridView_Up.Columns["ProductId"].Visible = false;
                        dataGridView_Up.Columns["UOMId"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                        dataGridView_Up.Columns["AnbarName"].Visible = false;
                        dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                        dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                        dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                        dataGridView_Up.Columns["FirstExist"].Visible = false;
                        dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                        dataGridView_Up.Columns["MinValue"].Visible = false;
                        dataGridView_Up.Columns["MaxValue"].Visible = false;
                        dataGridView_Up.Columns["IsActive"].Visible = false;
                        dataGridView_Up.Columns["FirstDate"].Visible = false;
                        dataGridView_Up.Columns["P_Country"].Visible = false;
                        dataGridView_Up.Columns["Description"].Visible = false;
                        dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                        dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                        dataGridView_Up.Columns["SarfaslName"].Visible = false;

                        dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                        dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                        dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                        dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                        dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                        dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                        dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
                    }
                    else
                    {
                        // An empty subgroup or main group level binds the grid to the AnbarId -1
                        // filter. Rows from the previous Anbar are therefore replaced rather than
                        // left on screen.
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                    }
                }
                else
                {
                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
                }
            }
            else
            {
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        /// <summary>
        /// Raised when the user commits a subgroup. Only the grid query runs again, using the Anbar
        /// already selected and this subgroup id.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                switch (myInvoiceData.InvoiceType)
                {
                    case 'F'://فروش
                    case 'R'://برگشت از فروش
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                        {
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        }
                        else
                        {
                            dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        }
                        break;
                    case 'K'://خرید
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        break;
                    case 'Z'://برگشت از خرید
                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                        break;
                }

                dataGridView_Up.Columns["Product_AnbarId"].Visible = false;
                dataGridView_Up.Columns["AnbarId"].Visible = false;
                dataGridView_Up.Columns["ProductId"].Visible = false;
                dataGridView_Up.Columns["UOMId"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupId"].Visible = false;
                dataGridView_Up.Columns["AnbarName"].Visible = false;
                dataGridView_Up.Columns["ProductMainGroupName"].Visible = false;
                dataGridView_Up.Columns["ProductSubGroupName"].Visible = false;
                dataGridView_Up.Columns["PurchasePrice"].Visible = false;
                dataGridView_Up.Columns["FirstExist"].Visible = false;
                dataGridView_Up.Columns["ReorderPoint"].Visible = false;
                dataGridView_Up.Columns["MinValue"].Visible = false;
                dataGridView_Up.Columns["MaxValue"].Visible = false;
                dataGridView_Up.Columns["IsActive"].Visible = false;
                dataGridView_Up.Columns["FirstDate"].Visible = false;
                dataGridView_Up.Columns["P_Country"].Visible = false;
                dataGridView_Up.Columns["Description"].Visible = false;
                dataGridView_Up.Columns["AnbarAddress"].Visible = false;
                dataGridView_Up.Columns["AnbarDesc"].Visible = false;
                dataGridView_Up.Columns["SarfaslName"].Visible = false;

                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                dataGridView_Up.Columns["Model"].HeaderText = "مدل";
                dataGridView_Up.Columns["Exist"].HeaderText = "موجودي";
                dataGridView_Up.Columns["SalePrice"].HeaderText = "قيمت فروش";
                dataGridView_Up.Columns["AvePurchasePrice"].HeaderText = "ميانگين خريد";
                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
            }
            else
            {
                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId= -1 ");
            }
        }

        /// <summary>
        /// Draws the 1-based row number on each upper row after painting. Row index 0 draws 1. The
        /// text sits 45 pixels in from the grid's right edge, at the row's top.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView RowHeader = (DataGridView)sender;
            using (SolidBrush b = new SolidBrush(RowHeader.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The x position is the row's left plus the whole grid width minus 45, so it
                // depends on the grid's current width, not on the column layout.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Up.DefaultCellStyle.Font, b, (float)(e.RowBounds.Location.X+dataGridView_Up.Width-45), (float)e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// The lower grid's numbers are drawn by the same rule as the upper grid's, using that
        /// grid's own width and font.
        /// </summary>
        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView RowHeader = (DataGridView)sender;
            using (SolidBrush b = new SolidBrush(RowHeader.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Down.DefaultCellStyle.Font, b, (float)(e.RowBounds.Location.X + dataGridView_Down.Width - 45), (float)e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Formats lower grid columns 9 and 11 with FixedMyNumber in every mode. These are
        /// positions in the InvoiceItemDTO column order, so they count hidden columns and shift if
        /// that DTO's properties change.
        /// </summary>
        private void dataGridView_Down_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Return on the upper grid adds its current row. The key is then marked handled, and
        /// InsertToDownGrid itself moves the upper selection to the next row.
        /// </summary>
        private void dataGridView_Up_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InsertToDownGrid();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Form-wide shortcuts: F9 toggles the repeat checkbox, F10 adds, F11 deletes the current
        /// lower row, F4 clears the lower grid, and Ctrl+F6 opens the product list. F6 without Ctrl
        /// does nothing.
        /// </summary>
        private void SelectProductMHazinehFromListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                checkBox_IsRepeatProduct.Checked = !checkBox_IsRepeatProduct.Checked;
            }
            else if (e.KeyCode == Keys.F10)
            {
                InsertToDownGrid();
            }
            else if (e.KeyCode == Keys.F11)
            {
                DelOneProductFromDown();
            }
            else if (e.KeyCode == Keys.F4)
            {
                DellAllProductFromDown();
            }
            else if (e.Control && e.KeyCode == Keys.F6)
            {
                NewProduct();
            }
        }

        /// <summary>
        /// Return moves focus from the subgroup combo to the repeat checkbox, and from there the
        /// next Return goes to the upper grid.
        /// </summary>
        private void comboBox_SubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox_IsRepeatProduct.Select();
            }
        }

        private void checkBox_IsRepeatProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dataGridView_Up.Select();
            }
        }

        /// <summary>
        /// Any key other than Return typed on the upper grid is swallowed and opens ProductsList
        /// seeded with that character. It works only when the Anbar, main group and subgroup all
        /// have values, so in 'X'/'Y' mode typing here has no effect.
        /// </summary>
        private void dataGridView_Up_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (Char)Keys.Return)
            {
                e.Handled = true;
                if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
                {
                    // The dialog is given the sort column name, the typed character and the
                    // invoice type. The two false flags are passed as they stand.
                    Telbelor.WinUI.Lists.ProductsList ProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductName", e.KeyChar, myInvoiceData.InvoiceType,false,false);
                    if (ProductsList.ShowDialog() == DialogResult.OK)
                    {
                        Telbelor.Model.Data.Product_AnbarDATA Product_AnbarDATA = ProductsList.myProductAnbar_Data;
                        if (Product_AnbarDATA != null)
                        {
                            // After a product is picked, the grid is queried again for the current
                            // Anbar and subgroup with the same stock rules as the combo handlers,
                            // so a newly defined product can appear in it.
                            switch (myInvoiceData.InvoiceType)
                            {
                                case 'F'://فروش
                                case 'R'://برگشت از فروش
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    }
                                    else
                                    {
                                        dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                            Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                            Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    }
                                    break;
                                case 'K'://خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                    break;
                                case 'Z'://برگشت از خرید
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                    break;
                            }
                            // The picked product's AnbarId and ProductId are looked up in the
                            // refreshed rows. A match becomes current and scrolls to the top. A
                            // product from another Anbar or subgroup finds no row, and the
                            // selection stays at the grid's default.
                            for (int i = 0; i < dataGridView_Up.RowCount; i++)
                            {
                                if (Product_AnbarDATA.AnbarId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["AnbarId"].Value) && Product_AnbarDATA.ProductId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["ProductId"].Value))
                                {
                                    dataGridView_Up.CurrentCell = dataGridView_Up.Rows[i].Cells["ProductName"];
                                    dataGridView_Up.FirstDisplayedScrollingRowIndex = i;
                                    break;
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a different earlier invoice is picked in 'X'/'Y' mode. It reads the hidden
        /// InvoiceId of the dropdown's current row, shows that invoice's number and date, and
        /// rebinds the upper grid to its items with the same hidden columns and headers as the
        /// constructor.
        /// </summary>
        private void multiColumnCombo1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The id comes from the dropdown list's current row, not from the combo's text.
                // The text is then overwritten with the number stored on the invoice record.
                int InvoiceId = Convert.ToInt32(multiColumnCombo1.DropDownList.GetValue("InvoiceId"));
                InvoiceData mydt = m_InvoiceDA.GetById(InvoiceId);
                multiColumnCombo1.Text = mydt.InvoiceNumber.ToString();
                maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(mydt.InvoiceDate);
                dataGridView_Up.DataSource = m_InvoiceDA.FindInvoiceFKFromXYDTO(" WHERE  (dbo.Invoice.InvoiceId = " + InvoiceId + ")");

                dataGridView_Up.Columns["InvoiceItemId"].Visible = false;
                dataGridView_Up.Columns["AnbarId"].Visible = false;
                dataGridView_Up.Columns["ProductId"].Visible = false;
                dataGridView_Up.Columns["UOMId"].Visible = false;
                dataGridView_Up.Columns["Description"].Visible = false;

                dataGridView_Up.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_Up.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_Up.Columns["ProductName"].HeaderText = "نام كالا";
                dataGridView_Up.Columns["ProductCode"].HeaderText = "كد كالا";
                dataGridView_Up.Columns["Few"].HeaderText = "تعداد";
                dataGridView_Up.Columns["Price"].HeaderText = "فی";
                dataGridView_Up.Columns["UOMName"].HeaderText = "واحد سنجش";
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Every typed character is discarded, so an invoice can be chosen only from the dropdown,
        /// not by typing a number.
        /// </summary>
        private void multiColumnCombo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Return moves focus to the repeat checkbox, which passes the next Return on to the upper
        /// grid.
        /// </summary>
        private void multiColumnCombo1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox_IsRepeatProduct.Select();
            }
        }

        /// <summary>
        /// Opens ProductsList with a space as the seed character, which the button and Ctrl+F6 both
        /// use. After confirmation it refreshes the upper grid and selects the returned product in
        /// the same way as dataGridView_Up_KeyPress. It needs all three combo values.
        /// </summary>
        private void NewProduct()
        {
            if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
            {
                Telbelor.WinUI.Lists.ProductsList ProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductName",' ', myInvoiceData.InvoiceType, false, false);
                if (ProductsList.ShowDialog() == DialogResult.OK)
                {
                    Telbelor.Model.Data.Product_AnbarDATA Product_AnbarDATA = ProductsList.myProductAnbar_Data;
                    if (Product_AnbarDATA != null)
                    {
                        switch (myInvoiceData.InvoiceType)
                        {
                            case 'F'://فروش
                            case 'R'://برگشت از فروش
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))//فروش منفی
                                {
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                }
                                else
                                {
                                    dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                        Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                        Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                }
                                break;
                            case 'K'://خرید
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                break;
                            case 'Z'://برگشت از خرید
                                dataGridView_Up.DataSource = m_Product_AnbarDA.FindDTO(" where  dbo.Product_Anbar.AnbarId=" +
                                    Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND dbo.Product.ProductSubGroupId=" +
                                    Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " AND dbo.Product_Anbar.Exist>0");
                                break;
                        }
                        for (int i = 0; i < dataGridView_Up.RowCount; i++)
                        {
                            if (Product_AnbarDATA.AnbarId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["AnbarId"].Value) && Product_AnbarDATA.ProductId == Convert.ToInt32(dataGridView_Up.Rows[i].Cells["ProductId"].Value))
                            {
                                dataGridView_Up.CurrentCell = dataGridView_Up.Rows[i].Cells["ProductName"];
                                dataGridView_Up.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }

                    }
                }
            }
        }

        private void button_NewProduct_Click(object sender, EventArgs e)
        {
            NewProduct();
        }

        /// <summary>
        /// Toggles the visibility of the upper grid column named by the clicked menu item. It then
        /// saves that column's visibility and current width under the settings prefix of the
        /// current mode.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           switch (myInvoiceData.InvoiceType)
           {
               case 'F'://فروش
               case 'K'://خرید
               case 'R'://برگشت از فروش
               case 'Z'://برگشت از خرید
                   // The switch only flips the grid column. The menu item's check mark is flipped
                   // by CheckOnClick, so the two stay in step as long as they start in step.
                   // ProductName's item is disabled and cannot be clicked.
                   switch (e.ClickedItem.Name)
                   {
                       case "ProductName":
                           dataGridView_Up.Columns["ProductName"].Visible = !dataGridView_Up.Columns["ProductName"].Visible;
                           break;
                       case "ProductCode":
                           dataGridView_Up.Columns["ProductCode"].Visible = !dataGridView_Up.Columns["ProductCode"].Visible;
                           break;
                       case "Model":
                           dataGridView_Up.Columns["Model"].Visible = !dataGridView_Up.Columns["Model"].Visible;
                           break;
                       case "Exist":
                           dataGridView_Up.Columns["Exist"].Visible = !dataGridView_Up.Columns["Exist"].Visible;
                           break;
                       case "SalePrice":
                           dataGridView_Up.Columns["SalePrice"].Visible = !dataGridView_Up.Columns["SalePrice"].Visible;
                           break;
                       case "AvePurchasePrice":
                           dataGridView_Up.Columns["AvePurchasePrice"].Visible = !dataGridView_Up.Columns["AvePurchasePrice"].Visible;
                           break;
                       case "UOMName":
                           dataGridView_Up.Columns["UOMName"].Visible = !dataGridView_Up.Columns["UOMName"].Visible;
                           break;
                   }
                   // The column is looked up by the clicked item's name, which is always one of
                   // the seven names added by the constructor. The save therefore writes exactly
                   // the key the constructor reads back.
                   m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
                   m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
                   break;
               case 'X'://بازیابی فاکتور خریدهاي صادره قبل
               case 'Y'://بازیابی فاکتور فروش صادره قبل 
                   switch (e.ClickedItem.Name)
                   {
                       case "ProductMainGroupName":
                           dataGridView_Up.Columns["ProductMainGroupName"].Visible = !dataGridView_Up.Columns["ProductMainGroupName"].Visible;
                           break;
                       case "ProductSubGroupName":
                           dataGridView_Up.Columns["ProductSubGroupName"].Visible = !dataGridView_Up.Columns["ProductSubGroupName"].Visible;
                           break;
                       case "ProductName":
                           dataGridView_Up.Columns["ProductName"].Visible = !dataGridView_Up.Columns["ProductName"].Visible;
                           break;
                       case "ProductCode":
                           dataGridView_Up.Columns["ProductCode"].Visible = !dataGridView_Up.Columns["ProductCode"].Visible;
                           break;
                       case "Few":
                           dataGridView_Up.Columns["Few"].Visible = !dataGridView_Up.Columns["Few"].Visible;
                           break;
                       case "Price":
                           dataGridView_Up.Columns["Price"].Visible = !dataGridView_Up.Columns["Price"].Visible;
                           break;
                       case "UOMName":
                           dataGridView_Up.Columns["UOMName"].Visible = !dataGridView_Up.Columns["UOMName"].Visible;
                           break;
                   }
                   m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
                   m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
                   break;
           }
        }

        /// <summary>
        /// Saves the new width of any upper grid column under the current mode's prefix. This
        /// includes hidden columns that have no menu item, and widths restored by the constructor
        /// are written back the same way.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            switch (myInvoiceData.InvoiceType)
            {
                case 'F'://فروش
                case 'K'://خرید
                case 'R'://برگشت از فروش
                case 'Z'://برگشت از خرید
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpF" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
                    break;
                case 'X'://بازیابی فاکتور خریدهاي صادره قبل
                case 'Y'://بازیابی فاکتور فروش صادره قبل 
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListUpXY" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
                    break;
            }
        }

        /// <summary>
        /// Toggles the lower grid column named by the clicked item. It then saves its visibility
        /// and current width under SelectProductListDown, the same key the constructor reads for
        /// the lower grid.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarDefName":
                    dataGridView_Down.Columns["AnbarDefName"].Visible = !dataGridView_Down.Columns["AnbarDefName"].Visible;
                    break;
                case "ProductMaingroupName":
                    dataGridView_Down.Columns["ProductMaingroupName"].Visible = !dataGridView_Down.Columns["ProductMaingroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView_Down.Columns["ProductSubGroupName"].Visible = !dataGridView_Down.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductName":
                    dataGridView_Down.Columns["ProductName"].Visible = !dataGridView_Down.Columns["ProductName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView_Down.Columns["ProductCode"].Visible = !dataGridView_Down.Columns["ProductCode"].Visible;
                    break;
                case "Few":
                    dataGridView_Down.Columns["Few"].Visible = !dataGridView_Down.Columns["Few"].Visible;
                    break;
                case "Price":
                    dataGridView_Down.Columns["Price"].Visible = !dataGridView_Down.Columns["Price"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Every lower grid column width change is saved under SelectProductListDown plus the
        /// column name, whether or not that column has a menu item.
        /// </summary>
        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
        }

    }
}
