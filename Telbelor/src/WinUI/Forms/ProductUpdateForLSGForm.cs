/*
 * Builds a per-user grid of products for the scales. It stores the ticked ones through
 * m_SADR_ItemDA. The constructor binds the product DTO list, sets headers and read-only columns,
 * and builds the right-click column menu from the rows m_SetupNetDA holds for
 * HomePage.CurrentUser_Data.UserId. Width, menu and close handlers write back to those same rows,
 * so each change is restored on the next open. The three radio buttons only rewrite the IsSelect
 * cells. The confirm button reads those cells, checks each ticked product against its stored
 * record, and only then converts and inserts or updates the scale items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;



namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lists products for loading into the scales, lets the user tick rows, and stores the ticked
    /// products as scale items keyed by PluNo. Column visibility and width and the window bounds
    /// are saved per user under keys that begin with "ProductUpdateForLSGForm".
    /// </summary>
    public class ProductUpdateForLSGForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// These data-access objects are all created in the constructor and kept for the life of
        /// the form; every handler below reuses them instead of creating its own.
        /// </summary>
        ProductDA m_ProductDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.MizanNetItemDA m_MizanNetItemDA;
        /// <summary>
        /// Held as a field, but each menu pass assigns a new item to it, so once the constructor
        /// ends it refers only to the last menu entry added.
        /// </summary>
        ToolStripMenuItem t1;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.SADR_ItemDA m_SADR_ItemDA;

        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, so Dispose releases the
        /// menu along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.RadioButton radioButton_ReverseSelect;
        private System.Windows.Forms.RadioButton radioButton_NoSelectAll;
        private System.Windows.Forms.RadioButton radioButton_SelectAll;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Set hidden in InitializeComponent, and no code in this form reads its state.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_SendKey;
        /// <summary>
        /// Read only in uiButton1_Click, at the moment each price is converted, so ticking it
        /// affects only the next confirm.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_SendPriceByTooman;

        public ProductUpdateForLSGForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MizanNetItemDA = new Telbelor.DA.MizanNetItemDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_SADR_ItemDA = new Telbelor.DA.SADR_ItemDA();
            // The list is bound directly, so the grid generates one column per public DTO
            // property, and the name lookups below depend on those property names.
            IList<ProductForLSGDTO> ProductForLSGDTOList = m_ProductDA.FindProductForLSGDTO("");
            this.dataGridView1.DataSource = ProductForLSGDTOList;

            #region نمایش نام فیلد به فارسی در قسمت سرتیتر ستون جدول مورد نظر 
            // Looking up a column by a name the DTO lacks returns no column, so renaming a DTO
            // property makes these assignments fail while the form is being built.
            this.dataGridView1.Columns["AnbarId"].Visible = false;
            // ProductId stays in the grid even though hidden, because the confirm button reads
            // each row's ProductId cell to reload the product.
            this.dataGridView1.Columns["ProductId"].Visible = false;
            this.dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            this.dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            this.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            this.dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            this.dataGridView1.Columns["BarcodeForScale"].HeaderText = "بارکد کالا";
            this.dataGridView1.Columns["ProductType"].HeaderText = "نوع كالا";
            this.dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            this.dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";
            this.dataGridView1.Columns["PluNo"].HeaderText = "شماره حافظه";
            this.dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب"; 
            #endregion

            #region تنظیم شود خواندنی
            // Every column except the last becomes read-only. The IsSelect ticks can only be
            // edited while IsSelect is the last column the DTO produces.
            for (int i = 0; i < (this.dataGridView1.ColumnCount - 1); i++)
            {
                // Read-only stops typing in the displayed fields, so the only user edit that
                // reaches the bound rows is the tick box.
                this.dataGridView1.Columns[i].ReadOnly = true;
            } 
            #endregion

            // Only Count and each row's Name, HasShow and ColWidth are used; an empty result is
            // treated as a first open for this user.
            IList<ListColumnDTO> tmpList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm");
            // With no saved rows for this user, default settings are written: visible with width
            // 100 for each listed column.
            if (tmpList.Count == 0)
            {
                // Menu entries start at index 2, so the first two columns get no entry and can
                // never be shown from the menu.
                for (int i = 2; i < this.dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = this.dataGridView1.Columns[i].HeaderText;
                    t1.Name = this.dataGridView1.Columns[i].Name;

                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        this.dataGridView1.Columns[t1.Name].Visible = true;
                    }

                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName"
                        || t1.Name == "ProductCode" || t1.Name == "BarcodeForScale" || t1.Name == "ProductType"
                        || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "PluNo"
                       )
                    {
                        t1.Checked = true;
                        // The key is the form name plus the column name, for example
                        // ProductUpdateForLSGFormPluNo, the same key the menu and width handlers
                        // write.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm" + t1.Name, true);
                        // Width 100 is only stored here; the column keeps its current width in
                        // this session and gets 100 when the saved branch reads it on the next
                        // open.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 2; i < this.dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = this.dataGridView1.Columns[i].HeaderText;
                    t1.Name = this.dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    // Hiding first means a column with no saved row stays hidden and its entry
                    // stays unticked; only a matching saved row can show it.
                    this.dataGridView1.Columns[t1.Name].Visible = false;

                    for (int j = 0; j < tmpList.Count; j++)
                    {
                        // Saved keys are the form name followed by the column name, the same keys
                        // written at every save.
                        if ("ProductUpdateForLSGForm" + t1.Name == tmpList[j].Name)
                        {
                            t1.Checked = tmpList[j].HasShow;
                            this.dataGridView1.Columns[t1.Name].Visible = tmpList[j].HasShow;
                            // Setting Width raises ColumnWidthChanged, which stores the same value
                            // again under the same key.
                            this.dataGridView1.Columns[t1.Name].Width = tmpList[j].ColWidth;
                            break;
                        }
                    }

                    // This runs after the saved settings are applied, so ProductName and IsSelect
                    // are always shown and can't be unticked, whatever was stored.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        this.dataGridView1.Columns[t1.Name].Visible = true;
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }

            // Attaching the menu to the grid makes a right-click anywhere in it open the column
            // list.
            this.dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This goes by column position, not name, so reordering the DTO properties changes
            // which column gets formatted. Any failure, such as a null value, is swallowed and the
            // raw value is shown.
            if (e.ColumnIndex == 9)
            {
                try
                {
                    // Only the shown text changes; the bound DTO value is untouched, so the
                    // confirm button never sees the formatted text.
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The key is built from the column's Name, so hidden AnbarId and ProductId get rows too if
        /// their widths ever change.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change is saved at once. Widths set from saved settings in the
            // constructor also raise this event and write the same value back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Visibility is flipped from the column's own current state, not read from the item's
        /// Checked. The tick and the column stay in step only because the constructor set both from
        /// the same saved value.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                #region ProductUpdateForLSGForm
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
                case "PluNo":
                    dataGridView1.Columns["PluNo"].Visible = !dataGridView1.Columns["PluNo"].Visible;
                    break;
                case "IsSelect":
                    dataGridView1.Columns["IsSelect"].Visible = !dataGridView1.Columns["IsSelect"].Visible;
                    break;
                #endregion
            }

            // The new visibility and current width are saved right after the toggle, so the choice
            // survives the next open.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            // The width is saved alongside, so a column shown again keeps the width it had when
            // hidden.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row-header text colour and is disposed after each row is painted;
            // e.RowIndex + 1 makes the first row show 1.
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // 60 matches RowHeadersWidth, so the row number is drawn within the last 60 pixels
                // of the grid's width.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being cleared and the one being set; this
            // guard lets only the newly chosen option act.
            if (radioButton_SelectAll.Checked)
            {
                // The ticks are written into the IsSelect cells themselves, which uiButton1_Click
                // reads back. Picking this option again while it is already chosen raises nothing,
                // so ticks cleared by hand afterwards come back only after another option is
                // picked first.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                }
            }
        }

        private void radioButton_ReverseSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing this option while it is already chosen raises no event. To invert again,
            // another option must be chosen first. An empty cell converts to false and becomes
            // true.
            if (radioButton_ReverseSelect.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // With ticks on rows 1 and 3 of four, the result is ticks on rows 2 and 4.
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                }
            }
        }

        private void radioButton_NoSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // This option is checked in InitializeComponent before the grid is bound, so that
            // first call loops over no rows.
            if (radioButton_NoSelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // All rows are cleared, including any ticked by hand since the last option was
                    // chosen.
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
                }
            }
        }

        /// <summary>
        /// All checks run before anything is stored. The first ticked product that fails a check
        /// shows its message and returns, so none of the ticked products are stored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Set on the first ticked product that passes all four checks; since any failure
            // returns, it ends true exactly when at least one row was ticked.
            bool productAdded = false;
            // Stays true only when no row is ticked; it and productAdded are never both true.
            bool noneSelected = true; //برای حالتی که هیچ سطری انتخاب نشده  

            // Collects the validated products in grid order; nothing is stored until the loop
            // below finishes with no failure.
            IList<ProductData> DataTemp = new List<ProductData>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // An empty tick cell converts to false, so rows never ticked are skipped.
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    noneSelected = false; 

                    // This is why ProductId is kept as a hidden column rather than removed.
                    int ProductId = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                    // The product is reloaded from storage, so the checks and the stored item use
                    // saved values, not the text shown in the grid.
                    ProductData product = m_ProductDA.GetById(ProductId);

                    // The checks run in a fixed order: the code must be present, the product must
                    // be a scale product, the code must be five characters long, PluNo must be
                    // above zero, and the code must parse as a number. Only the first failing
                    // check is reported.
                    if (product.ProductCode != "")
                    {
                        if (product.Tarazoee == true)
                        {
                            // For example "1234" or "123456" fails here, while "01234" passes on
                            // to the next checks.
                            if (product.ProductCode.Length == 5)
                            {
                                // A PluNo of zero or below is refused, because PluNo is the key
                                // the stored scale items are matched on.
                                if (product.PluNo > 0)
                                {
                                    try
                                    {
                                        #region تعیین اینکه کد کالا فقط عدد باشد 
                                        // Only whether the parse throws matters; k is not used.
                                        // Int32 parsing accepts surrounding spaces and a leading
                                        // sign, so a five-character code such as "-1234" also
                                        // passes.
                                        int k = Convert.ToInt32(product.ProductCode); 
                                        #endregion

                                        DataTemp.Add(product);
                                        // Products added to DataTemp before a later failure are
                                        // dropped with it when the method returns.
                                        productAdded = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        // The exception text is shown together with the product
                                        // name, so the user can tell which ticked row stopped the
                                        // run.
                                        MessageBox.Show(ex.Message + " \n \nنام کالا = " + product.ProductName + "\n" + "توجه نمایید که کد کالا فقط باید عدد باشد" + "\n " + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                        return;
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره PLU مشخص نشده است" + "\n" + "نام کالا = " + product.ProductName + "\n " + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" + "\n" + "نام کالا = " + product.ProductName + "\n " + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است" + "\n" + "نام کالا = " + product.ProductName + "\n " + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است" + "\n" + "نام کالا = " + product.ProductName + "\n " + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // Any failing row has already returned, so reaching here with productAdded set means every
            // ticked row passed.
            if (productAdded)
            {
                // This message is shown before the storing loop below runs.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد" + "\n\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // Both settings are read once per click and reused for every product in the loop.
                string VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
                string FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
                // Empty settings get the defaults 99 and 98, which are also saved so later runs
                // read stored values.
                if (VaznFlagCode == "")
                {
                    VaznFlagCode = "99";
                    // Writing the default back means an empty setting is filled only once; later
                    // clicks read "99" from storage.
                    m_SoftwareSettingDA.UpdateString("VaznFlagCode", VaznFlagCode);
                }

                if (FewFlagCode == "")
                {
                    FewFlagCode = "98";
                    m_SoftwareSettingDA.UpdateString("FewFlagCode", FewFlagCode);
                }

                for (int i = 0; i < DataTemp.Count; i++)
                {
                    ProductData product = DataTemp[i];
                    // A new item is built for each product, and only the fields assigned below are
                    // set from it.
                    SADR_ItemDATA iSADR_ItemDATA = new SADR_ItemDATA();
                    iSADR_ItemDATA.PluNo = product.PluNo;

                    // WeightUnit 0 maps to PluUnit 1, BarFormat 1 and VaznFlagCode. Any other
                    // value maps to PluUnit 2, BarFormat 2 and FewFlagCode.
                    if (product.WeightUnit == 0) //واحد شمارشی
                    {
                        iSADR_ItemDATA.PluUnit = 1;
                        iSADR_ItemDATA.BarFormat = 1;
                        // For example, with the defaults a product whose WeightUnit is 0 gets
                        // BarFlags 99 and one with WeightUnit 1 gets 98.
                        iSADR_ItemDATA.BarFlags = Convert.ToInt32(VaznFlagCode);
                    }
                    else
                    {
                        iSADR_ItemDATA.PluUnit = 2;
                        iSADR_ItemDATA.BarFormat = 2;
                        iSADR_ItemDATA.BarFlags = Convert.ToInt32(FewFlagCode);
                    }

                    // The tomans option divides the sale price by ten, e.g. 125000 becomes 12500.
                    // A price that isn't a multiple of ten isn't carried exactly.
                    iSADR_ItemDATA.UnitPrice = Convert.ToInt32(product.SalePrice);
                    if (checkBox_SendPriceByTooman.Checked == true)
                        iSADR_ItemDATA.UnitPrice = Convert.ToInt32(product.SalePrice / 10);

                    // ItemCode is the same five-digit code checked above, so every stored item
                    // carries a numeric code.
                    iSADR_ItemDATA.ItemCode = product.ProductCode;
                    iSADR_ItemDATA.IndexBarcode = product.BarcodeForScale;
                    iSADR_ItemDATA.PluName = product.ProductName;

                    // Stored items are matched by PluNo alone, so a product with the same PluNo
                    // overwrites the earlier item, including one stored earlier in this same loop.
                    SADR_ItemDATA temp = m_SADR_ItemDA.GetByPluNo(iSADR_ItemDATA.PluNo);
                    // A null result means no item is stored under this PluNo yet, so the new item
                    // is inserted; otherwise it is replaced.
                    if (temp == null)
                    {
                        m_SADR_ItemDA.Insert(iSADR_ItemDATA);
                    }
                    else
                    {
                        m_SADR_ItemDA.Update(iSADR_ItemDATA);
                    }
                }

                // The form closes only after every validated product has been stored.
                this.Close();
            }

            // Because productAdded and this flag are never both true, at most one of the two
            // closing paths runs.
            if (noneSelected)
            {
                // Answering No leaves the form open with its grid unchanged, so the user can tick
                // rows and confirm again.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است" + "\n\n" + "آیا می خواهید خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }


        }

        private void ProductUpdateForLSGForm_Load(object sender, EventArgs e)
        {
            // The inherited tool strip is hidden and the form shrinks by its height so no empty
            // band is left. Saved bounds applied below replace this height.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;

            // These four keys are the ones ProductUpdateForLSGForm_FormClosed writes, so each open
            // restores the bounds from the last close.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormWidth");
            // A zero or negative stored height or width leaves the designer size and position in
            // place.
            if (height > 0 && width > 0)
            {
                // Left and Top are applied only together with a valid size; on a first open, when
                // nothing is stored, the designer placement stays.
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }

            // ApplyStyle copies only the colours set here onto the existing alternating style, so
            // its other properties stay as they were.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.LightSteelBlue;
            style.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(style);

        }

        /// <summary>
        /// Position and size are saved on every close, however the form was closed.
        /// </summary>
        private void ProductUpdateForLSGForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When the form closes maximized or minimized, RestoreBounds gives its normal-size
            // rectangle, so the next open restores that size and not the full screen. Window state
            // itself isn't saved.
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForLSGFormWidth", bounds.Width);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the data-access fields are left to the
            // base class and garbage collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and option controls inside the inherited group boxes and wires every
        /// handler in this form. uiButton2 is the CancelButton and carries DialogResult.Cancel, so
        /// pressing Escape clicks it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.radioButton_ReverseSelect = new System.Windows.Forms.RadioButton();
            this.radioButton_NoSelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SelectAll = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.checkBox_SendKey = new System.Windows.Forms.CheckBox();
            this.checkBox_SendPriceByTooman = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(748, 430);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_SendPriceByTooman);
            this.uiGroupBox2.Controls.Add(this.checkBox_SendKey);
            this.uiGroupBox2.Controls.Add(this.radioButton_ReverseSelect);
            this.uiGroupBox2.Controls.Add(this.radioButton_NoSelectAll);
            this.uiGroupBox2.Controls.Add(this.radioButton_SelectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 489);
            this.uiGroupBox2.Size = new System.Drawing.Size(748, 99);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_NoSelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_ReverseSelect, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendKey, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendPriceByTooman, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(149, 26);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(7, 25);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // radioButton_ReverseSelect
            // 
            this.radioButton_ReverseSelect.AutoSize = true;
            this.radioButton_ReverseSelect.Location = new System.Drawing.Point(308, 64);
            this.radioButton_ReverseSelect.Name = "radioButton_ReverseSelect";
            this.radioButton_ReverseSelect.Size = new System.Drawing.Size(105, 22);
            this.radioButton_ReverseSelect.TabIndex = 11;
            this.radioButton_ReverseSelect.Text = "انتخاب معکوس";
            this.radioButton_ReverseSelect.UseCompatibleTextRendering = true;
            this.radioButton_ReverseSelect.UseVisualStyleBackColor = true;
            this.radioButton_ReverseSelect.CheckedChanged += new System.EventHandler(this.radioButton_ReverseSelect_CheckedChanged);
            // 
            // radioButton_NoSelectAll
            // 
            this.radioButton_NoSelectAll.AutoSize = true;
            this.radioButton_NoSelectAll.Checked = true;
            this.radioButton_NoSelectAll.Location = new System.Drawing.Point(299, 39);
            this.radioButton_NoSelectAll.Name = "radioButton_NoSelectAll";
            this.radioButton_NoSelectAll.Size = new System.Drawing.Size(115, 22);
            this.radioButton_NoSelectAll.TabIndex = 10;
            this.radioButton_NoSelectAll.TabStop = true;
            this.radioButton_NoSelectAll.Text = "عدم انتخاب همه";
            this.radioButton_NoSelectAll.UseCompatibleTextRendering = true;
            this.radioButton_NoSelectAll.UseVisualStyleBackColor = true;
            this.radioButton_NoSelectAll.CheckedChanged += new System.EventHandler(this.radioButton_NoSelectAll_CheckedChanged);
            // 
            // radioButton_SelectAll
            // 
            this.radioButton_SelectAll.AutoSize = true;
            this.radioButton_SelectAll.Location = new System.Drawing.Point(326, 17);
            this.radioButton_SelectAll.Name = "radioButton_SelectAll";
            this.radioButton_SelectAll.Size = new System.Drawing.Size(87, 22);
            this.radioButton_SelectAll.TabIndex = 9;
            this.radioButton_SelectAll.Text = "انتخاب همه";
            this.radioButton_SelectAll.UseCompatibleTextRendering = true;
            this.radioButton_SelectAll.UseVisualStyleBackColor = true;
            this.radioButton_SelectAll.CheckedChanged += new System.EventHandler(this.radioButton_SelectAll_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 40;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(742, 425);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // checkBox_SendKey
            // 
            this.checkBox_SendKey.AutoSize = true;
            this.checkBox_SendKey.Location = new System.Drawing.Point(529, 25);
            this.checkBox_SendKey.Name = "checkBox_SendKey";
            this.checkBox_SendKey.Size = new System.Drawing.Size(196, 22);
            this.checkBox_SendKey.TabIndex = 12;
            this.checkBox_SendKey.Text = "کلیدهای حافظه نیز ارسال گردد";
            this.checkBox_SendKey.UseCompatibleTextRendering = true;
            this.checkBox_SendKey.UseVisualStyleBackColor = true;
            this.checkBox_SendKey.Visible = false;
            // 
            // checkBox_SendPriceByTooman
            // 
            this.checkBox_SendPriceByTooman.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SendPriceByTooman.AutoSize = true;
            this.checkBox_SendPriceByTooman.Location = new System.Drawing.Point(444, 53);
            this.checkBox_SendPriceByTooman.Name = "checkBox_SendPriceByTooman";
            this.checkBox_SendPriceByTooman.Size = new System.Drawing.Size(281, 20);
            this.checkBox_SendPriceByTooman.TabIndex = 14;
            this.checkBox_SendPriceByTooman.Text = "قیمتها بر اساس واحد تومان به ترازو ارسال گردد";
            this.checkBox_SendPriceByTooman.UseVisualStyleBackColor = true;
            // 
            // ProductUpdateForLSGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(748, 588);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ProductUpdateForLSGForm";
            this.Text = "اصلاح کالاها در ترازوهای توزین صدر";
            this.Load += new System.EventHandler(this.ProductUpdateForLSGForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductUpdateForLSGForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
