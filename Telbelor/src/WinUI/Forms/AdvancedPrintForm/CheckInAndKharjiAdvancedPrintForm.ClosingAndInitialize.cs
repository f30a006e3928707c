/*
 * Handles the editing, tab-switching, closing and reset events of an advanced print setup form,
 * and builds its designer layout. The form works in two modes chosen by myCheckIn_Out. Edits to
 * gridEX_Table set myTableChenged, which the tab-deselect and form-closing handlers read before
 * offering a save through SavemyTable. Where-grid row deletions set myWhereChanged, which makes
 * closing write every complete where row through m_AdvancedPrintSetupSaveDetailDA under the
 * current user's id. The mode flag picks the field lists offered for color conditions and the
 * setting name, CheckInAndKharjiSetting or CheckOutSetting, used for saving and for resetting to
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region "Event Procedure"

        /// <summary>
        /// Rebuilds the Condition drop-down of gridEX_Color whenever the FieldName or Condition
        /// cell starts editing, so the operators offered match the field chosen in the current row.
        /// Each item's key is its stored value; the Persian text keys also serve as their own
        /// display text.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // The two branches differ only in the field names they know. The true branch adds the
            // Customer_1 names, Sarfasl_1, BackNumber, KharjiDate, BargashtDate, DarjaryanDate and
            // the Daryaft and Kharj document fields. The false branch has PardakhtSanadId and the
            // Vosool document fields instead.
            if (myCheckIn_Out)
            {
                if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
                {
                    // Clearing first stops operators from a previously chosen field from
                    // lingering. A field name that matches no case leaves the list empty, so no
                    // condition can be picked.
                    gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();

                    // GetValue reads the FieldName of the current row; a null cell converts to an
                    // empty string, which falls through every case.
                    String b = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                    switch (b)
                    {
                        // CheckNumber gets the widest set: equality, inequality, the four
                        // text-matching keys and the >= and <= range operators.
                        case "CheckNumber":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        // These text fields get equality, inequality and the text-matching keys,
                        // but no range operators.
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // These name fields get only the four text-matching keys, so = and <> are
                        // not offered.
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // Numeric, date and id fields get =, <>, >= and <=, with no text matching.
                        case "BackNumber":
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjiDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                        case "Price":
                        case "SanadNumber":
                        case "DaryaftSanadId":
                        case "KharjSanadNumber":
                        case "KharjSanadId":

                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        // These two fields allow only = and <>.
                        case "CheckStatus":
                        case "BankName":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }
            }
            else
            {
                if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
                {
                    gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();

                    // For example, choosing VosoolSanadId here yields four items (=, <>, >=, <=).
                    // In the other mode that name matches no case, so the list stays empty.
                    switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                    {
                        case "CheckNumber":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Comment":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "Sarfasl.SarfaslName":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "Price":
                        case "SanadNumber":
                        case "PardakhtSanadId":
                        case "VosoolSanadNumber":
                        case "VosoolSanadId":

                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckStatus":
                        case "BankName":
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Any cell edit in gridEX_Table marks the table as changed; tabControl1_Deselecting and
        /// the closing handler read this flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save table edits when the user leaves a tab of tabControl1.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // All four conditions must hold: a tab is being left, myTableChangedByUser is set, a
            // cell has changed since the last prompt, and the tab being left is not
            // tabPage_Default.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged
                && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The flag is reset before asking, so answering No drops the prompt for these
                // edits. The user is asked again only after another cell change.
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                    == DialogResult.Yes)
                {
                    this.SavemyTable();
                }

            }
        }

        /// <summary>
        /// Runs the unsaved-table prompt first, then separately stores the where-grid rows when
        /// myWhereChanged is set.
        /// </summary>
        private void CheckInAndKharjiAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checks the currently selected tab rather than a tab being left, unlike the
            // Deselecting handler.
            if (myTableChangedByUser && myTableChenged
               && this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // The first question confirms leaving. Yes lets the close go on and leads to a
                // second question about saving; No cancels the close.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                    == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                        == DialogResult.Yes)
                    {
                        this.SavemyTable();
                    }

                }
                else
                {
                    // Setting Cancel keeps the form open with the table edits and myTableChenged
                    // left as they were.
                    e.Cancel = true;
                }
            }
            // This block runs whether or not the close was cancelled above; the row-delete
            // overrides below set myWhereChanged.
            if (myWhereChanged)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> mydata = new List<AdvancedPrintSetupSaveDetailDATA>();
                // Setting gridEX_Where.Row to each index makes CurrentRow and GetValue refer to
                // that row, so the loop reads the grid one row at a time and leaves the last row
                // selected.
                for (int i = 0; i < this.gridEX_Where.RowCount; i++)
                {
                      gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA rdata =  new AdvancedPrintSetupSaveDetailDATA();
                    // A row is kept only if FieldName, Condition, ConditionValue and ConditionText
                    // all show non-empty text; IdValue is copied without a check. For example,
                    // three rows where the second lacks ConditionText give a list of two.
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                        && gridEX_Where.CurrentRow.Cells["Condition"].Text != ""
                        && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != ""
                        && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        rdata.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        rdata.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        rdata.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        rdata.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        rdata.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        mydata.Add(rdata);
                    }
                }
                // The mode decides the setting name the rows are stored under. The list can be
                // empty, for example after all where rows were deleted.
                if (myCheckIn_Out)
                {
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId,
                                                  "CheckInAndKharjiSetting", mydata);
                }
                else
                {
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId,
                                                  "CheckOutSetting", mydata);
                }

            }


        }

        /// <summary>
        /// The base handler removes the rows; this override only records that the where-grid
        /// changed, so closing stores the result.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;

        }

        /// <summary>
        /// Same as the all-rows override, for a single row, so closing stores the reduced set.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;
        }

        /// <summary>
        /// After confirmation, resets the form to defaults by deleting this user's stored entry for
        /// the current mode, then closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                if (myCheckIn_Out)
                {
                    // The entry name passes through SafeFarsiStr before the delete. The setting
                    // name matches the one the closing handler uses for this mode.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", SafeFarsiStr("آخرین نمایش"));
                }
                else
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", SafeFarsiStr("آخرین نمایش"));
                }
                myTableChenged = false;//بخاطر اینکه وقتی برمیگردد به تنظیمات پیش فرض دیگر سوال نکند که می خواهید تغییرات را ذخیره کنید یا خیر
                // Closing raises FormClosing, which now skips the table prompt because the flag
                // was cleared. The where-grid save there still depends on myWhereChanged.
                this.Close();
            }
        }


        #endregion

        /// <summary>
        /// Designer setup applied on top of the base form's controls. It loads each Janus grid's
        /// layout from the form's resources, sets the focus-cell colors and attaches the event
        /// handlers, including this file's Deselecting, closing, cell-edit and reset handlers.
        /// Layout is suspended on the containers first and resumed at the end, so positions are
        /// worked out once.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckInAndKharjiAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(791, 208);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += tabControl1_Deselecting;
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/02/02";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(783, 200);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 270);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 204);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // CheckInAndKharjiAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 581);
            this.Name = "CheckInAndKharjiAdvancedPrintForm";
            this.Text = "CheckInAndKharjiAdvancedPrintForm";
            this.Load += new System.EventHandler(this.CheckInAndKharjiAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckInAndKharjiAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Disposes the designer component container only when disposing is true and it exists,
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
    }
}
