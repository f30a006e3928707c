/*
 * Handles saving and closing for a customer advanced-print setup form. SavemyTable reads every row
 * of gridEX_Table into AdvancedPrintSetupDATA objects and every fully filled row of gridEX_Where
 * into AdvancedPrintSetupSaveDetailDATA objects, then passes both lists to data-access objects
 * keyed by the current user id and "CustomerSetting". The flags myTableChenged and myWhereChanged,
 * set here by grid edits and row deletions, together with myTableChangedByUser, decide whether
 * leaving a tab of tabControl1 or closing the form asks to save first. tabControl2_Selected fills
 * comboBox_TarhPrint from tabControl1's tab titles and picks the stored default name, and a choice
 * the user commits writes that name back. InitializeComponent adjusts inherited controls and adds
 * a hidden date box that gridEX_Table_CellValueChanged can show.
 */
#region ---> using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data;
#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        #region ========================> Private Method
        /// <summary>
        /// Builds both lists from the grids as they stand and writes them, with no check of the
        /// dirty flags; callers decide when to call it.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> list = new List<AdvancedPrintSetupDATA>();
            AdvancedPrintSetupDATA sp = null;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads from the grid's current row, so the row must be moved first; this
                // leaves the last row current when the loop ends.
                gridEX_Table.Row = i;
                sp = new AdvancedPrintSetupDATA();
                // Convert turns a null cell into an empty string, false or 0, so an unset cell is
                // stored as that default.
                sp.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                sp.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                sp.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                sp.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                sp.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                sp.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                sp.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                sp.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                sp.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                sp.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                sp.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                list.Add(sp);
            }

            // The selected tab's title is the name the column layout is stored under, so each tab
            // of tabControl1 holds its own saved layout.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CustomerSetting", this.tabControl1.SelectedTab.Text, list);

            IList<AdvancedPrintSetupSaveDetailDATA> mylist = new List<AdvancedPrintSetupSaveDetailDATA>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                AdvancedPrintSetupSaveDetailDATA spp = new AdvancedPrintSetupSaveDetailDATA();
                // A condition row is kept only when all four visible texts are non-empty; IdValue
                // is not checked. For example, a row with a field and a condition but a blank
                // value is dropped without warning.
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                {
                    spp.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    spp.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    spp.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    spp.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    spp.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    mylist.Add(spp);

                }
            }
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerSetting", mylist);
        }




        #endregion

        #region ========================> event
        /// <summary>
        /// Rebuilds the design list each time a page of tabControl2 is selected, so titles added or
        /// renamed in tabControl1 show up here.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            // Needs at least one page in tabControl1, because index 0 is selected before the
            // stored name is looked at.
            this.comboBox_TarhPrint.SelectedIndex = 0;
            string tarhname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerRepDefaultName");
            if (tarhname == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Replacing one yeh letter form with the other before comparing lets a stored name
                // match whichever form it was saved with; a match selects the second tab title in
                // the list.
                if (tarhname.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Setting Text selects the list item whose text matches the stored name.
                    comboBox_TarhPrint.Text = tarhname;
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user, so the SelectedIndex
        /// and Text changes made in tabControl2_Selected do not overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CustomerRepDefaultName", this.comboBox_TarhPrint.Text);
        }

        private void gridEX_Where_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
        }

        /// <summary>
        /// Any edit to the column grid marks the layout as unsaved.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            this.myTableChenged = true;
            // IndexOf must return more than 0, so a kit string that starts with either name does
            // not count; only a match after the first character does.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                // Only the Namayesh cell of the CustomerMandeh row shows or hides the date box and
                // its label; GetValue reads the row just edited.
                if ((e.Column.Key == "Namayesh") && (Convert.ToString(this.gridEX_Table.GetValue("FieldName")) == "CustomerMandeh"))
                {
                    if (Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh")))
                    {
                        this.label_CustomerMandehWithDate.Visible = true;
                        this.maskedEditBox_MandehDate.Visible = true;
                    }
                    else
                    {
                        this.label_CustomerMandehWithDate.Visible = false;
                        this.maskedEditBox_MandehDate.Visible = false;
                    }
                }
            }

        }

       
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            
        }

       

        /// <summary>
        /// Deselecting runs while the old page is still selected, so SavemyTable stores the layout
        /// under the title of the page being left.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && this.myTableChangedByUser && this.myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The flag is cleared before asking, so answering No discards the edits and they
                // are not asked about again on the next tab change.
                this.myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله","خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    this.SavemyTable();
                }
            }
        }

       
        /// <summary>
        /// Asks twice: first whether to close at all, answering No cancels the close, then whether
        /// to save the layout. The default tab never prompts.
        /// </summary>
        private void AvvaleDorehCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.myTableChangedByUser && this.myTableChenged && this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {

                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله","خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله","خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        this.SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // Runs apart from the prompts above, so where conditions are written without asking
            // whenever a row deletion set myWhereChanged.
            if (this.myWhereChanged)
            {
                // Uses the same four-text filter as SavemyTable, so partly filled condition rows
                // are not stored.
                IList<AdvancedPrintSetupSaveDetailDATA> mylist = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA spp = new AdvancedPrintSetupSaveDetailDATA();
                    if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                    {
                        spp.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        spp.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        spp.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        spp.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        spp.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        mylist.Add(spp);

                    }
                }
                this.m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerSetting", mylist);
            }
            

        }

      


        /// <summary>
        /// Lets the base class delete the rows, then marks the conditions so FormClosing writes the
        /// shorter list.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            this.myWhereChanged = true;
        }
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            this.myWhereChanged = true;
        }
        #endregion

        /// <summary>
        /// Deletes the stored layout for this user after a yes/no confirmation, then closes the
        /// form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟","",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The design name goes through SafeFarsiStr before it is used as the key to
                // delete.
                this.m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CustomerSetting", this.SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag before Close keeps FormClosing from offering to save the table
                // that was just reset.
                this.myTableChenged = false;
                this.Close();
            }
        }

        #region  Windows Form Designer generated code

        /// <summary>
        /// Setting e.Cancel keeps focus in the box until the date passes both checks.
        /// </summary>
        private void maskedEditBox_MandehDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask "0000/00/00" gives a full date of exactly 10 characters; any other length
            // is rejected before m_CommonDA.ShamsiDateIsTrue checks the value.
            if (this.maskedEditBox_MandehDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_MandehDate.Select();
                e.Cancel = true;
                return;
            }
            if (!this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_MandehDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_MandehDate.Select();
                e.Cancel = true;
            }
        }

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
  
        /// <summary>
        /// Grid layouts are loaded from the form's resources, event handlers are wired, and the
        /// date box and its label are added to tabPage_Where with Visible set to false, so only
        /// gridEX_Table_CellValueChanged can show them.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvvaleDorehCustomerAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.maskedEditBox_MandehDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_CustomerMandehWithDate = new System.Windows.Forms.Label();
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
            // tabPage_Sort
            // 
            this.tabPage_Sort.Size = new System.Drawing.Size(769, 161);
            // 
            // gridEX_Sort
            // 
            this.gridEX_Sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Sort.Location = new System.Drawing.Point(274, 22);
            this.gridEX_Sort.Size = new System.Drawing.Size(478, 134);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(434, 3);
            this.label4.Size = new System.Drawing.Size(323, 13);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Size = new System.Drawing.Size(789, 212);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Size = new System.Drawing.Size(785, 20);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/08/29";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(150, 8);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.Location = new System.Drawing.Point(428, 4);
            this.label5.Size = new System.Drawing.Size(329, 13);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.maskedEditBox_MandehDate);
            this.tabPage_Where.Controls.Add(this.label_CustomerMandehWithDate);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label_CustomerMandehWithDate, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.maskedEditBox_MandehDate, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(275, 20);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(482, 136);
            this.gridEX_Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Where_KeyPress);
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            this.gridEX_Where.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellUpdated);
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
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Location = new System.Drawing.Point(566, 5);
            this.checkBox1.Size = new System.Drawing.Size(184, 17);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Location = new System.Drawing.Point(4, 28);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Size = new System.Drawing.Size(769, 161);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Size = new System.Drawing.Size(154, 125);
            // 
            // checkBox_VerticalLine
            // 
            this.checkBox_VerticalLine.Location = new System.Drawing.Point(14, 66);
            this.checkBox_VerticalLine.Size = new System.Drawing.Size(129, 19);
            // 
            // checkBox_HorizentileLine
            // 
            this.checkBox_HorizentileLine.Location = new System.Drawing.Point(14, 32);
            this.checkBox_HorizentileLine.Size = new System.Drawing.Size(129, 19);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.Size = new System.Drawing.Size(769, 161);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            this.editBox_TitrColorFont.ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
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
            this.gridEX_Color.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Color.Location = new System.Drawing.Point(326, 26);
            this.gridEX_Color.Size = new System.Drawing.Size(430, 130);
            this.gridEX_Color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Color_KeyPress);
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Size = new System.Drawing.Size(634, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(678, 223);
            this.label3.Size = new System.Drawing.Size(96, 18);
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
            this.gridEX_Table.Size = new System.Drawing.Size(781, 204);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(777, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 268);
            this.panel2.Size = new System.Drawing.Size(789, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(789, 56);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(785, 208);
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
            // maskedEditBox_MandehDate
            // 
            this.maskedEditBox_MandehDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_MandehDate.Location = new System.Drawing.Point(16, 53);
            this.maskedEditBox_MandehDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_MandehDate.Mask = "0000/00/00";
            this.maskedEditBox_MandehDate.MaxLength = 10;
            this.maskedEditBox_MandehDate.Name = "maskedEditBox_MandehDate";
            this.maskedEditBox_MandehDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_MandehDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_MandehDate.TabIndex = 14;
            this.maskedEditBox_MandehDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_MandehDate.Visible = false;
            this.maskedEditBox_MandehDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_MandehDate_Validating);
            // 
            // label_CustomerMandehWithDate
            // 
            this.label_CustomerMandehWithDate.AutoSize = true;
            this.label_CustomerMandehWithDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CustomerMandehWithDate.Location = new System.Drawing.Point(63, 20);
            this.label_CustomerMandehWithDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_CustomerMandehWithDate.Name = "label_CustomerMandehWithDate";
            this.label_CustomerMandehWithDate.Size = new System.Drawing.Size(208, 31);
            this.label_CustomerMandehWithDate.TabIndex = 13;
            this.label_CustomerMandehWithDate.Text = "محاسبه مانده طرف حساب تا تاریخ :";
            this.label_CustomerMandehWithDate.UseCompatibleTextRendering = true;
            this.label_CustomerMandehWithDate.Visible = false;
            // 
            // AvvaleDorehCustomerAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 579);
            this.Name = "AvvaleDorehCustomerAdvancedPrintForm";
            this.Text = "AvvaleDorehCustomerAdvancedPrintForm";
            this.Load += new System.EventHandler(this.AvvaleDorehCustomerAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AvvaleDorehCustomerAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            this.tabPage_Where.PerformLayout();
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
        #endregion

        #endregion

    }
}
