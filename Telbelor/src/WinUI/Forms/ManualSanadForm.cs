/*
 * Shows a dialog for entering or editing a Sanad whose lines are edited as rows of a GridEX grid.
 * There are three ways to open it: a blank entry with one empty row, editing a given SanadDATA
 * (optionally in a restricted Bargasht mode), and a new entry pre-filled from a given SanadDATA.
 * The two constructors that take data do the same work. They create the data-access objects, split
 * the Sanad's Kharji checks into its in and out lists, and copy every line not of type "N" into
 * the grid, looking up each Sarfasl and expense center. The Load handler runs after a constructor
 * and applies per-user layout, column widths, column fonts and button visibility by tag and kit.
 * Because it runs later, it can override visibility the constructor set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class ManualSanadForm : BaseForm1
    {
        /// <summary>
        /// Blank-entry constructor: the grid starts with a single empty row, the date is today's,
        /// and the three check lists are new empty lists that belong only to this form.
        /// </summary>
        public ManualSanadForm()
        {
            this.InitializeComponent();
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            mySarfasl_Data = new SarfaslDATA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            this.mySanad_Data = new SanadDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.Text = "ثبت سند حسابداري - موقت ";
            this.NewMode = true;
            this.label12.Text = "";
            this.label1.Text = "";
            this.label13.Text = "";
            // Today's date goes through MiladiToShamsi before it is shown, so the masked box holds
            // the converted text rather than a DateTime.
            this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.gridEX1.Select();
            // Adds one empty row, then moves to row 0 and the SarfaslCode column so typing starts
            // in the code cell of that row.
            this.gridEX1.AddItem();
            this.gridEX1.Row = 0;
            this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;
            this.label_SanandNumber.Visible = false;
            this.textBox_SanadNumber.Visible = false;
            this.label_FirstdorehSanadNumber.Visible = false;
            _myCheckIn = new List<CheckDATA>();
            _myCheckOut = new List<CheckDATA>();
            _myCheckKharji = new List<CheckDATA>();
            GridEXStatic = gridEX1;
        }
        /// <summary>
        /// Edit constructor: loads an existing Sanad into the form with NewMode false. When
        /// _IsFromBargashtCheck is true, the grid is read-only and the dialog becomes a
        /// confirm/cancel prompt.
        /// </summary>
        public ManualSanadForm(SanadDATA mySanad, bool _IsFromBargashtCheck)
        {
            this.InitializeComponent();
            this.IsFromBargashtCheck = _IsFromBargashtCheck;
            this.label_FirstdorehSanadNumber.Visible = false;
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            mySarfasl_Data = new SarfaslDATA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_CustomerDA = new CustomerDA();
             m_MyPcDefaultDA = new MyPcDefaultDA();
            // In Bargasht mode the whole grid is disabled, so its lines can be viewed but not
            // edited.
            if (IsFromBargashtCheck)
            {
                this.gridEX1.Enabled = false;
            }

            this.Text = "اصلاح سند حسابداري - موقت ";
            NewMode = false;
            this.mySanad_Data = mySanad;
            // Copies each Kharji check into TheCheckIn when DaryaftSanadId is positive and into
            // TheCheckOut when PardakhtSanadId is positive. A check with both ids positive lands
            // in both lists. A check with neither is not copied and is lost when the list is
            // cleared below.
            for (int i = 0; i < mySanad_Data.TheCheckKharji.Count; i++)
            {
                if (mySanad_Data.TheCheckKharji[i].DaryaftSanadId>0)
                {
                    mySanad_Data.TheCheckIn.Add(mySanad_Data.TheCheckKharji[i]);
                }
                if (mySanad_Data.TheCheckKharji[i].PardakhtSanadId > 0)
                {
                   mySanad_Data.TheCheckOut.Add(mySanad_Data.TheCheckKharji[i]);
                }
            }
            // After the split, TheCheckKharji is left empty, so the Kharji list the form works
            // with always starts empty on this path.
            mySanad_Data.TheCheckKharji.Clear();

            // These assignments share the list objects with mySanad_Data instead of copying them,
            // so a change the form makes through _myCheckIn, _myCheckOut or _myCheckKharji also
            // changes the passed-in Sanad.
            _myCheckIn = mySanad_Data.TheCheckIn;
            _myCheckOut = mySanad_Data.TheCheckOut;
            _myCheckKharji = mySanad_Data.TheCheckKharji;

            // The displayed number is SanadNumber1 alone when SanadNumber2 is zero, otherwise both
            // joined by a slash. For example 15 and 0 show "15", while 15 and 3 show "15/3".
            if (mySanad.SanadNumber2 == 0)
            {
                this.textBox_SanadNumber.Text = string.Format("{0:G0}", mySanad.SanadNumber1);
            }
            else
            {
                this.textBox_SanadNumber.Text = string.Format("{0:G0}", mySanad.SanadNumber1) + "/" + string.Format("{0:G0}", mySanad.SanadNumber2);
            }
            // Hides button1 for automatically saved Sanads. In Bargasht mode the block further
            // down makes it visible again, and Load may hide it once more.
            if (mySanad_Data.SaveFromAuto)
            {
                button1.Visible = false;
            }
            // Runs RowCount − 1 times, taking the count once before any deletion. Each pass moves
            // to row 0 and deletes it only if it is a Record row. For example, with 3 rows it
            // makes two passes, each removing the current first record.
            for (int i = gridEX1.RowCount -1, j=0; j < i; j++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    gridEX1.CurrentRow.Delete();
            }
            // Unlike the pre-fill constructor, this one shows the Sanad's own date, converted with
            // MiladiToShamsi.
            this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(mySanad_Data.SanadDate);
            this.textBox1.Text = mySanad_Data.Comment;
            numericEditBox_AtfNumber.Value = mySanad_Data.AtfNumber;
            for (int i = 0, gridRow = 0; i < mySanad_Data.SanadDetails.Count; i++)
            {
                // Lines of type "N" are not shown in the grid. The grid row index is counted
                // separately from i, so a skipped "N" line does not shift the rows added.
                if (mySanad_Data.SanadDetails[i].TypeLine != "N")
                {
                    this.gridEX1.AddItem();
                    gridEX1.Row = gridRow++;
                    // The Sarfasl lookup key is the Col, Moien and Tafzili codes joined in that
                    // order. The grid's SarfaslId and SarfaslName come from the record
                    // GetSarfaslByCode returns for that key.
                    string sarfasl = mySanad_Data.SanadDetails[i].Col_Code + mySanad_Data.SanadDetails[i].Moien_Code + mySanad_Data.SanadDetails[i].Tafzili_Code;
                    SarfaslDATA _sarfasl = m_SarfaslDA.GetSarfaslByCode(sarfasl);
                    this.gridEX1.SetValue("SarfaslId", _sarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslCode", sarfasl);
                    this.gridEX1.SetValue("SarfaslName", _sarfasl.SarfaslName);
                    this.gridEX1.SetValue("CommentLine", mySanad_Data.SanadDetails[i].CommentLine);
                    this.gridEX1.SetValue("Bed", mySanad_Data.SanadDetails[i].Bed);
                    this.gridEX1.SetValue("Bes", mySanad_Data.SanadDetails[i].Bes);
                    // The ExpenseCenter value list is cleared and rebuilt from the database for
                    // every displayed line, not once per form. A Sanad with n shown lines
                    // therefore runs n FindExpenseCenterDataSet queries.
                    this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Clear();
                    System.Data.DataSet dataSet = new System.Data.DataSet();
                    // The empty DataSet created on the line above is discarded here and replaced
                    // by the one FindExpenseCenterDataSet returns.
                    dataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
                    DataRow dataRow = dataSet.Tables["ExpenseCenter"].NewRow();
                    dataRow["ExpenseCenterId"] = 0;
                    dataRow["ExpenseCenterName"] = "بدون مرکز هزینه";
                    // A placeholder row with id 0 is inserted at index 0, ahead of the fetched
                    // centers, so it is both the first value-list entry and the row the else
                    // branch below reads.
                    dataSet.Tables["ExpenseCenter"].Rows.InsertAt(dataRow, 0);
                    for (int j = 0; j < dataSet.Tables["ExpenseCenter"].Rows.Count; j++)
                    {

                        this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Add(dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterName"].ToString(),
                                                                                        dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterName"].ToString(),
                                                                                    Convert.ToInt32(dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterId"]));

                    }
                    gridEX1.SetValue("ExpenseCenterId", mySanad_Data.SanadDetails[i].ExpenseCenterId);
                    // Only a positive ExpenseCenterId is looked up by id. A line with id 0 or
                    // below shows the placeholder name taken from row 0, while ExpenseCenterId
                    // keeps the line's raw value.
                    if (mySanad_Data.SanadDetails[i].ExpenseCenterId > 0)
                    {
                        ExpenseCenterDATA _ExpenseCenter = m_ExpenseCenterDA.GetById(mySanad_Data.SanadDetails[i].ExpenseCenterId);
                       
                        gridEX1.SetValue("ExpenseCenter", _ExpenseCenter.ExpenseCenterName);
                       
                        
                    }
                    else
                    {
                        gridEX1.SetValue("ExpenseCenter",dataSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterName"]);
                    }
                    dataSet = null;
                }
            }
            // Moves down one row and adds an item, then steps back one row and deletes the row it
            // lands on, before refreshing the grid.
            gridEX1.Row += 1;
            gridEX1.AddItem();
            gridEX1.Row -= 1;
            gridEX1.CurrentRow.Delete();
            this.gridEX1.Refresh();
            this.gridEX1.Select();
            // After loading, the cursor returns to the first row's SarfaslCode cell, as in the
            // blank-entry constructor.
            this.gridEX1.Row = 0;
            this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;

            // Bargasht mode relabels the two main buttons, shows button1 with a new label, and
            // hides and disables all three check buttons. This happens after the SaveFromAuto
            // check, so button1 is visible here even for automatically saved Sanads.
            if (IsFromBargashtCheck)
            {
                this.uiButton2.Text = "انصراف";
                this.uiButton1.Text = "تائيد";
                button1.Visible = true;
                button1.Text = "انصراف از همه";
                // With DialogResult set to OK, clicking uiButton1 closes a modally shown form and
                // reports OK to the caller.
                this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.button_CheckIn.Visible = false;
                this.button_CheckIn.Enabled = false;
                this.button_Kharji.Visible = false;
                this.button_Kharji.Enabled = false;
                this.button_Out.Visible = false;
                this.button_Out.Enabled = false;
            }
            else
            {
               // This constructor attaches the context menu only outside Bargasht mode.
               this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            }
            this.maskedEditBox1.Select();
            GridEXStatic = gridEX1;
        }
        //این فنکشن جهت فراخوانی از بیمه هوگ نوشته شده
        public ManualSanadForm(SanadDATA mySanad)
        {
            // Pre-fill constructor: it loads lines and checks from the given Sanad the same way as
            // the edit constructor, but treats the result as a new entry.
            this.InitializeComponent();
            // Marks the form as opened through this constructor. The other two constructors never
            // set this flag.
            _FromBimehHoghogh = true;
            this.label_FirstdorehSanadNumber.Visible = false;
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            mySarfasl_Data = new SarfaslDATA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
     
            this.Text = "ثبت سند حسابداري - موقت ";
            // NewMode is true even though the grid is filled from an existing SanadDATA. The
            // number box is hidden, though it still receives the formatted number below.
            NewMode = true;
            this.label_SanandNumber.Visible = false;
            this.textBox_SanadNumber.Visible = false;
            button_Out.Visible = false;
            button_CheckIn.Visible = false;
            this.mySanad_Data = mySanad;
            for (int i = 0; i < mySanad_Data.TheCheckKharji.Count; i++)
            {
                if (mySanad_Data.TheCheckKharji[i].DaryaftSanadId > 0)
                {
                    mySanad_Data.TheCheckIn.Add(mySanad_Data.TheCheckKharji[i]);
                }
                if (mySanad_Data.TheCheckKharji[i].PardakhtSanadId > 0)
                {
                    mySanad_Data.TheCheckOut.Add(mySanad_Data.TheCheckKharji[i]);
                }
            }
            mySanad_Data.TheCheckKharji.Clear();

            _myCheckIn = mySanad_Data.TheCheckIn;
            _myCheckOut = mySanad_Data.TheCheckOut;
            _myCheckKharji = mySanad_Data.TheCheckKharji;

            if (mySanad.SanadNumber2 == 0)
            {
                this.textBox_SanadNumber.Text = string.Format("{0:G0}", mySanad.SanadNumber1);
            }
            else
            {
                this.textBox_SanadNumber.Text = string.Format("{0:G0}", mySanad.SanadNumber1) + "/" + string.Format("{0:G0}", mySanad.SanadNumber2);
            }
            if (mySanad_Data.SaveFromAuto)
            {
                button1.Visible = false;
            }
            for (int i = gridEX1.RowCount - 1, j = 0; j < i; j++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    gridEX1.CurrentRow.Delete();
            }
            // The date shown is today's, not mySanad_Data.SanadDate as in the edit constructor.
            this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            this.textBox1.Text = mySanad_Data.Comment;
            numericEditBox_AtfNumber.Value = mySanad_Data.AtfNumber;
            for (int i = 0, gridRow = 0; i < mySanad_Data.SanadDetails.Count; i++)
            {
                if (mySanad_Data.SanadDetails[i].TypeLine != "N")
                {
                    this.gridEX1.AddItem();
                    gridEX1.Row = gridRow++;
                    string sarfasl = mySanad_Data.SanadDetails[i].Col_Code + mySanad_Data.SanadDetails[i].Moien_Code + mySanad_Data.SanadDetails[i].Tafzili_Code;
                    SarfaslDATA _sarfasl = m_SarfaslDA.GetSarfaslByCode(sarfasl);
                    this.gridEX1.SetValue("SarfaslId", _sarfasl.SarfaslId);
                    this.gridEX1.SetValue("SarfaslCode", sarfasl);
                    this.gridEX1.SetValue("SarfaslName", _sarfasl.SarfaslName);
                    this.gridEX1.SetValue("CommentLine", mySanad_Data.SanadDetails[i].CommentLine);
                    this.gridEX1.SetValue("Bed", mySanad_Data.SanadDetails[i].Bed);
                    this.gridEX1.SetValue("Bes", mySanad_Data.SanadDetails[i].Bes);
                    this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Clear();
                    System.Data.DataSet dataSet = new System.Data.DataSet();
                    dataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
                    DataRow dataRow = dataSet.Tables["ExpenseCenter"].NewRow();
                    dataRow["ExpenseCenterId"] = 0;
                    dataRow["ExpenseCenterName"] = "بدون مرکز هزینه";
                    dataSet.Tables["ExpenseCenter"].Rows.InsertAt(dataRow, 0);
                    for (int j = 0; j < dataSet.Tables["ExpenseCenter"].Rows.Count; j++)
                    {

                        this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Add(dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterName"].ToString(),
                                                                                        dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterName"].ToString(),
                                                                                    Convert.ToInt32(dataSet.Tables["ExpenseCenter"].Rows[j]["ExpenseCenterId"]));

                    }
                    gridEX1.SetValue("ExpenseCenterId", mySanad_Data.SanadDetails[i].ExpenseCenterId);
                    if (mySanad_Data.SanadDetails[i].ExpenseCenterId > 0)
                    {
                        ExpenseCenterDATA _ExpenseCenter = m_ExpenseCenterDA.GetById(mySanad_Data.SanadDetails[i].ExpenseCenterId);

                        gridEX1.SetValue("ExpenseCenter", _ExpenseCenter.ExpenseCenterName);


                    }
                    else 
                    {
                     
                        gridEX1.SetValue("ExpenseCenter", dataSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterName"]);
                    }
                    dataSet = null;
                }
            }
            gridEX1.Row += 1;
            gridEX1.AddItem();
            gridEX1.Row -= 1;
            gridEX1.CurrentRow.Delete();
            this.gridEX1.Refresh();
            this.gridEX1.Select();
            this.gridEX1.Row = 0;
            this.gridEX1.Col = this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index;

            
                // On this path the context menu is attached unconditionally.
                this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            
            this.maskedEditBox1.Select();
            GridEXStatic = gridEX1;
        }
        /// <summary>
        /// Runs on first show, after whichever constructor built the form, so the visibility and
        /// size it sets win over the constructor's.
        /// </summary>
        private void ManualSanadForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height. A stored size applied further down
            // replaces this height.
            this.Height -= toolStrip1.Height;
            textBox_Preview.Visible = false;

            // RizeHesab is enabled when the current user has either the ColMoienTafzili right or
            // SuperVisor.
            RizeHesab.Enabled = HomePage.CurrentUser_Data.ColMoienTafzili||HomePage.CurrentUser_Data.SuperVisor;
            // && binds tighter than ||, so the test matches Sanad 1/0 or 2/0. For example 2 with 0
            // hides the buttons, but 2 with 1 does not.
            if (mySanad_Data.SanadNumber1 == 1 && mySanad_Data.SanadNumber2 == 0 ||
                mySanad_Data.SanadNumber1 == 2 && mySanad_Data.SanadNumber2 == 0)
            { 
                button1.Visible = false;
                this.button_Out.Visible = false;
                this.button_CheckIn.Visible = false;
            }

            // Geometry is read per user id through GetIdByName under four fixed setting names.
            int ManualSanadFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ManualSanadFormLeft");
            int ManualSanadFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ManualSanadFormTop");
            int ManualSanadFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ManualSanadFormHeight");
            int ManualSanadFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ManualSanadFormWidth");
            // The stored position and size are applied only when both height and width are
            // positive. If either is 0, the designer layout stays, even when Left and Top were
            // stored.
            if (ManualSanadFormHeight > 0 && ManualSanadFormWidth > 0)
            {
                this.Left = ManualSanadFormLeft;
                this.Top = ManualSanadFormTop;
                this.Height = ManualSanadFormHeight;
                this.Width = ManualSanadFormWidth;
            }
            // The print-count value is stored per machine, keyed by the host name after trimming
            // and lower-casing.
            integerUpDown1.Value = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewManualSanadPrint");
            // Exactly one of the two Sarfasl columns is made unselectable, and the matching radio
            // option is checked, according to the SearchByName setting.
            if (m_SoftwareSettingDA.GetBoolByName("SearchByName") == false)
            {
                gridEX1.RootTable.Columns["SarfaslName"].Selectable = false;
                SearchByName.Checked = false;
                SearchByCode.Checked = true;
            }
            else
            {
                gridEX1.RootTable.Columns["SarfaslCode"].Selectable = false;
                SearchByCode.Checked = false;
                SearchByName.Checked = true;
            }
            // Set Default GridEX Value.
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                // Each column's stored width is keyed by "ManualSanadForm" plus the column key. A
                // stored 0 leaves the designer width unchanged.
                int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + gridEX1.RootTable.Columns[i].Key);
                if (myWidth != 0)
                {
                    gridEX1.RootTable.Columns[i].Width = myWidth;
                }
            }
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                string ColName = gridEX1.RootTable.Columns[i].Key;
                // Font settings use the same "ManualSanadForm" plus column key prefix, with
                // FontName, FontStyle or FontSize appended.
                string MyFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + ColName + "FontName");
                FontStyle MyFontStyle = FontStyle.Regular;
                string _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + ColName + "FontStyle");
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    MyFontStyle = FontStyle.Bold;
                }
                // The "regular" test comes after "bold" and resets the style, so a text holding
                // both words yields Regular.
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    MyFontStyle = FontStyle.Regular;
                }
                // Italic, Strikeout and Underline are combined with whatever came before. For
                // example "Bold, Italic" gives Bold | Italic, and "Regular, Underline" gives
                // Underline alone.
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    MyFontStyle = MyFontStyle | FontStyle.Italic;
                }
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    MyFontStyle = MyFontStyle | FontStyle.Strikeout;
                }
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    MyFontStyle = MyFontStyle | FontStyle.Underline;
                }
                decimal MyFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ManualSanadForm" + ColName + "FontSize");

                // Every column gets a font: the stored one only when name, style text and size are
                // all set (non-empty and non-zero), otherwise the hard-coded default at size 12
                // bold.
                Font MyFont = new Font("B Nazanin", 12, FontStyle.Bold);
                if (MyFontName != "" && _FontStyle != "" && MyFontSize != 0)
                {
                    MyFont = new Font(MyFontName, (float)MyFontSize, MyFontStyle);
                }
                gridEX1.RootTable.Columns[i].CellStyle.Font = MyFont;
            }
            this.maskedEditBox1.Select();

            // For TAG_CODE values 10, 11, 12, 21 and 22, all three check buttons are hidden and
            // disabled. Any other value leaves them as the constructor left them.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    
                    button_Out.Visible = false;
                    button_Out.Enabled = false;
                    button_CheckIn.Visible = false;
                    button_CheckIn.Enabled = false;
                    button_Kharji.Visible = false;
                    button_Kharji.Enabled = false;
                    break;
                default:
                    break;
            }
            // The ExpenseCenter column is hidden unless the kit string contains "mhaz", and
            // button_Malekin is hidden and disabled unless it contains "borj". Both tests are
            // case-sensitive substring checks.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                gridEX1.RootTable.Columns["ExpenseCenter"].Visible = false;
            }
            if(SplashForm._Kit.IndexOf("borj") < 0)
            {
                button_Malekin.Visible = false;
                button_Malekin.Enabled = false;
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }
    }
}
