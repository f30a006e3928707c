/*
 * Lists the tablet devices held by AndroidDevicesDA in a grid on the shared BaseList1 screen.
 * Users add, edit and delete them through AndroidDeviceForm. Every reload rebuilds the same query
 * text from myWhereStr, ColumnSearch and _SortMode and rebinds dataGridView1, so those three
 * fields are the list state that all handlers share. Edit and delete look the row up again by
 * AndroidDeviceId before acting, and refresh the grid when it is gone. The window's position and
 * size are read per user in Load and written back under the same four keys in FormClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Overrides the toolbar, menu and grid handlers that BaseList1 declares as overridable. The
    /// controls used here without declarations, such as dataGridView1, panel1 and uiButton1, are
    /// inherited from the base class.
    /// </summary>
    public class AndroidDeviceList : BaseList1
    {
        private IContainer components;
        /// <summary>
        /// Matches every row; with the default fields, the query text becomes " Where (1=1)  order
        /// by AndroidDeviceId ASC ".
        /// </summary>
        private string myWhereStr = @" Where (1=1) ";
        string ColumnSearch = "AndroidDeviceId";
        /// <summary>
        /// Compared literally with " ASC ", spaces included, to choose the sort label; any other
        /// value shows the descending label.
        /// </summary>
        string _SortMode = " ASC ";

        private AndroidDevicesDA m_AndroidDevicesDA;
        private AndroidDevicesPermisionDA m_AndroidDevicesPermisionDA;
        private AndroidCustomerInWeekDA m_AndroidCustomerInWeekDA;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;

        public AndroidDeviceList()
        {
            InitializeComponent();
            this.Text = "تبلت ها";
            this.tabControl1.TabPages[0].Text = "ليست تبلت ها";
            m_AndroidDevicesDA = new AndroidDevicesDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_AndroidDevicesPermisionDA = new AndroidDevicesPermisionDA();
            m_AndroidCustomerInWeekDA = new AndroidCustomerInWeekDA();
            // Columns are addressed by name right after binding, so FindDTO's result must contain
            // AndroidDeviceId, TabadolKey, ProduceTabadolDate and ProduceTabadolTime or the
            // lookups below fail.
            dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
            dataGridView1.Columns["AndroidDeviceId"].HeaderText = "شناسه تبلت";
            dataGridView1.Columns["TabadolKey"].HeaderText = "کلید تبادل";
            dataGridView1.Columns["ProduceTabadolDate"].HeaderText = "تاریخ تولید کلید تبادل";
            dataGridView1.Columns["ProduceTabadolTime"].HeaderText = "زمان تولید کلید تبادل";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            ColumnSearch = "AndroidDeviceId";
            // The search label copies the header text, so it must run after the headers above are
            // set.
            this.label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // uiButton1 starts disabled; insert and edit turn it on only when the refreshed grid
            // has rows.
            panel1.Visible = false;
            uiButton1.Enabled = false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes and repositions inherited layout controls while layout is suspended, checks
        /// radioButton_StartWith by default, and hooks the Load, FormClosed and Resize handlers;
        /// the constructor calls it before any data is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 525);
            this.panel1.Size = new System.Drawing.Size(756, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(756, 466);
            this.splitContainer1.SplitterDistance = 286;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(453, 430);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(461, 462);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // AndroidDeviceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 606);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AndroidDeviceList";
            this.Text = "AndroidDeviceList";
            this.Load += new System.EventHandler(this.AndroidDeviceList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AndroidDeviceList_FormClosed);
            this.Resize += new System.EventHandler(this.AndroidDeviceList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void AndroidDeviceList_Load(object sender, EventArgs e)
        {
            // Each bound is read from per-user settings under its own key; FormClosed writes the
            // same keys, so renaming a key on only one side loses the saved value.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListWidth");
            // Saved bounds are applied only when both height and width are positive, so a zero or
            // negative value from GetIdByName keeps the designer position and size.
            if ((_Height > 0) && (_Width) > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }
            dataGridView2.Visible = false;
            Print_toolStripButton.Text = "نقشه F9";
            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            ToolStripMenuItem_Sayer1.Text = "تعیین محدودیتهای تبلت ویزیتور";
            // Only the first extra menu item is kept and relabelled; the other items and the
            // separator are disposed rather than hidden.
            ToolStripMenuItem_Sayer2.Dispose();
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            toolStripSeparator4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();
        }
        private void AndroidDeviceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so the stored bounds are those at the moment of closing.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidDeviceListWidth", this.Width);
        }
        private void AndroidDeviceList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to a fixed 291 pixels, replacing any distance the
            // user dragged.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Empty override: clicking this menu item does nothing in this list.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Empty override: clicking this menu item does nothing in this list.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // New devices are allowed only while RetFewTablet's result is strictly below
            // SplashForm._FewTablet; with a limit of 3, counts 0 to 2 open the form and 3 shows
            // the warning.
            int _FewTablet = m_AndroidDevicesDA.RetFewTablet();
            if (_FewTablet < WinUI.Forms.SplashForm._FewTablet)
            {
                WinUI.Forms.AndroidDeviceForm _Form = new WinUI.Forms.AndroidDeviceForm();
                if (_Form.ShowDialog() == DialogResult.OK)
                {
                    // The grid is reloaded with the current query after insertion, so the new row
                    // appears in the chosen order.
                    m_AndroidDevicesDA.InsertWithoutDate(_Form.MyAndroidDevice);
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
            }
            else
            {
                // The warning text embeds the current limit from SplashForm._FewTablet.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا عرض پوزش ، شما مجاز به معرفی دستگاه تبلت دیگری نیستید \nدر حال حاضر تعداد دستگاه مجاز برای شما " + WinUI.Forms.SplashForm._FewTablet.ToString() + "  عدد می باشد\nچنانچه مایل به افزایش تعداد تبلت های فعال خود هستید ، می توانید امتیاز آنرا از شرکت نمونه نرم افزار خریداری نمایید\n\nبا تشکر", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // Opens VisitorGoogleMapForm modally; Load relabels this button but also hides and
            // disables it.
            WinUI.Forms.VisitorGoogleMapForm _Form = new WinUI.Forms.VisitorGoogleMapForm();
            _Form.ShowDialog();
        }
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are chosen by index, so this depends on FindDTO's column order; null and
            // empty values in column 2 are skipped because Convert.ToString yields an empty string
            // for them.
            if ((e.ColumnIndex == 2) && Convert.ToString(e.Value) != "")
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            if (e.ColumnIndex == 7)
            {
                // Column 7's text goes through FixedMyNumber on every formatting pass.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The key is read from the named column, so it does not depend on column order.
                string _AndroidDeviceId = Convert.ToString(dataGridView1.CurrentRow.Cells["AndroidDeviceId"].Value);

                // Re-reading by id catches rows removed since the grid was loaded; a null result
                // reloads the grid and stops.
                Model.Data.AndroidDevicesDATA _AndroidDevice = m_AndroidDevicesDA.GetById(_AndroidDeviceId);
                if (_AndroidDevice == null)
                {
                    MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    return;
                }

                WinUI.Forms.AndroidDeviceForm _Form = new WinUI.Forms.AndroidDeviceForm(_AndroidDevice);
                if (_Form.ShowDialog() == DialogResult.OK)
                {
                    int _ChangeCheck = 0;
                    // A non-zero _ChangeCheck after Update leads to the conflict message below,
                    // shown after the key-date update has already run.
                    m_AndroidDevicesDA.Update(_Form.MyAndroidDevice, out _ChangeCheck);
                    // The key date and time are written by a separate Update only when
                    // AndroidDeviceForm's static flag is set and a time was produced.
                    if (WinUI.Forms.AndroidDeviceForm._FirstTimeForCreateTabadolKey && _Form.MyAndroidDevice.ProduceTabadolTime!="")
                    {
                        m_AndroidDevicesDA.Update(_Form.MyAndroidDevice.AndroidDeviceId, _Form.MyAndroidDevice.ProduceTabadolDate, _Form.MyAndroidDevice.ProduceTabadolTime);
                    }
                    if (_ChangeCheck != 0)
                    {
                        MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح تبلت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }

                    // Reloads even when a conflict was reported, so the grid shows what is now
                    // stored.
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string _AndroidDeviceId = Convert.ToString(dataGridView1.CurrentRow.Cells["AndroidDeviceId"].Value);
                // This first lookup avoids asking for confirmation about a row that is already
                // gone.
                Model.Data.AndroidDevicesDATA _AndroidDevice = m_AndroidDevicesDA.GetById(_AndroidDeviceId);
                if (_AndroidDevice == null)
                {
                    MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    return;
                }

                // Looked up again after the dialog, because the row may have been deleted while
                // the confirmation was open.
                _AndroidDevice = m_AndroidDevicesDA.GetById(_AndroidDeviceId);
                if (_AndroidDevice == null)
                {
                    MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    return;
                }

                // When Delete returns false, a cannot-delete message is shown and the grid is left
                // unchanged.
                if (m_AndroidDevicesDA.Delete(_AndroidDeviceId))
                {
                    // The index is taken before rebinding, since the reload replaces the rows and
                    // resets the current row.
                    int _RowNum = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_AndroidDevicesDA.FindDTO(myWhereStr + @" order by " + ColumnSearch + @_SortMode);
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";

                    }
                    int _TedadSatr = dataGridView1.RowCount;
                    // An empty grid after deletion leaves no cell to select.
                    if (_TedadSatr != 0)
                    {
                        // Keeps the selection next to the deleted row. With 5 rows and index 4
                        // deleted, the reload gives 4 rows; 4 equals the count, so row 3 is
                        // selected. Deleting index 2 instead selects the new row 2, which is the
                        // row that followed it.
                        if (_RowNum == _TedadSatr)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_RowNum - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_RowNum].Cells[ColumnSearch];
                        }
                    }
                }
                else
                {
                    MessageBox.Show("اين تبلت را نميتوانيد حذف كنيد");
                }
            }
        }
    }
}
