/*
 * Edits prices and discounts of many products in one unbound grid and writes them back product by
 * product. Rows come from one of two sources: a product query whose WHERE clause is assembled from
 * the group checkboxes and combos, or a list of product ids from a text-file dialog, each reloaded
 * from the database. While the user edits, the cell handlers keep sale price, discount percent and
 * net price in step, a key filter limits what can be typed, and a header click lets the user pick
 * a font for that column. Window bounds and column fonts are saved per user and row height is
 * saved globally, and the Load handler reads them back, so the setting names used on save and on
 * load must match. On confirm, every record row with a ProductId above 0 is read into a list, each
 * entry is updated, and the grid is emptied.
 */
namespace Telbelor.WinUI.Forms
{
    using Janus.Windows.GridEX;
    using Telbelor;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Unbound grid editor for product prices. Rows are filled from a group-filtered query or from
    /// a text file, edited in place, and written back one product at a time on confirm.
    /// </summary>
    public class ProductListiEditForm : BaseForm1
    {
        /// <summary>
        /// Owns the components created with it, here the context menu strip, and is released in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// The grid runs unbound, so its columns come from the design-time layout resource and
        /// every row is added and filled by code; every column key used in this class must exist in
        /// that layout.
        /// </summary>
        private GridEX gridEX1;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The designer hides this box, so the user cannot click it; its handler runs only when
        /// code sets Checked.
        /// </summary>
        private CheckBox checkBox_AllGroup;
        private ComboBox comboBox_SubGroup;
        private ComboBox comboBox_MainGroup;
        private ToolStripMenuItem OnePercentDiscoutForAllInCurrentList;
        private FontDialog fontDialog1;
        private Label label3;
        private NumericUpDown numericUpDown_RowHeight;
        private Label label_Wait;
        private CheckBox checkBox_OneSubGroup;
        private CheckBox checkBox_OneMainGroup;
        private Button button_RefreshGrid;
        private Button button_GetFromTextFile;
        private ToolStripMenuItem SearchInList;
        /// <summary>
        /// Data access objects are created once in the constructor. ProductDA queries, reloads and
        /// updates products; CommonDA supplies FixedMyNumber for every displayed number; SetupNetDA
        /// holds per-user settings; SoftwareSettingDA holds the row height; the two group objects
        /// fill the combos.
        /// </summary>
        private ProductDA m_ProductDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Static handle to the grid, assigned in the Load handler.
        /// </summary>
        public static GridEX ProductListGridEXStatic;
        /// <summary>
        /// Filter fragments are rebuilt from the checkboxes and combos and combined into
        /// WhereSqlGrid before each query.
        /// </summary>
        private string WhereSqlMain = "";
        private string WhereSqlSub = "";
        /// <summary>
        /// Holds the full clause passed to FindAllProductForEditListi, e.g. " where (1=1)  AND
        /// (ProductMainGroup.ProductMainGroupId )=4" when only a main group with id 4 is chosen.
        /// </summary>
        private string WhereSqlGrid = "";

        /// <summary>
        /// InitializeComponent has to run first, because every control used below is created there.
        /// The group combos are then bound and the filter fragments seeded, but no products are
        /// loaded until a refresh or a text-file load.
        /// </summary>
        public ProductListiEditForm()
        {
            this.InitializeComponent();
            this.m_ProductDA = new ProductDA();
            this.m_ProductMainGroupDA = new ProductMainGroupDA();
            this.m_ProductSubGroupDA = new ProductSubGroupDA();
            this.m_CommonDA = new CommonDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            // The wait label starts hidden and is shown only around the loops that fill or change
            // the grid.
            this.label_Wait.Visible = false;
            // The base clause always ends in a true condition, so every group filter can be
            // appended with a leading AND.
            this.WhereSqlGrid = " where (1=1) ";
            System.Data.DataSet set = new System.Data.DataSet();
            set = this.m_ProductMainGroupDA.FindAllMain();
            // SelectedValue is read only after ValueMember is set, so it carries the id column of
            // the selected row.
            this.comboBox_MainGroup.DataSource = set.Tables["ProductMainGroup"];
            this.comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            this.comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            set = null;
            // The main group combo selects its first row on binding, so the sub group list and
            // both filters start from that group. An empty group table leaves both filters blank.
            if (this.comboBox_MainGroup.SelectedValue != null)
            {
                // A selected main group with id 4 gives " AND (ProductMainGroup.ProductMainGroupId
                // )=4", ready to append to the base clause.
                this.WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue);
                System.Data.DataSet dataSet = new System.Data.DataSet();
                // Only the sub groups of the selected main group are loaded, so the first sub
                // group row, and hence WhereSqlSub, belongs to that main group.
                dataSet = this.m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                this.comboBox_SubGroup.DataSource = dataSet.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                if (this.comboBox_SubGroup.SelectedValue != null)
                {
                    this.WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
                }
                else
                {
                    this.WhereSqlSub = "";
                }
                dataSet = null;
            }
            else
            {
                this.WhereSqlMain = "";
            }
        }

