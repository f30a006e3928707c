/*
 * Shows the cash and bank ledger headings (Col_Code 101 or 102) with a balance per heading and
 * lets the user change those balances, in one of two modes fixed at construction. With AvvaleDoreh
 * set, the grid is a DataTable of top-level headings whose Mandeh comes from each SarfaslDATA,
 * each edit is written at once through SarfaslDA.Update, and the table is then rebuilt. Otherwise
 * the grid is bound to a DTO list whose balances are read from the lines of documents 1 and 2,
 * edits change only the grid, and uiButton1 sends every row to UpdateBankSandoghFirstBedBes.
 * Window bounds and column widths are kept per user in SetupNetDA, read in Load and written on
 * close and on each column resize.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PDTO = Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Builds on BaseList1, reusing and partly hiding its grids, toolbar, panel and buttons, and
    /// overriding its handlers for the New button, grid double click and column width changes.
    /// </summary>
    public class BankSandoghAvvaleDorehList : BaseList1
    {
        #region Class Members
        private System.ComponentModel.IContainer components;

        SarfaslDA m_SarfaslDA;
        
        /// <summary>
        /// Per-user settings store holding integer values looked up by user id and key name, used
        /// here for the form bounds and column widths.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set from the constructor argument; it decides which source fills the grid and whether
        /// edits are saved at once or only through uiButton1.
        /// </summary>
        private bool AvvaleDoreh;
        /// <summary>
        /// In the non-AvvaleDoreh mode this is the grid's data source after construction;
        /// uiButton1_Click replaces it with a new list rebuilt from the grid rows before saving.
        /// </summary>
        private IList<BankSandoghAvvaleDorehDTO> myNewList;
        private CommonDA m_CommonDA;
        #endregion

        #region Constructor
        /// <summary>
        /// Disposes the designer components only when called from Dispose and not from a finalizer,
        /// then lets the base form release its own resources.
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
        /// Resizes controls inherited from BaseList1, starts radioButton_StartWith checked, and
        /// wires uiButton1, Load and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 467);
            this.panel1.Size = new System.Drawing.Size(577, 53);
            // 
            // uiButton2
            // 
            this.uiButton2.Size = new System.Drawing.Size(111, 38);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(107, 38);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(577, 408);
            this.splitContainer1.SplitterDistance = 147;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(413, 372);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(421, 404);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // BankSandoghAvvaleDorehList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 542);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BankSandoghAvvaleDorehList";
            this.Text = "BankSandoghAvvaleDorehList";
            this.Load += new System.EventHandler(this.BankSandoghAvvaleDorehList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BankSandoghAvvaleDorehList_FormClosed);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Sets up toolbar labels and visibility, then fills the grid according to _AvvaleDoreh;
        /// the data is loaded here, before Load restores saved column widths.
        /// </summary>
        public BankSandoghAvvaleDorehList(bool _AvvaleDoreh)
        {
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();

            this.Text = "ليست صندوق و بانك ها";
            AvvaleDoreh = _AvvaleDoreh;
            this.New_toolStripButton.Text = "مانده جدید  F6";
            this.Edit_toolStripButton.Visible = false;
            this.Delete_toolStripButton.Visible = false;
            this.Print_toolStripButton.Visible = false;

            // Collapsing the left pane lets the tab holding the grid fill the split container.
            splitContainer1.Panel1Collapsed = true;

            tabControl1.TabPages[0].Text = "نام صندوق ها و بانك ها";

            m_SarfaslDA = new SarfaslDA();



            if (AvvaleDoreh)
            {
                // Hiding panel1 hides uiButton1, since in this mode every edit is already saved by
                // edit().
                panel1.Visible = false;

                DataSet myDataSet;
                myDataSet = m_SarfaslDA.FindSarfasl(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");
                // FindSarfasl gives no balance, so a Mandeh column is added and filled row by row
                // with one GetById call per heading.
                myDataSet.Tables["Sarfasl"].Columns.Add("Mandeh");

                for (int i = 0; i < myDataSet.Tables["Sarfasl"].Rows.Count; i++)
                {
                    SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(myDataSet.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                    myDataSet.Tables["Sarfasl"].Rows[i]["Mandeh"] = mySarfaslDATA.Mandeh;
                }

                dataGridView1.DataSource = myDataSet.Tables["Sarfasl"];

                dataGridView1.Columns["SarfaslCode"].Visible = false;
                dataGridView1.Columns["SarfaslId"].Visible = false;

                dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
                dataGridView1.Columns["Mandeh"].HeaderText = "مانده";
                dataGridView1.Columns["Mandeh"].DefaultCellStyle.Format = "N0";
                myDataSet = null;
            }
            else
            {
                myNewList = new List<BankSandoghAvvaleDorehDTO>();
                IList<BankSandoghAvvaleDorehDTO> myNewList1 = m_SarfaslDA.FindBankSandogh();

                SanadDA m_SanadDA = new SanadDA();

                // Documents with ids 1 and 2 are read as fixed sources: document 1 supplies debit
                // (Bed) amounts and document 2 credit (Bes) amounts.
                int m_FirstId = 1;
                int m_EndId = 2;

                SanadDATA mySanadDATA = m_SanadDA.GetById(m_FirstId);
                SanadDATA mySanadDATA1 = m_SanadDA.GetById(m_EndId);

                for (int i = 0; i < myNewList1.Count; i++)
                {
                    SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(myNewList1[i].SarfaslId);
                    // Only headings under code 101 or 102 are kept; any other heading returned by
                    // FindBankSandogh is skipped.
                    if (mySarfaslDATA.Col_Code == "101" || mySarfaslDATA.Col_Code == "102")
                    {
                        Boolean TedadDarJoz = false;

                        // The first line of document 1 matching on all three codes gives the
                        // balance as its Bed, so a line with Bed 5,000,000 shows as 5,000,000.
                        for (int z = 0; z < mySanadDATA.SanadDetails.Count; z++)
                            if (mySarfaslDATA.Col_Code == mySanadDATA.SanadDetails[z].Col_Code && mySarfaslDATA.Moien_Code == mySanadDATA.SanadDetails[z].Moien_Code && mySarfaslDATA.Tafzili_Code == mySanadDATA.SanadDetails[z].Tafzili_Code)
                            {
                                BankSandoghAvvaleDorehDTO mySanadDetailDATA = new BankSandoghAvvaleDorehDTO();

                                mySanadDetailDATA.SarfaslId = myNewList1[i].SarfaslId;
                                mySanadDetailDATA.SarfaslName = myNewList1[i].SarfaslName;
                                mySanadDetailDATA.Mandeh = mySanadDATA.SanadDetails[z].Bed;

                                myNewList.Add(mySanadDetailDATA);
                                TedadDarJoz = true;
                                break;
                            }


                        // Document 2 is searched even after a match in document 1; a matching
                        // credit line gives a negative balance, so Bes 200,000 shows as -200,000,
                        // and a heading found in both documents gets a row from each.
                        for (int z = 0; z < mySanadDATA1.SanadDetails.Count; z++)
                            if (mySarfaslDATA.Col_Code == mySanadDATA1.SanadDetails[z].Col_Code && mySarfaslDATA.Moien_Code == mySanadDATA1.SanadDetails[z].Moien_Code && mySarfaslDATA.Tafzili_Code == mySanadDATA1.SanadDetails[z].Tafzili_Code)
                            {
                                BankSandoghAvvaleDorehDTO mySanadDetailDATA = new BankSandoghAvvaleDorehDTO();

                                mySanadDetailDATA.SarfaslId = myNewList1[i].SarfaslId;
                                mySanadDetailDATA.SarfaslName = myNewList1[i].SarfaslName;
                                mySanadDetailDATA.Mandeh = -1 * mySanadDATA1.SanadDetails[z].Bes;

                                myNewList.Add(mySanadDetailDATA);
                                TedadDarJoz = true;
                                break;
                            }

                        // A kept heading with no matching line in either document still gets a row
                        // with balance 0, so each kept heading appears at least once.
                        if (!TedadDarJoz)
                        {
                            BankSandoghAvvaleDorehDTO mySanadDetailDATA = new BankSandoghAvvaleDorehDTO();
                            mySanadDetailDATA.SarfaslId = myNewList1[i].SarfaslId;
                            mySanadDetailDATA.SarfaslName = myNewList1[i].SarfaslName;
                            mySanadDetailDATA.Mandeh = 0;

                            myNewList.Add(mySanadDetailDATA);
                        }
                    }
                }

                // The DTO list has no SarfaslCode column, so only SarfaslId is hidden in this
                // mode.
                dataGridView1.DataSource = myNewList;
                dataGridView1.Columns["SarfaslId"].Visible = false;

                dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
                dataGridView1.Columns["Mandeh"].HeaderText = "مانده";
                dataGridView1.Columns["Mandeh"].DefaultCellStyle.Format = "N0";
            } 
        }

        private void BankSandoghAvvaleDorehList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;

            m_CommonDA = new CommonDA();

            toolStrip1.Visible = false;
            // The toolbar is hidden and the form shortened by its height; a stored height restored
            // below replaces this value.
            this.Height -= toolStrip1.Height;
            New_toolStripButton.Width = 150;

            toolStripStatusLabel1.Text = "با دابل کلیک میتوانید ، مقدار را اصلاح کنید .";

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;

            int FormLeft;
            int FormTop;
            int FormHeight;
            int FormWidth;
            int SarfaslNameWidth;
            int MandehWidth;


            // GetIdByName returns the stored integer for this user and key; the checks below treat
            // zero or less as nothing stored.
            FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormLeft");
            FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormTop");
            FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormHeight");
            FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormWidth");
            SarfaslNameWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListSarfaslName");
            MandehWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListMandeh");


            // Bounds are restored only when both height and width are positive; Left and Top are
            // applied with them even when they are zero.
            if (FormHeight > 0 && FormWidth > 0)
            {
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }

            if (SarfaslNameWidth > 0)
            {
                dataGridView1.Columns["SarfaslName"].Width = SarfaslNameWidth;
            }
            if (MandehWidth > 0)
            {
                dataGridView1.Columns["Mandeh"].Width = MandehWidth;
            }
        }

        /// <summary>
        /// Saves the width under BankSandoghAvvaleDorehList plus the column name, which for
        /// SarfaslName and Mandeh gives the same keys Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// The New button, relabelled in the constructor with F6, edits the selected row rather
        /// than adding one.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            {
                if (dataGridView1.CurrentRow != null)
                {
                    edit();
                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so double clicks on headers do nothing.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                edit();
            }
        }

        /// <summary>
        /// Reloads the selected heading by SarfaslId, asks for a new amount in
        /// BankSandoghMojodiForm starting from the row's current Mandeh, and applies it according
        /// to the mode.
        /// </summary>
        private void edit()
        {
            int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);

            SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(SarfaslId);

            // A null result means the heading is gone and the edit is dropped. In AvvaleDoreh mode
            // the list is reloaded from the 101/102 top-level query; otherwise the grid is kept.
            if (mySarfaslDATA == null)
            {
                System.Windows.Forms.MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                if (!AvvaleDoreh)
                    return;
                DataSet myDataSet;

                myDataSet = m_SarfaslDA.FindSarfasl(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");
                myDataSet.Tables["Sarfasl"].Columns.Add("Mandeh");

                for (int i = 0; i < myDataSet.Tables["Sarfasl"].Rows.Count; i++)
                {
                    SarfaslDATA mySarfaslDATA1 = m_SarfaslDA.GetById(Convert.ToInt32(myDataSet.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                    myDataSet.Tables["Sarfasl"].Rows[i]["Mandeh"] = mySarfaslDATA1.Mandeh;
                }

                dataGridView1.DataSource = myDataSet.Tables["Sarfasl"];

                dataGridView1.Columns["SarfaslCode"].Visible = false;
                dataGridView1.Columns["SarfaslId"].Visible = false;

                dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
                dataGridView1.Columns["Mandeh"].HeaderText = "مانده";
                dataGridView1.Columns["Mandeh"].DefaultCellStyle.Format = "N0";

                myDataSet = null;
                return;
            }

            // A top-level bank heading (102 with empty Moien code) is refused with a message to
            // define the bank accounts first and then set their balances here; in AvvaleDoreh mode
            // the 102 row of the list is such a heading while its record is unchanged.
            if (mySarfaslDATA.Col_Code == "102" && mySarfaslDATA.Moien_Code == "")
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nابتدا در قسمت حساب بانکی ، شماره حسابهای خود را معرفی نموده و سپس در این قسمت ، موجودی آنها را مقدار دهید .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            BankSandoghMojodiForm myBankSandoghMojodiForm = new BankSandoghMojodiForm(mySarfaslDATA.SarfaslName, Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Mandeh"].Value));
            if (myBankSandoghMojodiForm.ShowDialog() == DialogResult.OK)
            {
                if (AvvaleDoreh)
                {
                    // The dialog's LastMojodi becomes the heading's balance and is saved
                    // immediately.
                    mySarfaslDATA.Mandeh = myBankSandoghMojodiForm.LastMojodi;
                    int RowEffected;

                    m_SarfaslDA.Update(mySarfaslDATA, out RowEffected);

                    // A RowEffected of -1 reports that another user deleted the heading, any other
                    // non-zero value that another user changed it, and 0 shows no message; the
                    // list is reloaded in every case.
                    if (RowEffected != 0 && RowEffected != -1)
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    else if (RowEffected == -1)
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");


                    DataSet myDataSet;

                    // Rebuilds the grid with the same query and per-row balance lookup as the
                    // constructor so it shows the stored values.
                    myDataSet = m_SarfaslDA.FindSarfasl(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");
                    myDataSet.Tables["Sarfasl"].Columns.Add("Mandeh");
                    for (int i = 0; i < myDataSet.Tables["Sarfasl"].Rows.Count; i++)
                    {
                        SarfaslDATA mySarfaslDATA1 = m_SarfaslDA.GetById(Convert.ToInt32(myDataSet.Tables["Sarfasl"].Rows[i]["SarfaslId"]));
                        myDataSet.Tables["Sarfasl"].Rows[i]["Mandeh"] = mySarfaslDATA1.Mandeh;
                    }


                    dataGridView1.DataSource = myDataSet.Tables["Sarfasl"];

                    dataGridView1.Columns["SarfaslCode"].Visible = false;
                    dataGridView1.Columns["SarfaslId"].Visible = false;

                    dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
                    dataGridView1.Columns["Mandeh"].HeaderText = "مانده";
                    dataGridView1.Columns["Mandeh"].DefaultCellStyle.Format = "N0";
                    myDataSet = null;
                }
                else
                {
                    // Only the grid cell changes here; nothing is stored until uiButton1 is used.
                    dataGridView1.CurrentRow.Cells["Mandeh"].Value = myBankSandoghMojodiForm.LastMojodi;
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Runs only in the non-AvvaleDoreh mode, with at least one row, and after a Yes answer
            // to the confirmation.
            if (dataGridView1.RowCount > 0 && !AvvaleDoreh)
                if (MessageBox.Show("آیا از اصلاح موجودی اول دوره بانکها و صندوق مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Rebuilding from the grid rows, rather than reusing the constructor's list,
                    // carries every amount changed through edit().
                    myNewList = new List<BankSandoghAvvaleDorehDTO>();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        BankSandoghAvvaleDorehDTO myBankSandoghMojodiForm = new BankSandoghAvvaleDorehDTO();
                        myBankSandoghMojodiForm.SarfaslId = Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslId"].Value);
                        myBankSandoghMojodiForm.SarfaslName = Convert.ToString(dataGridView1.Rows[i].Cells["SarfaslName"].Value);
                        myBankSandoghMojodiForm.Mandeh = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Mandeh"].Value);
                        myNewList.Add(myBankSandoghMojodiForm);
                    }
                    // All rows are sent in one call, including rows whose balance is 0.
                    m_SarfaslDA.UpdateBankSandoghFirstBedBes(myNewList);
                }
        }

        private void BankSandoghAvvaleDorehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores left, top, height and width under the keys Load reads; column widths are
            // stored separately each time they change.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankSandoghAvvaleDorehListFormWidth", this.Width);
        }
        #endregion
    }
}
