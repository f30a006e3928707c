/*
 * Records one production or breakdown document: a header product with its Anbar, date and
 * quantity, a gridEX1 of line items, and a dataGridView_Hazineh of overheads, saved through
 * Invoice_TolidDA. The two constructors choose new or edit mode and fill the cascade Anbar → main
 * group → sub group → product, and edit mode also loads the stored lines and overheads. Grid
 * handlers keep Price, Few, FewInUOM and TotalPrice in step, refill the unit and Anbar value
 * lists, and fill a row from the product picker. uiButton1_Click checks the input, copies the grid
 * into my_Invoice_TolidDATA, gets the unit cost from MohasebehPriceTamamShodeh for type 'T', and
 * after a confirmation dialog inserts or updates. Many handlers overwrite the shared
 * ProAnbarData_Current, and several helpers move gridEX1's current row, so callers set the row
 * again. IsFormClose and _ForceClosed decide the FormClosing prompt, and FormClosed stores the
 * window geometry per user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductBuildDefineForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects built in both constructors and kept for the form's life. Elsewhere
        /// only Pro_UOMDA and SanadDA instances are created, locally in the handlers that use them.
        /// </summary>
        DA.Invoice_TolidDA m_Invoice_TolidDA;
        DA.Invoice_TolidItemDA m_Invoice_TolidItemDA;
        DA.AnbarDA m_AnbarDA;
        DA.ProductMainGroupDA m_ProductMainGroupDA;
        DA.ProductSubGroupDA m_ProductSubGroupDA;
        ProductDA m_ProductDA;
        DA.Product_AnbarDA m_Product_AnbarDA;
        DA.CommonDA m_CommonDA;
        DA.Pro_UOMDA m_ProUOMDA;

        DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// The Anbar/product record last looked up. The header combo handlers point it at the
        /// header product. The grid picker, SelectionChanged and ControlMojodiKala point it at a
        /// line's product. The UOMName case of gridEX1_CellValueChanged reads its ProductId, so it
        /// must hold the current row's product when that cell changes. It is set to null when the
        /// header cascade finds no product.
        /// </summary>
        Model.Data.Product_AnbarDATA ProAnbarData_Current;
        /// <summary>
        /// True for a new document and false when editing a stored one. It chooses between insert
        /// and update and decides how the number is taken.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// 'T' selects production, and any other value selects breakdown.
        /// </summary>
        char mych = 'T';
        /// <summary>
        /// The document being built. New mode starts from an empty instance. Edit mode keeps the
        /// caller's object, so save writes into the object the caller passed. Save refills its
        /// header fields, overhead list and line list before insert or update.
        /// </summary>
        public Model.Data.Invoice_TolidDATA my_Invoice_TolidDATA;
        /// <summary>
        /// Per-user settings keyed by HomePage.CurrentUser_Data.UserId: the four window geometry
        /// keys and the ProductList column layout.
        /// </summary>
        DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Settings keyed by the lower-cased host name. This form reads NegativeSale and
        /// CommentProductAtInvoice from it.
        /// </summary>
        DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Decides whether a close goes ahead. It is set by the checks in save and by the close
        /// prompt.
        /// </summary>
        bool IsFormClose = true;

        /// <summary>
        /// Reads the stored overheads of a document for the overhead grid in both constructors.
        /// </summary>
        DA.Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA;
        /// <summary>
        /// Working list that mirrors dataGridView_Hazineh. It is filled when the form opens and
        /// rebuilt from the grid before a row is added. Save reads the grid itself, not this list.
        /// </summary>
        IList<Model.DTO.Invoice_TolidHazinehSarfaslDTO> myInvoice_TolidHazinehSarfaslList;
        /// <summary>
        /// Looks up overhead heads by id to get their code and name, and fills TheSarfasl on save.
        /// </summary>
        DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Gives the last purchase price when the price-basis combo is on index 1.
        /// </summary>
        Telbelor.InvoiceDA m_InvoiceDA;

        /// <summary>
        /// Set only after an edit-mode save, to skip the close confirmation.
        /// </summary>
        bool _ForceClosed = false;

        /// <summary>
        /// Opens a new document. TypeLine 'T' sets up production. Any other value sets up
        /// breakdown, which hides the overhead box and the price-basis choice and locks line
        /// prices. The save path tests 'J' for the breakdown balance rule.
        /// </summary>
        public ProductBuildDefineForm(char TypeLine)
        {
            // Controls must exist before any of the assignments below touch them.
            InitializeComponent();

            // The same data-access set as the edit constructor. Only ProAnbarData_Current and
            // my_Invoice_TolidDATA are created here as empty instances instead of being loaded.
            m_Invoice_TolidDA = new DA.Invoice_TolidDA();
            m_Invoice_TolidItemDA = new DA.Invoice_TolidItemDA();
            m_AnbarDA = new DA.AnbarDA();
            m_ProductMainGroupDA = new DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_CommonDA = new DA.CommonDA();
            m_ProUOMDA = new DA.Pro_UOMDA();

            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            // Starts empty. It is replaced when the cascade below finds a product, or set to null
            // when it does not.
            ProAnbarData_Current = new Model.Data.Product_AnbarDATA();
            // The fresh document. Its Invoice_TolidId goes into the overhead query below and into
            // each overhead added before the first save.
            my_Invoice_TolidDATA = new Model.Data.Invoice_TolidDATA();
            m_SetupNetDA = new DA.SetupNetDA();

            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_Invoice_TolidHazinehSarfaslDA = new DA.Invoice_TolidHazinehSarfaslDA();
            m_SarfaslDA = new DA.SarfaslDA();

            m_InvoiceDA = new Telbelor.InvoiceDA();

            // The price-basis combo has exactly two items. Any stored value other than 0 or 1
            // falls back to 0, which avoids an out-of-range SelectedIndex.
            int x = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (x != 0 && x != 1)
            {
                x = 0;
            }
            comboBox_PhiMavadAvvaliyeh.SelectedIndex = x;

            // With NewMode true, save takes a new number from MaxInvoiceTolidNumber, calls Insert
            // and keeps the form open for another entry.
            NewMode = true;

            // Save writes mych into InvoiceType, so the type chosen here is stored with the
            // document.
            mych = TypeLine;
            if (mych == 'T')
            {
                Text = "تولید";
                uiGroupBox3.Text = "   محصول توليدي   ";
                label12.Text = "تعداد تولیدی :";
                label8.Text = "ورود ليست محصولات اوليه مصرفي در توليد";
            }
            else
            {
                comboBox_PhiMavadAvvaliyeh.Visible = false;
                label_PhiMavadAvvaliyeh.Visible = false;
                Text = "تجزیه";
                uiGroupBox3.Text = "  کالای تجزیه   ";
                label12.Text = "تعداد تجزیه :";
                label8.Text = "ورود ليست مواد اوليه خروجی از تجزیه";

                uiGroupBox4.Visible = false;

                // Breakdown line prices cannot be typed by hand.
                gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
            }

            // The date box holds a Shamsi date in the mask's 0000/00/00 form, and it is converted
            // back on save.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Default header quantity. Save turns a box holding exactly "0" into 1 before reading
            // it.
            textBox_TedadTolidi.Text = "1";

            #region AnbarComboboxFill

            // The DataSet built here is replaced by FindAllAnbar's result at once. Only its
            // "Anbar" table is bound.
            System.Data.DataSet dt = new System.Data.DataSet();
            dt = m_AnbarDA.FindAllAnbar();
            // AnbarId is the value member, and every product query and stock lookup reads it
            // through comboBox_Anbar.SelectedValue.
            comboBox_Anbar.DataSource = dt.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            dt = null;

            #endregion

            #region ProductMainGroupComboboxFill

            // Top level of the cascade. Only the "ProductMainGroup" table of the result is bound.
            System.Data.DataSet dtMainGroup = new System.Data.DataSet();
            dtMainGroup = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = dtMainGroup.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            dtMainGroup = null;

            #endregion

            #region Hazineh

            // The overhead grid's columns are created in code. These names are the keys every
            // later Cells[...] access uses, so renaming one means changing each access.
            dataGridView_Hazineh.Columns.Add("RowIndex", "RowIndex");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidHazinehSarfaslId", "Invoice_TolidHazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidId", "Invoice_TolidId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslId", "HazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslCode", "کد سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslName", "نام سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehValue", "مبلغ هزینه");

            // The hidden columns carry the row key and the ids that save and the edit button read
            // back.
            dataGridView_Hazineh.Columns["RowIndex"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidHazinehSarfaslId"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidId"].Visible = false;
            dataGridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            // N0 shows amounts with group separators and no decimal digits. Only the display
            // changes, not the stored value.
            dataGridView_Hazineh.Columns["HazinehValue"].DefaultCellStyle.Format = "N0";

            // Sorting is off, so rows stay in the order they were added. Save and the rebuild in
            // button_NewHazineh_Click read them in that order.
            dataGridView_Hazineh.Columns["HazinehSarfaslCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehSarfaslName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehValue"].SortMode = DataGridViewColumnSortMode.NotSortable;

            myInvoice_TolidHazinehSarfaslList = new List<Model.DTO.Invoice_TolidHazinehSarfaslDTO>();
            // Builds the WHERE text from the fresh document's Invoice_TolidId and loads the
            // matching overheads.
            myInvoice_TolidHazinehSarfaslList = m_Invoice_TolidHazinehSarfaslDA.FindDTO(" WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = " + my_Invoice_TolidDATA.Invoice_TolidId + ") ");
            // Each DTO becomes one grid row. Its list position becomes the RowIndex key.
            for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
            {
                dataGridView_Hazineh.Rows.Add();
                // Making the new row current lets the following writes go through CurrentRow.
                // RowIndex is the key the edit button uses to find this row again.
                dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = i;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehValue;
            }
            #endregion

            // The combos cascade. Sub groups depend on the main group, and products depend on both
            // the warehouse and the sub group. Each level is filled only when the level above has
            // a selection.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                #region SubGroup

                System.Data.DataSet dtSubGroup = new System.Data.DataSet();
                // Sub groups of the main group selected after binding.
                dtSubGroup = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dtSubGroup.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dtSubGroup = null;

                #endregion

                // SelectedValue is null when the sub group table has no rows. The product step is
                // then skipped and the product combo stays unbound.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    #region Product

                    System.Data.DataSet dtProduct = new System.Data.DataSet();
                    // Products offered are those with a Product_Anbar row in the selected Anbar
                    // and in the selected sub group.
                    dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = dtProduct.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    dtProduct = null;
                    if (comboBox_Product.SelectedValue != null)
                    {
                        // Looked up by Anbar and product together, so Exist is the stock of that
                        // product in that Anbar.
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        // label7 shows the header product's unit name.
                        label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                        // FixedMyNumber formats the figure for display. Stock and purchase price
                        // are shown only, and save reads neither box.
                        textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                        textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
                    }
                    else
                    {
                        // When the warehouse and sub group have no product, stock shows 0 and the
                        // current product is cleared.
                        ProAnbarData_Current = null;
                        label7.Text = "";
                        textBox_Exist.Text = "0";
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Opens a stored document for editing. Header selections are restored from the document's
        /// product, and the header combos are locked at the end.
        /// </summary>
        public ProductBuildDefineForm(Model.Data.Invoice_TolidDATA myInvoiceTolid)
        {
            InitializeComponent();

            // Same data-access set as the new-mode constructor. ProAnbarData_Current and
            // my_Invoice_TolidDATA are loaded from the stored document further down.
            m_Invoice_TolidDA = new DA.Invoice_TolidDA();
            m_Invoice_TolidItemDA = new DA.Invoice_TolidItemDA();
            m_AnbarDA = new DA.AnbarDA();
            m_ProductMainGroupDA = new DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_CommonDA = new DA.CommonDA();
            m_ProUOMDA = new DA.Pro_UOMDA();

            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SetupNetDA = new DA.SetupNetDA();

            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_Invoice_TolidHazinehSarfaslDA = new DA.Invoice_TolidHazinehSarfaslDA();
            m_SarfaslDA = new DA.SarfaslDA();

            m_InvoiceDA = new Telbelor.InvoiceDA();

            int x = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if (x != 0 && x != 1)
            {
                x = 0;
            }
            comboBox_PhiMavadAvvaliyeh.SelectedIndex = x;

            // With NewMode false, save keeps the stored InvoiceNumber, calls Update and closes the
            // form after a successful save.
            NewMode = false;

            // The type comes from the stored document, so a stored breakdown reopens with the
            // breakdown layout.
            mych = myInvoiceTolid.InvoiceType;
            if (mych == 'T')
            {
                Text = "تولید";
                uiGroupBox3.Text = "   محصول توليدي   ";
                label12.Text = "تعداد تولیدی :";
                label8.Text = "ورود ليست محصولات اوليه مصرفي در توليد";
            }
            else
            {
                comboBox_PhiMavadAvvaliyeh.Visible = false;
                label_PhiMavadAvvaliyeh.Visible = false;
                Text = "تجزیه";
                uiGroupBox3.Text = "  کالای تجزیه   ";
                label12.Text = "تعداد تجزیه :";
                label8.Text = "ورود ليست مواد اوليه خروجی از تجزیه";

                uiGroupBox4.Visible = false;

                gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
            }


            // Loaded first because the warehouse, group and product selections below are all taken
            // from it.
            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(myInvoiceTolid.AnbarId, myInvoiceTolid.ProductId);

            // The caller's object is kept, not copied, so what save writes is visible through the
            // caller's reference too.
            my_Invoice_TolidDATA = myInvoiceTolid;

            // Defaults that are replaced at the end of the cascade by the stored date and
            // quantity.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            textBox_TedadTolidi.Text = "1";

            #region AnbarComboboxFill

            System.Data.DataSet dt = new System.Data.DataSet();
            dt = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = dt.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            // Restores the stored Anbar before the product query reads
            // comboBox_Anbar.SelectedValue.
            comboBox_Anbar.SelectedValue = ProAnbarData_Current.AnbarId;
            dt = null;

            #endregion

            #region ProductMainGroupComboboxFill

            System.Data.DataSet dtMainGroup = new System.Data.DataSet();
            dtMainGroup = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = dtMainGroup.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            dtMainGroup = null;

            #endregion

            #region Hazineh

            dataGridView_Hazineh.Columns.Add("RowIndex", "RowIndex");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidHazinehSarfaslId", "Invoice_TolidHazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidId", "Invoice_TolidId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslId", "HazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslCode", "کد سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslName", "نام سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehValue", "مبلغ هزینه");

            dataGridView_Hazineh.Columns["RowIndex"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidHazinehSarfaslId"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidId"].Visible = false;
            dataGridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            dataGridView_Hazineh.Columns["HazinehValue"].DefaultCellStyle.Format = "N0";

            dataGridView_Hazineh.Columns["HazinehSarfaslCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehSarfaslName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehValue"].SortMode = DataGridViewColumnSortMode.NotSortable;

            myInvoice_TolidHazinehSarfaslList = new List<Model.DTO.Invoice_TolidHazinehSarfaslDTO>();
            // The stored document's id selects its overheads.
            myInvoice_TolidHazinehSarfaslList = m_Invoice_TolidHazinehSarfaslDA.FindDTO(" WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = " + my_Invoice_TolidDATA.Invoice_TolidId + ") ");
            for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
            {
                dataGridView_Hazineh.Rows.Add();
                dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = i;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehValue;
            }
            #endregion

            // Selects the main group of the product's sub group, so the cascade below lands on the
            // stored product.
            comboBox_MainGroup.SelectedValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductMainGroupId;


            // Mirrors the new-mode cascade, but sets SelectedValue at each level to the stored
            // product's group, sub group and id.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                #region SubGroup

                System.Data.DataSet dtSubGroup = new System.Data.DataSet();
                dtSubGroup = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dtSubGroup.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                // Set right after binding, so the product query below uses the stored sub group.
                comboBox_SubGroup.SelectedValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupId;
                dtSubGroup = null;

                #endregion

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    #region Product

                    System.Data.DataSet dtProduct = new System.Data.DataSet();
                    // Uses the Anbar restored from the stored product record.
                    dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = dtProduct.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    dtProduct = null;
                    // Selects the stored product in the list just bound.
                    comboBox_Product.SelectedValue = ProAnbarData_Current.ProductId;

                    // The unit name comes from the stored product record itself, not from a new
                    // lookup through the combo.
                    label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                    // The stored date and quantity replace the defaults set above. This happens
                    // only when both group selections resolve.
                    maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(myInvoiceTolid.InvoiceDate);

                    textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
                    textBox_TedadTolidi.Text = m_CommonDA.FixedMyNumber(myInvoiceTolid.Few.ToString());

                    #endregion

                    #region GridFill

                    // Writes one grid row for each stored line, in the order of
                    // TheInvoice_TolidItem.
                    for (int i = 0; i < myInvoiceTolid.TheInvoice_TolidItem.Count; i++)
                    {
                        // Writes each stored line into grid row i. TotalPrice is rebuilt as Few ×
                        // AvePurchasePrice instead of read from storage, and RowNumber counts from
                        // 1.
                        gridEX1.Row = i;
                        // Ids and keys go into hidden columns. The save path reads ProductId,
                        // AnbarId, BaseUOMId and UOMId back from them.
                        gridEX1.SetValue("Invoice_TolidItemId", myInvoiceTolid.TheInvoice_TolidItem[i].Invoice_TolidItemId);
                        gridEX1.SetValue("Invoice_TolidId", myInvoiceTolid.TheInvoice_TolidItem[i].Invoice_TolidId);
                        gridEX1.SetValue("AnbarId", myInvoiceTolid.TheInvoice_TolidItem[i].AnbarId);
                        gridEX1.SetValue("ProductId", myInvoiceTolid.TheInvoice_TolidItem[i].ProductId);
                        gridEX1.SetValue("BaseUOMId", myInvoiceTolid.TheInvoice_TolidItem[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", myInvoiceTolid.TheInvoice_TolidItem[i].UOMId);
                        gridEX1.SetValue("RowNumber", i + 1);
                        gridEX1.SetValue("ProductCode", myInvoiceTolid.TheInvoice_TolidItem[i].TheProduct.ProductCode);
                        gridEX1.SetValue("ProductName", myInvoiceTolid.TheInvoice_TolidItem[i].TheProduct.ProductName);
                        // Few and FewInUOM are formatted with FixedMyNumber. Every later read
                        // replaces '/' with '.' before converting.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(myInvoiceTolid.TheInvoice_TolidItem[i].Few.ToString()));
                        gridEX1.SetValue("UOMName", myInvoiceTolid.TheInvoice_TolidItem[i].TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(myInvoiceTolid.TheInvoice_TolidItem[i].FewInUOM.ToString()));
                        gridEX1.SetValue("BaseUOMName", myInvoiceTolid.TheInvoice_TolidItem[i].TheBaseUOM.UOMName);
                        // The stored AvePurchasePrice fills Price. Save writes Price back into
                        // AvePurchasePrice, so the two fields round-trip.
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(myInvoiceTolid.TheInvoice_TolidItem[i].AvePurchasePrice.ToString()));
                        gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((myInvoiceTolid.TheInvoice_TolidItem[i].Few * myInvoiceTolid.TheInvoice_TolidItem[i].AvePurchasePrice).ToString()));
                        gridEX1.SetValue("Description", myInvoiceTolid.TheInvoice_TolidItem[i].Description);
                        gridEX1.SetValue("AnbarName", myInvoiceTolid.TheInvoice_TolidItem[i].TheAnbar.AnbarName);
                    }
                    // Back to the first row, so the grid opens on the first line.
                    gridEX1.Row = 0;
                    // The comment is restored only on this path, after both group selections
                    // resolve.
                    textBox_Comment.Text = myInvoiceTolid.Comment;

                    #endregion
                }
            }

            // In edit mode, the produced product and its warehouse cannot change.
            comboBox_Anbar.Enabled = false;
            // Along with the Anbar combo, these stay locked for the form's life, so the header
            // handlers cannot run in edit mode.
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
            comboBox_Product.Enabled = false;
        }

        private void ProductBuildDefineForm_Load(object sender, EventArgs e)
        {
            // toolStrip1 is hidden before its height is taken off the form.
            toolStrip1.Visible = false;

            // Hides the base form's tool strip and takes its height off the form.
            this.Height -= toolStrip1.Height;

            // Read through GetIdByName with the user id. FormClosed writes the same four keys.
            int FormLeft, FormTop, FormHeight, FormWidth;
            FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormLeft");
            FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormTop");
            FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormHeight");
            FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormWidth");

            // Saved geometry is used only when both the saved height and width are positive.
            // Otherwise the designer size stays.
            if (FormHeight > 0 && FormWidth > 0)
            {
                Left = FormLeft;
                Top = FormTop;
                Height = FormHeight;
                Width = FormWidth;
            }

            #region ستونهای واحد شمارش را نمایش دهیم یا خیر

            // ShowUOMInvoice shows or hides the three unit columns together.
            if (m_SoftwareSettingDA.GetBoolByName("ShowUOMInvoice"))
            {
                gridEX1.RootTable.Columns["UOMName"].Visible = true;
                gridEX1.RootTable.Columns["FewInUOM"].Visible = true;
                gridEX1.RootTable.Columns["BaseUOMName"].Visible = true;
            }
            else
            {
                gridEX1.RootTable.Columns["UOMName"].Visible = false;
                gridEX1.RootTable.Columns["FewInUOM"].Visible = false;
                gridEX1.RootTable.Columns["BaseUOMName"].Visible = false;
            }
            #endregion

            #region ستون انبار را نمایش دهیم یا خیر

            // AnbarInvoiceShow decides whether the line Anbar column is visible.
            if (m_SoftwareSettingDA.GetBoolByName("AnbarInvoiceShow"))
            {
                gridEX1.RootTable.Columns["AnbarName"].Visible = true;
            }
            else
            {
                gridEX1.RootTable.Columns["AnbarName"].Visible = false;
            }
            #endregion

            #region ستون کد کالا را نمایش دهیم یا خیر

            // The product code column is hidden only when the user's ProductList layout marks it
            // as not shown.
            IList<Model.DTO.ListColumnDTO> ColumnsList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            // Every entry is checked. A matching entry with HasShow true leaves the designer's
            // visibility as it is.
            for (int i = 0; i < ColumnsList.Count; i++)
            {
                if (ColumnsList[i].Name == "ProductListProductCode")
                {
                    if (ColumnsList[i].HasShow == false)
                    {
                        gridEX1.RootTable.Columns["ProductCode"].Visible = false;
                    }
                }
            }
            #endregion
        }

        private void gridEX1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Runs only on a selection the user commits, as SelectionChangeCommitted does not fire for
        /// code that sets SelectedValue. It rebinds the sub group list for the new main group, then
        /// the product list for the current Anbar and the sub group that rebinding selects, and
        /// reloads the header product record.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                #region SubGroup

                System.Data.DataSet dtSubGroup = new System.Data.DataSet();
                dtSubGroup = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dtSubGroup.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dtSubGroup = null;

                #endregion

                // An empty sub group list leaves the product combo and header product as they
                // were.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    #region Product

                    System.Data.DataSet dtProduct = new System.Data.DataSet();
                    dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = dtProduct.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    dtProduct = null;
                    if (comboBox_Product.SelectedValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                        textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                        textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
                    }
                    else
                    {
                        ProAnbarData_Current = null;
                        label7.Text = "";
                        textBox_Exist.Text = "0";
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Same steps as the lower half of the main-group handler: the product list is rebound for
        /// the current Anbar and new sub group, and the header record follows the selected product.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                #region Product

                System.Data.DataSet dtProduct = new System.Data.DataSet();
                dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = dtProduct.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                dtProduct = null;
                if (comboBox_Product.SelectedValue != null)
                {
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                    label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                    textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
                }
                else
                {
                    ProAnbarData_Current = null;
                    label7.Text = "";
                    textBox_Exist.Text = "0";
                }

                #endregion
            }
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens Lists.SanadList modally. Nothing comes back to this form.
            Lists.SanadList m_SanadList = new Lists.SanadList();
            m_SanadList.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Opens SoftWareSettingForm on "Node4" modally. Settings changed there affect this
            // form only where it reads them later, such as in save and in the grid handlers.
            SoftWareSettingForm mysSettingForm = new SoftWareSettingForm("Node4");
            mysSettingForm.ShowDialog();
        }

        /// <summary>
        /// The mask 0000/00/00 gives 10 characters, so anything shorter is incomplete. Cancel keeps
        /// focus in the box until the date is valid.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }

            // The length check above runs first. ShamsiDateIsTrue then judges a complete
            // 10-character value.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Updates the header record, unit label, stock and purchase price from the product and
        /// Anbar now selected.
        /// </summary>
        private void comboBox_Product_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Product.SelectedValue != null)
            {
                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
            }
            else
            {
                ProAnbarData_Current = null;
                label7.Text = "";
                textBox_Exist.Text = "0";
            }
        }

        private void gridEX1_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Only Few, Price, UOMName and AnbarName react. Other columns change without side
            // effects.
            switch (e.Column.Key)
            {
                case "Few":
                    {
                        try
                        {
                            // Quantity and price cells may hold '/' as the decimal mark. Every
                            // decimal conversion in this form first replaces it with '.'. An empty
                            // or missing value zeroes TotalPrice, and the break inside the try
                            // leaves the switch at once.
                            object o = gridEX1.GetValue("Few");
                            if (o == null)
                            {
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            if (o.ToString() == "")
                            {
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            bool b = true;
                            // The upper-limit prompt appears only when MaxFewInvoiceCheck is on
                            // and the quantity exceeds MaxFewInvoice. Answering No keeps the
                            // entered quantity but leaves TotalPrice at its previous value.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Convert.ToDecimal(o.ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                            {
                                // Button2, the No button, is the default, so pressing Enter keeps
                                // the old TotalPrice.
                                if (MessageBox.Show("آیا تعداد مورد قبول است ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                                {
                                    b = false;
                                }
                            }

                            if (b)
                            {
                                // Example: Price 2500 and Few "1/5" give 1.5 × 2500 = 3750. A
                                // value that fails to parse lands in the empty catch and leaves
                                // TotalPrice unchanged.
                                gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;

                case "Price":
                    {
                        try
                        {
                            // o is read only for the empty checks and the limit test. The product
                            // below reads Price and Few from the row again.
                            object o = gridEX1.GetValue("Price");
                            if (o == null)
                            {
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            if (o.ToString() == "")
                            {
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            bool b = true;
                            // Same rule as for quantity, using MaxPriceInvoiceCheck and
                            // MaxPriceInvoice.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Convert.ToDecimal(o.ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                            {
                                if (MessageBox.Show("آیا قیمت مورد قبول است ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                                {
                                    b = false;
                                }
                            }

                            if (b)
                            {
                                // Same product as in the Few case, so editing either factor
                                // refreshes TotalPrice. Example: Price 4/5 and Few 10 give 4.5 ×
                                // 10 = 45.
                                gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;

                case "UOMName":
                    {
                        // Moves the current column to the price column before the unit's
                        // ImageIndex is read.
                        gridEX1.Col = gridEX1.RootTable.Columns["price"].Index;
                        int Row = gridEX1.CurrentRow.RowIndex;
                        // x is the UOMId of the chosen unit, read from the image-index slot the
                        // value list was filled with.
                        int x = gridEX1.CurrentRow.Cells["UOMName"].ImageIndex;

                        // The product comes from ProAnbarData_Current, which the picker and
                        // SelectionChanged set to the current row's product. The unit list filled
                        // in CurrentCellChanged also comes from this row's product.
                        Telbelor.ProductData ProductData_Temp = m_ProductDA.GetById(ProAnbarData_Current.ProductId);
                        // For the base unit, the price is the average purchase price and one line
                        // unit equals one base unit.
                        if (ProductData_Temp.UOMId == x)
                        {
                            // The line price uses AvePurchasePrice whichever price basis is
                            // selected in comboBox_PhiMavadAvvaliyeh.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(ProductData_Temp.AvePurchasePrice.ToString()));
                            gridEX1.SetValue("UOMId", ProductData_Temp.UOMId);
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                        else
                        {
                            // For an alternative unit, the price scales by the conversion factor,
                            // and FewInUOM records how many base units one line unit holds.
                            // Example: factor 12 and average price 1,000 give a line price of
                            // 12,000. Few 2 then means 24 base units and a TotalPrice of 24,000.
                            Model.Data.Pro_UOMDATA Pro_UOMData_Temp = m_ProUOMDA.GetByProductId_UOMId(ProAnbarData_Current.ProductId, x);
                            // A result whose UOMId differs from x is treated as meaning no
                            // conversion is defined for this product and unit, and the line price
                            // becomes 0.
                            if (Pro_UOMData_Temp.UOMId == x)
                            {
                                // Price and FewInUOM come from the same ConvertionFactor, so Few ×
                                // FewInUOM in the stock helpers counts base units.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber((ProductData_Temp.AvePurchasePrice * Pro_UOMData_Temp.ConvertionFactor).ToString()));
                                gridEX1.SetValue("UOMId", Pro_UOMData_Temp.UOMId);
                                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(Pro_UOMData_Temp.ConvertionFactor.ToString()));
                            }
                            else
                            {
                                // The price becomes 0 and UOMId is left as it was.
                                gridEX1.SetValue("Price", 0);
                                gridEX1.SetValue("FewINUOM", 1);
                            }
                        }

                        // TotalPrice is recomputed after every unit change so it matches the new
                        // Price.
                        gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                        break;
                    }

                case "AnbarName":
                    {
                        // The column moves to ProductCode and back to AnbarName around the
                        // ImageIndex read.
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        // AnbarId comes from the chosen item's ImageIndex, which the warehouse
                        // value list filled with AnbarId.
                        int AnbarId = gridEX1.CurrentRow.Cells["AnbarName"].ImageIndex;
                        gridEX1.Col = gridEX1.RootTable.Columns["AnbarName"].Index;
                        // Save and the stock check both read AnbarId from this hidden column, so a
                        // warehouse picked in the list takes effect there.
                        gridEX1.SetValue("AnbarId", AnbarId);
                    }
                    break;
            }
        }

        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX1.CurrentColumn != null)
            {
                // CurrentColumn is null when no cell is current, and then no key is filtered.
                string columnKey = gridEX1.CurrentColumn.Key;
                switch (columnKey)
                {
                    case "Price":
                    case "Few":
                        {
                            // '-', '+' and space are swallowed in Price and Few, so a sign cannot
                            // be typed into them. Save still removes lines with a negative price
                            // if they arise another way.
                            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                            {
                                e.Handled = true;
                            }
                        }
                        break;

                    case "ProductCode":
                    case "ProductName":
                        {
                            // Any key in the code or name column opens the product picker, seeded
                            // with that key. Marking the key handled keeps the character out of
                            // the cell.
                            e.Handled = true;
                            // The picker starts from the column key and the pressed character, so
                            // typing in either column starts a search.
                            Lists.ProductsList mycList = new Lists.ProductsList(columnKey, e.KeyChar, 'K', false, false);
                            if (mycList.ShowDialog() == DialogResult.OK)
                            {
                                Model.Data.Product_AnbarDATA Product_Anbar_Temp = mycList.myProductAnbar_Data;
                                // A null record after OK means the search found nothing. The else
                                // branch reports this by column.
                                if (Product_Anbar_Temp != null)
                                {
                                    object o = gridEX1.GetValue("ProductId");
                                    // A row that already holds a product is replaced only on Yes.
                                    // On No the pick moves to the last row, the entry row, and
                                    // becomes a new line.
                                    if (o != null)
                                    {
                                        DialogResult dlr = MessageBox.Show("آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                        if (dlr == DialogResult.No)
                                        {
                                            gridEX1.Row = gridEX1.RowCount - 1;
                                        }
                                    }
                                    // ProductId goes in first. SelectionChanged treats a row
                                    // without ProductId as empty and deletes it.
                                    gridEX1.SetValue("ProductId", Product_Anbar_Temp.ProductId);
                                    // The row's product becomes the shared record, so a later unit
                                    // change on this row prices this product.
                                    ProAnbarData_Current = Product_Anbar_Temp;

                                    #region AnbarItmes
                                    // Value lists belong to the column, not to a row, so they are
                                    // rebuilt from the picked product's warehouses and units every
                                    // time.
                                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                    // Lists every Anbar that has a Product_Anbar row for the
                                    // picked product.
                                    IList<Model.DTO.Product_AnbarDTO> ListAnbars = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + Product_Anbar_Temp.TheProduct.ProductId);
                                    for (int i = 0; i < ListAnbars.Count; i++)
                                    {
                                        // Each warehouse id goes in as the item's third argument,
                                        // its image-index slot. The AnbarName case of the
                                        // cell-changed handler reads it back from the cell's
                                        // ImageIndex, so this slot must keep holding AnbarId.
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(ListAnbars[i].AnbarName, ListAnbars[i].AnbarName, ListAnbars[i].AnbarId);
                                    }
                                    // The row starts in the Anbar the picker returned, and the
                                    // name matches one of the list items added above.
                                    gridEX1.SetValue("AnbarId", Product_Anbar_Temp.AnbarId);
                                    gridEX1.SetValue("AnbarName", Product_Anbar_Temp.TheAnbar.AnbarName);
                                    #endregion

                                    #region UOMName

                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                    // Units are filled the same way: each item's image-index slot
                                    // carries the UOMId, and the UOMName case reads it back. The
                                    // product's base unit is always the first item, followed by
                                    // its alternative units.
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Product_Anbar_Temp.TheProduct.theUOM.UOMName, Product_Anbar_Temp.TheProduct.theUOM.UOMName, Product_Anbar_Temp.TheProduct.UOMId);
                                    // The base unit holds one base unit, so FewInUOM starts at 1.
                                    gridEX1.SetValue("FewInUOM", 1);

                                    // A local Pro_UOMDA supplies the product's alternative units
                                    // and their UOMIds.
                                    DA.Pro_UOMDA m_Pro_UOM = new DA.Pro_UOMDA();
                                    IList<Model.DTO.Pro_UOMDTO> Pro_UOMList = m_Pro_UOM.FindDTO(" where ProductId=" + Product_Anbar_Temp.TheProduct.ProductId);
                                    for (int i = 0; i < Pro_UOMList.Count; i++)
                                    {
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Pro_UOMList[i].UOMName, Pro_UOMList[i].UOMName, Pro_UOMList[i].UOMId);
                                    }

                                    // Base unit and chosen unit both start as the product's own
                                    // unit, matching the first value-list item.
                                    gridEX1.SetValue("BaseUOMId", Product_Anbar_Temp.TheProduct.UOMId);
                                    gridEX1.SetValue("BaseUOMName", Product_Anbar_Temp.TheProduct.theUOM.UOMName);
                                    gridEX1.SetValue("UOMId", Product_Anbar_Temp.TheProduct.UOMId);
                                    #endregion

                                    // Row numbers are 1-based. A pick moved to the entry row takes
                                    // the number after the last line.
                                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                                    gridEX1.SetValue("ProductCode", Product_Anbar_Temp.TheProduct.ProductCode);
                                    gridEX1.SetValue("ProductName", Product_Anbar_Temp.TheProduct.ProductName);

                                    // Scale-barcode handling needs at least 12 characters. The
                                    // layout is two flag characters, a five-character product code
                                    // at positions 2 to 6, and a five-digit amount at positions 7
                                    // to 11.
                                    if (Lists.ProductsList.EnteredCode.Trim().Length >= 12)
                                    {
                                        // Scale barcodes are decoded only when UseDijiBarcode is
                                        // on. Otherwise the code is treated as a plain product
                                        // code.
                                        if (m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode"))
                                        {
                                            // The two flag characters are compared with the
                                            // VaznFlagCode setting, then with FewFlagCode.
                                            if (Lists.ProductsList.EnteredCode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("VaznFlagCode"))
                                            {
                                                // Weight flag: the five digits are divided by 1000,
                                                // so "12500" becomes a quantity of 12.5. The product
                                                // code cell takes the code embedded in the barcode.
                                                string VaznInteger = Lists.ProductsList.EnteredCode.Trim().Substring(7, 5);
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber((Convert.ToDecimal(VaznInteger) / 1000).ToString()));
                                                gridEX1.SetValue("ProductCode", Lists.ProductsList.EnteredCode.Trim().Substring(2, 5));
                                            }
                                            else if (Lists.ProductsList.EnteredCode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("FewFlagCode"))
                                            {
                                                // Count flag: the five digits are used as the
                                                // quantity unchanged.
                                                string Few = Lists.ProductsList.EnteredCode.Trim().Substring(7, 5);
                                                // The five characters are passed to FixedMyNumber as
                                                // text with no conversion, so leading zeros are left
                                                // to that formatter.
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Few));
                                                gridEX1.SetValue("ProductCode", Lists.ProductsList.EnteredCode.Trim().Substring(2, 5));
                                            }
                                            else
                                            {
                                                // For any other code, the quantity is 1 when
                                                // FewOneAtInvoice is on. Otherwise it is the
                                                // product's whole stock in the picked warehouse.
                                                if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                                {
                                                    gridEX1.SetValue("Few", 1);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Temp.Exist.ToString()));
                                                }
                                                gridEX1.SetValue("ProductCode", Product_Anbar_Temp.TheProduct.ProductCode);
                                            }
                                        }
                                        else
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                            {
                                                gridEX1.SetValue("Few", 1);
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Temp.Exist.ToString()));
                                            }
                                            gridEX1.SetValue("ProductCode", Product_Anbar_Temp.TheProduct.ProductCode);
                                        }
                                    }
                                    else
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                        {
                                            gridEX1.SetValue("Few", 1);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Temp.Exist.ToString()));
                                        }
                                        gridEX1.SetValue("ProductCode", Product_Anbar_Temp.TheProduct.ProductCode);
                                    }

                                    // The row shows the base unit name, matching UOMId and
                                    // FewInUOM set above.
                                    gridEX1.SetValue("UOMName", Product_Anbar_Temp.TheProduct.theUOM.UOMName);

                                    decimal AveragePrice;
                                    // Index 0 of the price-basis combo means average purchase
                                    // price. Index 1 means the last purchase price up to the date
                                    // in the date box.
                                    if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                                    {
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Product_Anbar_Temp.TheProduct.AvePurchasePrice.ToString()));
                                    }
                                    else
                                    {
                                        // The last purchase price is looked up for the product up
                                        // to the Shamsi date text in maskedEditBox1.
                                        AveragePrice = m_InvoiceDA.RetLastPurchasePriceForInvoice(Product_Anbar_Temp.ProductId, maskedEditBox1.Text);
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(AveragePrice.ToString()));
                                    }


                                    // The new line's total is Price × Few. Example: Price 2,000
                                    // and Few 3 give 6,000, or 6,000 × 1/5 read as 1.5 gives
                                    // 9,000.
                                    decimal TotalPrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(TotalPrice.ToString()));
                                    // The product's description is copied only when the setting is
                                    // on for this machine, keyed by the lower-cased host name.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                                    {
                                        gridEX1.SetValue("Description", Product_Anbar_Temp.TheProduct.Description);
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Description", "");
                                    }

                                    // The labels show the groups of the picked product, which may
                                    // differ from the header's groups.
                                    label_MainGroupName.Text = Product_Anbar_Temp.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                    label_SubGroupName.Text = Product_Anbar_Temp.TheProduct.theProductSubGroup.ProductSubGroupName;
                                    // With FewOneAtInvoice on, focus jumps to the entry row in the
                                    // same column so the next product can be scanned at once.
                                    // Otherwise it goes to Few for typing the quantity.
                                    if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                    {
                                        gridEX1.Row = gridEX1.RowCount - 1;
                                        gridEX1.Col = gridEX1.RootTable.Columns[columnKey].Index;
                                    }
                                    else
                                    {
                                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                                    }
                                    // A line now exists, so saving is allowed.
                                    uiButton1.Enabled = true;
                                }
                                else
                                {
                                    // Both messages report a failed search, one for the code
                                    // column and one for the name column.
                                    if (columnKey == "ProductCode")
                                    {
                                        MessageBox.Show("كد يافت نشد");
                                    }
                                    else
                                    {
                                        MessageBox.Show("نام يافت نشد");
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }

        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is swallowed, so rows are removed only through the context menu. F4
                // removes one row and F8 removes all, and both ask for confirmation.
                e.Handled = true;
            }
        }

        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            // This runs on every selection move, including moves made by code through gridEX1.Row.
            if (gridEX1.GetValue("ProductId") != null)
            {
                // A product row with no price gets 0, so the later Price.ToString() conversions
                // never meet null on such a row.
                if (gridEX1.GetValue("Price") == null)
                {
                    gridEX1.SetValue("Price", 0);
                }
            }
            // The shared record is reloaded from the row's own Anbar and product, so the labels
            // and the unit-change pricing follow the selected row.
            if (gridEX1.GetValue("ProductId") != null)
            {
                int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                int Anbar_Id = Convert.ToInt32(gridEX1.GetValue("Anbarid"));
                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar_Id, Product_Id);
                // A null lookup leaves the labels as they were.
                if (ProAnbarData_Current != null)
                {
                    label_MainGroupName.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    label_SubGroupName.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupName;
                }
            }
            else
            {
                // A record row without a product is removed when it is left, and focus returns to
                // the product code of the entry row. This keeps half-filled lines out of the grid.
                if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.CurrentRow.Cells["ProductCode"].Column.Index;
                    gridEX1.Select();

                }
                // The labels and unit list are cleared, so an empty row offers no units from
                // another product.
                label_MainGroupName.Text = "";
                label_SubGroupName.Text = "";
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
            }
        }

        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow != null)
            {
                // The unit and warehouse value lists are shared by every row. They are refilled
                // from the current row's product whenever one of those cells gets focus.
                if (gridEX1.CurrentColumn != null && gridEX1.CurrentRow.RowIndex != -1 && m_ProductDA != null && gridEX1.GetValue("ProductId") != null)
                {
                    // Product_Id is used for the Anbar list. The unit branch looks the product up
                    // again by the same cell.
                    int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    string Key = gridEX1.CurrentColumn.Key;
                    switch (Key)
                    {
                        case "UOMName":
                            {
                                #region FillComboUOMName

                                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                Telbelor.ProductData m_ProductData = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                                // A null product or a unit without a name leaves the unit list
                                // empty.
                                if (m_ProductData != null && m_ProductData.theUOM.UOMName != null)
                                {
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(m_ProductData.theUOM.UOMName, m_ProductData.theUOM.UOMName, m_ProductData.UOMId);
                                    DA.Pro_UOMDA m_Pro_UOM = new DA.Pro_UOMDA();
                                    IList<Model.DTO.Pro_UOMDTO> Pro_UOMList = m_Pro_UOM.FindDTO(" where ProductId=" + m_ProductData.ProductId);
                                    for (int i = 0; i < Pro_UOMList.Count; i++)
                                    {
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Pro_UOMList[i].UOMName, Pro_UOMList[i].UOMName, Pro_UOMList[i].UOMId);
                                    }
                                }

                                #endregion
                            }
                            break;

                        case "AnbarName":
                            {
                                gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                // Only the Anbars that hold this product are offered. The
                                // ImageIndex slot carries AnbarId for the AnbarName case.
                                IList<Model.DTO.Product_AnbarDTO> ListAnbars = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + Product_Id);
                                for (int i = 0; i < ListAnbars.Count; i++)
                                {
                                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(ListAnbars[i].AnbarName, ListAnbars[i].AnbarName, ListAnbars[i].AnbarId);
                                }
                            }
                            break;
                    }
                }
            }
        }

        private void تغييرمشخصاتكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void حذفيكسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only record rows are deleted, so the entry row cannot be removed this way.
            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
            {
                // The row goes only on OK.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    gridEX1.CurrentRow.Delete();
                    // The code treats the last grid row as the empty entry row. A count of 1
                    // therefore means no lines remain, and saving is disabled.
                    if (gridEX1.RowCount > 1)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                }
            }
        }

        private void حذفهمهسطرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
            {
                // Deletes at row 0 once per record, leaving only the entry row.
                int x = gridEX1.RowCount - 1;
                for (int i = 0; i < x; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                // With only the entry row left there is nothing to save, so the button is
                // disabled.
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the base-unit quantity (Few × FewInUOM) of one product in one warehouse, as
        /// stored in the saved copy of this document. The stock check adds it back because the
        /// saved document's own use is already taken out of the stock figure.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_TolidId, int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            IList<Model.Data.Invoice_TolidItemDATA> Invoice_TolidItemList;
            // Loads the stored lines of the document with this id through FillInvoiceTolidList.
            Invoice_TolidItemList = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);

            for (int i = 0; i < Invoice_TolidItemList.Count; i++)
            {
                if (Invoice_TolidItemList[i].AnbarId == Anbar_Id && Invoice_TolidItemList[i].ProductId == Product_Id)
                {
                    // Example: stored lines of Few 2 × FewInUOM 12 and Few 5 × FewInUOM 1 for the
                    // same pair give 24 + 5 = 29.
                    Few = Few + (Invoice_TolidItemList[i].Few * Invoice_TolidItemList[i].FewInUOM);
                }
            }
            return Few;
        }

        /// <summary>
        /// Returns the base-unit quantity of one product in one warehouse summed over the grid
        /// rows. It moves the grid's current row, so callers must set the row again afterwards.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            // Runs over every row, the entry row included. Convert.ToInt32 turns its empty ids
            // into 0.
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int tmpProduct_Id = Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value);
                int tmpAnbar_Id = Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value);

                if (tmpAnbar_Id == Anbar_Id && tmpProduct_Id == Product_Id)
                {
                    // Example: rows of Few 2 × FewInUOM 12 and Few "1/5" × FewInUOM 1 give 24 +
                    // 1.5 = 25.5 base units.
                    Few = Few + Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                }
            }
            return Few;
        }

        /// <summary>
        /// Applies to production only, and only when this machine's NegativeSale setting is off.
        /// Returns false as soon as one product in one warehouse needs more than its stock plus
        /// what the saved document already took. Example: stock 3, saved document used 5, grid now
        /// asks 7; 7 ≤ 8 passes, while asking 9 fails.
        /// </summary>
        private bool ControlMojodiKala()
        {
            bool _Exist = true;
            if (mych == 'T')
            {
                // NegativeSale is read per machine. When it is on, the whole check is skipped and
                // true is returned.
                bool isValidQty = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
                if (isValidQty == false)
                {
                    // Stops before the entry row. A product that appears on several rows is
                    // checked once for each of its rows, with the same total each time.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {

                        gridEX1.Row = i;
                        int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int Anbar_Id = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        // ProAnbarData_Current is overwritten for each row checked. Afterwards it
                        // holds the record of the last row examined.
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar_Id, Product_Id);
                        decimal FewOfExistProduct = FewOfExistProductInDatabase(my_Invoice_TolidDATA.Invoice_TolidId, Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value), Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value));
                        // Both helpers move the current row, so it is reset before each further
                        // read.
                        gridEX1.Row = i;
                        decimal FewOfCurrentProduct = FewOfCurrentProductInInvoice(my_Invoice_TolidDATA.Invoice_TolidId, Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value), Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value));
                        gridEX1.Row = i;
                        // Compares base units on both sides: the grid total against current stock
                        // plus what the stored copy already took.
                        if (FewOfCurrentProduct > (FewOfExistProduct + ProAnbarData_Current.Exist))
                        {
                            _Exist = false;

                            break;
                        }
                    }
                }
            }
            return _Exist;
        }

        /// <summary>
        /// Saves in this order: header fields, overheads, product and date checks, line checks,
        /// removal of negative-price lines, stock check, breakdown balance, line list, unit cost,
        /// numbering, confirmation dialog, then insert or update.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A header product is required. The error mark is cleared once one is selected.
            if (comboBox_Product.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Product, "لطفا نام محصول را انتخاب كنيد ");
                return;
            }
            errorProvider1.SetError(comboBox_Product, "");

            // A quantity of exactly "0" is saved as 1.
            if (textBox_TedadTolidi.Text == "0")
            {
                textBox_TedadTolidi.Text = "1";
            }

            // Local SanadDA, used only for the date check below.
            DA.SanadDA m_SanadDA = new DA.SanadDA();

            my_Invoice_TolidDATA.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            my_Invoice_TolidDATA.ProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
            // TheProduct supplies UOMId, Model and PurchasePrice, which are used further down in
            // save.
            my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetById(my_Invoice_TolidDATA.ProductId);
            my_Invoice_TolidDATA.ProductCode = m_ProductDA.GetById(my_Invoice_TolidDATA.ProductId).ProductCode;
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            // The Shamsi text is converted with ShamsiToMiladi before it is compared with the date
            // from DateOfFirstDaemiSanad.
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            my_Invoice_TolidDATA.InvoiceType = mych;
            my_Invoice_TolidDATA.Comment = textBox_Comment.Text;
            // '/' counts as the decimal mark, so "2/5" is stored as 2.5.
            my_Invoice_TolidDATA.Few = Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'));
            my_Invoice_TolidDATA.UOMId = my_Invoice_TolidDATA.TheProduct.UOMId;

            // Overheads are rebuilt from the grid on each save. Only the head id and amount are
            // read, so the hidden row-id column plays no part here.
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
            for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
            {
                Model.Data.Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfaslDATA = new Model.Data.Invoice_TolidHazinehSarfaslDATA();
                // Every overhead is tied to the document's current id, which stays as it was until
                // Insert returns a new one.
                myInvoice_TolidHazinehSarfaslDATA.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                myInvoice_TolidHazinehSarfaslDATA.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfaslDATA.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
                // TheSarfasl is loaded for each head. The line itself keeps only the head id and
                // the amount.
                myInvoice_TolidHazinehSarfaslDATA.TheSarfasl = m_SarfaslDA.GetById(myInvoice_TolidHazinehSarfaslDATA.HazinehSarfaslId);
                my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(myInvoice_TolidHazinehSarfaslDATA);
            }

            // The saving user is recorded on the document.
            my_Invoice_TolidDATA.UserId = HomePage.CurrentUser_Data.UserId;

            // A product carrying this model text is a service, and a service cannot be the
            // produced or broken-down item.
            if (my_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
            {
                MsgBox.ShowMessageFarsi(0, "کابر گرامی : " + "\n" + "\n" + "نام کالا نمی تواند یک کار خدماتی باشد ", " ",
                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            Boolean IsDaemi = false;

            // DateOfFirstDaemiSanad returns the date and also sets IsDaemi through the ref
            // argument.
            DateTime FirsTime = m_SanadDA.DateOfFirstDaemiSanad(ref IsDaemi);

            // A document dated before the date returned here is refused, and the form stays open.
            if (my_Invoice_TolidDATA.InvoiceDate < FirsTime)
            {
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                IsFormClose = false;
                return;
            }

            // When IsDaemi comes back true, save stops here with no message and IsFormClose
            // unchanged.
            if (IsDaemi)
            {
                return;
            }

            // Line loops stop at RowCount - 1 to skip the entry row. Every line must still exist
            // as a product and have a quantity above zero.
            for (int RowIndex = 0; RowIndex < gridEX1.RowCount - 1; RowIndex++)
            {
                gridEX1.Row = RowIndex;
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int Product_Id2 = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // The product is looked up again by id in case it was removed after the row
                    // was filled.
                    IList<Telbelor.ProductDTO> lstProduct = m_ProductDA.FindDTO(" Where " + "ProductId='" + Product_Id2 + "'");
                    if (lstProduct.Count == 0)
                    {
                        MessageBox.Show("کالای  " + gridEX1.GetValue("ProductName") + " \n احتمالا حذف شده است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                        IsFormClose = false;
                        return;
                    }
                    // Few is parsed with '/' as the decimal mark. "0/0" counts as zero and blocks
                    // the save.
                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                    {
                        MessageBox.Show("مقدار ستون تعداد نبايد كوچكتر يا مساوي صفر باشد ", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        IsFormClose = false;
                        return;
                    }
                }
            }

            Model.Data.Invoice_TolidDATA m_Invoice_TolidDATA = new Model.Data.Invoice_TolidDATA();

            #region ControlPriceIsNegative

            bool HasNegativePriceLine = false;
            // The first pass only detects a negative price. Rows are removed only after the user
            // agrees.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0)
                {
                    HasNegativePriceLine = true;
                    break;
                }
            }
            if (HasNegativePriceLine)
            {
                string Message;
                Message = "سطرهايي كه جمع مبلغ آنها منفي ميباشد ، حذف ميگردد." + "\n";
                Message = Message + "آيا ادامه ميدهيد؟";
                if ((MsgBox.ShowMessage(0, Message, " ",
                    "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == System.Windows.Forms.DialogResult.OK)
                {
                    IsFormClose = true;
                    // Deleting shifts the next row into index i, so i is stepped back to test that
                    // row again.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0)
                        {
                            gridEX1.CurrentRow.Delete();
                            i--;
                        }
                    }
                    // After the removal pass, focus returns to the entry row's product code cell.
                    gridEX1.Select();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    // Cancel keeps every line and stops the save.
                    IsFormClose = false;
                    return;
                }
            }
            // If only the entry row is left, there is nothing to save.
            if (gridEX1.RowCount == 1)
            {
                IsFormClose = false;
                return;
            }
            #endregion

            //--------------------------- پیغامی برای موجود کم بودن کالایی که در سطر جاری فاکتور انتخاب شده است
            IsFormClose = true;
            if (!ControlMojodiKala())
            {
                IsFormClose = false;
                MessageBox.Show("موجودي كالا به حد كافي نيست");
                return;
            }

            // Sums the line totals for the breakdown balance check. Rows are renumbered from 1 to
            // close gaps left by deletions.
            decimal RecGheymat = 0;
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                RecGheymat = RecGheymat + Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                // Renumbering happens here, after the negative-price rows have gone.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
            }

            // A breakdown must balance exactly: quantity × the product's PurchasePrice must equal
            // the sum of the output line totals. Example: 2 × 50,000 = 100,000 passes with lines
            // of 60,000 and 40,000. Any difference, even one from rounding, blocks the save.
            if (my_Invoice_TolidDATA.InvoiceType == 'J')
            {
                decimal SumGheymatKala;
                // The quantity is read from the text box again. It holds the same value as
                // my_Invoice_TolidDATA.Few.
                SumGheymatKala = (Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')) * my_Invoice_TolidDATA.TheProduct.PurchasePrice);
                if (SumGheymatKala != RecGheymat)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n" + "\n" +
                        "جمع کل قیمتهای مواد حاصل از تجزیه با آخرین قیمت خرید کالا برابر نمی باشد ." + "\n" +
                        "جمع کل خالص قیمتهای مواد حاصل از تجزیه = " + m_CommonDA.FixedMyNumber(RecGheymat.ToString()) + "\n" +
                        "آخرین قیمت خرید کالا در تعداد کل تجزیه = " + m_CommonDA.FixedMyNumber(SumGheymatKala.ToString()) + "", " ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }


            #region Load Invoice_TolidItem to Invoice_TolidDATA

            // Lines are loaded only after all checks and deletions, so removed rows never reach
            // the document.
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
            for (int h = 0; h < gridEX1.RowCount - 1; h++)
            {
                gridEX1.Row = h;

                Model.Data.Invoice_TolidItemDATA m_Invoice_TolidItemDATA = new Model.Data.Invoice_TolidItemDATA();

                // Each line carries its own Anbar from the hidden AnbarId column, which may differ
                // from the header's.
                m_Invoice_TolidItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                m_Invoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetById(m_Invoice_TolidItemDATA.AnbarId);
                m_Invoice_TolidItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                m_Invoice_TolidItemDATA.TheProduct = m_ProductDA.GetById(m_Invoice_TolidItemDATA.ProductId);
                // A line without a code is stored with an empty code instead of null.
                if (gridEX1.GetValue("ProductCode") == null)
                {
                    m_Invoice_TolidItemDATA.ProductCode = "";
                }
                else
                {
                    m_Invoice_TolidItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                }
                m_Invoice_TolidItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                m_Invoice_TolidItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                // TheUOM takes the chosen unit's id and the name shown in the row.
                m_Invoice_TolidItemDATA.TheUOM.UOMId = m_Invoice_TolidItemDATA.UOMId;
                m_Invoice_TolidItemDATA.TheUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                // FewInUOM is kept with the line, so its base-unit quantity is Few × FewInUOM, as
                // in FewOfExistProductInDatabase.
                m_Invoice_TolidItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                m_Invoice_TolidItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                // The line's Price cell is stored as AvePurchasePrice, the field the edit
                // constructor reads back.
                m_Invoice_TolidItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                // An empty description is stored as "".
                if (gridEX1.GetValue("Description") == null)
                {
                    m_Invoice_TolidItemDATA.Description = "";
                }
                else
                {
                    m_Invoice_TolidItemDATA.Description = gridEX1.GetValue("Description").ToString();
                }
                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(m_Invoice_TolidItemDATA);
            }
            #endregion

            if (mych == 'T')
            {
                // Unit cost is recomputed from the current lines and overheads instead of taken
                // from the box as it stands. A cost of zero or less blocks the save.
                MohasebehPriceTamamShodeh();
                if (Convert.ToDecimal(textBox_TamamShodeh.Text.Replace('/', '.')) <= 0)
                {
                    MessageBox.Show("قيمت تمام شده محصول مثبت نمي باشد ، لطفا بررسي فرمائيد ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The document's Price is the unit cost just computed.
                my_Invoice_TolidDATA.Price = Convert.ToDecimal(textBox_TamamShodeh.Text.Replace('/', '.'));
            }


            int MaxNumbr = 0;
            // A new document takes the next number for its own type, so production and breakdown
            // are numbered separately. An edited document keeps its number.
            if (NewMode)
            {
                MaxNumbr = m_Invoice_TolidDA.MaxInvoiceTolidNumber(mych);
            }
            else
            {
                MaxNumbr = my_Invoice_TolidDATA.InvoiceNumber;
            }

            if (mych == 'T')
            {
                // The dialog gets the product name, unit cost, quantity and the number that would
                // be used.
                InvoiceTolidAcceptForm InvoiceTolidAcceptForm1 = new InvoiceTolidAcceptForm(comboBox_Product.Text, Convert.ToDecimal(textBox_TamamShodeh.Text.Replace('/', '.')), Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')), MaxNumbr);

                // Nothing is stored unless the confirmation dialog returns OK.
                if (InvoiceTolidAcceptForm1.ShowDialog() == DialogResult.OK)
                {
                    // The number is stored on the document only after OK.
                    my_Invoice_TolidDATA.InvoiceNumber = MaxNumbr;
                    int Invoice_Id = my_Invoice_TolidDATA.Invoice_TolidId;
                    if (NewMode)
                    {
                        // Insert returns the new document id. The false argument goes to Insert
                        // unchanged.
                        Invoice_Id = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA,false);
                    }
                    else
                    {
                        int index = 0;
                        // Update reports through index whether the stored copy changed after
                        // loading. The existing comments explain the non-zero case.
                        m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out index);
                        // A non-zero index means the stored document changed after it was loaded.
                        // Nothing more is done, and the form stays open.
                        if (index != 0)
                        {
                            MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                    }
                    // Insert returns the new id, while an update keeps the existing id, so this
                    // block runs for both.
                    if (Invoice_Id > 0)
                    {
                        my_Invoice_TolidDATA.Invoice_TolidId = Invoice_Id;
                        if (checkBox_Print.Checked)
                        {
                            // Printing uses the document just saved, with its new id.
                            Forms.AdvancedPrintForm.InvoiceTolidAdvancedPrintForm InvoiceTolidAdvancedPrintForm1 = new Forms.AdvancedPrintForm.InvoiceTolidAdvancedPrintForm(my_Invoice_TolidDATA);
                            InvoiceTolidAdvancedPrintForm1.ShowDialog();
                        }

                        // After a save, the lines, overheads, totals and comment are cleared for
                        // the next run, while the warehouse and product stay selected. Stock is
                        // reloaded to show the effect of the save.
                        textBox_TedadTolidi.Text = "1";

                        // Same row-0 deletion loop as the delete-all menu, with the count taken
                        // before deleting.
                        int x = gridEX1.RowCount - 1;
                        for (int i = 0; i < x; i++)
                        {
                            gridEX1.Row = 0;
                            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }

                        // Only the overhead grid rows are removed. The overhead list on the
                        // document keeps what was saved until the next save rebuilds it.
                        dataGridView_Hazineh.Rows.Clear();

                        textBox_TamamShodeh.Text = "0";
                        textBox_TamamShodehKol.Text = "0";

                        textBox_Comment.Text = "";

                        // Reloads the header product record from the Anbar and product combos and
                        // shows its stock.
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    }


                    // Edit mode closes after saving, and _ForceClosed skips the close
                    // confirmation.
                    if (!NewMode)
                    {
                        // The flag makes FormClosing skip its prompt for this close.
                        _ForceClosed = true;
                        this.Close();
                        return;
                    }
                }
            }
            else
            {
                // The breakdown confirmation gets no unit cost, since none is computed for this
                // type.
                InvoiceTajziyehAcceptForm InvoiceAcceptForm1 = new InvoiceTajziyehAcceptForm(comboBox_Product.Text, Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')), MaxNumbr);
                // The flow matches production: number on OK, insert or update, print, clear, and
                // close in edit mode.
                if (InvoiceAcceptForm1.ShowDialog() == DialogResult.OK)
                {
                    my_Invoice_TolidDATA.InvoiceNumber = MaxNumbr;
                    int Invoice_Id = my_Invoice_TolidDATA.Invoice_TolidId;
                    if (NewMode)
                    {
                        Invoice_Id = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA,false);
                    }
                    else
                    {
                        int index = 0;
                        // A non-zero index shows the same network message and stops, as in the
                        // production branch.
                        m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out index);
                        if (index != 0)
                        {
                            MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                    }
                    if (Invoice_Id > 0)
                    {
                        my_Invoice_TolidDATA.Invoice_TolidId = Invoice_Id;
                        if (checkBox_Print.Checked)
                        {
                            Forms.AdvancedPrintForm.InvoiceTolidAdvancedPrintForm InvoiceTolidAdvancedPrintForm1 = new Forms.AdvancedPrintForm.InvoiceTolidAdvancedPrintForm(my_Invoice_TolidDATA);
                            InvoiceTolidAdvancedPrintForm1.ShowDialog();
                        }

                        textBox_TedadTolidi.Text = "1";
                        int x = gridEX1.RowCount - 1;
                        for (int i = 0; i < x; i++)
                        {
                            gridEX1.Row = 0;
                            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }

                        dataGridView_Hazineh.Rows.Clear();

                        textBox_TamamShodeh.Text = "0";
                        textBox_TamamShodehKol.Text = "0";

                        textBox_Comment.Text = "";

                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    }
                    // Edit mode closes after a successful save, as in the production branch.
                    if (!NewMode)
                    {
                        _ForceClosed = true;
                        this.Close();
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The button recomputes the unit cost from the current lines and overheads.
            MohasebehPriceTamamShodeh();
        }

        private void MohasebehPriceTamamShodeh()
        {
            // The summing loop moves the current row; when lines exist it is restored afterwards.
            int a = gridEX1.Row;
            decimal MablaghKolRecipe = 0;

            // Sums TotalPrice over the lines, skipping the entry row.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                MablaghKolRecipe = MablaghKolRecipe + Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
            }

            if (gridEX1.RowCount > 1)
            {
                decimal HazinehValue = 0;
                // Adds every overhead amount, all rows included.
                for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
                {
                    HazinehValue = HazinehValue + Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
                }


                decimal TamamShodehTemp = (MablaghKolRecipe + HazinehValue) / Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'));
                textBox_TamamShodeh.Text = m_CommonDA.FixedMyNumber(TamamShodehTemp.ToString());
                // The total is unit cost × quantity, 15,000 × 4 = 60,000 in the example above.
                textBox_TamamShodehKol.Text = m_CommonDA.FixedMyNumber((TamamShodehTemp * Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'))).ToString());
                gridEX1.Row = a;
            }
        }

        private void ProductBuildDefineForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form closes without asking only after an edit-mode save. The answer given here
            // overwrites any IsFormClose value set before the close.
            if (_ForceClosed == false)
            {
                DialogResult dr = MessageBox.Show("آیا از بستن این فرم مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    IsFormClose = true;
                }
                else
                {
                    IsFormClose = false;
                }
                // Cancelling the close keeps the form open.
                e.Cancel = !IsFormClose;
            }
        }

        private void numericEditBox_Dastmozd_ValueChanged(object sender, EventArgs e)
        {
            // A value change in this box recomputes the unit cost.
            MohasebehPriceTamamShodeh();
        }

        private void numericEditBox_Sabet_ValueChanged(object sender, EventArgs e)
        {
            // Same recalculation as the other numeric boxes.
            MohasebehPriceTamamShodeh();
        }

        private void numericEditBox_Var_ValueChanged(object sender, EventArgs e)
        {
            // Same recalculation as the other numeric boxes.
            MohasebehPriceTamamShodeh();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // IsFormClose is overwritten by the prompt in FormClosing unless _ForceClosed is set.
            IsFormClose = true;
            this.Close();
        }

        private void comboBox_Anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter continues the chain, moving from the Anbar combo to the main group.
                comboBox_MainGroup.Select();
            }
        }

        /// <summary>
        /// Enter moves through date, warehouse, main group, sub group, product and quantity in
        /// turn.
        /// </summary>
        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_Anbar.Select();
            }
        }

        private void comboBox_MainGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_SubGroup.Select();
            }
        }

        private void comboBox_SubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_Product.Select();
            }
        }

        private void comboBox_Product_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_TedadTolidi.Select();
            }
        }

        private void numericEditBox_TedadTolidi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {

                        break;
                    }
                default:
                    {

                        break;
                    }
            }
        }

        private void numericEditBox_Dastmozd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {

                        break;
                    }
                default:
                    {

                        break;
                    }
            }
        }

        private void numericEditBox_Sabet_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {

                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void numericEditBox_Var_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves from this box to the comment box.
                textBox_Comment.Select();
            }
        }

        /// <summary>
        /// Enter in the comment box moves to the save button.
        /// </summary>
        private void textBox_Comment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Empty input becomes 1. A value of zero or less, or text that is not a number, keeps
        /// focus in the box.
        /// </summary>
        private void textBox_TedadTolidi_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_TedadTolidi.Text.Trim() != "")
            {
                try
                {
                    // The value is parsed first, so text that is not a number goes to the catch,
                    // which shows the exception message.
                    Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'));
                    if (Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')) <= 0)
                    {
                        e.Cancel = true;
                        errorProvider1.SetError(textBox_TedadTolidi, "توليد كمتر يا مساوي صفر مجاز نمي باشد ");
                    }
                    else
                    {
                        e.Cancel = false;
                        errorProvider1.SetError(textBox_TedadTolidi, "");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                textBox_TedadTolidi.Text = "1";
            }

        }

        private void textBox_TedadTolidi_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating lets focus leave, so the text parses at this point and is
            // reformatted.
            textBox_TedadTolidi.Text = m_CommonDA.FixedMyNumber(textBox_TedadTolidi.Text);
        }

        private void textBox_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', '/' and backspace are accepted, with '/' serving as a decimal
            // mark.
            if (e.KeyChar != '.' && e.KeyChar != '/' && Char.IsNumber(e.KeyChar) == false && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textBox_TedadTolidi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {

                        break;
                    }
                default:
                    {

                        break;
                    }
            }
        }

        private void textBox_TedadTolidi_TextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises this handler again. An emptied box goes to "0", and the
            // nested call turns that into "1", so an empty box or a plain "0" ends as 1.
            if (textBox_TedadTolidi.Text == "")
            {
                textBox_TedadTolidi.Text = "0";
            }
            if (textBox_TedadTolidi.Text == "0")
            {
                textBox_TedadTolidi.Text = "1";
            }
            // Text that does not parse skips the recalculation.
            try
            {
                if (Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')) > 0)
                {
                    MohasebehPriceTamamShodeh();
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridEX1_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // Reformats the committed number with FixedMyNumber so all cells share one display
                // format.
                if (e.Column.Key == "Few")
                {
                    // A null value is left as it is.
                    if (gridEX1.GetValue("Few") != null)
                    {
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                    }
                }
                else if (e.Column.Key == "Price")
                {
                    if (gridEX1.GetValue("Price") != null)
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString()));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // An empty quantity or price becomes 0. A value that does not parse shows the error
            // and cancels the edit.
            if (e.Column.Key == "Few")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        try
                        {
                            Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // An empty quantity becomes 0, which the save rule on Few later rejects.
                        e.Value = 0;
                        return;
                    }
                }
            }
            else if (e.Column.Key == "Price")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        try
                        {
                            Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // An empty price becomes 0. Unlike Few, a price of 0 is allowed at save.
                        e.Value = 0;
                    }
                }
            }
        }

        private void numericEditBox_Dastmozd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '-', '+' and space are blocked here as in the grid's Price and Few, so a sign cannot
            // be typed.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Sabet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same key filter applies to this numeric box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Var_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same key filter applies to this numeric box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the window geometry per user. Load reads these four keys back.
        /// </summary>
        private void ProductBuildDefineForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location, height and width are saved on every close. Load reapplies them only when
            // both the height and width are positive.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductBuildDefineFormWidth", this.Width);
        }

        /// <summary>
        /// Changing the warehouse refreshes the product list, which is filtered by warehouse as
        /// well as sub group.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The sub group list is rebound from the main group as well, so the product query uses
            // the sub group selected after that rebinding.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                #region SubGroup

                System.Data.DataSet dtSubGroup = new System.Data.DataSet();
                dtSubGroup = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dtSubGroup.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dtSubGroup = null;

                #endregion

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    #region Product

                    System.Data.DataSet dtProduct = new System.Data.DataSet();
                    dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = dtProduct.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    dtProduct = null;
                    // When the new Anbar has no product in that sub group, stock shows 0 and the
                    // header record becomes null.
                    if (comboBox_Product.SelectedValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                        textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                        textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());
                    }
                    else
                    {
                        ProAnbarData_Current = null;
                        label7.Text = "";
                        textBox_Exist.Text = "0";
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// The picker opens only when the warehouse and both groups are selected. Enter passes
        /// through so KeyDown can move focus. Any other key opens the picker filtered by those
        /// selections and seeded with the key.
        /// </summary>
        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
            {
                if (e.KeyChar == '\r')
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                }

                // The picker is filtered by the current Anbar, main group and sub group and seeded
                // with the key pressed.
                Lists.ProductsList mycList = new Lists.ProductsList("ProductName", e.KeyChar, 'K', Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_MainGroup.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                if (mycList.ShowDialog() == DialogResult.OK)
                {
                    // The chosen product may lie in another warehouse or group. All combos move to
                    // it, and the lists are refilled so the product can be selected.
                    comboBox_Anbar.SelectedValue = mycList.myProductAnbar_Data.AnbarId;
                    comboBox_MainGroup.SelectedValue = mycList.myProductAnbar_Data.TheProduct.theProductSubGroup.ProductMainGroupId;
                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        #region SubGroup

                        System.Data.DataSet dtSubGroup = new System.Data.DataSet();
                        dtSubGroup = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = dtSubGroup.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        dtSubGroup = null;

                        #endregion
                        // Set after rebinding, so the product query below reads the picked
                        // product's sub group.
                        comboBox_SubGroup.SelectedValue = mycList.myProductAnbar_Data.TheProduct.ProductSubGroupId;

                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            #region Product

                            System.Data.DataSet dtProduct = new System.Data.DataSet();
                            dtProduct = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            comboBox_Product.DataSource = dtProduct.Tables["Product"];
                            comboBox_Product.DisplayMember = "ProductName";
                            comboBox_Product.ValueMember = "ProductId";
                            // The product is selected in the list just bound for the picked Anbar
                            // and sub group.
                            comboBox_Product.SelectedValue = mycList.myProductAnbar_Data.ProductId;
                            dtProduct = null;
                            // The picker's record is used as it is, with no new lookup.
                            ProAnbarData_Current = mycList.myProductAnbar_Data;
                            label7.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;

                            textBox_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                            textBox_PurchasePrice.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());

                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The price basis is stored as a global setting. Every existing line is then repriced and
        /// its total recomputed.
        /// </summary>
        private void comboBox_PhiMavadAvvaliyeh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stored as a global setting, which both constructors read when the form next opens.
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBox_PhiMavadAvvaliyeh.SelectedIndex);

            // Reprices every line except the entry row, using the new basis.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    Telbelor.ProductData m_ProductData = m_ProductDA.GetById(Product_Id);
                    decimal AveragePrice;
                    if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(m_ProductData.AvePurchasePrice.ToString()));
                    }
                    else
                    {
                        // The last purchase price is taken up to the date now in maskedEditBox1.
                        AveragePrice = m_InvoiceDA.RetLastPurchasePriceForInvoice(Product_Id, maskedEditBox1.Text);
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(AveragePrice.ToString()));
                    }

                    // The total follows the new price. Example: new price 1/5 read as 1.5 and Few
                    // 4 give 6.
                    decimal TotalPrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(TotalPrice.ToString()));
                }
            }
        }

        private void button_NewHazineh_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from the grid first, so rows deleted in the meantime are not
            // revived.
            myInvoice_TolidHazinehSarfaslList = new List<Model.DTO.Invoice_TolidHazinehSarfaslDTO>();
            for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
            {
                Model.DTO.Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfaslDTO = new Model.DTO.Invoice_TolidHazinehSarfaslDTO();
                // RowIndex is rewritten to the grid position, 0 to n-1.
                myInvoice_TolidHazinehSarfaslDTO.RowIndex = i;
                myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["Invoice_TolidHazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["Invoice_TolidId"].Value);
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslCode = Convert.ToString(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslCode"].Value);
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslName = Convert.ToString(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"].Value);
                myInvoice_TolidHazinehSarfaslDTO.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
                myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfaslDTO);
            }

            Forms.Invoice_TolidHazinehForm myInvoice_TolidHazinehForm = new Invoice_TolidHazinehForm();
            // The new overhead comes from the dialog only on OK. On cancel the grid is left as it
            // was.
            if (myInvoice_TolidHazinehForm.ShowDialog() == DialogResult.OK)
            {
                Model.Data.Invoice_TolidHazinehSarfaslDATA myDATA = myInvoice_TolidHazinehForm.MyInvoice_TolidHazinehSarfasl;
                // The head's code and name come from its SarfaslDATA record.
                Model.Data.SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(myDATA.HazinehSarfaslId);

                Model.DTO.Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfaslDTO = new Model.DTO.Invoice_TolidHazinehSarfaslDTO();
                // This RowIndex equals the new row's position. The rebuild below sets the same
                // value again.
                myInvoice_TolidHazinehSarfaslDTO.RowIndex = dataGridView_Hazineh.RowCount;
                // Id 0 marks an overhead that has not been stored yet.
                myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidHazinehSarfaslId = 0;
                // Tied to the document's current id, as the rows loaded when the form opened are.
                myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslId = mySarfaslDATA.SarfaslId;
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslCode = mySarfaslDATA.SarfaslCode;
                myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslName = mySarfaslDATA.SarfaslName;
                myInvoice_TolidHazinehSarfaslDTO.HazinehValue = myDATA.HazinehValue;

                myInvoice_TolidHazinehSarfaslList.Add(myInvoice_TolidHazinehSarfaslDTO);

                // Re-adding every row rewrites RowIndex to 0..n-1, which keeps it unique for the
                // edit button.
                dataGridView_Hazineh.Rows.Clear();

                for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                {
                    dataGridView_Hazineh.Rows.Add();
                    dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];


                    dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = i;
                    dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId;
                    dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehValue;
                }
            }
        }

        private void button_DeleteHazineh_Click(object sender, EventArgs e)
        {
            // With no current row, the button does nothing.
            if (dataGridView_Hazineh.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ",
                       "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    // Overhead totals are not recomputed here. The unit cost changes on the next
                    // calculation or save.
                    dataGridView_Hazineh.Rows.RemoveAt(dataGridView_Hazineh.CurrentRow.Index);
                }
            }
        }

        private void dataGridView_Hazineh_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row-header text colour and is disposed at the end of the using
            // block.
            using (SolidBrush b = new SolidBrush(dataGridView_Hazineh.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number 60 pixels in from the grid's right edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Hazineh.DefaultCellStyle.Font, b, (float)e.RowBounds.Location.X + dataGridView_Hazineh.Width - 60, (float)e.RowBounds.Location.Y);
            }
        }

        private void button_EditHazineh_Click(object sender, EventArgs e)
        {
            if (dataGridView_Hazineh.CurrentRow != null)
            {
                // The dialog is seeded with the current row's ids and amount.
                Model.Data.Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfaslData = new Model.Data.Invoice_TolidHazinehSarfaslDATA();
                myInvoice_TolidHazinehSarfaslData.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfaslData.Invoice_TolidId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value);
                myInvoice_TolidHazinehSarfaslData.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfaslData.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value);
                // The row is found again by RowIndex, not by position.
                int MyRowIndex = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value);
                string MyHazinehSarfaslCode = Convert.ToString(dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value);
                // The dialog gets the current head code alongside the data.
                Forms.Invoice_TolidHazinehForm myInvoice_TolidHazinehForm = new Invoice_TolidHazinehForm(myInvoice_TolidHazinehSarfaslData, MyHazinehSarfaslCode);
                if (myInvoice_TolidHazinehForm.ShowDialog() == DialogResult.OK)
                {
                    myInvoice_TolidHazinehSarfaslData = myInvoice_TolidHazinehForm.MyInvoice_TolidHazinehSarfasl;
                    // The head's code and name are looked up again, since the dialog may have
                    // chosen another head.
                    Model.Data.SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(myInvoice_TolidHazinehSarfaslData.HazinehSarfaslId);

                    Model.DTO.Invoice_TolidHazinehSarfaslDTO myInvoice_TolidHazinehSarfaslDTO = new Model.DTO.Invoice_TolidHazinehSarfaslDTO();
                    myInvoice_TolidHazinehSarfaslDTO.RowIndex = MyRowIndex;
                    // Edited rows get id 0. Save reads only the head id and amount, so this does
                    // not affect what is stored.
                    myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidHazinehSarfaslId = 0;
                    myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                    myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslId = myInvoice_TolidHazinehSarfaslData.HazinehSarfaslId;
                    myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslCode = mySarfaslDATA.SarfaslCode;
                    myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslName = mySarfaslDATA.SarfaslName;
                    myInvoice_TolidHazinehSarfaslDTO.HazinehValue = myInvoice_TolidHazinehSarfaslData.HazinehValue;

                    // Searches by stored RowIndex and updates the first row that matches.
                    for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
                    {
                        int MyRowIndex2 = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["RowIndex"].Value);

                        if (MyRowIndex == MyRowIndex2)
                        {
                            dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                            dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = MyRowIndex;
                            dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidHazinehSarfaslId;
                            dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslDTO.Invoice_TolidId;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslId;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslCode;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslDTO.HazinehSarfaslName;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslDTO.HazinehValue;

                            // Stops after the first match, leaving that row current.
                            return;
                        }
                    }
                }
            }
        }
    }
}
