/*
 * Lets the user tick products in a grid and either push them into scale item records or export
 * them to a text file. The constructor fixes the mode from its flag, binds the product list and
 * builds a context menu of column toggles from per-user settings. Those settings are read and
 * written through m_SetupNetDA by the load, close, width-change and menu handlers, under keys that
 * start with "ProductUpdateForDijiForm". The radio buttons set or flip the IsSelect cell of every
 * row. On confirm, uiButton1_Click checks each ticked product and then either inserts or updates a
 * MizanNetItemDATA record followed by InsertToMizanNetCommand, or writes comma-separated lines to
 * a file in the startup folder.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductUpdateForDijiForm : BaseForm1
    {

 

        /// <summary>
        /// Data-access objects created once in the constructor and shared by all handlers.
        /// m_SetupNetDA holds per-user layout settings and m_MizanNetItemDA holds the scale item
        /// records.
        /// </summary>
        ProductDA m_ProductDA;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        MizanNetItemDA m_MizanNetItemDA;

        /// <summary>
        /// Holds the current menu item while the constructor's loops build contextMenuStrip1. Each
        /// iteration assigns a new instance, so after construction it refers only to the last item
        /// added.
        /// </summary>
        ToolStripMenuItem t1 = null;
        /// <summary>
        /// Set once from the constructor argument. True sends uiButton1_Click down the file-export
        /// branch and false down the database branch; it also decides whether the file-name
        /// controls are shown.
        /// </summary>
        bool _IsCSVFile = false;

        /// <summary>
        /// The grid, its bindings and the column menu are all set up here, before Load runs, so the
        /// user's saved column layout is in place when the form first shows.
        /// </summary>
        public ProductUpdateForDijiForm(bool IsCSVFile)
        {
            
            // Must run first so that every control referenced below already exists.
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_MizanNetItemDA = new MizanNetItemDA();


            _IsCSVFile = IsCSVFile;
            // The header-row, file-name and extension controls are used only by the export branch,
            // so they are hidden in database mode.
            checkBox_ShowTitleInCSVFile.Visible = _IsCSVFile;
            label_CSVFilePath.Visible = _IsCSVFile;
            textBox_CSVFilePath.Visible = _IsCSVFile;
            comboBox_FileType.Visible = _IsCSVFile;
            
            if (_IsCSVFile)
            {
                // Index 0 is ".txt" in the designer's item list and the name defaults to "1", so
                // an untouched export writes 1.txt in the startup folder.
                comboBox_FileType.SelectedIndex = 0;
                textBox_CSVFilePath.Text = "1";
            }


            IList<ProductForDijiDTO> OurData2 = m_ProductDA.FindProductForDijiDTO("");
            // The grid is bound straight to the DTO list, so column names are the DTO property
            // names. Every Columns["..."] lookup in this class depends on those names matching.
            dataGridView1.DataSource = OurData2;
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["BarcodeForScale"].HeaderText = "بارکد کالا";
            dataGridView1.Columns["ProductType"].HeaderText = "نوع كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";
            dataGridView1.Columns["PluNo"].HeaderText = "شماره حافظه";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            // The loop stops before the final column, so every column except the last is read-only
            // and only the last one can be edited by the user.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
                dataGridView1.Columns[i].ReadOnly = true;


            // These are this user's saved column entries for the form. An empty list means nothing
            // has been stored yet, and the first branch below writes defaults.
            IList<ListColumnDTO> List = m_SetupNetDA.FindDTO(
                HomePage.CurrentUser_Data.UserId, "ProductUpdateForDijiForm");
            if (List.Count == 0)
            {
                // Starting at index 2 gives columns 0 and 1 no menu item, so they cannot be
                // toggled from the menu.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // ProductName and IsSelect are forced visible and their items are disabled, so
                    // the user cannot hide these columns.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    // For the listed columns the item is checked, and visible=true with width 100
                    // is saved under the prefix plus the column name. Any other column gets an
                    // unchecked item and its visibility is left as it is.
                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "BarcodeForScale" || t1.Name == "ProductType" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "PluNo")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId
                            , "ProductUpdateForDijiForm" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                         , "ProductUpdateForDijiForm" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Each item starts unchecked with its column hidden. A matching saved entry then
                // supplies the check state, visibility and width; a column with no saved entry
                // stays hidden.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    for (int ClmNo = 0; ClmNo < List.Count; ClmNo++)
                    {
                        // Saved names carry the form-name prefix. For example, column "SalePrice"
                        // matches the entry named "ProductUpdateForDijiFormSalePrice", and break
                        // stops at the first match.
                        if ("ProductUpdateForDijiForm" + t1.Name == List[ClmNo].Name)
                        {
                            t1.Checked = List[ClmNo].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = List[ClmNo].HasShow;
                            dataGridView1.Columns[t1.Name].Width = List[ClmNo].ColWidth;
                            break;
                        }
                    }
                    // Applied after the saved values, so a stored hidden state cannot hide
                    // ProductName or IsSelect.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid now shows the column toggles built above.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }
            



        private void ProductUpdateForDijiForm_Load(object sender, EventArgs e)
        {
            // toolStrip1 comes from BaseForm1. It is hidden here and the form is shortened by its
            // height.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            // These four values are the keys written by ProductUpdateForDijiForm_FormClosed.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId
                 , "ProductUpdateForDijiFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormWidth");
            // Saved bounds are applied only when both the saved Height and Width are positive.
            // Otherwise the designer size and default position are kept, including Left and Top.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left; this.Top = Top;
                this.Height = Height; this.Width = Width;
            }

            DataGridViewCellStyle ss = new DataGridViewCellStyle();
            ss.BackColor = Color.LightSteelBlue;
            ss.ForeColor = Color.Black;
            // ApplyStyle merges only the colours set on ss into the alternating-row style.
            dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(ss);
            
           

        }

        private void dataGridView1_CellFormatting(object sender
            , DataGridViewCellFormattingEventArgs e)
        {
            // Only the column at index 9 is passed through FixedMyNumber. The index is positional,
            // so a change in DTO property order changes which column this reaches. Any exception,
            // such as ToString on a null cell value, leaves the cell value as it was.
            if (e.ColumnIndex == 9)
                try
                {
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception) { }
        }

        private void ProductUpdateForDijiForm_FormClosed(object sender
            , FormClosedEventArgs e)
        {
            // When the window is maximised or minimised, RestoreBounds gives the normal-state
            // rectangle, so the next Load restores the normal size and position.
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiFormWidth", bounds.Width);
        }

        private void dataGridView1_ColumnWidthChanged(object sender
            , DataGridViewColumnEventArgs e)
        {
            // Widths are saved under the same prefix-plus-name key that the constructor reads back
            // as ColWidth. Assigning saved widths in the constructor also raises this event, which
            // writes the same value back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiForm" + e.Column.Name
                , dataGridView1.Columns[e.Column.Name].Width);
        }

        private void contextMenuStrip1_ItemClicked(object sender
            , ToolStripItemClickedEventArgs e)
        {
            // CheckOnClick has already flipped the item's check mark, so each case flips the
            // matching column's Visible to keep the two in step.
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView1.Columns["AnbarName"].Visible =
                        !dataGridView1.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView1.Columns["ProductMainGroupName"].Visible =
                        !dataGridView1.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView1.Columns["ProductSubGroupName"].Visible =
                        !dataGridView1.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView1.Columns["ProductCode"].Visible =
                        !dataGridView1.Columns["ProductCode"].Visible;
                    break;
                case "BarcodeForScale":
                    dataGridView1.Columns["BarcodeForScale"].Visible =
                        !dataGridView1.Columns["BarcodeForScale"].Visible;
                    break;
                case "ProductType":
                    dataGridView1.Columns["ProductType"].Visible =
                        !dataGridView1.Columns["ProductType"].Visible;
                    break;
                case "ProductName":
                    dataGridView1.Columns["ProductName"].Visible =
                        !dataGridView1.Columns["ProductName"].Visible;
                    break;
                case "SalePrice":
                    dataGridView1.Columns["SalePrice"].Visible =
                        !dataGridView1.Columns["SalePrice"].Visible;
                    break;
                case "PluNo":
                    dataGridView1.Columns["PluNo"].Visible =
                        !dataGridView1.Columns["PluNo"].Visible;
                    break;
                case "IsSelect":
                    dataGridView1.Columns["IsSelect"].Visible =
                        !dataGridView1.Columns["IsSelect"].Visible;
                    break;
            }
            // After the toggle, both visibility and width are written, so the saved entry holds
            // the pair the constructor reads back.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiForm" + e.ClickedItem.Name
                , dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ProductUpdateForDijiForm" + e.ClickedItem.Name
                , dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        private void dataGridView1_RowPostPaint(object sender
            , DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row-header text colour and is disposed after each row is painted.
            using (SolidBrush ss =
              new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number 60 pixels left of the grid's right edge, which
                // matches RowHeadersWidth 60. For example, at the designer width of 782 with row
                // bounds starting at 0, x is 722.
                e.Graphics.DrawString((e.RowIndex + 1).ToString()
                    , dataGridView1.DefaultCellStyle.Font, ss
                    , e.RowBounds.Location.X + (dataGridView1.Width - 60)
                    , e.RowBounds.Location.Y);
            }
        }

        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button being cleared and on the one being set. The
            // Checked test lets only the newly chosen option act.
            if (radioButton_SelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                }
            }
        }

        private void radioButton_ReverseSelect_CheckedChanged(object sender
            , EventArgs e)
        {
            // Flips every row's IsSelect. Convert.ToBoolean returns false for a null cell, so an
            // empty cell becomes true. Choosing this option again while it is already chosen
            // raises no event, so a second inversion needs another option picked first, and that
            // resets all rows.
            if (radioButton_ReverseSelect.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value
                        = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                }
            }
        }

        private void radioButton_NoSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NoSelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        // Database branch. Each ticked product becomes an insert or an update of a scale item; if
        // any succeeds, InsertToMizanNetCommand is called once.
        if (!_IsCSVFile)
        {
            // ss becomes true after any successful insert or update. IsSelect stays true only
            // while no row is ticked. If rows are ticked but all fail, both end false and the form
            // stays open after the per-product messages.
            bool ss = false, IsSelect = true;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    IsSelect = false;
                    int ProductId
                        = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                    // All values come from the stored product fetched by id, not from the grid
                    // cells; only IsSelect and ProductId are read from the grid.
                    ProductData ss1 = m_ProductDA.GetById(ProductId);

                    // Checks run in order: a non-empty code, Tarazoee set, then exactly five
                    // characters. Each failure shows its own message and the loop moves to the
                    // next row.
                    if (ss1.ProductCode != "")
                    {
                        if (ss1.Tarazoee)
                        {
                            if (ss1.ProductCode.Length == 5)
                            {
                                try
                                {
                                    // f is not used afterwards; the conversion acts as a numeric
                                    // check. A code such as "12a45" throws, lands in the catch
                                    // below and skips this product.
                                    Int32 f = Convert.ToInt32(ss1.ProductCode);
                                   
                                    Telbelor.Model.Data.MizanNetItemDATA MizanNetItemDATA
                                    = m_MizanNetItemDA.GetByCode("0", ss1.PluNo);
                                    if (MizanNetItemDATA == null)
                                    {
                                        MizanNetItemDATA
                                            = new Telbelor.Model.Data.MizanNetItemDATA();

                                        MizanNetItemDATA.ItemClassCode = "0";
                                        MizanNetItemDATA.PluNo = ss1.PluNo;
                                        MizanNetItemDATA.CommodityName = ss1.ProductName.Trim();
                                        // UPrice is the sale price. With
                                        // checkBox_SendPriceByTooman ticked it is divided by 10
                                        // first, so 125000 becomes 12500.
                                        MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice);
                                        if (checkBox_SendPriceByTooman.Checked)
                                            MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice / 10);



                                        // With no scale barcode ("" or "0"), BarFormat 5 is used
                                        // and the product code becomes the item code. WeightUnit 1
                                        // gives flags 98; 0 or any other value gives unit 0 and
                                        // flags 99.
                                        if (ss1.BarcodeForScale == "" || ss1.BarcodeForScale == 
                                            "0")
                                        {
                                            switch (ss1.WeightUnit)
                                            {
                                                case 0:
                                                    MizanNetItemDATA.WeightUnit = 0;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 99;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                                case 1:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 98;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                                default:
                                                    MizanNetItemDATA.WeightUnit = 0;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 99;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                     
                                            // With a scale barcode, its first two characters
                                            // become BarFlags and the next ten become BarItemCode,
                                            // so "210001234567" gives flags 21 and code
                                            // "0001234567". The unit is 1 in both cases. A barcode
                                            // shorter than 12 characters, or one whose first two
                                            // characters are not digits, throws and is reported by
                                            // the catch below.
                                            switch (ss1.WeightUnit)
                                            {
                                                case 1:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 8;
                                                    MizanNetItemDATA.BarFlags = Convert.ToInt32(ss1.BarcodeForScale.
                                                             Substring(0, 2));
                                                    MizanNetItemDATA.BarItemCode = ss1.BarcodeForScale.Substring(2, 10);
                                                    break;
                                                default:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 8;
                                                    MizanNetItemDATA.BarFlags = Convert.ToInt32(ss1.BarcodeForScale.Substring(0, 2));
                                                    MizanNetItemDATA.BarItemCode = ss1.BarcodeForScale.Substring(2, 10);
                                                    break;

                                            }
                                        }
                                        


                                        m_MizanNetItemDA.Insert(MizanNetItemDATA);
                                        ss = true;
                                    }
                                    else
                                    {
                                        // Uses the same field mapping as the insert path, applied
                                        // to the record that was found, and then saved with
                                        // Update.
                                        MizanNetItemDATA.ItemClassCode = "0";
                                        MizanNetItemDATA.PluNo = ss1.PluNo;
                                        MizanNetItemDATA.CommodityName = ss1.ProductName.Trim();
                                        MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice);
                                        if (checkBox_SendPriceByTooman.Checked)
                                            MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice / 10);



                                        if (ss1.BarcodeForScale == "" || ss1.BarcodeForScale ==
                                            "0")
                                        {
                                            switch (ss1.WeightUnit)
                                            {
                                                case 0:
                                                    MizanNetItemDATA.WeightUnit = 0;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 99;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                                case 1:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 98;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                                default:
                                                    MizanNetItemDATA.WeightUnit = 0;
                                                    MizanNetItemDATA.BarFormat = 5;
                                                    MizanNetItemDATA.BarFlags = 99;
                                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (ss1.WeightUnit)
                                            {
                                                case 1:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 8;
                                                    MizanNetItemDATA.BarFlags = Convert.ToInt32(ss1.BarcodeForScale.
                                                             Substring(0, 2));
                                                    MizanNetItemDATA.BarItemCode = ss1.BarcodeForScale.Substring(2, 10);
                                                    break;
                                                default:
                                                    MizanNetItemDATA.WeightUnit = 1;
                                                    MizanNetItemDATA.BarFormat = 8;
                                                    MizanNetItemDATA.BarFlags = Convert.ToInt32(ss1.BarcodeForScale.Substring(0, 2));
                                                    MizanNetItemDATA.BarItemCode = ss1.BarcodeForScale.Substring(2, 10);
                                                    break;

                                            }
                                        }
                                        m_MizanNetItemDA.Update(MizanNetItemDATA);
                                        ss = true;
                                    }
                                }
                                catch (Exception exp)
                                {
                                    // Catches the conversion and substring failures from above.
                                    // The product is skipped and the loop continues with the next
                                    // row.
                                    MessageBox.Show(exp.Message + " \n \nنام کالا = " + ss1.ProductName + "\nتوجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                }
                            }
                            else
                            {

                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" +
                                        "\n" + "نام کالا = " + ss1.ProductName +"\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        
                            }
                        }
                        else
                        {
                            
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است" +
                                    "\n" + "نام کالا = " + ss1.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    
                        }
                    }
                    else
                    {
                        
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است" +
                            "\n" + "نام کالا = " + ss1.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            
                    }
                }
            }
            // Runs once after the loop, only when at least one product was written, and then
            // closes the form. IsSelect is false whenever ss is true, so the no-selection prompt
            // below is not reached after this.
            if (ss)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" +
                            "\n" + "\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               
                m_MizanNetItemDA.InsertToMizanNetCommand();
                this.Close();
            }
            // Reached only when nothing was ticked. Choosing No returns and leaves the form open.
            if (IsSelect)
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است" + "\n"  +"\nآیا می خواهید خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    this.Close();
                else
                    return;
            }

        }
        else
        {
            #region  ارسال اطلاعات به صورت فایل /////////////
            // File branch. Valid products are collected in memory and written to a file, with no
            // insert or update through m_MizanNetItemDA.
            bool IsSelect = true;
            IList<Telbelor.Model.Data.MizanNetItemDATA> ItemList = new List<Telbelor.Model.Data.MizanNetItemDATA>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    IsSelect = false;
                    int ProductId
                        = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                    ProductData ss1 = m_ProductDA.GetById(ProductId);

                    if (ss1.ProductCode != "")
                    {
                        if (ss1.Tarazoee)
                        {
                            if (ss1.ProductCode.Length == 5)
                            {
                                try
                                {
                                    Int32 f = Convert.ToInt32(ss1.ProductCode);

                                   
                                    // A new record holding only code, PluNo, name, price and unit.
                                    // The checks above match the database branch, but the barcode
                                    // fields are not used here.
                                    Telbelor.Model.Data.MizanNetItemDATA MizanNetItemDATA = new
                                           Telbelor.Model.Data.MizanNetItemDATA();
                                    MizanNetItemDATA.BarItemCode = ss1.ProductCode;
                                    MizanNetItemDATA.PluNo = ss1.PluNo;
                                    MizanNetItemDATA.CommodityName = ss1.ProductName.Trim();
                                    MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice);
                                    if (checkBox_SendPriceByTooman.Checked)
                                        MizanNetItemDATA.UPrice = Convert.ToInt32(ss1.SalePrice / 10);




                                    // Unit 1 stays 1; 0 and any other value map to 0.
                                    switch (ss1.WeightUnit)
                                    {
                                        case 0:
                                            MizanNetItemDATA.WeightUnit = 0;
                                            break;
                                        case 1:
                                            MizanNetItemDATA.WeightUnit = 1;
                                            break;
                                        default:
                                            MizanNetItemDATA.WeightUnit = 0;
                                            break;
                                    }



                                    ItemList.Add(MizanNetItemDATA);


                                }
                                catch (Exception exp)
                                {
                                    MessageBox.Show(exp.Message + " \n \nنام کالا = " + ss1.ProductName + "\nتوجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                }
                            }
                            else
                            {

                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" +
                                    "\n" + "نام کالا = " + ss1.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {

                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است" +
                                "\n" + "نام کالا = " + ss1.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                        }
                    }
                    else
                    {

                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است" +
                            "\n" + "نام کالا = " + ss1.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            if (IsSelect)
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است" + "\n" + "\nآیا می خواهید خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    this.Close();
                // Returns whether or not the user chooses to close.
                return;
            }


            // Reached when rows were ticked but every one failed the checks. The completion
            // message and InsertToMizanNetCommand run, and the form closes without writing a file.
            if (ItemList.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" +
                            "\n" + "\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                m_MizanNetItemDA.InsertToMizanNetCommand();
                this.Close();
                return;
            }


            var textFileName = ".txt";
            // Index 1 is ".csv" in the designer list; any other index keeps ".txt".
            if (comboBox_FileType.SelectedIndex == 1)
            {
                textFileName = ".csv";
            }

            // The name is checked only after the items are built, so per-product messages appear
            // before this one.
            if (textBox_CSVFilePath.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام فایل را وارد نمایید");
                return;
            }

            try
            {
                // The file goes in the application's startup folder. With append set to false, an
                // existing file of the same name is overwritten, and Encoding.UTF8 writes a
                // byte-order mark first.
                using (StreamWriter outputFile = new StreamWriter(Application.StartupPath
                    + @"\" + textBox_CSVFilePath.Text + textFileName, false, Encoding.UTF8))
                {
                    if (checkBox_ShowTitleInCSVFile.Checked)
                    {
                        string ss0 = "کد کالا";
                        string ss1 = "شماره حافظه";
                        string ss2 = "نام کالا";
                        string ss3 = "قیمت فروش";
                        string ss4 = "وزنی تعدای";
                        // The header labels are written in the order ss0, ss1, ss3, ss4, ss2, so
                        // the name label comes last, matching the field order of the data lines
                        // below.
                        string Line2 = string.Format("{0},{1},{2},{3},{4}"
                            , ss0, ss1, ss3, ss4, ss2);
                        outputFile.WriteLine(Line2);
                    }


                    
                    for (int i = 0; i < ItemList.Count; i++)
                    {
                        string ss1 = ItemList[i].BarItemCode;
                        string ss2 = ItemList[i].PluNo.ToString();
                        string ss3 = ItemList[i].CommodityName;
                        string ss4 = ItemList[i].UPrice.ToString();
                        string ss5 = ItemList[i].WeightUnit.ToString();



                        // Fields are code, PluNo, price, unit, name, for example
                        // "12345,7,12500,1," followed by the name. Fields are not quoted, so a
                        // comma inside a name adds a field to that line.
                        string Line = string.Format("{0},{1},{2},{3},{4}"
                            , ss1, ss2, ss4, ss5, ss3);

                        outputFile.WriteLine(Line);
                    }
                }

                // Shown only after the writer has been disposed and the file flushed. On an
                // exception, the exception's message is shown instead.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر نصب نرم افزار نیلوسا ایجاد شد", " ",
                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            // Closes the form on both success and failure.
            this.Close();

            #endregion

        }
        }


    }
}
