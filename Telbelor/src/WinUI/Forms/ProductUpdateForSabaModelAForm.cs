/*
 * Lists the products returned by the data layer in a grid, lets the user tick rows, and on confirm
 * turns each ticked weighed product into one comma-separated PLU line, then sends the whole list
 * through the native SendPLU call to each active scale. The constructor binds the grid, then
 * builds a column-toggle context menu from per-user settings stored under the form name plus the
 * column name. The width, menu and close handlers write those same keys back. Window bounds are
 * restored in Load and saved in FormClosed under four more keys. The radio buttons rewrite every
 * row's IsSelect cell. The send handler reads only that cell and the hidden ProductId, and reloads
 * each product before building its line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// This screen lists products, lets the user tick weighed items, and sends them to every active
    /// Saba scale. It also keeps each user's column and window settings.
    /// </summary>
    public class ProductUpdateForSabaModelAForm : BaseForm1
    {
        #region DllImports

        /// <summary>
        /// Binds DB3DownloadPLUSimple as ItemsSend. It returns nothing, so a caller gets no status
        /// code from it, unlike ItemsSend2 below.
        /// </summary>
        [DllImport("DB3API.dll", EntryPoint = "DB3DownloadPLUSimple", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern void ItemsSend
            (
            [MarshalAs(UnmanagedType.LPStr)] string p1,      //IP (xxx.xxx.xxx.xxx) ex."172.16.0.223"
            [MarshalAs(UnmanagedType.LPStr)] string p2       //Products list (kala1[,,...] or kala1[],kala2[]...,kalaN[] )
            );

        /// <summary>
        /// SendPLU returns a status that the send loop reads as 0 success, 1 bad list format, 2
        /// network problem, 3 send error. The list is marshalled as a wide string even though the
        /// attribute says Ansi. PLUCount must equal the number of lines in the list.
        /// </summary>
        [DllImport("DB3API.dll", EntryPoint = "SendPLU", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern int ItemsSend2
            (
            [MarshalAs(UnmanagedType.LPStr)] string Addr,      // IP (xxx.xxx.xxx.xxx) ex."172.16.0.223"
            [MarshalAs(UnmanagedType.LPWStr)] string PLUList,  //Products list, kala1[|]kala2[|]kalan[|]... ex. "4,Capsicum Green...,75021,200,,,,0,,0|5,Cheri - Black Tomatoes,54650,200,,,,0,,0|6,Okra Vegetable,51324,240,,,,0,,0"
            int PLUCount                                       //Count of PLUs
            );
        #endregion
        /// <summary>
        /// Product access: the constructor fills the grid with it, and the send handler reloads
        /// each ticked product through it by id.
        /// </summary>
        ProductDA m_ProductDA;
        /// <summary>
        /// Used only to format the display text of grid column 9.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store. Column entries use the form name plus the column name, and
        /// window bounds use the form name plus Left, Top, Height or Width.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reused as a loop temporary while the constructor builds the menu. Afterwards it still
        /// refers to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Supplies the list of scales, each with the IP and name that the send loop uses.
        /// </summary>
        SabaScaleDA m_SabaScaleDA;
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, so Dispose releases the
        /// menu through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioButton_ReverseSelect;
        private System.Windows.Forms.RadioButton radioButton_NoSelectAll;
        private System.Windows.Forms.RadioButton radioButton_SelectAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// When ticked, each sale price is divided by 10 before it is written into its PLU line.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_SendPriceByTooman;
        /// <summary>
        /// InitializeComponent must run first, because the grid, the menu and their event handlers
        /// only exist after it. Everything after it reads the database and may write settings.
        /// </summary>
        public ProductUpdateForSabaModelAForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SabaScaleDA = new SabaScaleDA();
            // Every column name used below must be a property of the returned DTO. A name lookup
            // that finds no column returns null, and the property access then throws.
            var data = m_ProductDA.FindProductForDibalDTO("");
            dataGridView1.DataSource = data;
            // The two id columns stay hidden. ProductId is still read by the send handler to
            // reload the product.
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
            // Every column except the last is read-only. IsSelect must stay the last column, or no
            // row can be ticked by hand.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
            {
                // Making the cells read-only only blocks typing. The radio-button handlers still
                // set IsSelect through code.
                dataGridView1.Columns[i].ReadOnly = true;
            }
            // Holds the saved column entries for this user. Its Count decides between the
            // first-run branch and the restore branch.
            var list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm");
            // With no saved settings, the listed columns are stored as shown with width 100. The
            // saved names are the form name plus the column name, which is how the branch below
            // matches them.
            if (list.Count == 0)
            {
                // The menu starts at index 2, so the first two columns must be the hidden id
                // columns.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The two columns the form depends on are shown and their menu items are
                    // locked, so they can never be hidden from the menu.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName"
                        || t1.Name == "ProductCode" || t1.Name == "BarcodeForScale" || t1.Name == "ProductType" || t1.Name == "ProductName" || t1.Name == "SalePrice")
                    {
                        t1.Checked = true;
                        // IsSelect is not in this list, so it gets no stored entry. On later opens
                        // it relies on the forced-visible rule in the restore branch.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm" + t1.Name, true);
                        // Only the stored width is set to 100. The grid columns keep their current
                        // widths on this first run.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm" + t1.Name, 100);
                    }
                    else
                        t1.Checked = false;
                    // Menu items follow the grid's column order, starting from the third column.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else//Data avalaible in Database
            {
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    // A column with no saved entry starts hidden.
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // This is a linear search over the saved entries, so their order does not
                    // matter. If a name appears twice, the first match wins because of the break.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if ("ProductUpdateForSabaModelAForm" + t1.Name == list[j].Name)
                        {
                            t1.Checked = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                            // ColumnWidthChanged is already wired here, so each restored width is
                            // written straight back to the store.
                            dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                            break;
                        }
                    }
                    // ProductName and IsSelect are always shown whatever was saved. Their menu
                    // items are disabled so they cannot be hidden.
                    if (t1.Name == "ProductName" || t1.Name == "IsSelect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // The menu opens on a right click anywhere in the grid.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Restores the window and styles the alternate rows. It runs after the constructor has
        /// already bound the data.
        /// </summary>
        private void ProductUpdateForSabaModelAForm_Load(object sender, EventArgs e)
        {
            // The base toolbar is hidden and its height removed first. A saved height then
            // replaces the result.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            // Each of the four values is fetched separately by name. Left and Top are used only
            // when the size test below passes.
            int tempLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormLeft");
            int tempTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormTop");
            int tempHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormHeight");
            int tempWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormWidth");
            // Saved bounds are applied only when both the height and the width are positive.
            // Otherwise the designer size is kept.
            if (tempHeight > 0 && tempWidth > 0)
            {
                this.Left = tempLeft;
                this.Top = tempTop;
                this.Height = tempHeight;
                this.Width = tempWidth;
            }


            // Every second row gets a light steel blue background with black text. The other rows
            // keep the default cell style set in InitializeComponent.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle);

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 9 is fixed, so reordering the bound properties changes which column gets this
            // formatting. A null value throws inside the try and is shown unformatted.
            if (e.ColumnIndex == 9) // column 9 
            {
                try
                {
                    // Only the displayed text changes. The bound value stays as it is, so the send
                    // handler, which rereads products from the database anyway, is unaffected.
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception) { }
            }

        }


        /// <summary>
        /// Saves the window position and size under the same four keys that Load reads.
        /// </summary>
        private void ProductUpdateForSabaModelAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If the window is maximized or minimized, RestoreBounds gives its normal size.
            // Without this, a maximized window would save the full-screen size.
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAFormWidth", bounds.Width);
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change is saved under the form name plus the column name, the same key
            // the constructor reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// CheckOnClick flips the menu tick, and this handler separately flips the column's
        /// visibility.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A column name with no case here leaves visibility unchanged, yet its current state
            // is still saved below. Each new bound column therefore needs its own case.
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    {
                        dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
                        break;
                    }
                case "ProductMainGroupName":
                    {
                        dataGridView1.Columns["ProductMainGroupName"].Visible = !dataGridView1.Columns["ProductMainGroupName"].Visible;
                        break;
                    }
                case "ProductSubGroupName":
                    {
                        dataGridView1.Columns["ProductSubGroupName"].Visible = !dataGridView1.Columns["ProductSubGroupName"].Visible;
                        break;
                    }
                case "ProductCode":
                    {
                        dataGridView1.Columns["ProductCode"].Visible = !dataGridView1.Columns["ProductCode"].Visible;
                        break;
                    }
                case "BarcodeForScale":
                    {
                        dataGridView1.Columns["BarcodeForScale"].Visible = !dataGridView1.Columns["BarcodeForScale"].Visible;
                        break;
                    }
                case "ProductType":
                    {
                        dataGridView1.Columns["ProductType"].Visible = !dataGridView1.Columns["ProductType"].Visible;
                        break;
                    }
                case "ProductName":
                    {
                        dataGridView1.Columns["ProductName"].Visible = !dataGridView1.Columns["ProductName"].Visible;
                        break;
                    }
                case "SalePrice":
                    {
                        dataGridView1.Columns["SalePrice"].Visible = !dataGridView1.Columns["SalePrice"].Visible;
                        break;
                    }
                case "IsSelect":
                    {
                        dataGridView1.Columns["IsSelect"].Visible = !dataGridView1.Columns["IsSelect"].Visible;
                        break;
                    }
            }
            // Visibility and width are saved together after each toggle. Disabled items never
            // raise this event.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductUpdateForSabaModelAForm" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Writes a 1-based row number into each row header. Row index 0 shows "1".
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // A new brush is created and disposed for each row painted.
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The row number is drawn 60 pixels from the grid's right edge, which matches the
                // 60-pixel row header width set in InitializeComponent.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font,
                    b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// AllowUserToAddRows is false, so RowCount has no placeholder row and every index is a
        /// real data row.
        /// </summary>
        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set. This
            // guard acts only on the one set.
            if (radioButton_SelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Writing through the cell updates the bound row, which is the only value the
                    // send handler reads for selection.
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                }
            }
        }

        private void radioButton_NoSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // This button starts Checked in InitializeComponent before its handler is attached, so
            // no clearing happens when the form is built.
            if (radioButton_NoSelectAll.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
                }
            }
        }

        private void radioButton_ReverseSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ReverseSelect.Checked)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // An empty cell converts to false, so it becomes ticked. Clicking this button
                    // again does nothing until another option has been picked.
                    dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                }
            }
        }

        /// <summary>
        /// Checks that a scale exists, builds one PLU list from the ticked rows with a dialog for
        /// each rejected row, sends the list to each active scale, and then decides whether to
        /// close.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Only scales flagged active are used. With none, the form closes before any row is
            // examined.
            var tempsaba = m_SabaScaleDA.FindDTO(" Where (IsActive=1) ");
            if (tempsaba.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ ترازوی صبا فعالی در سیستم تعریف نشده است\n از طریق منوی پرونده / ترازوی صبا ، اقدام به تعریف ترازوهای خود نمایید", " ", "تایید",
                    "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                this.Close();
                return;
            }
            // NoSelect records whether any row was ticked. k counts the accepted lines, and
            // pluList collects their text.
            bool NoSelect = true;
            int I, k = 0;
            string pluList = "";
            for (I = 0; I < dataGridView1.RowCount; I++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[I].Cells["IsSelect"].Value) == true)
                {
                    NoSelect = false;
                    int ProductId = Convert.ToInt32(dataGridView1.Rows[I].Cells["ProductId"].Value);
                    // Product fields come from the database, not from the grid cells, so hidden or
                    // formatted columns do not affect what is sent.
                    var temppd = m_ProductDA.GetById(ProductId);
                    if (temppd.ProductCode != "")
                    {
                        if (temppd.Tarazoee == true)
                        {
                            // The code must be exactly five characters and must parse as an Int32.
                            // A non-numeric code throws, and the catch below reports it and skips
                            // the row. "00001" has five characters but parses to 1, so the
                            // reserved-code check rejects it.
                            if (temppd.ProductCode.Length == 5)
                            {
                                int codekala = 0;
                                try
                                {
                                    codekala = Convert.ToInt32(temppd.ProductCode);
                                    if (codekala == 1 || codekala == 2)
                                    {
                                        MessageBox.Show("کدهای 1 و 2 برای ترازو رزرو شده می باشد ");
                                        // Continue moves to the next row without appending a line,
                                        // so k is not incremented for a reserved code.
                                        continue;
                                    }

                                    //کد کالا 
                                    string line = "";
                                    // Each product becomes one line of the form
                                    // PluNo,name,code,price,,,,unit,,discount. For example, PluNo
                                    // 4, name Okra, code 51324 and price 24000 give
                                    // "4,Okra,51324,24000,,,,0,,0".
                                    line = Convert.ToString(temppd.PluNo) + ",";
                                    string tempst = temppd.ProductName.Trim();
                                    // The trimmed name is capped at 128 characters.
                                    if (temppd.ProductName.Trim().Length > 128)
                                    {
                                        tempst = temppd.ProductName.Trim().Substring(0, 128);
                                    }
                                    // Arabic yeh (U+064A) becomes Farsi yeh (U+06CC) and Arabic
                                    // kaf (U+0643) becomes keheh (U+06A9). The swap is one
                                    // character for one, so the 128-character cap still holds.
                                    tempst = this.SafeFarsiStr2(tempst);
                                    // The comma is the field separator, so each comma in the name
                                    // becomes a space. For example, "Okra, fresh" becomes "Okra
                                    // fresh".
                                    tempst = tempst.Replace(',', ' ');
                                    line = line + tempst + ",";
                                    // The original five-character text is sent, not codekala. A
                                    // code of "01234" is therefore sent as "01234", not as 1234.
                                    line = line + temppd.ProductCode + ",";
                                    //قیمت کالا 

                                    if (!this.checkBox_SendPriceByTooman.Checked)
                                        line = line + Convert.ToString(temppd.SalePrice) + ",,,,";
                                    else
                                        line = line + Convert.ToString((temppd.SalePrice) / 10) + ",,,,";

                                    // واحد قیمت  0= ریال     1= تومان         
                                    switch (temppd.WeightUnit)
                                    {
                                        case 0:
                                            {
                                                line = line + "0,,";
                                                break;
                                            }
                                        case 1:
                                            {
                                                line = line + "1,,";
                                                break;
                                            }
                                        // Any WeightUnit other than 0 or 1 is sent as 0.
                                        default:
                                            {
                                                line = line + "0,,";
                                                break;
                                            }
                                    }
                                    // تخفیف روی قیمت کالاها درصد 
                                    line = line + "0";
                                    // Each line, including the last, ends with CRLF. Two accepted
                                    // products give two CRLF-terminated lines and k equal to 2.
                                    pluList = pluList + line + "\r\n";
                                    // k counts only lines actually added to pluList and is sent as the
                                    // PLU count. Any new skip path must leave both untouched.
                                    k++;
                                }
                                catch (Exception ex)
                                {
                                    // This catch covers everything inside the try, not just the
                                    // parse. Any failure while building the line skips the row
                                    // without changing pluList or k.
                                    MessageBox.Show(ex.Message + " \n " + "\n" + "نام کالا = " + temppd.ProductName + "\n" + "توجه نمایید که کد کالا فقط باید عدد باشد" + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید");
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد ارقام کد کالا برای ترازو 5 رقم باید باشد" + "\n" + "نام کالا = " + temppd.ProductName + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید",
                    "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین کالا بصورت ترازویی تعریف نشده است" + "\n" + "نام کالا = " + temppd.ProductName + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید",
                "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای کالای مورد نظر ،هیچ کدی وارد نشده است" + "\n" + "نام کالا = " + temppd.ProductName + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید",
                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (k > 0)
            {
                try
                {
                    // The message boxes are modal, so the user must dismiss each scale's result
                    // before the next scale is tried.
                    for (I = 0; I < tempsaba.Count; I++)
                    {
                        // The same list goes to every active scale in turn. A status outside 0 to
                        // 3 shows no message.
                        int onlinestate = ItemsSend2(tempsaba[I].SabaScaleIp, pluList, k);
                        switch (onlinestate)
                        {
                            case 0:
                                {
                                    MessageBox.Show("عملیات ارسال با موفقیت انجام شد" + "\nScaleIp=" + tempsaba[I].SabaScaleIp + "\nScaleName=" + tempsaba[I].SabaScaleName);
                                    break;
                                }
                            case 1:
                                {
                                    MessageBox.Show("فرمت لیست کالاها درست نیست" + "\nScaleIp=" + tempsaba[I].SabaScaleIp + "\nScaleName=" + tempsaba[I].SabaScaleName); break;
                                }
                            case 2:
                                {
                                    MessageBox.Show("ارتباط شبکه مشکل دارد" + "\nScaleIp=" + tempsaba[I].SabaScaleIp + "\nScaleName=" + tempsaba[I].SabaScaleName); break;
                                }
                            case 3:
                                {
                                    MessageBox.Show("در ارسال کالا به ترازو خطا پیش آمده است" + "\nScaleIp=" + tempsaba[I].SabaScaleIp + "\nScaleName=" + tempsaba[I].SabaScaleName); break;
                                }
                        }
                    }
                    // The form closes after every scale has been tried, whatever each one
                    // returned. An exception, such as the native library failing to load, stops
                    // the loop and leaves the form open.
                    this.Close();
                }
                catch (Exception ex)
                {
                    // The exception text is shown, and the form stays open so the user can try
                    // again.
                    MessageBox.Show(ex.Message, "saba");
                }
            }
            // NoSelect is false as soon as any row is ticked. If rows are ticked but all are
            // rejected, k stays 0 and neither branch closes the form.
            if (NoSelect == true)
            {
                // This prompt appears only when no row was ticked. Answering No leaves the form
                // open.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است" + "\n\n" + "آیا می خواهید خارج شوید ؟", " ", "بله", "خیر",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    this.Close();
            }
        }
        /// <summary>
        /// Used on the product name before the commas are replaced. A null input throws because
        /// Replace is called on it.
        /// </summary>
        private string SafeFarsiStr2(string input)
        {
            return input.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }

        /// <summary>
        /// Disposing components also disposes contextMenuStrip1, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid in the inherited top group box and the selection controls in the
        /// inherited bottom group box, and attaches every handler this form uses. The grid's
        /// 60-pixel row header matches the offset used in RowPostPaint. Because CancelButton is
        /// uiButton2, pressing Esc closes the form without sending anything.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.radioButton_ReverseSelect = new System.Windows.Forms.RadioButton();
            this.radioButton_NoSelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SelectAll = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.uiGroupBox1.Size = new System.Drawing.Size(740, 324);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_SendPriceByTooman);
            this.uiGroupBox2.Controls.Add(this.radioButton_ReverseSelect);
            this.uiGroupBox2.Controls.Add(this.radioButton_NoSelectAll);
            this.uiGroupBox2.Controls.Add(this.radioButton_SelectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 383);
            this.uiGroupBox2.Size = new System.Drawing.Size(740, 95);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_NoSelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_ReverseSelect, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendPriceByTooman, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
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
            this.dataGridView1.Size = new System.Drawing.Size(734, 319);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // radioButton_ReverseSelect
            // 
            this.radioButton_ReverseSelect.AutoSize = true;
            this.radioButton_ReverseSelect.Location = new System.Drawing.Point(329, 61);
            this.radioButton_ReverseSelect.Name = "radioButton_ReverseSelect";
            this.radioButton_ReverseSelect.Size = new System.Drawing.Size(105, 22);
            this.radioButton_ReverseSelect.TabIndex = 8;
            this.radioButton_ReverseSelect.Text = "انتخاب معکوس";
            this.radioButton_ReverseSelect.UseCompatibleTextRendering = true;
            this.radioButton_ReverseSelect.UseVisualStyleBackColor = true;
            this.radioButton_ReverseSelect.CheckedChanged += new System.EventHandler(this.radioButton_ReverseSelect_CheckedChanged);
            // 
            // radioButton_NoSelectAll
            // 
            this.radioButton_NoSelectAll.AutoSize = true;
            this.radioButton_NoSelectAll.Checked = true;
            this.radioButton_NoSelectAll.Location = new System.Drawing.Point(320, 36);
            this.radioButton_NoSelectAll.Name = "radioButton_NoSelectAll";
            this.radioButton_NoSelectAll.Size = new System.Drawing.Size(115, 22);
            this.radioButton_NoSelectAll.TabIndex = 7;
            this.radioButton_NoSelectAll.TabStop = true;
            this.radioButton_NoSelectAll.Text = "عدم انتخاب همه";
            this.radioButton_NoSelectAll.UseCompatibleTextRendering = true;
            this.radioButton_NoSelectAll.UseVisualStyleBackColor = true;
            this.radioButton_NoSelectAll.CheckedChanged += new System.EventHandler(this.radioButton_NoSelectAll_CheckedChanged);
            // 
            // radioButton_SelectAll
            // 
            this.radioButton_SelectAll.AutoSize = true;
            this.radioButton_SelectAll.Location = new System.Drawing.Point(347, 14);
            this.radioButton_SelectAll.Name = "radioButton_SelectAll";
            this.radioButton_SelectAll.Size = new System.Drawing.Size(87, 22);
            this.radioButton_SelectAll.TabIndex = 6;
            this.radioButton_SelectAll.Text = "انتخاب همه";
            this.radioButton_SelectAll.UseCompatibleTextRendering = true;
            this.radioButton_SelectAll.UseVisualStyleBackColor = true;
            this.radioButton_SelectAll.CheckedChanged += new System.EventHandler(this.radioButton_SelectAll_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // checkBox_SendPriceByTooman
            // 
            this.checkBox_SendPriceByTooman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendPriceByTooman.AutoSize = true;
            this.checkBox_SendPriceByTooman.Location = new System.Drawing.Point(447, 36);
            this.checkBox_SendPriceByTooman.Name = "checkBox_SendPriceByTooman";
            this.checkBox_SendPriceByTooman.Size = new System.Drawing.Size(281, 20);
            this.checkBox_SendPriceByTooman.TabIndex = 9;
            this.checkBox_SendPriceByTooman.Text = "قیمتها بر اساس واحد تومان به ترازو ارسال گردد";
            this.checkBox_SendPriceByTooman.UseVisualStyleBackColor = true;
            // 
            // ProductUpdateForSabaModelAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(740, 478);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ProductUpdateForSabaModelAForm";
            this.Text = "اصلاح کالاها در ترازوی صبا مدل A";
            this.Load += new System.EventHandler(this.ProductUpdateForSabaModelAForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductUpdateForSabaModelAForm_FormClosed);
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