        /// <summary>
        /// Replaces the grid contents with the products named by the text-file dialog. Nothing
        /// happens unless that dialog returns OK.
        /// </summary>
        private void button_GetFromTextFile_Click(object sender, EventArgs e)
        {
            GetProductFromTextFileForm form = new GetProductFromTextFileForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Update forces the wait label to paint at once. The loops below run on the UI
                // thread and would otherwise hold off its repaint.
                this.label_Wait.Visible = true;
                this.label_Wait.Update();
                int rowCount = this.gridEX1.RowCount;
                for (int j = 0; j < rowCount; j++)
                {
                    // Always select and delete the first row, because each delete shifts the
                    // remaining rows up. The count is taken before the loop since RowCount shrinks
                    // as rows go.
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        this.gridEX1.CurrentRow.Delete();
                    }
                }
                // The order of myList sets the row order, and RowNumber counts from 1.
                for (int i = 0; i < form.myList.Count; i++)
                {
                    this.gridEX1.AddItem();
                    // The grid was emptied first, so the row just added sits at index i. Making it
                    // current lets SetValue write into it.
                    this.gridEX1.Row = i;
                    this.gridEX1.SetValue("RowNumber", i + 1);
                    // Each product id from the text file is looked up again, so the grid shows
                    // current database prices rather than anything in the file.
                    ProductData data = this.m_ProductDA.GetById(form.myList[i].ProductId);
                    this.gridEX1.SetValue("ProductId", data.ProductId);
                    this.gridEX1.SetValue("ProductCode", data.ProductCode);
                    this.gridEX1.SetValue("ProductName", data.ProductName);
                    // Each price passes through FixedMyNumber before it is displayed. The discount
                    // is then read back from the grid, so the net price below is worked out from
                    // the displayed text.
                    this.gridEX1.SetValue("PurchasePrice", this.m_CommonDA.FixedMyNumber(data.PurchasePrice.ToString()));
                    this.gridEX1.SetValue("SalePrice", this.m_CommonDA.FixedMyNumber(data.SalePrice.ToString()));
                    this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(data.PercentDiscount.ToString()));
                    // Prices may hold '/' as the decimal mark, since the price columns accept '/'
                    // as well as '.'. Each value is switched back to '.' before Convert.ToDecimal
                    // reads it.
                    decimal percentDiscount = Convert.ToDecimal(this.gridEX1.GetValue("PercentDiscount").ToString().Replace('/', '.'));
                    if (percentDiscount == 0M)
                    {
                        // With no discount, the net price is simply the sale price.
                        this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(data.SalePrice.ToString()));
                    }
                    else
                    {
                        // The sale price also comes back from the grid as text and is converted
                        // after '/' is swapped for '.'.
                        decimal salePrice = Convert.ToDecimal(this.gridEX1.GetValue("SalePrice").ToString().Replace('/', '.'));
                        decimal discountPercent = Convert.ToDecimal(percentDiscount.ToString().Replace('/', '.'));
                        // Net price is sale price minus the discount percent of it, e.g. 200 -
                        // (200 * 15) / 100 = 170.
                        decimal afterDiscountSalePrice = salePrice - (salePrice * discountPercent) / 100M;
                        this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(afterDiscountSalePrice.ToString()));
                    }
                    this.gridEX1.SetValue("Model", data.Model);
                    this.gridEX1.SetValue("PluNo", data.PluNo);
                }
                // Same cursor reset as in RefreshGrid. A single loaded row is already current.
                if (form.myList.Count > 1)
                {
                    this.gridEX1.Row = 0;
                }
                this.label_Wait.Visible = false;
                this.label_Wait.Update();
            }
        }

        /// <summary>
        /// Rebuilds the whole clause from the current state of the checkboxes and combos,
        /// overwriting any fragments the combo handlers left, then queries and reloads the grid.
        /// With main ticked on id 4 and sub ticked on id 9, the clause becomes " where (1=1)  AND
        /// (ProductMainGroup.ProductMainGroupId )=4 AND (ProductSubGroup.ProductSubGroupId)=9".
        /// With sub ticked and main cleared, only the sub fragment is added.
        /// </summary>
        private void button_RefreshGrid_Click(object sender, EventArgs e)
        {
            this.WhereSqlGrid = " where (1=1) ";
            if (this.checkBox_OneMainGroup.Checked)
            {
                // A ticked box with an empty combo adds no main fragment, so the query is not
                // narrowed by main group.
                if (this.comboBox_MainGroup.SelectedValue != null)
                {
                    this.WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue);
                }
                else
                {
                    this.WhereSqlMain = "";
                }
            }
            else
            {
                this.WhereSqlMain = "";
            }
            if (this.checkBox_OneSubGroup.Checked)
            {
                if (this.comboBox_SubGroup.SelectedValue != null)
                {
                    this.WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
                }
                else
                {
                    this.WhereSqlSub = "";
                }
                // The sub group filter is applied only while its checkbox is ticked. The main
                // group filter is applied only while OneMainGroup is ticked.
                this.WhereSqlGrid = (this.WhereSqlGrid + this.WhereSqlMain) + this.WhereSqlSub;
            }
            else
            {
                this.WhereSqlSub = "";
                this.WhereSqlGrid = (this.WhereSqlGrid + this.WhereSqlMain) + this.WhereSqlSub;
            }
            // RefreshGrid empties the grid and refills it from the Product table of the returned
            // set.
            System.Data.DataSet set = this.m_ProductDA.FindAllProductForEditListi(this.WhereSqlGrid);
            this.RefreshGrid(set);
            set = null;
        }

        private void checkBox_AllGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.WhereSqlGrid = " where (1=1) ";
            // Unlike the combo handlers, this handler reloads the grid at once. The all-groups
            // state discards both group filters.
            if (this.checkBox_AllGroup.Checked)
            {
                this.WhereSqlMain = "";
                this.WhereSqlSub = "";
            }
            else if (this.comboBox_MainGroup.SelectedValue != null)
            {
                this.WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue);
                if (this.comboBox_SubGroup.SelectedValue != null)
                {
                    this.WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
                }
                else
                {
                    this.WhereSqlSub = "";
                }
            }
            else
            {
                this.WhereSqlMain = "";
                this.WhereSqlSub = "";
            }
            // With the box cleared and groups 4 and 9 selected, the result matches the refresh
            // button's case with both boxes ticked.
            this.WhereSqlGrid = (this.WhereSqlGrid + this.WhereSqlMain) + this.WhereSqlSub;
            System.Data.DataSet set = this.m_ProductDA.FindAllProductForEditListi(this.WhereSqlGrid);
            this.RefreshGrid(set);
            set = null;
        }

        /// <summary>
        /// Setting Checked on the sub box raises its own CheckedChanged when the value changes, so
        /// the sub combo is enabled or disabled together with the main one.
        /// </summary>
        private void checkBox_OneMainGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_MainGroup.Enabled = this.checkBox_OneMainGroup.Checked;
            // Ticking or clearing the main group box sets the sub group box to the same state. The
            // sub group box can then be cleared on its own.
            this.checkBox_OneSubGroup.Checked = this.checkBox_OneMainGroup.Checked;
        }

        /// <summary>
        /// The checkbox only gates the combo. The filter it controls is read when the refresh
        /// button is pressed.
        /// </summary>
        private void checkBox_OneSubGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_SubGroup.Enabled = this.checkBox_OneSubGroup.Checked;
        }

        /// <summary>
        /// Changing the main group rebinds the sub group list and rebuilds the filter parts, but
        /// does not reload the grid. The refresh button does that.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.WhereSqlGrid = " where (1=1) ";
            if (this.comboBox_MainGroup.SelectedValue != null)
            {
                this.WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + Convert.ToInt32(this.comboBox_MainGroup.SelectedValue);
                System.Data.DataSet set = new System.Data.DataSet();
                // The sub combo is rebound to the sub groups of the new main group and selects its
                // first row. SelectionChangeCommitted fires only on a user choice, so the sub
                // combo's own handler does not run for this rebind, and WhereSqlSub is set here
                // instead.
                set = this.m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                this.comboBox_SubGroup.DataSource = set.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                set = null;
                if (this.checkBox_OneSubGroup.Checked)
                {
                    if (this.comboBox_SubGroup.SelectedValue != null)
                    {
                        this.WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
                    }
                    else
                    {
                        this.WhereSqlSub = "";
                    }
                }
                else
                {
                    this.WhereSqlSub = "";
                }
            }
            else
            {
                // With no main group selected, WhereSqlSub keeps its previous value.
                this.WhereSqlMain = "";
            }
        }

        /// <summary>
        /// Records the user's sub group choice as a fragment, e.g. id 9 gives " AND
        /// (ProductSubGroup.ProductSubGroupId)=9". The grid is not reloaded here.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.WhereSqlGrid = " where (1=1) ";
            if (this.comboBox_SubGroup.SelectedValue != null)
            {
                this.WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
            }
            else
            {
                this.WhereSqlSub = "";
            }
        }

        /// <summary>
        /// Reformats an edited price or percent through FixedMyNumber. Any exception is swallowed,
        /// so a value it cannot handle stays as typed.
        /// </summary>
        private void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // Only the four price and percent columns are reformatted. Any other key falls
                // through unchanged.
                string key = e.Column.Key;
                if (key != null)
                {
                    if (!(key == "PurchasePrice"))
                    {
                        if (key == "SalePrice")
                        {
                            // A null cell is left alone, since there is nothing to pass to
                            // FixedMyNumber.
                            if (this.gridEX1.GetValue("SalePrice") != null)
                            {
                                this.gridEX1.SetValue("SalePrice", this.m_CommonDA.FixedMyNumber(this.gridEX1.GetValue("SalePrice").ToString()));
                            }
                        }
                        else if (key == "AfterDiscountSalePrice")
                        {
                            if (this.gridEX1.GetValue("AfterDiscountSalePrice") != null)
                            {
                                this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(this.gridEX1.GetValue("AfterDiscountSalePrice").ToString()));
                            }
                        }
                        else if (((key == "PercentDiscount") && (this.gridEX1.GetValue("PercentDiscount") != null)))
                        {
                            this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(this.gridEX1.GetValue("PercentDiscount").ToString()));
                        }
                    }
                    else if (this.gridEX1.GetValue("PurchasePrice") != null)
                    {
                        this.gridEX1.SetValue("PurchasePrice", this.m_CommonDA.FixedMyNumber(this.gridEX1.GetValue("PurchasePrice").ToString()));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps sale price, discount percent and net price consistent after any of them changes on
        /// the current row. Empty or null new values are ignored, so the other two columns stay as
        /// they were.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            decimal salePrice;
            object editedValue;
            decimal num2;
            decimal num3;
            decimal afterDiscountSalePrice;
            object salePriceValue;
            // Each branch handles one edited column and writes the dependent columns through
            // SetValue on the current row.
            string key = e.Column.Key;
            if (key == null)
            {
                return;
            }
            if (key == "AfterDiscountSalePrice")
            {
                salePrice = Convert.ToDecimal(this.gridEX1.GetValue("SalePrice").ToString().Replace('/', '.'));
                editedValue = this.gridEX1.GetValue("AfterDiscountSalePrice");
                if (editedValue == null)
                {
                    return;
                }
                if (editedValue.ToString() == "")
                {
                    return;
                }
                // The typed net price is converted only after the null and empty checks, since
                // Convert.ToDecimal cannot read an empty string.
                num2 = Convert.ToDecimal(editedValue.ToString().Replace('/', '.'));
                num3 = 0M;
                // A sale price of zero or below would divide by zero in the percent formula, so
                // net price and discount are both forced to 0.
                if (salePrice <= 0M)
                {
                    this.gridEX1.SetValue("AfterDiscountSalePrice", 0);
                    this.gridEX1.SetValue("PercentDiscount", 0);
                    return;
                }
                if (num2 < salePrice)
                {
                    // Discount is derived back from the typed net price, e.g. sale 200 and net 170
                    // give (30 / 200) * 100 = 15 percent.
                    num3 = ((salePrice - num2) / salePrice) * 100M;
                    this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(num3.ToString()));
                    return;
                }
                // A net price at or above the sale price is not a discount, so it is reset to the
                // sale price with 0 percent.
                this.gridEX1.SetValue("AfterDiscountSalePrice", salePrice);
                this.gridEX1.SetValue("PercentDiscount", 0);
            }
            else if (key == "PercentDiscount")
            {
                // The sale price is read first because the new net price is computed from it.
                salePrice = Convert.ToDecimal(this.gridEX1.GetValue("SalePrice").ToString().Replace('/', '.'));
                editedValue = this.gridEX1.GetValue("PercentDiscount");
                if (editedValue == null)
                {
                    return;
                }
                if (editedValue.ToString() == "")
                {
                    return;
                }
                // The new net price follows from the typed percent, e.g. a sale price of 80 at 25
                // percent gives 80 - 20 = 60.
                num2 = Convert.ToDecimal(editedValue.ToString().Replace('/', '.'));
                afterDiscountSalePrice = salePrice - ((salePrice * num2) / 100M);
                this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(afterDiscountSalePrice.ToString()));
            }
            else if (key == "SalePrice")
            {
                salePriceValue = this.gridEX1.GetValue("SalePrice");
                if (salePriceValue == null)
                {
                    return;
                }
                if (salePriceValue.ToString() == "")
                {
                    return;
                }
                // A '/' typed as the decimal mark is swapped for '.' before conversion, as in
                // every numeric read in this class.
                salePrice = Convert.ToDecimal(salePriceValue.ToString().Replace('/', '.'));
                // The percent already on the row decides which column follows the new sale price.
                num2 = Convert.ToDecimal(this.gridEX1.GetValue("PercentDiscount").ToString().Replace('/', '.'));
                // With a positive discount on the row, the discount is kept and the net price
                // follows the new sale price.
                if (num2 > 0M)
                {
                    // For example, a new sale price of 300 with 10 percent on the row gives 300 -
                    // 30 = 270.
                    afterDiscountSalePrice = salePrice - ((salePrice * num2) / 100M);
                    this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(afterDiscountSalePrice.ToString()));
                }
                else if (salePrice > 0M)
                {
                    // With no discount, the existing net price is kept and the percent is derived
                    // from it instead. A net price of 0 leaves the percent unchanged.
                    num3 = Convert.ToDecimal(this.gridEX1.GetValue("AfterDiscountSalePrice").ToString().Replace('/', '.'));
                    if (num3 > 0M)
                    {
                        // For example, a new sale price of 250 with a net price of 200 gives (50 /
                        // 250) * 100 = 20 percent.
                        num3 = ((salePrice - num3) / salePrice) * 100M;
                        // A net price above the new sale price would give a negative percent, so
                        // it is clamped to 0.
                        if (num3 < 0M)
                        {
                            this.gridEX1.SetValue("PercentDiscount", 0);
                        }
                        else
                        {
                            this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(num3.ToString()));
                        }
                    }
                }
                else
                {
                    // A new sale price of zero or below leaves no basis for a discount, so both
                    // dependent columns are set to 0.
                    this.gridEX1.SetValue("AfterDiscountSalePrice", 0);
                    this.gridEX1.SetValue("PercentDiscount", 0);
                }
            }
        }

        /// <summary>
        /// Lets the user choose a font for the clicked column. The dialog opens on the font stored
        /// for this user and column, built the same way as in the Load handler; a confirmed choice
        /// is applied and saved, and cancelling changes nothing. For column SalePrice the setting
        /// names are ProductListiEditSalePriceFontName, ProductListiEditSalePriceFontStyle and
        /// ProductListiEditSalePriceFontSize.
        /// </summary>
        private void gridEX1_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
            string fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontName");
            FontStyle regular = FontStyle.Regular;
            string fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontStyle");
            // Font.Style.ToString() yields text such as "Bold, Italic", so flags are matched by
            // substring. "regular" resets an earlier Bold, and the checks after it can only add
            // flags.
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                // Bold is assigned rather than OR-ed, so it is the base the later flags add to;
                // "Bold, Underline" yields Bold | Underline.
                regular = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                regular = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                regular |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                regular |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                regular |= FontStyle.Underline;
            }
            decimal fontSize = this.m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontSize");
            Font font = new Font("B Nazanin", 12f, FontStyle.Bold);
            // The stored font is used only when name, style and size were all saved. Otherwise the
            // 12pt bold default applies.
            if (((fontName != "") && (fontStyleText != "")) && (fontSize != 0M))
            {
                font = new Font(fontName, (float)fontSize, regular);
            }
            // The colour choice is hidden, in line with only name, style and size being stored.
            this.fontDialog1.Font = font;
            this.fontDialog1.ShowColor = false;
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Font choices are stored per user and per column key, under the same names that
                // the Load handler reads back.
                this.gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = this.fontDialog1.Font;
                this.m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontName", this.fontDialog1.Font.Name);
                this.m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontStyle", this.fontDialog1.Font.Style.ToString());
                // Font.Size is a float. It is stored as a decimal and cast back to float when a
                // Font is rebuilt.
                this.m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + e.Column.Key + "FontSize", (decimal)this.fontDialog1.Font.Size);
            }
        }

        /// <summary>
        /// Filters typed characters by the current column. Setting Handled keeps a character out of
        /// the cell.
        /// </summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.gridEX1.CurrentColumn != null)
            {
                string key = this.gridEX1.CurrentColumn.Key;
                // Only the three columns that feed the discount arithmetic are filtered this
                // strictly.
                if (((key == "SalePrice") || (key == "AfterDiscountSalePrice")) || (key == "PercentDiscount"))
                {
                    if (((e.KeyChar == '-') || (e.KeyChar == '+')) || (e.KeyChar == ' '))
                    {
                        e.Handled = true;
                    }
                    // Price and percent columns accept only digits, '.', '/' and backspace. PluNo
                    // only refuses sign characters and space.
                    if (((e.KeyChar != '.') && (e.KeyChar != '/')) && (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')))
                    {
                        // char.IsNumber also accepts numeric characters outside ASCII 0-9, so
                        // those pass this filter too.
                        e.Handled = true;
                    }
                }
                else if (((key == "PluNo") && (((e.KeyChar == '-') || (e.KeyChar == '+')) || (e.KeyChar == ' '))))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Builds the controls, docks the filter panel at the top and the grid below it inside the
        /// inherited group box, and wires every event handler of this class. The grid layout is
        /// loaded from the gridEX1_DesignTimeLayout.LayoutString resource. The row height spinner
        /// gets a range of 30 to 50 and a value of 30 before its ValueChanged handler is attached,
        /// so that initial value is not saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ProductListiEditForm));
            this.panel1 = new Panel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.OnePercentDiscoutForAllInCurrentList = new ToolStripMenuItem();
            this.SearchInList = new ToolStripMenuItem();
            this.button_GetFromTextFile = new Button();
            this.button_RefreshGrid = new Button();
            this.checkBox_OneMainGroup = new CheckBox();
            this.checkBox_OneSubGroup = new CheckBox();
            this.label_Wait = new Label();
            this.checkBox_AllGroup = new CheckBox();
            this.comboBox_SubGroup = new ComboBox();
            this.comboBox_MainGroup = new ComboBox();
            this.panel2 = new Panel();
            this.gridEX1 = new GridEX();
            this.fontDialog1 = new FontDialog();
            this.numericUpDown_RowHeight = new NumericUpDown();
            this.label3 = new Label();
            this.uiGroupBox1.BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gridEX1.BeginInit();
            this.numericUpDown_RowHeight.BeginInit();
            base.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new Point(0, 0x3b);
            this.uiGroupBox1.Size = new Size(0x340, 0x1eb);
            this.uiGroupBox2.Controls.Add(this.label3);
            this.uiGroupBox2.Controls.Add(this.numericUpDown_RowHeight);
            this.uiGroupBox2.Location = new Point(0, 0x226);
            this.uiGroupBox2.Size = new Size(0x340, 0x43);
            this.uiGroupBox2.Controls.SetChildIndex(this.numericUpDown_RowHeight, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label3, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Controls.Add(this.button_GetFromTextFile);
            this.panel1.Controls.Add(this.button_RefreshGrid);
            this.panel1.Controls.Add(this.checkBox_OneMainGroup);
            this.panel1.Controls.Add(this.checkBox_OneSubGroup);
            this.panel1.Controls.Add(this.label_Wait);
            this.panel1.Controls.Add(this.checkBox_AllGroup);
            this.panel1.Controls.Add(this.comboBox_SubGroup);
            this.panel1.Controls.Add(this.comboBox_MainGroup);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x33a, 0x80);
            this.panel1.TabIndex = 0;
            this.contextMenuStrip1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.OnePercentDiscoutForAllInCurrentList, this.SearchInList });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(0x148, 70);
            this.OnePercentDiscoutForAllInCurrentList.Name = "OnePercentDiscoutForAllInCurrentList";
            this.OnePercentDiscoutForAllInCurrentList.ShortcutKeys = Keys.A | Keys.Control;
            this.OnePercentDiscoutForAllInCurrentList.Size = new Size(0x147, 0x16);
            this.OnePercentDiscoutForAllInCurrentList.Text = "تغییر درصد تخفیف برای همه کالاهای جاری";
            this.OnePercentDiscoutForAllInCurrentList.Click += new EventHandler(this.OnePercentDiscoutForAllInCurrentList_Click);
            this.SearchInList.Name = "SearchInList";
            this.SearchInList.Size = new Size(0x147, 0x16);
            this.SearchInList.Text = "جستجو در جدول";
            this.SearchInList.Click += new EventHandler(this.SearchInList_Click);
            this.button_GetFromTextFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_GetFromTextFile.Location = new Point(0x1e9, 0x4c);
            this.button_GetFromTextFile.Name = "button_GetFromTextFile";
            this.button_GetFromTextFile.Size = new Size(0xca, 0x20);
            this.button_GetFromTextFile.TabIndex = 0x11;
            this.button_GetFromTextFile.Text = "فراخوانی از فایل متنی";
            this.button_GetFromTextFile.UseCompatibleTextRendering = true;
            this.button_GetFromTextFile.UseVisualStyleBackColor = true;
            this.button_GetFromTextFile.Click += new EventHandler(this.button_GetFromTextFile_Click);
            this.button_RefreshGrid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_RefreshGrid.Location = new Point(0x156, 0x16);
            this.button_RefreshGrid.Name = "button_RefreshGrid";
            this.button_RefreshGrid.Size = new Size(0x83, 0x2c);
            this.button_RefreshGrid.TabIndex = 11;
            this.button_RefreshGrid.Text = "جستجو شود";
            this.button_RefreshGrid.UseCompatibleTextRendering = true;
            this.button_RefreshGrid.UseVisualStyleBackColor = true;
            this.button_RefreshGrid.Click += new EventHandler(this.button_RefreshGrid_Click);
            this.checkBox_OneMainGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_OneMainGroup.AutoSize = true;
            this.checkBox_OneMainGroup.Checked = true;
            this.checkBox_OneMainGroup.CheckState = CheckState.Checked;
            this.checkBox_OneMainGroup.Location = new Point(0x2b6, 15);
            this.checkBox_OneMainGroup.Name = "checkBox_OneMainGroup";
            this.checkBox_OneMainGroup.Size = new Size(0x74, 0x16);
            this.checkBox_OneMainGroup.TabIndex = 10;
            this.checkBox_OneMainGroup.Text = "گروه اصلی خاص";
            this.checkBox_OneMainGroup.UseCompatibleTextRendering = true;
            this.checkBox_OneMainGroup.UseVisualStyleBackColor = true;
            this.checkBox_OneMainGroup.CheckedChanged += new EventHandler(this.checkBox_OneMainGroup_CheckedChanged);
            this.checkBox_OneSubGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_OneSubGroup.AutoSize = true;
            this.checkBox_OneSubGroup.Checked = true;
            this.checkBox_OneSubGroup.CheckState = CheckState.Checked;
            this.checkBox_OneSubGroup.Location = new Point(0x2b5, 0x2f);
            this.checkBox_OneSubGroup.Name = "checkBox_OneSubGroup";
            this.checkBox_OneSubGroup.Size = new Size(0x75, 0x16);
            this.checkBox_OneSubGroup.TabIndex = 9;
            this.checkBox_OneSubGroup.Text = "گروه فرعی خاص";
            this.checkBox_OneSubGroup.UseCompatibleTextRendering = true;
            this.checkBox_OneSubGroup.UseVisualStyleBackColor = true;
            this.checkBox_OneSubGroup.CheckedChanged += new EventHandler(this.checkBox_OneSubGroup_CheckedChanged);
            this.label_Wait.AutoSize = true;
            this.label_Wait.BackColor = Color.Yellow;
            this.label_Wait.Location = new Point(7, 0x2d);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new Size(0x85, 0x15);
            this.label_Wait.TabIndex = 8;
            this.label_Wait.Text = "لطفا کمی صبر کنید  ...";
            this.label_Wait.UseCompatibleTextRendering = true;
            this.checkBox_AllGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_AllGroup.AutoSize = true;
            this.checkBox_AllGroup.Location = new Point(7, 3);
            this.checkBox_AllGroup.Name = "checkBox_AllGroup";
            this.checkBox_AllGroup.Size = new Size(0x5e, 0x16);
            this.checkBox_AllGroup.TabIndex = 7;
            this.checkBox_AllGroup.Text = "همه گروه ها";
            this.checkBox_AllGroup.UseCompatibleTextRendering = true;
            this.checkBox_AllGroup.UseVisualStyleBackColor = true;
            this.checkBox_AllGroup.Visible = false;
            this.checkBox_AllGroup.CheckedChanged += new EventHandler(this.checkBox_AllGroup_CheckedChanged);
            this.comboBox_SubGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_SubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new Point(0x1e9, 0x2e);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new Size(0xca, 0x18);
            this.comboBox_SubGroup.TabIndex = 6;
            this.comboBox_SubGroup.SelectionChangeCommitted += new EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MainGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new Point(0x1e9, 15);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new Size(0xca, 0x18);
            this.comboBox_MainGroup.TabIndex = 5;
            this.comboBox_MainGroup.SelectionChangeCommitted += new EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.gridEX1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x33a, 0x166);
            this.panel2.TabIndex = 1;
            this.gridEX1.BoundMode = BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            layout.LayoutString = manager.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = layout;
            this.gridEX1.Dock = DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = Color.White;
            this.gridEX1.FocusStyle = FocusStyle.Highlight;
            this.gridEX1.Font = new Font("Tahoma", 12f);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.RowHeaders = InheritableBoolean.True;
            this.gridEX1.SelectedFormatStyle.BackColor = Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = Color.Black;
            this.gridEX1.Size = new Size(0x336, 0x162);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.UseCompatibleTextRendering = true;
            this.gridEX1.CellEdited += new ColumnActionEventHandler(this.gridEX1_CellEdited);
            this.gridEX1.ColumnHeaderClick += new ColumnActionEventHandler(this.gridEX1_ColumnHeaderClick);
            this.gridEX1.CellValueChanged += new ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            this.gridEX1.KeyPress += new KeyPressEventHandler(this.gridEX1_KeyPress);
            this.numericUpDown_RowHeight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numericUpDown_RowHeight.Font = new Font("B Nazanin", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.numericUpDown_RowHeight.Location = new Point(0x27c, 15);
            NumericUpDown num = this.numericUpDown_RowHeight;
            int[] bits = new int[4];
            bits[0] = 50;
            num.Maximum = new decimal(bits);
            NumericUpDown num2 = this.numericUpDown_RowHeight;
            int[] values = new int[4];
            values[0] = 30;
            num2.Minimum = new decimal(values);
            this.numericUpDown_RowHeight.Name = "numericUpDown_RowHeight";
            this.numericUpDown_RowHeight.Size = new Size(60, 0x21);
            this.numericUpDown_RowHeight.TabIndex = 9;
            this.numericUpDown_RowHeight.TextAlign = HorizontalAlignment.Center;
            NumericUpDown num3 = this.numericUpDown_RowHeight;
            int[] numArray3 = new int[4];
            numArray3[0] = 30;
            num3.Value = new decimal(numArray3);
            this.numericUpDown_RowHeight.ValueChanged += new EventHandler(this.numericUpDown_RowHeight_ValueChanged);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2be, 0x19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x75, 0x15);
            this.label3.TabIndex = 10;
            this.label3.Text = "تنظیم ارتفاع سطرها";
            this.label3.UseCompatibleTextRendering = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.uiButton2;
            base.ClientSize = new Size(0x340, 0x269);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.Margin = new Padding(6);
            base.MaximizeBox = true;
            base.Name = "ProductListiEditForm";
            this.Text = "اصلاح لیستی کالا";
            base.FormClosed += new FormClosedEventHandler(this.ProductListiEditForm_FormClosed);
            base.Load += new EventHandler(this.ProductListiEditForm_Load);
            base.Controls.SetChildIndex(this.uiGroupBox2, 0);
            base.Controls.SetChildIndex(this.uiGroupBox1, 0);
            this.uiGroupBox1.EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox2.EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gridEX1.EndInit();
            this.numericUpDown_RowHeight.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposing components also releases the context menu strip created with it. The base form
        /// then disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on each spinner change after construction. The value stays within the 30 to 50
        /// range set in InitializeComponent and takes effect on the grid at once.
        /// </summary>
        private void numericUpDown_RowHeight_ValueChanged(object sender, EventArgs e)
        {
            int rowHeight = Convert.ToInt32(this.numericUpDown_RowHeight.Value);
            // Row height is saved as a software-wide setting with no user id, unlike fonts and
            // window bounds, which are saved per user.
            this.m_SoftwareSettingDA.UpdateId("ProductListiEditRowHeight", rowHeight);
            this.gridEX1.RootTable.RowHeight = rowHeight;
        }

        /// <summary>
        /// Sets one discount percent on every row of the grid; the menu item is also reachable with
        /// Ctrl+A. The message box appears only after the dialog returns OK, because &amp;&amp;
        /// stops at a false first test, and rows change only if the user then confirms.
        /// </summary>
        private void OnePercentDiscoutForAllInCurrentList_Click(object sender, EventArgs e)
        {
            ProductEditListi_AllPercentChangeForm form = new ProductEditListi_AllPercentChangeForm(true);
            if ((form.ShowDialog() == DialogResult.OK) && (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا از تغییر درصد تخفیف برای همه سطرهای جاری مطمئن هستید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                this.label_Wait.Visible = true;
                this.label_Wait.Update();
                // RowCount is read on each pass, but the loop neither adds nor removes rows.
                for (int i = 0; i < this.gridEX1.RowCount; i++)
                {
                    // Making the row current is needed because SetValue writes to the current row.
                    this.gridEX1.Row = i;
                    // Every row gets the same percent from the dialog. This loop writes only
                    // PercentDiscount.
                    this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(Convert.ToString(form._AllDiscount)));
                }
                this.label_Wait.Visible = false;
                this.label_Wait.Update();
            }
        }

        /// <summary>
        /// Window bounds are stored per user on close and read back in the Load handler.
        /// </summary>
        private void ProductListiEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // For a top-level form, Location is the top-left corner in screen coordinates, which
            // Load assigns back to Left and Top.
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormLeft", base.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormTop", base.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormHeight", base.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormWidth", base.Width);
            this.gridEX1.Dispose();
        }

        /// <summary>
        /// Applies saved settings: the window bounds and column fonts of the current user, the
        /// shared row height, and column rules that depend on SplashForm._Kit. It ends by
        /// publishing the grid through the static field.
        /// </summary>
        private void ProductListiEditForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The toolbar is hidden and the form shrunk by its height before any saved size is
            // applied. A saved size therefore overrides this.
            base.Height -= this.toolStrip1.Height;
            // All four values are read whatever is stored. Left and top are applied only together
            // with a positive height and width.
            int left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormLeft");
            int top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormTop");
            int height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormHeight");
            int width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductListiEditFormWidth");
            // Saved bounds are applied only when both height and width are positive, so a user
            // with nothing stored keeps the designer size.
            if ((height > 0) && (width > 0))
            {
                base.Left = left;
                base.Top = top;
                base.Height = height;
                base.Width = width;
            }
            int rowHeight = this.m_SoftwareSettingDA.GetIdByName("ProductListiEditRowHeight");
            // Stored heights below 30 are raised to 30, the minimum of the row height spinner,
            // whose range is 30 to 50.
            if (rowHeight < 30)
            {
                rowHeight = 30;
            }
            this.gridEX1.RootTable.RowHeight = rowHeight;
            // Each column gets its own font from the same three per-user settings the header click
            // uses. If any of them is missing, the 12 point bold default applies; e.g. a stored
            // name, style "Regular" and size 0 still give the default.
            for (int i = 0; i < this.gridEX1.RootTable.Columns.Count; i++)
            {
                string key = this.gridEX1.RootTable.Columns[i].Key;
                string fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + key + "FontName");
                FontStyle regular = FontStyle.Regular;
                string fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + key + "FontStyle");
                if (fontStyleText.ToLower().IndexOf("bold") >= 0)
                {
                    regular = FontStyle.Bold;
                }
                if (fontStyleText.ToLower().IndexOf("regular") >= 0)
                {
                    regular = FontStyle.Regular;
                }
                if (fontStyleText.ToLower().IndexOf("italic") >= 0)
                {
                    regular |= FontStyle.Italic;
                }
                if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
                {
                    regular |= FontStyle.Strikeout;
                }
                if (fontStyleText.ToLower().IndexOf("underline") >= 0)
                {
                    regular |= FontStyle.Underline;
                }
                decimal fontSize = this.m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ProductListiEdit" + key + "FontSize");
                Font font = new Font("B Nazanin", 12f, FontStyle.Bold);
                if (((fontName != "") && (fontStyleText != "")) && (fontSize != 0M))
                {
                    font = new Font(fontName, (float)fontSize, regular);
                }
                this.gridEX1.RootTable.Columns[i].CellStyle.Font = font;
            }
            // PluNo stays visible only when _Kit contains "diji".
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                this.gridEX1.RootTable.Columns["PluNo"].Visible = false;
            }
            // Because the test is IndexOf > 0, ProductCode and ProductName become read-only only
            // when "SubServer" appears somewhere after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                // EditType.NoEdit stops in-grid edits of those cells, but their values still go to
                // UpdateListi on confirm.
                this.gridEX1.RootTable.Columns["ProductCode"].EditType = EditType.NoEdit;
                this.gridEX1.RootTable.Columns["ProductName"].EditType = EditType.NoEdit;
            }
            // This static field is assigned on every load, so it refers to the grid of the most
            // recently loaded instance.
            ProductListGridEXStatic = this.gridEX1;
        }

        /// <summary>
        /// Empties the grid and fills one row for each row of the set's Product table, deriving the
        /// net price the same way as the text-file load. The wait label is shown throughout.
        /// </summary>
        private void RefreshGrid(System.Data.DataSet myINDS)
        {
            this.label_Wait.Visible = true;
            this.label_Wait.Update();
            int rowCount = this.gridEX1.RowCount;
            for (int j = 0; j < rowCount; j++)
            {
                this.gridEX1.Row = 0;
                if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    this.gridEX1.CurrentRow.Delete();
                }
            }
            // Rows are added in the set's order, and RowNumber counts from 1.
            for (int i = 0; i < myINDS.Tables["Product"].Rows.Count; i++)
            {
                // A failing row, for example a null PluNo that Convert.ToInt32 cannot read, shows
                // its message. Loading then continues with the next index, so the failed row may
                // be left partly filled.
                try
                {
                    this.gridEX1.AddItem();
                    this.gridEX1.Row = i;
                    this.gridEX1.SetValue("RowNumber", i + 1);
                    // ProductId is held as text here and turned back into an int on confirm.
                    this.gridEX1.SetValue("ProductId", Convert.ToString(myINDS.Tables["Product"].Rows[i]["ProductId"]));
                    this.gridEX1.SetValue("ProductCode", Convert.ToString(myINDS.Tables["Product"].Rows[i]["ProductCode"]));
                    this.gridEX1.SetValue("ProductName", Convert.ToString(myINDS.Tables["Product"].Rows[i]["ProductName"]));
                    this.gridEX1.SetValue("PurchasePrice", this.m_CommonDA.FixedMyNumber(myINDS.Tables["Product"].Rows[i]["PurchasePrice"].ToString()));
                    this.gridEX1.SetValue("SalePrice", this.m_CommonDA.FixedMyNumber(myINDS.Tables["Product"].Rows[i]["SalePrice"].ToString()));
                    this.gridEX1.SetValue("PercentDiscount", this.m_CommonDA.FixedMyNumber(myINDS.Tables["Product"].Rows[i]["PercentDiscount"].ToString()));
                    // The discount is read back from the grid after FixedMyNumber rather than from
                    // the set, so the net price is worked out from the displayed value.
                    decimal percentDiscount = Convert.ToDecimal(this.gridEX1.GetValue("PercentDiscount").ToString().Replace('/', '.'));
                    if (percentDiscount == 0M)
                    {
                        this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(myINDS.Tables["Product"].Rows[i]["SalePrice"].ToString()));
                    }
                    else
                    {
                        decimal salePrice = Convert.ToDecimal(this.gridEX1.GetValue("SalePrice").ToString().Replace('/', '.'));
                        decimal discountPercent = Convert.ToDecimal(percentDiscount.ToString().Replace('/', '.'));
                        // For example, a sale price of 120 at 5 percent gives 120 - 6 = 114.
                        decimal afterDiscountSalePrice = salePrice - (salePrice * discountPercent) / 100M;
                        this.gridEX1.SetValue("AfterDiscountSalePrice", this.m_CommonDA.FixedMyNumber(afterDiscountSalePrice.ToString()));
                    }
                    this.gridEX1.SetValue("Model", Convert.ToString(myINDS.Tables["Product"].Rows[i]["Model"]));
                    this.gridEX1.SetValue("PluNo", Convert.ToInt32(myINDS.Tables["Product"].Rows[i]["PluNo"]));
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
            // With zero rows there is no row to select, and with one row the cursor is already on
            // row 0.
            if (myINDS.Tables["Product"].Rows.Count > 1)
            {
                this.gridEX1.Row = 0;
            }
            this.label_Wait.Visible = false;
            this.label_Wait.Update();
            myINDS = null;
        }

        /// <summary>
        /// Opens the search dialog modally, then returns focus to the grid so the chosen row shows
        /// as the current cell.
        /// </summary>
        private void SearchInList_Click(object sender, EventArgs e)
        {
            SearchInProductListiEditForm form = new SearchInProductListiEditForm();
            form.ShowDialog();
            this.gridEX1.Select();
            // _LastIndex is a 1-based row position, and 0 means no row is to be selected. It is
            // converted to the 0-based grid row here.
            if (form._LastIndex > 0)
            {
                this.gridEX1.Row = form._LastIndex - 1;
                // The column cursor moves to the ProductName cell of the found row.
                this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["ProductName"].Column.Index;
            }
        }

        /// <summary>
        /// Saves the grid after a yes/no confirmation. Answering no keeps every edit in the grid.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا اصلاحات فوق ثبت گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                IList<ProductEditListiDATA> list = new List<ProductEditListiDATA>();
                // Rows are all read before any update is written, and rows whose ProductId is not
                // above 0 are skipped. Net price is not saved, only sale price and discount
                // percent.
                for (int i = 0; i < this.gridEX1.RowCount; i++)
                {
                    this.gridEX1.Row = i;
                    // Convert.ToInt32 turns a null cell into 0, so a row without a ProductId fails
                    // the test and is skipped.
                    if (Convert.ToInt32(this.gridEX1.GetValue("ProductId")) > 0)
                    {
                        ProductEditListiDATA item = new ProductEditListiDATA();
                        item.ProductId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
                        item.ProductCode = Convert.ToString(this.gridEX1.GetValue("ProductCode"));
                        item.ProductName = SafeFarsiStr(Convert.ToString(this.gridEX1.GetValue("ProductName")));
                        // If any conversion here throws, the exception leaves the method before
                        // the update loop, so no product is written for that save.
                        item.PurchasePrice = Convert.ToDecimal(this.gridEX1.GetValue("PurchasePrice").ToString().Replace('/', '.'));
                        item.SalePrice = Convert.ToDecimal(this.gridEX1.GetValue("SalePrice").ToString().Replace('/', '.'));
                        item.PercentDiscount = Convert.ToDecimal(this.gridEX1.GetValue("PercentDiscount").ToString().Replace('/', '.'));
                        // PluNo is saved from the grid even when the Load handler hid its column.
                        item.PluNo = Convert.ToInt32(this.gridEX1.GetValue("PluNo"));
                        item.Model = SafeFarsiStr(Convert.ToString(this.gridEX1.GetValue("Model")));
                        list.Add(item);
                    }
                }
                for (int j = 0; j < list.Count; j++)
                {
                    // UpdateListi is called once for each collected row, in grid order.
                    this.m_ProductDA.UpdateListi(list[j]);
                }
                MessageBox.Show("عملیات انجام شد");
                // After saving, the grid is emptied, so the list must be reloaded before anything
                // else can be edited.
                int rowCount = this.gridEX1.RowCount;
                for (int k = 0; k < rowCount; k++)
                {
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        this.gridEX1.CurrentRow.Delete();
                    }
                }
            }
        }
    }
}
