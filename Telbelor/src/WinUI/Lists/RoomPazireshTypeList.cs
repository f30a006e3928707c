/*
 * Lists guest admission types in a grid for adding, renaming, deleting and picking, and keeps the
 * form's position, size and name-column width per user through SetupNetDA. Each change opens
 * RoomPazireshTypeForm as a dialog, checks the name is unique, inserts, updates or deletes, then
 * reloads everything with FindDTO(""). After a reload the changed row is found by id and selected.
 * Delete first checks admissions and room prices for references to the id. Geometry is read in
 * Load and written in FormClosed, and column widths are written whenever they change, all through
 * the SetupNetDA instance created in Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class RoomPazireshTypeList : BaseList1
    {
        /// <summary>
        /// Filled from the selected row by uiButton1 for the caller to read.
        /// </summary>
        public RoomPazireshTypeDATA RoomPazireshType_Data;
        private CommonDA m_CommonDA;
        private RoomPazireshTypeDA m_RoomPazireshTypeDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Not set anywhere in this class, so it keeps its default false and a double-click follows
        /// the pick path.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Assigned the name column in the constructor.
        /// </summary>
        private string ColumnSearch;
        private int p1;

        public RoomPazireshTypeList()
        {
            InitializeComponent();
            this.Text = "نوع پذیرش";
            RoomPazireshType_Data = new RoomPazireshTypeDATA();
            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            // An empty condition loads every row.
            dataGridView1.DataSource = m_RoomPazireshTypeDA.FindDTO("");
            dataGridView1.Columns["RoomPazireshTypeId"].Visible = false;
            dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
            // uiButton1 is enabled only when there is at least one row to pick.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Makes Enter anywhere on the form click uiButton1, confirming the pick.
            this.AcceptButton = uiButton1;
            ColumnSearch = "RoomPazireshTypeName";
        }

        /// <summary>
        /// Stores the width under "RoomPazireshTypeList" plus the column name. For the name column
        /// that gives "RoomPazireshTypeListRoomPazireshTypeName", the key Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                   "RoomPazireshTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// m_SetupNetDA is created here, so the settings reads below and the width write triggered
        /// at the end depend on this line running first.
        /// </summary>
        private void RoomPazireshTypeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            this.tabControl1.TabPages[0].Text = "نامگذاري نوع پذیرش";
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نام نوع پذیرش";
            this.textBox_StartWith.Select();
            // Collapsing Panel1 leaves only the grid side of the split visible.
            splitContainer1.Panel1Collapsed = true;
            Sayer_toolStripButton.Visible = false;toolStripSeparator4.Visible = false;toolStripSeparator5.Visible = false;
            int mLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,
                                       "RoomPazireshTypeListFormLeft");
            int mTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,
                                       "RoomPazireshTypeListFormTop");
            int mHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,
                                       "RoomPazireshTypeListFormHeight");
            int mWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,
                                       "RoomPazireshTypeListFormWidth");
            // Stored geometry is applied only when both height and width are positive; otherwise
            // the designer's size and position stay.
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft;
                this.Top = mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            int RoomPazireshTypeName =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RoomPazireshTypeListRoomPazireshTypeName");
            // A stored width of zero or less leaves the column's default width.
            if (RoomPazireshTypeName > 0)
            {
                // Setting the width raises ColumnWidthChanged, which writes the same value
                // straight back through m_SetupNetDA.
                dataGridView1.Columns["RoomPazireshTypeName"].Width = RoomPazireshTypeName;
            }
            
        }

        /// <summary>
        /// Only an OK result from the dialog changes data; Cancel leaves the list as it is.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
                RoomPazireshTypeForm roomPazireshTypeForm = new RoomPazireshTypeForm();
                if (roomPazireshTypeForm.ShowDialog() == DialogResult.OK)
                {
                    RoomPazireshTypeDATA roomPazireshTypeData = roomPazireshTypeForm.myRoomPazireshType_Data;
                    // Looks for an exact name match, doubling single quotes inside the literal; a
                    // null name is searched as an empty string.
                    IList<RoomPazireshTypeDTO>
                        result = m_RoomPazireshTypeDA.FindDTO(" where RoomPazireshTypeName='" +
                                                              (roomPazireshTypeData.RoomPazireshTypeName ?? "").Replace("'", "''") + "'");
                    if (result.Count == 0)
                    {
                        // The returned value is compared with RoomPazireshTypeId below to find the
                        // new row and select it.
                        int newRow = m_RoomPazireshTypeDA.Insert(roomPazireshTypeData);
                        if (p1 == 1)
                        {
                            dataGridView1.DataSource = m_RoomPazireshTypeDA.FindDTO("");
                        }
                        else
                        {
                            dataGridView1.DataSource = m_RoomPazireshTypeDA.FindDTO("");
                        }
                        // Scans for the new id, then selects its name cell and scrolls it to the
                        // top of the grid.
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells["RoomPazireshTypeId"].Value) == newRow)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["RoomPazireshTypeName"];
                                dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("نام نوع پذیرش ثبت شده تكراري مي باشد");
                    }
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                }
        }

        /// <summary>
        /// Only the confirmation answer, the reserved id and references to the type can stop a
        /// delete.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RoomPazireshTypeId"].Value);
                // Id 1 is treated as reserved and is never offered for deletion.
                if (myId!=1)
                {
                    DialogResult Mydia;
                    string MyMesg = "";
                    Mydia = MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (Mydia == DialogResult.OK)
                    {
                        // A type stays while any admission or room price refers to its id
                        // through RoomPazireshTypeId. Both checks run and their messages are joined,
                        // naming only the first match of each.
                        Room_CustomerDA Room_CustomerDA = new Room_CustomerDA();
                        IList<Room_CustomerDTO> listt = Room_CustomerDA.FindDTO(" Where dbo.Room_Customer.RoomPazireshTypeId=" + myId);
                        if (listt.Count > 0)
                        {
                            MyMesg = "بدلیل استفاده در پذیرش  " + listt[0].CustomerName + " قابل حذف کردن نمی باشد ";
                        }
                        RoomPazireshPricingDA RoomPazireshPricingDA = new RoomPazireshPricingDA();
                        var RoomPazireshPricingDTOList =
                            RoomPazireshPricingDA.FindDTO(" Where dbo.RoomPazireshPricing.RoomPazireshTypeId= " + myId);
                        if (RoomPazireshPricingDTOList.Count > 0)
                        {
                            MyMesg = MyMesg + "بدلیل استفاده در نرخ اتاق " + RoomPazireshPricingDTOList[0].RoomNumber +
                                     "  قابل حذف کردن نمی باشد";

                        }
                        // An empty message means neither check found a reference, so the row is
                        // deleted and the grid reloaded.
                        if (MyMesg.Trim() != "")
                        {
                            MessageBox.Show(MyMesg);
                        }
                        else
                        {
                            m_RoomPazireshTypeDA.Delete(myId);
                            dataGridView1.DataSource = m_RoomPazireshTypeDA.FindDTO("");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("این نوع پذیرش رزرو شده است و قابل حذف کردن نمی باشد");
                }
                // Runs whether or not a delete happened, so the button state always matches the
                // current row count.
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Requires dataGridView1.CurrentRow to be non-null; both callers check this before
        /// calling.
        /// </summary>
        void myEdit() 
        {
            
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RoomPazireshTypeId"].Value);
                RoomPazireshTypeDATA myRoomPazireshTypeData = m_RoomPazireshTypeDA.GetById(myId);
                RoomPazireshTypeForm roomPazireshTypeForm = new RoomPazireshTypeForm(myRoomPazireshTypeData);
                if (roomPazireshTypeForm.ShowDialog() == DialogResult.OK)
                {
                    RoomPazireshTypeDATA roomPazireshTypeData = roomPazireshTypeForm.myRoomPazireshType_Data;
                    IList<RoomPazireshTypeDTO>
                        result = m_RoomPazireshTypeDA.FindDTO(" where RoomPazireshTypeName='" +
                                                              (roomPazireshTypeData.RoomPazireshTypeName ?? "").Replace("'", "''") + "'");
                    // A rename passes when no row has the name, or when the only match is this
                    // same id. Example: renaming id 3 to a name held by id 5 returns id 5 and is
                    // rejected, while saving id 3 unchanged matches itself and passes.
                    if (result.Count == 0 || (result.Count == 1 && result[0].RoomPazireshTypeId == roomPazireshTypeData.RoomPazireshTypeId))
                    {
                        // The id does not change on update, so it is used to reselect the edited
                        // row after the reload.
                        int newRow = roomPazireshTypeData.RoomPazireshTypeId;
                        m_RoomPazireshTypeDA.Update(roomPazireshTypeData);
                        
                        dataGridView1.DataSource = m_RoomPazireshTypeDA.FindDTO("");
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells["RoomPazireshTypeId"].Value) == newRow)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["RoomPazireshTypeName"];
                                dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("نام نوع پذیرش ثبت شده تكراري مي باشد");
                    }
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
               myEdit();
            }
        }

        /// <summary>
        /// With DoubleClickIsForEdit false, double-clicking a data row confirms the pick through
        /// uiButton1 instead of calling myEdit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    myEdit();
                }
                else
                {
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Copies the id and name straight from the selected grid row, without a database read.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            RoomPazireshType_Data.RoomPazireshTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RoomPazireshTypeId"].Value);
            RoomPazireshType_Data.RoomPazireshTypeName=dataGridView1.CurrentRow.Cells["RoomPazireshTypeName"].Value.ToString();
        }

        /// <summary>
        /// Saves the form's last position and size under the same keys that Load reads, so the next
        /// open restores them.
        /// </summary>
        private void RoomPazireshTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                  "RoomPazireshTypeListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                  "RoomPazireshTypeListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                  "RoomPazireshTypeListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                  "RoomPazireshTypeListFormWidth", Width);
            
        }
    }
}
