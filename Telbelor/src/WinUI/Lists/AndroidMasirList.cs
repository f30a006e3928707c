/*
 * Lists route records from AndroidMasirDA in a grid and lets the user add, edit and delete them
 * through AndroidMasirForm. Every reload runs the same query, built from myWhereStr, ColumnSearch
 * and _SortMode. After each reload uiButton1 is enabled only when the grid has rows, and pressing
 * it loads the current row's full record into MyMasir. Edit and delete first re-read the record by
 * MasirId and just reload the grid when it is gone. The window's position and size are saved per
 * user through SetupNetDA on close and restored on load.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.WinUI.Lists
{
    public class AndroidMasirList : BaseList1
    {
        /// <summary>
        /// Always-true condition placed before the ORDER BY clause in every query this list sends
        /// to FindDTO.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        private AndroidMasirDA m_AndroidMasirDA;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Filled by uiButton1_Click from the current row. It starts as an empty AndroidMasirDATA,
        /// so it is not null before the button is pressed.
        /// </summary>
        public AndroidMasirDATA MyMasir;
        /// <summary>
        /// Name of the grid column used in ORDER BY and shown in the search label. It must match a
        /// column returned by FindDTO.
        /// </summary>
        private string ColumnSearch = "MasirCode";
        /// <summary>
        /// Padded with spaces so it can be concatenated straight after the column name. It is
        /// compared literally with " ASC " to choose the sort label text.
        /// </summary>
        private string _SortMode = " ASC ";
        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Loads all routes ordered by MasirCode ascending, sending the query text " Where (1=1)
        /// order by MasirCode ASC ". MasirId is then hidden but stays in the grid as the key that
        /// edit, delete and uiButton1 read from the current row.
        /// </summary>
        public AndroidMasirList()
        {
            InitializeComponent();
            Text = "مسیر ها";
            tabControl1.TabPages[0].Text = "ليست مسیر ها";
            m_AndroidMasirDA = new AndroidMasirDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyMasir = new AndroidMasirDATA();

            dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Columns are looked up by name, so FindDTO must return each of these columns or the
            // lookup throws here.
            dataGridView1.Columns["MasirId"].Visible = false;
            dataGridView1.Columns["MasirCode"].HeaderText = "کد مسیر";
            dataGridView1.Columns["MasirName"].HeaderText = "مسیر ویزیتور";
            dataGridView1.Columns["MasirAliasName"].HeaderText = "نام اختصاری مسیر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["ActiveState"].HeaderText = "وضعیت";
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";


            // An empty grid has nothing to pick, so the select button stays disabled.
            if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;

            ColumnSearch = "MasirCode";
            // The search label shows the caption of the sort column, which was set just above.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
        }

        /// <summary>
        /// Builds the form with the same steps as the parameterless constructor.
        /// </summary>
        public AndroidMasirList(int p)
        {
            InitializeComponent();
            Text = "مسیر ها";
            tabControl1.TabPages[0].Text = "ليست مسیر ها";
            m_AndroidMasirDA = new AndroidMasirDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyMasir = new AndroidMasirDATA();

            dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["MasirId"].Visible = false;
            dataGridView1.Columns["MasirCode"].HeaderText = "کد مسیر";
            dataGridView1.Columns["MasirName"].HeaderText = "مسیر ویزیتور";
            dataGridView1.Columns["MasirAliasName"].HeaderText = "نام اختصاری مسیر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["ActiveState"].HeaderText = "وضعیت";
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";


            if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;

            ColumnSearch = "MasirCode";
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
        }

        #endregion

        #region Events

        /// <summary>
        /// Inserts only when the dialog returns OK, then reloads so the new row shows up in the
        /// current sort order.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            var myform = new AndroidMasirForm();
            if (myform.ShowDialog() == DialogResult.OK)
            {
                m_AndroidMasirDA.Insert(myform.MyVisitorMasir);

                dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                else uiButton1.Enabled = false;
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (dataGridView1.CurrentRow != null)
            {
                // The id is used to re-read the record from the database rather than relying on
                // the grid row, which may be out of date.
                var id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MasirId"].Value);
                var md = m_AndroidMasirDA.GetById(id);
                // A null record means the row no longer exists. The grid is reloaded so the row
                // disappears, and the editor is not opened.
                if (md == null)
                {
                    MessageBox.Show("مسیر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                var myform = new AndroidMasirForm(md);
                if (myform.ShowDialog() == DialogResult.OK)
                {
                    var rowaffect = 0;
                    // Update reports back through rowaffect. Any non-zero value shows the warning
                    // box, and the grid is reloaded in either case.
                    m_AndroidMasirDA.Update(myform.MyVisitorMasir, out rowaffect);
                    if (rowaffect != 0)
                        MessageBox.Show(
                            "مسیر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مسیر ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                    else uiButton1.Enabled = false;
                }
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                var id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MasirId"].Value);
                var md = m_AndroidMasirDA.GetById(id);
                if (md == null)
                {
                    MessageBox.Show("مسیر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (
                    MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                    DialogResult.OK)
                {
                    // Checked a second time after the confirmation box, because the record could
                    // be removed while the question was open.
                    md = m_AndroidMasirDA.GetById(id);
                    if (md == null)
                    {
                        MessageBox.Show("مسیر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // When Delete returns false, the grid is not reloaded and a message is shown
                    // instead.
                    if (m_AndroidMasirDA.Delete(id))
                    {
                        // The row index is taken before the reload so the selection can stay in
                        // place. For example, deleting index 2 of 5 rows leaves 4 rows and selects
                        // index 2, the row that followed. Deleting index 4, the last row, gives cr
                        // == r == 4, so index 3 is selected instead.
                        var cr = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_AndroidMasirDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
                        else label_NoeSortValue.Text = "نزولی";
                        var r = dataGridView1.RowCount;

                        if (r != 0)
                        {
                            if (cr == r)
                                dataGridView1.CurrentCell = dataGridView1.Rows[cr - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[cr].Cells[ColumnSearch];
                        }
                        ;
                    }
                    else
                        MessageBox.Show("اين مسیر را نميتوانيد حذف كنيد");
                }
            }
        }

        private void AndroidMasirList_Load(object sender, EventArgs e)
        {
            // Each setting is stored under its own key for the current user. These are the keys
            // FormClosed writes.
            var myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidMasirListLeft");
            var myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidMasirListTop");
            var myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidMasirListHeight");
            var myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidMasirListWidth");
            // The stored bounds are applied only when both height and width are positive.
            // Otherwise the designer size and position stay.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft;
                Top = myTop;
                Height = myHeight;
                Width = myWidth;
            }
            // Hides inherited controls that this list does not use.
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            Sayer_toolStripButton.Visible = false;

        }

        private void AndroidMasirList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the window bounds under the keys that AndroidMasirList_Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidMasirListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidMasirListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidMasirListHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidMasirListWidth", Width);
        }

        private void AndroidMasirList_Resize(object sender, EventArgs e)
        {
            // Every resize puts the splitter back at 291 pixels, overriding the 285 set in
            // InitializeComponent.
            splitContainer1.SplitterDistance = 291;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // MyMasir is replaced by whatever GetById returns, so it becomes null if the route
                // was deleted in the meantime.
                MyMasir.MasirId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MasirId"].Value);
                MyMasir = m_AndroidMasirDA.GetById(MyMasir.MasirId);
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container only when disposing explicitly and when it exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls inherited from BaseList1, setting sizes, the default search mode and
        /// event handlers. The changes are made between SuspendLayout and ResumeLayout so layout
        /// runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((ISupportInitialize) uiGroupBox_SearchType).BeginInit();
            uiGroupBox_SearchType.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Location = new Point(0, 517);
            panel1.Size = new Size(754, 59);
            // 
            // uiButton1
            // 
            uiButton1.Click += uiButton1_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new Point(0, 59);
            splitContainer1.Size = new Size(754, 458);
            splitContainer1.SplitterDistance = 285;
            // 
            // tabPage1
            // 
            tabPage1.Size = new Size(452, 422);
            // 
            // tabControl1
            // 
            tabControl1.Size = new Size(460, 454);
            // 
            // textBox_Contain
            // 
            textBox_Contain.Margin = new Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            radioButton_StartWith.Checked = true;
            radioButton_StartWith.TabStop = true;
            // 
            // AndroidMasirList
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(754, 598);
            Margin = new Padding(6);
            Name = "AndroidMasirList";
            Text = "VisitorMasirList";
            Load += AndroidMasirList_Load;
            FormClosed += AndroidMasirList_FormClosed;
            Resize += AndroidMasirList_Resize;
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((ISupportInitialize) uiGroupBox_SearchType).EndInit();
            uiGroupBox_SearchType.ResumeLayout(false);
            uiGroupBox_SearchType.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
