/*
 * Lets the user tick products in a grid and writes each ticked product into a scale-item table
 * through m_DibalScaleItemesDA, inserting a new entry or updating the one that already has the
 * same numeric code. The constructor binds the product list, labels the columns and builds a
 * header context menu from per-user column settings read through m_SetupNetDA. The menu clicks,
 * column width changes and form closing write those settings back, and Load reads the saved window
 * bounds. The three radio buttons set, clear or invert every IsSelect cell, and the confirm button
 * then checks each ticked product's code before building its scale item. A separate button deletes
 * stored scale items whose code no longer leads to a product in the id list from m_ProductDA.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductUpdateForDibalForm : BaseForm1
    {
        /// <summary>
        /// The data-access objects are created once in the constructor and shared by every handler,
        /// so the handlers assume construction has already run.
        /// </summary>
        ProductDA m_ProductDA;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        DibalScaleItemesDA m_DibalScaleItemesDA;

        /// <summary>
        /// Builds the grid in a fixed order: bind the data, rename the headers, lock the cells,
        /// then build one menu item per column from the saved settings. The header renames must
        /// come before the menu loops, because each menu item copies its column's HeaderText.
        /// </summary>
        public ProductUpdateForDibalForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_DibalScaleItemesDA = new DibalScaleItemesDA();


            // Binding the list creates one column per public property of ProductForDibalDTO, so
            // the column names used below must match those property names.
            IList<ProductForDibalDTO> li = m_ProductDA.FindProductForDibalDTO("");
            dataGridView1.DataSource = li;

            // The two id columns are hidden but stay bound, because uiButton1_Click reads
            // ProductId from each row.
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
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";

            // The bound stops one short of ColumnCount, so every column except the last becomes
            // read-only and only the last one stays editable.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            // Reads this user's saved rows for this form; each row's Name is the form name
            // followed by a column name, and the row carries HasShow and ColWidth.
            IList<ListColumnDTO> liSetupNet = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm");
            // No saved rows means a first run, so default ticks are shown and saved instead of
            // read.
            if (liSetupNet.Count == 0) //غيرفعال بودن کنترل مشخصات گريشت
            {
                //نمایش منوی ساخته شده و تیک خورده ابتدایی در هد ردیف در لیست ها
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    // Starts at index 2, so the first two bound columns get no menu item. The
                    // shared t1 field holds only the item being built in the current pass.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // ProductName and IsSelect are locked on: a disabled item cannot be clicked,
                    // so the user can never hide these two columns.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }

                    // For each listed column the defaults are also saved, as shown with a width of
                    // 100, so that on the next run the else branch below finds them.
                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "BarcodeForScale" || t1.Name == "ProductType" || t1.Name == "ProductName" || t1.Name == "SalePrice")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else //فعال بودن کنترل مشخصات گريشت
            {
                //نمایش منوی ساخته شده و تیک خورده در هد ردیف در لیست ها
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    // Builds the same set of menu items as the first-run branch, but takes each
                    // item's tick, visibility and width from the saved rows.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // A column starts hidden and unticked, so a column with no matching saved row
                    // stays hidden.
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // Linear search for the saved row whose name is the form name plus this
                    // column's name; the first match wins and the loop stops.
                    for (int j = 0; j < liSetupNet.Count; j++)
                    {
                        if ("ProductUpdateForDibalForm" + t1.Name == liSetupNet[j].Name)
                        {
                            t1.Checked = liSetupNet[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = liSetupNet[j].HasShow;
                            // Setting Width here also raises ColumnWidthChanged, which writes the
                            // same width straight back to the settings.
                            dataGridView1.Columns[t1.Name].Width = liSetupNet[j].ColWidth;
                            break;
                        }
                    }

                    // This runs after the saved values are applied, so it overrides any saved
                    // HasShow of false for these two columns.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            // Attaches the menu only once it is filled, so right-clicking the grid shows one
            // checkable item per column from index 2 onward.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

        }
        /// <summary>
        /// Set only inside the constructor loops; it points at the last menu item added.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Restores the window placement saved by ProductUpdateForDibalForm_FormClosed and sets the
        /// alternating row colour.
        /// </summary>
        private void ProductUpdateForDibalForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited toolStrip1 and shrinks the form by its height, so the freed
            // strip does not leave an empty band.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormTop");
            int _height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormWidth");
            // Position is applied only when both saved size values are positive; a missing or zero
            // height or width keeps the designer size, and then the saved left and top are ignored
            // as well.
            if (_height > 0 && _Width > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _height;
                this.Width = _Width;
            }

            // ApplyStyle copies only the colours that were set here into the grid's
            // alternating-row style.
            DataGridViewCellStyle dataGridViewCellAlterStyle = new DataGridViewCellStyle();
            dataGridViewCellAlterStyle.BackColor = Color.LightSteelBlue;
            dataGridViewCellAlterStyle.ForeColor = Color.Black;
            dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellAlterStyle);
        }

        /// <summary>
        /// Reformats the display text of one fixed column through m_CommonDA.FixedMyNumber, without
        /// changing the bound value.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column is picked by position (index 9), not by name, so a change in the DTO's
            // property order moves the formatting to a different column.
            if (e.ColumnIndex == 9)
            {
                try
                {
                    // A null cell value makes ToString throw, and the empty catch then leaves the
                    // cell with its raw value.
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception) { }
            }

        }

        /// <summary>
        /// Saves the window's left, top, height and width under this user's settings keys, which
        /// ProductUpdateForDibalForm_Load reads back.
        /// </summary>
        private void ProductUpdateForDibalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When the form is maximised or minimised, RestoreBounds gives the normal-state
            // rectangle, so the next opening is not sized to the whole screen.
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalFormWidth", bounds.Width);
        }
        /// <summary>
        /// Saves a column's new width whenever it changes, under the same form-plus-column key that
        /// the constructor's second branch matches on.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// CheckOnClick already flips the item's tick; this handler flips the matching column's
        /// visibility and then saves the new state.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item Name equals the column Name, as set in the constructor; a name with no case
            // here changes nothing but is still saved below.
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView1.Columns["ProductMainGroupName"].Visible = !dataGridView1.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView1.Columns["ProductSubGroupName"].Visible = !dataGridView1.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView1.Columns["ProductCode"].Visible = !dataGridView1.Columns["ProductCode"].Visible;
                    break;
                case "BarcodeForScale":
                    dataGridView1.Columns["BarcodeForScale"].Visible = !dataGridView1.Columns["BarcodeForScale"].Visible;
                    break;
                case "ProductType":
                    dataGridView1.Columns["ProductType"].Visible = !dataGridView1.Columns["ProductType"].Visible;
                    break;
                case "ProductName":
                    dataGridView1.Columns["ProductName"].Visible = !dataGridView1.Columns["ProductName"].Visible;
                    break;
                case "SalePrice":
                    dataGridView1.Columns["SalePrice"].Visible = !dataGridView1.Columns["SalePrice"].Visible;
                    break;
                case "IsSelect":
                    dataGridView1.Columns["IsSelect"].Visible = !dataGridView1.Columns["IsSelect"].Visible;
                    break;
            }

            // Saves visibility and width together, so the saved row stays complete even if the
            // width was never changed.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForDibalForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Draws a 1-based row number over each row after it is painted; for example, row index 0
        /// shows "1".
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The x position is the grid width minus 60, which places the number in the
                // 60-pixel row-header strip set in the designer at the right edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// CheckedChanged fires both on the button being checked and on the one being unchecked;
        /// the Checked guard makes only the newly checked button act.
        /// </summary>
        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks every row. Picking the same button again raises no event, so rows untouched by
            // hand stay as they are until another option is chosen.
            if (radioButton_SelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                }
            }
        }

        /// <summary>
        /// Inverts each row's tick. Because an already checked radio button raises no event,
        /// inverting a second time needs another option to be picked first, and that option
        /// overwrites all rows.
        /// </summary>
        private void radioButton_ReverseSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ReverseSelect.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Convert.ToBoolean of a null cell value gives false, so an empty cell becomes
                    // true.
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                }
            }
        }

        /// <summary>
        /// Clears every row's tick; this button starts checked in the designer, so it acts only
        /// after another option has been picked.
        /// </summary>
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

        /// <summary>
        /// Walks every ticked row and turns its product into a scale item through a chain of
        /// checks; each failing product shows its own message and the loop goes on with the next
        /// row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)//دکمه تایید
        {
            // hasSend records that at least one item was written. noSelect stays true until any row is
            // found ticked.
            bool hasSend = false;
            bool noSelect = true;

            // The product is re-read by ProductId from the data layer rather than taken from the
            // grid, so the checks see stored values, not the displayed ones.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    noSelect = false;

                    int ProductId = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                    ProductData p = m_ProductDA.GetById(ProductId);
                    // Check order: non-empty code, then the Tarazoee flag, then exactly five
                    // characters, then numeric, then not 1 or 2. Each failure shows its own
                    // message.
                    if (p.ProductCode != "")
                    {
                        if (p.Tarazoee)
                        {
                            if (p.ProductCode.Length == 5)
                            {
                                int b = 0;
                                try
                                {
                                    // The five-character code becomes the numeric item code, so
                                    // "00123" gives 123; letters make Convert.ToInt32 throw, and
                                    // the catch below reports it with the product name.
                                    b = Convert.ToInt32(p.ProductCode);
                                    // Codes 1 and 2 are rejected; button_RefreshOnLineSales_Click
                                    // skips the same two codes when deleting.
                                    if (b == 1 || b == 2)
                                    {
                                        MessageBox.Show("کدهای 1 و 2 برای ترازو رزرو شده می باشد ");
                                    }
                                    else
                                    {
                                        // Looks up by the numeric code: null leads to a new item
                                        // and Insert, otherwise the found item is overwritten and
                                        // sent to Update. Both branches fill the same fields the
                                        // same way.
                                        DibalScaleItemsDATA existItem = m_DibalScaleItemesDA.GetByCode(b);
                                        if (existItem == null)
                                        {
                                            DibalScaleItemsDATA S = new DibalScaleItemsDATA();


                                            // Name1 keeps at most 50 characters of the trimmed
                                            // name; a 60-character name keeps its first 50.
                                            if (p.ProductName.Trim().Length > 50)
                                            { S.Name1 = p.ProductName.Trim().Substring(0, 50); }
                                            else
                                            { S.Name1 = p.ProductName.Trim(); }

                                            S.Name2 = "";
                                            // An empty barcode and "0" both store as "0".
                                            if (p.BarcodeForScale == "" || p.BarcodeForScale == "0")
                                            { S.Barcode = "0"; }
                                            else
                                            { S.Barcode = p.BarcodeForScale; }
                                            S.IranCode = "0";

                                            // WeightUnit 1 maps Type, ItemCode and Sect to 2; 0
                                            // and any other value map them to 1.
                                            switch (p.WeightUnit)
                                            {
                                                case 0:
                                                    S.Type = 1;
                                                    S.ItemCode = 1;
                                                    S.Sect = 1;

                                                    // When checkBox_SendToD900 is ticked, Sect takes the
                                                    // product's SectionOfDibal instead of the value
                                                    // chosen by the unit.
                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        S.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                                case 1:
                                                    S.Type = 2;
                                                    S.ItemCode = 2;
                                                    S.Sect = 2;

                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        S.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                                default:
                                                    S.Type = 1;
                                                    S.ItemCode = 1;
                                                    S.Sect = 1;

                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        S.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                            }
                                            // With checkBox_SendPriceByTooman ticked the price is
                                            // divided by 10 before storing, so a SalePrice of
                                            // 125000 is stored as 12500.
                                            if (!checkBox_SendPriceByTooman.Checked)
                                            {
                                                S.Price = Convert.ToInt32(p.SalePrice);
                                            }
                                            else
                                            {
                                                S.Price = Convert.ToInt32(p.SalePrice / 10);
                                            }
                                            S.AlterPrice = 1;
                                            S.Code = b;

                                            // Any exception from Insert or Update also lands in
                                            // the catch below, which shows the numeric-code hint
                                            // even though the code parsed.
                                            m_DibalScaleItemesDA.Insert(S);
                                            hasSend = true;
                                        }
                                        else
                                        {
                                            // Same field mapping as the insert branch, applied to
                                            // the existing item so the stored row takes the
                                            // product's current values.
                                            if (p.ProductName.Trim().Length > 50)
                                            { existItem.Name1 = p.ProductName.Trim().Substring(0, 50); }
                                            else
                                            { existItem.Name1 = p.ProductName.Trim(); }

                                            existItem.Name2 = "";
                                            if (p.BarcodeForScale == "" || p.BarcodeForScale == "0")
                                            { existItem.Barcode = "0"; }
                                            else
                                            { existItem.Barcode = p.BarcodeForScale; }
                                            existItem.IranCode = "0";

                                            switch (p.WeightUnit)
                                            {
                                                case 0:
                                                    existItem.Type = 1;
                                                    existItem.ItemCode = 1;
                                                    existItem.Sect = 1;

                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        existItem.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                                case 1:
                                                    existItem.Type = 2;
                                                    existItem.ItemCode = 2;
                                                    existItem.Sect = 2;

                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        existItem.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                                default:
                                                    existItem.Type = 1;
                                                    existItem.ItemCode = 1;
                                                    existItem.Sect = 1;

                                                    if (checkBox_SendToD900.Checked)
                                                    {
                                                        existItem.Sect = p.SectionOfDibal;
                                                    }

                                                    break;
                                            }
                                            if (!checkBox_SendPriceByTooman.Checked)
                                            {
                                                existItem.Price = Convert.ToInt32(p.SalePrice);
                                            }
                                            else
                                            {
                                                existItem.Price = Convert.ToInt32(p.SalePrice / 10);
                                            }
                                            existItem.AlterPrice = 1;
                                            existItem.Code = b;

                                            m_DibalScaleItemesDA.Update(existItem);
                                            hasSend = true;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Reports the exception text plus the product name, then the
                                    // loop continues with the next row.
                                    MessageBox.Show(ex.Message + " \n \nنام کالا = " + p.ProductName + "\nتوجه نمایید که کد کالا فقط باید عدد باشد\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                }
                            }
                            else
                            {
                                // Reached for codes shorter or longer than five characters, so
                                // "123" is rejected here rather than padded.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد\nنام کالا = " + p.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // Reached when the product's Tarazoee flag is false.
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است\nنام کالا = " + p.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است\nنام کالا = " + p.ProductName + "\n لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Closes only when at least one item was written; if every ticked row failed, the form
            // stays open so the products can be corrected.
            if (hasSend)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد\n\nجهت اعمال تغییرات در ترازوی دیبال ، توسط نرم افزار OnlineSales به قسمت اطلاعات کالاها بروید \nو روی ترازوهای تعریف شده کلیلک راست کرده و گزینه ارسال کالا را بزنید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                Close();
            }

            // Asks before closing only when nothing was ticked; choosing No leaves the form open.
            if (noSelect)
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است\n\nآیا می خواهید خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Close();
                }

        }

        /// <summary>
        /// Deletes stored scale items whose code no longer matches a product, or whose product's id
        /// is missing from the id list returned by m_ProductDA. Nothing is reported to the user
        /// when it ends.
        /// </summary>
        private void button_RefreshOnLineSales_Click(object sender, EventArgs e)
        {
            // The first list holds product ids and the second holds numeric item codes from the
            // scale-item store; the loop below walks the second list.
            IList<int> liOnLineSales = m_ProductDA.FindAllProductIdForSyncDibalOrDigi("");
            IList<int> liWelvevik = m_DibalScaleItemesDA.FindAllProductCodeInOnLineSales("");

            for (int i = 0; i < liWelvevik.Count; i++)
            {
                int ProductCode = liWelvevik[i];
                // Codes 1 and 2 are never deleted, matching the codes uiButton1_Click refuses to
                // write.
                if (ProductCode != 1 && ProductCode != 2)
                {
                    string _ProductCode = Convert.ToString(ProductCode);
                    // Left-pads the numeric code back to the five-character form that
                    // uiButton1_Click required, so 42 becomes "00042"; codes of five or more
                    // digits pass unchanged.
                    switch (_ProductCode.Length)
                    {
                        case 1: _ProductCode = "0000" + _ProductCode; break;
                        case 2: _ProductCode = "000" + _ProductCode; break;
                        case 3: _ProductCode = "00" + _ProductCode; break;
                        case 4: _ProductCode = "0" + _ProductCode; break;
                    }
                    ProductData p = m_ProductDA.GetByCode(_ProductCode);
                    if (p != null)
                    {
                        bool found = false;
                        // Linear search of the id list for each code, so the work grows with the
                        // product of the two list sizes.
                        for (int j = 0; j < liOnLineSales.Count; j++)
                        {
                            if (p.ProductId == liOnLineSales[j])
                            {
                                found = true;
                                break;
                            }
                        }
                        // The product exists but its id is not in the list, so its scale item is
                        // removed.
                        if (!found)
                        {
                            m_DibalScaleItemesDA.Delete(ProductCode);
                        }
                    }
                    else
                    {
                        // No product has this padded code any more, so the stored item is removed
                        // as well.
                        m_DibalScaleItemesDA.Delete(ProductCode);
                    }
                }
            }
        }

    }
}
