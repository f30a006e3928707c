/*
 * Shows all sell types in a grid where the user can add, rename and delete them through
 * SellTypeForm dialogs and SellTypeDA, or pick one; uiButton1 copies the chosen row into
 * SellType_Data for the caller. The constructors bind the grid, and Load creates the per-user
 * settings store, then restores the saved window bounds and column width from it. Column resizes
 * and form close write those values back to that store. Names are checked for duplicates before
 * insert or update. Deletion is refused for id 1 and for sell types still referenced by customers
 * or products.
 */
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SellTypeList :Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Receives the id and name of the current grid row when uiButton1 is clicked, so the code
        /// that opened this list can read the chosen sell type.
        /// </summary>
        public Telbelor.Model.Data.SellTypeDATA SellType_Data;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SellTypeDA m_SellTypeDA;
        /// <summary>
        /// Per-user settings store, keyed by user id and a setting name; it is created in Load and
        /// used by the column-width and close handlers to save layout.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Left at its default false in this class, so a double-click picks the row through
        /// uiButton1 rather than opening the editor.
        /// </summary>
        bool DoubleClickIsForEdit ;
        /// <summary>
        /// Grid column that the type-ahead search and the arrow-key moves work on; both
        /// constructors set it to SellTypeName.
        /// </summary>
        string ColumnSearch;
        /// <summary>
        /// Set to 1 only by the int constructor; the New handler branches on it.
        /// </summary>
        private int p1;

        /// <summary>
        /// Binds the grid to every sell type (empty filter) and hides the id column. The pick
        /// button is enabled only when rows exist, and AcceptButton lets Enter press it.
        /// </summary>
        public SellTypeList()
        {
            InitializeComponent();
            this.Text = "قيمتهاي فروش";
            SellType_Data = new SellTypeDATA();
            m_SellTypeDA = new SellTypeDA();
            dataGridView1.DataSource = m_SellTypeDA.FindDTO("");
            dataGridView1.Columns["SellTypeId"].Visible = false;
            dataGridView1.Columns["SellTypeName"].HeaderText = "نام فروش";

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            this.AcceptButton = uiButton1;
            ColumnSearch = "SellTypeName";
        }
       
        /// <summary>
        /// Does the same setup as the default constructor; the argument p is not read, and the only
        /// difference is that p1 becomes 1.
        /// </summary>
        public SellTypeList(int p)
        {
            InitializeComponent();
            p1 = 1;
            this.Text = "قيمتهاي فروش";
            SellType_Data = new SellTypeDATA();
            m_SellTypeDA = new SellTypeDA();
            dataGridView1.DataSource = m_SellTypeDA.FindDTO("");
            dataGridView1.Columns["SellTypeId"].Visible = false;
            dataGridView1.Columns["SellTypeName"].HeaderText = "نام فروش";

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            this.AcceptButton = uiButton1;
            ColumnSearch = "SellTypeName";
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Hides the second grid, the print and other toolbar items, and the search-type panel,
        /// then focuses the search box so typing starts searching at once.
        /// </summary>
        private void SellTypeList_Load(object sender, System.EventArgs e)
        {
            dataGridView2.Visible = false;

            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();

            tabControl1.TabPages[0].Text = "نامگذاري قيمتهاي فروش";
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نام فروش";


            textBox_StartWith.Select();

            splitContainer1.Panel1Collapsed = true;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
           
            // The saved bounds are applied only when both the stored height and width are
            // positive; otherwise the designer size and position remain.
            int Fleft = 0;
            int Ftop = 0;
            int Fheight = 0;
            int Fwidth = 0;
            Fleft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SellTypeListFormLeft");
            Ftop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SellTypeListFormTop");
            Fheight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SellTypeListFormHeight");
            Fwidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SellTypeListFormWidth");

            if (Fheight > 0 && Fwidth > 0)
            {
                this.Left = Fleft;
                this.Top = Ftop;
                this.Height = Fheight;
                this.Width = Fwidth;
            }

            // Reads the column width under "SellTypeList" plus the column name, the same key
            // dataGridView1_ColumnWidthChanged writes, and applies it only when positive.
            int SellTypeName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SellTypeListSellTypeName");
            if (SellTypeName > 0)
            {
                dataGridView1.Columns["SellTypeName"].Width = SellTypeName;
            }
        }
        /// <summary>
        /// Saves the new width under "SellTypeList" plus the column name, e.g.
        /// SellTypeListSellTypeName for the name column, so Load can restore it next time.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SellTypeList" + e.Column.Name,
                dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Opens an empty SellTypeForm and, on OK, inserts the entered name only if no existing row
        /// has exactly that name, then reloads the grid and selects the new row by the id Insert
        /// returns.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
         {
            SellTypeForm mySellTypeForm = new SellTypeForm();

            if (mySellTypeForm.ShowDialog() == DialogResult.OK)
            {
                SellTypeDATA SellType_Data = mySellTypeForm.mySellType_Data;

                IList<SellTypeDTO> dtoList = m_SellTypeDA.FindDTO(" where SellTypeName='" + SqlEscape(SellType_Data.SellTypeName) + "'");
                if (dtoList.Count == 0)
                {
                    int SellTypeId = m_SellTypeDA.Insert(SellType_Data);
                    // Both branches reload the same unfiltered list.
                    if (p1 == 1)
                    {
                        dataGridView1.DataSource = m_SellTypeDA.FindDTO("");
                    }
                    else
                    {
                        dataGridView1.DataSource = m_SellTypeDA.FindDTO("");
                    }
                    // Scans the reloaded rows for the new id; the first match becomes current and
                    // is scrolled to the top, and if none matches the selection stays where the
                    // rebind left it.
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[i].Cells["SellTypeId"].Value) == SellTypeId)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["SellTypeName"];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("نام فروش ثبت شده تكراري مي باشد");
                }
            }
        }

        /// <summary>
        /// Acts on the current row only. Sell type 1 is reserved and never deleted.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int SellTypeId = 0;
                SellTypeId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SellTypeId"].Value);
                if (SellTypeId != 1)
                {
                    string ErrorMessage = "";
                    // Nothing is checked or deleted unless the confirmation returns OK.
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        CustomerDA myCustomerDA = new CustomerDA();
                        // Only the first referencing customer is named in the message, even when
                        // several use this sell type.
                        IList<CustomerDTO> myCustomerDTOList = myCustomerDA.FindDTO(" Where SellTypeId=" + SellTypeId);
                        if (myCustomerDTOList.Count > 0)
                        {
                            ErrorMessage = ("بدلیل استفاده در طرف حساب  " + myCustomerDTOList[0].FirstName + " " + myCustomerDTOList[0].LastName + "قابل حذف کردن نمی باشد ");
                        }

                        Pro_SellTypeDA myPro_SellTypeDA = new Pro_SellTypeDA();
                        // The product check appends to the customer message, so one dialog can
                        // report both kinds of use.
                        IList<Pro_SellTypeDTO> myProSellTypeDTOList = myPro_SellTypeDA.FindDTO(" Where dbo.Pro_SellType.SellTypeId= " + SellTypeId);
                        if (myProSellTypeDTOList.Count > 0)
                        {
                            ProductDA myProductDA = new ProductDA();
                            ErrorMessage += ("بدلیل استفاده در کالای " + myProductDA.GetById(myProSellTypeDTOList[0].ProductId).ProductName + "  قابل حذف کردن نمی باشد");
                        }

                        // Any non-blank message aborts the delete; only when neither check found a
                        // reference is the row removed and the grid reloaded.
                        if (ErrorMessage.Trim() != "")
                        {
                            MessageBox.Show(ErrorMessage);
                            return;
                        }
                        m_SellTypeDA.Delete(SellTypeId);
                        dataGridView1.DataSource = m_SellTypeDA.FindDTO("");

                    }
                }
                else
                {
                    MessageBox.Show("این نوع فروش رزرو شده است و قابل حذف کردن نمی باشد");
                }
            }
        }

        /// <summary>
        /// Loads the record fresh by id rather than from the grid cells, and edits it in
        /// SellTypeForm.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int SellTypeId = 0;
                SellTypeId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SellTypeId"].Value);

                SellTypeDATA myDataStock = m_SellTypeDA.GetById(SellTypeId);
                SellTypeForm mySellTypeForm = new SellTypeForm(myDataStock);
         

                if (mySellTypeForm.ShowDialog() == DialogResult.OK)
                {
                    myDataStock = mySellTypeForm.mySellType_Data;

                    // The same duplicate-name rule as for new entries applies to renaming. The
                    // row being edited is left out of the match.
                    IList<SellTypeDTO> dtoList = m_SellTypeDA.FindDTO(" where SellTypeName='" + SqlEscape(myDataStock.SellTypeName) + "'");
                    // Example: renaming row 5 to its current name matches only row 5, so Any is
                    // false and the update goes ahead; if row 7 already has the name, the match
                    // blocks it.
                    if (!dtoList.Any(d => d.SellTypeId != SellTypeId))
                    {
                        // The id to reselect is taken from the edited data returned by the dialog,
                        // and the loop below finds it again after the reload.
                        int SellTypeId2 = myDataStock.SellTypeId;
                        m_SellTypeDA.Update(myDataStock);
                        dataGridView1.DataSource = m_SellTypeDA.FindDTO("");

                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells["SellTypeId"].Value) == SellTypeId2)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["SellTypeName"];
                                dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("نام فروش ثبت شده تكراري مي باشد");
                    }
                }
            }
        }

        /// <summary>
        /// Ignores double-clicks on the header row, where RowIndex is -1.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                // This branch repeats Edit_toolStripButton_Click step for step, including the
                // duplicate check that excludes the row being edited.
                if (DoubleClickIsForEdit == true)
                {
                    int SellTypeId = 0;
                    SellTypeId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["SellTypeId"].Value);
                    
                    SellTypeDATA myDataStock = m_SellTypeDA.GetById(SellTypeId);
                    SellTypeForm mySellTypeForm = new SellTypeForm(myDataStock);

                    if (mySellTypeForm.ShowDialog() == DialogResult.OK)
                    {
                        myDataStock = mySellTypeForm.mySellType_Data;

                        IList<SellTypeDTO> dtoList = m_SellTypeDA.FindDTO(" where SellTypeName='" + SqlEscape(myDataStock.SellTypeName) + "'");
                        if (!dtoList.Any(d => d.SellTypeId != SellTypeId))
                        {
                            int SellTypeId2 = myDataStock.SellTypeId;
                            m_SellTypeDA.Update(myDataStock);
                            dataGridView1.DataSource = m_SellTypeDA.FindDTO("");
                      

                            for (int i = 0; i < dataGridView1.RowCount; i++)
                            {
                                if (Convert.ToInt32(dataGridView1.Rows[i].Cells["SellTypeId"].Value) == SellTypeId2)
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["SellTypeName"];
                                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("نام فروش ثبت شده تكراري مي باشد");
                        }
                    }
                }
                else
                {
                    // Focuses the pick button and sends Enter, which presses that focused button
                    // and so runs uiButton1_Click for the current row.
                    uiButton1.Select();

                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Relies on a current row; the button is disabled when the grid was empty at construction.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            
            this.SellType_Data.SellTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SellTypeId"].Value);
            SellType_Data.SellTypeName = dataGridView1.CurrentRow.Cells["SellTypeName"].Value.ToString();

        }

        /// <summary>
        /// On each change, trims the text, passes it through SafeFarsiStr and makes the first row
        /// whose ColumnSearch value starts with it current, scrolled to the top. An empty box
        /// matches the first row, since every string starts with an empty string.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
        }
        /// <summary>
        /// Up and Down move the current row by one within the grid bounds while focus stays in the
        /// search box; at the first or last row the key does nothing.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridView1.CurrentRow.Index > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves location and size under the same four keys Load reads, so the next opening
        /// restores this window.
        /// </summary>
        private void SellTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SellTypeListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SellTypeListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SellTypeListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SellTypeListFormWidth", this.Width);

            
        }
    }
}
