/*
 * Builds and previews a column report of installment items. The user picks visible columns and
 * fonts in gridEX_Table, row filters in gridEX_Where, colour-highlight rules in gridEX_Color and
 * sort keys in gridEX_Sort. Load seeds these grids, restores page settings and selects the
 * preferred saved layout. Editing a filter or colour row turns its field, operator and value into
 * a SQL fragment kept in that row's ConditionText cell. button1_Click joins those fragments into a
 * WHERE clause, colour CASE columns and an ORDER BY, runs one SELECT into a dataset and opens the
 * preview form. Column layouts are saved per user under GhestMivitraSetting, one per tab of
 * tabControl1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Inherits from BaseAdvanced and uses controls and helpers that this class does not declare,
    /// such as gridEX_Table, tabControl1, tabControl2, _NoPrinterDefine, fillmyTableGrid,
    /// fillmyGridSort and fillmyTableGridData. This class adds the installment-specific fields, SQL
    /// text and event handlers.
    /// </summary>
    public class GhestMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Designer component container. Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Working report model shared by every handler. Load and the default-tab path fill its
        /// column and sort lists, and the font dialogs write title styles into it. button1_Click
        /// copies all settings into it before passing it to the preview form. tabControl1_Selected
        /// replaces it with a new instance when it rebuilds a default layout.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Used for ShamsiToMiladi, which converts a date typed in the filter or colour grid before
        /// that date goes into a SQL condition.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string settings. It holds the name of the preferred layout under
        /// GhestMivitraRepDefaultName. Load and tabControl2_Selected read that name, and committing
        /// a combo selection writes it.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Global settings store for the line, orientation, margin and height values read in Load.
        /// Heights that fall under a minimum are written back to it.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Stores named column layouts per user under the GhestMivitraSetting key. It supports
        /// listing report names, insert, update, rename, delete and fetching a layout by name.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults keyed by the trimmed, lower-cased host name. It supplies the
        /// printer and paper names.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set when a cell of gridEX_Table changes. It is cleared when a tab of tabControl1 is
        /// selected, before the save prompt and on reset to defaults. Together with
        /// myTableChangedByUser it decides whether leaving a tab or closing the form asks to save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false while Load fills the grids, so changes made by code during loading cannot
        /// raise a save prompt. Load sets it to true only at its very end.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Invoice print settings holding the description-title (TozihateTitr) font name, size,
        /// style and colour code. Load reads them, and button4_Click both reads and writes them.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Standard designer disposal. It releases the component container only when called through
        /// Dispose rather than from a finaliser, then lets the base form dispose its own controls.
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
        /// Designer setup that adjusts controls inherited from the base form. It loads the four
        /// grid layouts from this form's resources, sets sizes and colours, and wires every event
        /// handler defined in this class. Layout is suspended at the start and resumed at the end,
        /// so the many property changes cause a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GhestMivitraAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(794, 221);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(790, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/06/10";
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
            this.gridEX_Table.Size = new System.Drawing.Size(786, 213);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(782, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 283);
            this.panel2.Size = new System.Drawing.Size(794, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(794, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(790, 217);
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
            // GhestMivitraAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 594);
            this.Name = "GhestMivitraAdvancedPrintForm";
            this.Text = "GhestMivitraAdvancedPrintForm";
            this.Load += new System.EventHandler(this.GhestMivitraAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GhestMivitraAdvancedPrintForm_FormClosing);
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
        /// Only builds the controls. All data-access objects and grid contents are created in the
        /// Load handler, and the handlers that use them rely on Load having run first.
        /// </summary>
        public GhestMivitraAdvancedPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form in a fixed order. It creates the data-access objects, restores page
        /// settings with minimum values and anchors controls for resizing. It hides the tabs this
        /// form does not use and seeds the column list, the sort list and the field pick lists. It
        /// then adds one tab per saved layout, selects the preferred layout and finally loads the
        /// description-title font. The change flags are set last, so nothing done here counts as a
        /// user change.
        /// </summary>
        private void GhestMivitraAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_CustomerDA = new CustomerDA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // The line and orientation check boxes start from the global settings. button1_Click
            // copies their state into the report model at print time.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are used exactly as stored, with no lower limit, unlike the heights below.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Heights are clamped to a minimum, and the clamped value is saved back so the store
            // no longer holds a too-small value. For example, a stored ReportTitrHeight of 0 or 3
            // becomes 5, both on screen and in the settings.
            int i_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (i_ReportTitrHeight < 5)
            {
                i_ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", i_ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = i_ReportTitrHeight;
            // Row height has a minimum of 7. A stored 4 is shown and saved as 7, while 7 or more
            // is used unchanged.
            int i_RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (i_RowHeight < 7)
            {
                i_RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", i_RowHeight);
            }
            integerUpDown_RowHeight.Value = i_RowHeight;
            // Bottom height has a minimum of 10, following the same clamp-and-save pattern.
            int i_BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (i_BottomHeight < 10)
            {
                i_BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", i_BottomHeight);
            }
            integerUpDown_BottomHeight.Value = i_BottomHeight;
            // Column-title height has a minimum of 7, following the same pattern as the other
            // heights.
            int i_ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (i_ReportColTitleHeight < 7)
            {
                i_ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", i_ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = i_ReportColTitleHeight;

            // Printer and paper are per machine. The host name is trimmed and lower-cased so the
            // lookup key does not depend on how the name is cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set in code, so these controls follow the right edge of the form, and
            // stretch where Left is included, when the form is resized.
            tabControl2.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            checkBox1.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));

            label3.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            textBox1.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            groupBox1.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            checkBox_HorizentileLine.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            checkBox_VerticalLine.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));

            button_Save.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            button_SaveAs.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));

            button_EditTitle.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            button_DeleteTitle.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));

            label_TarhPrint.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            comboBox_TarhPrint.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));

            // Created here, before any filter or colour row can be edited, because the
            // CellValueChanged handlers call ShamsiToMiladi through it.
            m_CommonDA = new Telbelor.DA.CommonDA();
            // ColName, GhalamName and JahateNamayesh stay in the grid data but are hidden from the
            // user. GhalamSize gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            TabPage t1 = tabControl2.TabPages["tabPage_SaveRestore"];
            if (t1 != null) //اين قسمت به خاطر اينه كه تب های ذخيره و خروجي و رنگ و نوع برای پدر فرم می باشند
            {
                tabControl2.TabPages.Remove(t1);
            }
            TabPage t2 = tabControl2.TabPages["tabPage_Color"];
            if (t2 != null) //اين قسمت به خاطر اينه كه تب های ذخيره و خروجي و رنگ و نوع برای پدر فرم می باشند
            {
                tabControl2.TabPages.Remove(t2);
            }
            // The filter tab is shown first.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];


            // Col numbers the default columns from 1 to 17 in the order of the FillList calls. The
            // post-increment gives Radif 1, GhestId 2 and UserName 17.
            int Col = 1;
            //'شماره شماره قرارداد,  نام طرف حساب,   تلفن,   شماره قسط,    مبلغ قسط,   تاريخ قسط,    وضعيت كنوني قسط,   تاريخ وصول,   سند دريافت,   سند تاخير,
            //  همراه,  نوع قسط,   توضيحات ,  نام كاربر ,   
            this.Text = "گزارش قسط به صورت ستوني";
            // Each call appends one column description. The arguments are, in order: field, column
            // name, title, shown flag, position, font name, font size, fore colour, style, sample
            // text, JahateNamayesh, Pahna and a back colour. Radif gets a Pahna of 8, and every
            // other column gets 20.
            FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());

            FillList("GhestId", "شماره قرارداد", "شماره قرارداد", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("OfficeTel", "تلفن", "تلفن", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("GhestNO", "شماره قسط", "شماره قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("Price", "مبلغ قسط", "مبلغ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("GhestDate", "تاريخ قسط", "تاريخ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("GhestStatus", "وضعيت كنوني قسط", "وضعيت كنوني قسط", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("VosoolDate", "تاريخ وصول", "تاريخ وصول", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            // The four document columns start hidden, with the shown flag set to false, and the
            // user can tick them in gridEX_Table. This column also uses font size 10 instead of
            // 12.
            FillList("DaryaftSanadId", "شماره ثابت سند دريافت", "ش ثابت سند دريافت", false, Col++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("DaryaftSanadNumber", "شماره سند دريافت", "شماره سند دريافت", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                  "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("TakhirSanadId", "شماره ثابت سند تاخير", "ش ثابت سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("TakhirSanadNumber", "شماره سند تاخير", "ش سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            // Mobile and user name start visible, while description and installment type start
            // hidden.
            FillList("OfficeMobile", "همراه", "همراه", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("Description", "توضيحات", "توضيحات", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("GhestType", "نوع قسط", "نوع قسط", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                   "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("UserName", "نام كاربر", "نام كاربر", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                 "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            // Passes the seeded model to fillmyTableGrid so that gridEX_Table lists these columns.
            fillmyTableGrid(myAdvancedPrintData);

            // Sort candidates restart their numbering at 1. Only the contract number is ticked by
            // default. Every candidate has NoeSort 1, which button1_Click reads as ascending.
            Col = 1;

            // Sort field names go into ORDER BY verbatim. SQL Server accepts select-list aliases
            // such as CustomerName there. GhestId exists in both joined tables, Ghest and
            // GhestItem, so it is table-qualified.
            FillListSort("dbo.Ghest.GhestId", "شماره قرارداد", true, Col++, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, Col++, 1);
            FillListSort("OfficeTel", "تلفن", false, Col++, 1);
            FillListSort("GhestNO", "شماره قسط", false, Col++, 1);
            FillListSort("dbo.GhestItem.Price", "مبلغ قسط", false, Col++, 1);
            
            FillListSort("dbo.GhestItem.GhestDate", "تاريخ قسط", false, Col++, 1);
            FillListSort("dbo.GhestItem.VosoolDate", "تاريخ وصول", false, Col++, 1);

             FillListSort("DaryaftSanadId", "ش ثابت سند دريافت", false, Col++, 1);
            FillListSort("DaryaftSanadNumber", "شماره سند دريافت", false, Col++, 1);
            FillListSort("TakhirSanadId", "ش ثابت سند تاخير", false, Col++, 1);
            FillListSort("TakhirSanadNumber", "ش سند تاخير", false, Col++, 1);
            FillListSort("OfficeMobile", "همراه", false, Col++, 1);
            FillListSort("GhestType", "نوع قسط", false, Col++, 1);
            FillListSort("Description", "توضيحات", false, Col++, 1);
            FillListSort("UserName", "نام كاربر", false, Col++, 1);
            
            // Shows the sort candidates in gridEX_Sort.
            fillmyGridSort(myAdvancedPrintData);

            // Title fonts start as Tahoma 8 bold in black. The description-title values are
            // replaced at the end of Load by the stored invoice settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Pick list for the filter grid's FieldName column. The stored key is the SQL column
            // or alias that later goes into ConditionText, and the second argument is the label
            // shown to the user. Customer and user are keyed by their id columns. Their text
            // conditions are redirected to the name columns when ConditionText is built.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.GhestId", "شماره قرارداد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("OfficeTel", "تلفن");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("GhestNO", "شماره قسط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.GhestItem.Price", "مبلغ قسط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.GhestItem.GhestDate", "تاريخ قسط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("GhestStatus", "وضعيت كنوني قسط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadId", "ش ثابت سند دريافت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadNumber", "شماره سند دريافت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TakhirSanadId", "ش ثابت سند تاخير");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TakhirSanadNumber", "ش سند تاخير");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("OfficeMobile", "همراه");
            // Installment type is filtered through dbo.Ghest.IsOut. button1_Click turns the label
            // the user chose into an IsOut comparison with 1 or 0.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.IsOut", "نوع قسط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Description", "توضيحات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.UserId", "نام كاربر");

            // Colour rules offer the same fields and keys as the filters, because button1_Click
            // turns both grids into SQL in the same way.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.GhestId", "شماره قرارداد");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.CustomerId", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("OfficeTel", "تلفن");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("GhestNO", "شماره قسط");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.GhestItem.Price", "مبلغ قسط");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.GhestItem.GhestDate", "تاريخ قسط");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("GhestStatus", "وضعيت كنوني قسط");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadId", "ش ثابت سند دريافت");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadNumber", "شماره سند دريافت");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("TakhirSanadId", "ش ثابت سند تاخير");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("TakhirSanadNumber", "ش سند تاخير");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("OfficeMobile", "همراه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.IsOut", "نوع قسط");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Description", "توضيحات");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Ghest.UserId", "نام كاربر");

            // Clearing the selection first makes the next assignment a real change of selection.
            // Selected then fires and fills gridEX_Table from the stored last-view layout, even if
            // LastShow was already the selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each saved layout becomes a tab whose key and text are both the report name, which
            // lets other handlers look tabs up by name. The stored last-view entry is skipped
            // because it already has its own LastShow tab. Replace maps the Arabic yeh to the
            // Persian yeh so that both spellings compare equal.
            IList<string> myReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting");
            for (int i = 0; i < myReports.Count; i++)
            {
                if (myReports[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myReports[i], myReports[i]);
                }
            }
            // The combo lists the text of every tab in tab order, including the built-in ones.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The preferred layout name is stored per user, and an empty value means none was
            // chosen, leaving the first entry selected. The default and last-view names map to the
            // two built-in tabs, and any other name maps to the tab keyed by it. Selecting that
            // tab loads its layout through tabControl1_Selected.
            string s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GhestMivitraRepDefaultName");
            if (s == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The stored name is yeh-normalised before being compared with the built-in names,
                // as in the report list above.
                if (s.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[s.Trim()];
                }
                comboBox_TarhPrint.Text = s;
            }

            // The title fonts are set to the same defaults again after the layout tab has been
            // selected.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Keyboard focus goes to the filter grid at its first row, and the column grid's
            // cursor is placed on its first row.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, edits in gridEX_Table count as user changes. myTableChenged is cleared
            // so that anything changed while loading does not trigger a save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;


            // Parses the stored style text the way Convert.ToString(FontStyle) writes it, ignoring
            // case. "bold" picks Bold, "regular" resets to Regular and drops Bold, and italic,
            // strikeout and underline are OR-ed on. For example, "Bold, Italic" gives Bold |
            // Italic, and text with none of these words gives Regular.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 means unset and becomes 10. An empty font name becomes Tahoma.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            // The colour is stored as an ARGB integer, as written by ToArgb in button4_Click.
            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            // The model keeps whole-point sizes, so the cast truncates a stored 9.5 to 9.
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = Convert.ToString(myFontStyle);
            myAdvancedPrintData.TozihateTitrColorCode = myColorCode;


        }

        /// <summary>
        /// Appends one sort candidate to the model's Cust_PrintSort list. _Entekhab marks it as
        /// ticked and _Prioty is stored as Perioty. button1_Click reads a _NoeSort of 1 as
        /// ascending and any other value as descending.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty,int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }

        /// <summary>
        /// Appends one column description to the model's Cust_Print list. Nothing appears on screen
        /// until the model is passed to fillmyTableGrid. _Pahana is stored as Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName,
            int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana
            , int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myAdvancedPrintTableDTO = new AdvancedTablePrintDTO();
            myAdvancedPrintTableDTO.FieldName = _FieldName;
            myAdvancedPrintTableDTO.ColName = _ColName;
            myAdvancedPrintTableDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedPrintTableDTO.Namayesh = _Namayesh;
            myAdvancedPrintTableDTO.Col = _Col;
            myAdvancedPrintTableDTO.GhalamName = _GhalamName;
            myAdvancedPrintTableDTO.GhalamSize = _GhalamSize;
            myAdvancedPrintTableDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedPrintTableDTO.GhalamStyle = _GhalamStyle;
            myAdvancedPrintTableDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedPrintTableDTO.JahateNamayesh = _JahateNamayesh;
            myAdvancedPrintTableDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myAdvancedPrintTableDTO);
        }

        /// <summary>
        /// Returns the SQL expression to use for a field inside a WHERE or CASE condition.
        /// DaryaftSanadNumber and TakhirSanadNumber are computed aliases in the SELECT, and SQL
        /// Server does not let WHERE refer to select-list aliases, so their CASE expressions are
        /// repeated here. Every other name is returned unchanged.
        /// </summary>
        private static string SqlFieldExpr(string _FieldName)
        {
            switch (_FieldName)
            {
                case "DaryaftSanadNumber":
                    // Formats the receipt document number from the Sanad_1 join. When sanadnumber2
                    // is 0 it gives sanadnumber1 alone; otherwise it joins both with a slash. For
                    // example, 120 and 0 give '120', and 120 and 3 give '120/3'.
                    return "CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15))";
                case "TakhirSanadNumber":
                    // Uses the same format for the delay document, taken from the dbo.Sanad join
                    // on TakhirSanadId.
                    return "CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))";
                default:
                    return _FieldName;
            }
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the font dialog preset from the model's title font and writes the chosen font and
        /// colour back into the model. The style string is parsed as in Load. The dialog colour
        /// starts from editBox_TitrBackColor.ForeColor and is copied back to it, so that edit box
        /// shows the current title colour.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }

            // The title font size is kept as an int, and the cast to float only feeds the Font
            // constructor.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, (float)myAdvancedPrintData.TitrFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default, so a size of 10.5 becomes 10 and
                // 11.5 becomes 12.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                // Stores the style as the enum's text, for example "Bold, Italic", which the
                // parser above reads back.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Repeats the button handler, so clicking anywhere on the edit box also opens the title
        /// font dialog.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }

            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, (float)myAdvancedPrintData.TitrFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Edits the description-title font. It presets the dialog from the invoice print settings,
        /// using the same defaults as Load. On OK it updates the model and writes all four values
        /// back to those settings, so the choice is kept for later reports.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            System.Drawing.Font tFont = new Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.Font = tFont;
            fontDialog1.ShowColor = true;
            // Color.FromArgb rebuilds the colour from the stored ARGB integer.
            fontDialog1.Color = Color.FromArgb(myColorCode);
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Convert.ToInt32 on the rounded value gives a whole point size; for example, 9.75
                // becomes 10.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = Convert.ToString(fontDialog1.Font.Style);

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The size is written as a float setting, while the model holds it as an int.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// Keeps a filter row's ConditionText in step with its cells. A change of FieldName adds
        /// the operators that field allows to the Condition list. A change of ConditionValue, once
        /// field and operator are both set, rebuilds ConditionText as the SQL predicate that
        /// button1_Click later copies into the WHERE clause.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                // There are three operator sets. Numeric, id and date fields get =, <>, >= and <=.
                // IsOut and GhestStatus, which take one of two labels, get only = and <>. Text,
                // customer and user fields also get the four LIKE forms. The key is the SQL
                // operator or LIKE label, and the second value is the text shown.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Ghest.GhestId":
                    case "dbo.GhestItem.Price":
                    case "dbo.GhestItem.GhestDate":
                    case "TakhirSanadId":
                    case "DaryaftSanadId":
                    case "DaryaftSanadNumber":
                    case "TakhirSanadNumber":
                    case "GhestNO":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Ghest.IsOut":
                    case "GhestStatus":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "OfficeMobile":
                    case "OfficeTel":
                    case "Description":
                    case "dbo.Ghest.CustomerId":
                    case "dbo.Ghest.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
            if (e.Column.Key == "ConditionValue")
            {
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != ""))
                {
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)//یعنی شرط به صورت  = یا <> یا ...
                    {
                        // Date fields convert the Shamsi date the user entered and quote the first
                        // ten characters of the converted value's text. The predicate then
                        // compares the column with that date string.
                        if ((gridEX_Where.GetValue("FieldName")).ToString().IndexOf("Date") >= 0)
                        {
                            gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() + " " +
                                (gridEX_Where.GetValue("Condition")).ToString() + " '" + m_CommonDA.ShamsiToMiladi((gridEX_Where.GetValue("ConditionValue")).ToString()).ToString().Substring(0, 10) + "'");
                        }
                        else
                        {
                            // Fields ending in Id compare against IdValue, the id stored by the
                            // pickers in gridEX_Where_ColumnButtonClick, not against the text
                            // shown. For a customer picked with id 42, the predicate becomes
                            // dbo.Ghest.CustomerId = '42'.
                            if ((gridEX_Where.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() + " " +
                                    (gridEX_Where.GetValue("Condition")).ToString() + " '" + (gridEX_Where.GetValue("IdValue")).ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                // Price treats NULL as 0, as in ISNULL(dbo.GhestItem.Price,0) >=
                                // '1000'. Single quotes in the value are doubled so the literal
                                // stays well formed.
                                if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.GhestItem.Price")
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + (gridEX_Where.GetValue("FieldName")).ToString() + ",0) " +
                                        (gridEX_Where.GetValue("Condition")).ToString() + " '" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");

                                }
                                else
                                {
                                    // Other fields treat NULL as empty text and go through
                                    // SqlFieldExpr, so the two document-number aliases become
                                    // their full expressions. IsOut and GhestStatus also end up
                                    // here with the chosen label as the value. button1_Click later
                                    // recognises that label inside ConditionText.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + SqlFieldExpr((gridEX_Where.GetValue("FieldName")).ToString()) + ",'') " +
                                        (gridEX_Where.GetValue("Condition")).ToString() + " '" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                }
                            }
                        }
                    }
                    else//یعنی شرط به صورت  LIKE
                    {
                        // The four LIKE forms differ only in where % goes: contains and
                        // does-not-contain wrap the value, starts-with appends % and ends-with
                        // prepends it. Customer conditions match the first and last name joined by
                        // a space, and user conditions match dbo.Users.UserName, because those two
                        // fields are keyed by id.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    // For example, a contains condition with the value ali gives
                                    // dbo.Customer.FirstName + ' ' + dbo.Customer.LastName Like
                                    // '%ali%'.
                                    gridEX_Where.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Where.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {
                                        gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() +
                                            " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                }
                                break;
                            case "شامل نباشد":
                                if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Where.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " NOT Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Where.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " NOT Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {
                                        gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() +
                                            " NOT Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                }
                                break;
                            case "از ابتدا شامل":
                                if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    // For a starts-with condition, a value of Ah gives the name
                                    // expression followed by Like 'Ah%'.
                                    gridEX_Where.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Where.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {                                    
                                    gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() +
                                        " Like '" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                }
                                break;
                            case "از انتها شامل":
                                if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Where.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    if ((gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Where.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                    }
                                    else
                                    {                                    
                                        gridEX_Where.SetValue("ConditionText", (gridEX_Where.GetValue("FieldName")).ToString() +
                                        " Like '%" + (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Condition value list belongs to the column and is shared by all rows. It is
        /// therefore cleared and refilled each time FieldName or Condition enters editing, so the
        /// drop-down matches the field of the row being edited rather than the last field chosen on
        /// another row.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if ((e.Column.Key == "FieldName") || (e.Column.Key == "Condition"))
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Ghest.GhestId":
                    case "dbo.GhestItem.Price":
                    case "dbo.GhestItem.GhestDate":
                    case "TakhirSanadId":
                    case "DaryaftSanadId":
                    case "DaryaftSanadNumber":
                    case "TakhirSanadNumber":
                    case "GhestNO":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Ghest.IsOut":
                    case "GhestStatus":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "OfficeMobile":
                    case "OfficeTel":
                    case "Description":
                    case "dbo.Ghest.CustomerId":
                    case "dbo.Ghest.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the ellipsis button of ConditionValue once field and operator are set. It opens
        /// a picker that suits the field and writes the result into the row. The customer, document
        /// and user pickers store the id in IdValue and a readable value in ConditionValue. LIKE
        /// conditions on those fields get a free-text dialog instead, because the predicate then
        /// matches names.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != ""))
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string name = gridEX_Where.GetValue("FieldName").ToString();
                    switch (name)
                    {
                        case "dbo.Ghest.CustomerId":
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myobj = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myobj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myobj.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", myobj.myCustomerData.FirstName + " " + myobj.myCustomerData.LastName);
                                    // Moving the current column to 0, back to ConditionValue and
                                    // then queueing an Enter key commits the value as an edit of
                                    // ConditionValue. CellValueChanged then rebuilds ConditionText
                                    // from it.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_CustomerStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_CustomerStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myObj_CustomerStr.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "TakhirSanadId":
                        case "DaryaftSanadId":
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // For documents, the id picked is also the value shown, so
                                // ConditionValue and IdValue hold the same number.
                                Telbelor.WinUI.Lists.SanadList myobj = new Telbelor.WinUI.Lists.SanadList(1);
                                if (myobj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myobj.mySanad_Data.SanadId);
                                    gridEX_Where.SetValue("ConditionValue", myobj.mySanad_Data.SanadId);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_SanadStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_SanadStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myObj_SanadStr.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.Ghest.IsOut"://قسط پرداختي := قسط دريافتي
                            // Offers only the two installment-type labels. The chosen label ends
                            // up in ConditionText, and button1_Click maps it to IsOut 1 or 0.
                            AdvancedPrintColorButtonClickForm myobj_GhestIsOut = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 5, new List<string> { "قسط پرداختي", "قسط دريافتي" });
                            if (myobj_GhestIsOut.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myobj_GhestIsOut.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "GhestStatus"://Vosool  := باشد
                            // Offers the settled and unsettled labels that the SELECT produces for
                            // GhestStatus. button1_Click maps them to Vosool 1 or 0.
                            AdvancedPrintColorButtonClickForm myobj_Vosool = new AdvancedPrintColorButtonClickForm(
                              gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                              "", 13, 5, new List<string> { "تسويه شده", "تسويه نشده" });
                            if (myobj_Vosool.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myobj_Vosool.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Ghest.UserId":
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // The user picker writes the user id to IdValue and the user name
                                // to ConditionValue.
                                Telbelor.WinUI.Lists.UserList myobj_User = new Telbelor.WinUI.Lists.UserList("", false);
                                if (myobj_User.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myobj_User.User_Data.UserId);
                                    gridEX_Where.SetValue("ConditionValue", myobj_User.User_Data.UserName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_UserStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_UserStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myObj_UserStr.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.GhestItem.GhestDate":
                            // The date dialog returns the date as text. CellValueChanged converts
                            // it when it builds ConditionText.
                            AdvancedPrintColorButtonClickForm myobj_Date = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 10, 3, new List<string> { });
                            if (myobj_Date.ShowDialog() == DialogResult.OK)
                            {
                                string myDate = myobj_Date.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", myDate);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Description":
                        case "OfficeMobile":
                        case "OfficeTel":
                        case "DaryaftSanadNumber":
                        case "TakhirSanadNumber":
                            // Plain text fields and the two formatted document numbers take free
                            // text.
                            AdvancedPrintColorButtonClickForm myObj_Strin = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 500, 1, new List<string> { });
                            if (myObj_Strin.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myObj_Strin.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Ghest.GhestId":
                            // The contract number is written to both IdValue and ConditionValue
                            // because its field name ends in Id, so ConditionText is built from
                            // IdValue.
                            AdvancedPrintColorButtonClickForm myObj_Number = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 2, new List<string> { });
                            if (myObj_Number.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", myObj_Number.retValue.ToString());
                                gridEX_Where.SetValue("ConditionValue", myObj_Number.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.GhestItem.Price":
                            // Price is entered as a number. Its field name does not end in Id, so
                            // ConditionText is built from ConditionValue.
                            AdvancedPrintColorButtonClickForm myObj_Number_Price = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string> { });
                            if (myObj_Number_Price.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myObj_Number_Price.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs and previews the report, and the order of steps matters. It validates, copies form
        /// settings into the model and rebuilds the column list from gridEX_Table. It turns the
        /// colour rows into one combined condition, the filter rows into the WHERE clause and the
        /// sort rows into ORDER BY. It then runs a single SELECT, fills empty cells and opens
        /// GhestMivitraPreviewForm with the dataset and the model.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine == true)
            {
                return;
            }

            bool _EntekhabVojod = false;
            // Scans the column grid for a ticked Namayesh cell and stops at the first one found. A
            // report with no visible column is refused with a message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                // GetValue reads the current row, which is why Row is set just before it.
                _EntekhabVojod = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_EntekhabVojod)
                {
                    break;
                }
            }
            if (_EntekhabVojod == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Title fonts fall back to Tahoma 8 bold black when either the name or the style is
            // null, so neither reaches the preview as null.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // Page and layout settings are copied from the controls at print time, so changes on
            // the settings tab take effect without being saved.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            //------------------------------------------
            //-------------جدول انتخاب ستون ها

            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from the grid rather than from the seeded list, so the preview
            // receives the ticks, titles, fonts and order the user edited.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Row must be set before each GetValue, because GetValue reads the current row.
                gridEX_Table.Row = i;

                AdvancedTablePrintDTO myAdvancedPrintTableDTO = new AdvancedTablePrintDTO();
                myAdvancedPrintTableDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintTableDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintTableDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintTableDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintTableDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedPrintTableDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintTableDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintTableDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintTableDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintTableDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintTableDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myAdvancedPrintTableDTO);
            }

            //----------------------------------------
            //------------جدول رنگ ها
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();//اگر هر کدام خالی باشند ردیف مربوطه برای شرط رنگی حذف می شود
                }
            }
            // All complete colour rows are joined with AND into one condition, so a row is
            // highlighted only when every colour rule holds for it. IsOut rows are rewritten from
            // their label; for example, the paid-installment label with = gives ( dbo.Ghest.IsOut
            // =1 ). Other rows use their ConditionText unchanged.
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.Ghest.IsOut")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("پرداختي") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( dbo.Ghest.IsOut " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintColor += "( dbo.Ghest.IsOut " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                        }
                    }
                    else
                        if (gridEX_Color.GetValue("FieldName").ToString() == "GhestStatus")
                        {
                            // For status, a ConditionText containing the settled label compares
                            // Vosool with 1, and anything else compares it with 0; for example, (
                            // GhestItem.Vosool  <>1 ).
                            if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("تسويه شده") >= 0)
                            {
                                myAdvancedPrintData.CustPrintColor += "( GhestItem.Vosool  " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";
                            }
                            else
                            {
                                myAdvancedPrintData.CustPrintColor += "( GhestItem.Vosool  " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                            }
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintColor += "( " + (gridEX_Color.CurrentRow.Cells["ConditionText"].Text) + ") AND ";
                        }
                }
            }
            // Removes the trailing " AND " (five characters) when at least one rule was added.
            // With no rules CustPrintColor stays empty, and the SELECT uses fixed colours.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // Leaves one blank row so the grid can still be edited after the empty rows were
            // removed.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }

            // Encodes the colouring mode for the preview: 1 for radioButton_No, 2 for
            // radioButton_Value, 3 for radioButton_Back and 4 otherwise, which is
            // radioButton_Back_Value.
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;

            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }
            // The highlight colours are taken from the BackColor of the two colour edit boxes.
            // They are split into channels because the SELECT returns each channel as a separate
            // integer column.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            //-----------------------------
            //----------------جدول where

            string strWhere = " Where ( 1=1 ) AND ";
            // strWhere starts with ( 1=1 ) AND, so every term can be appended with a trailing AND,
            // and the Substring below cuts the last five characters. With no filter rows the
            // result is " Where ( 1=1 )". With one row it is " Where ( 1=1 ) AND ( cond)".
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();//اگر هر کدام خالی باشند ردیف مربوطه برای شرط حذف می شود
                }
            }

            // Filter rows become WHERE terms in the same way as colour rows, with the same IsOut
            // and GhestStatus rewrites.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Ghest.IsOut")
                    {
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("پرداختي") >= 0)
                        {
                            strWhere += "( dbo.Ghest.IsOut " + gridEX_Where.GetValue("Condition").ToString() + "1 ) AND ";
                        }
                        else
                        {
                            strWhere += "( dbo.Ghest.IsOut " + gridEX_Where.GetValue("Condition").ToString() + "0 ) AND ";
                        }
                    }
                    else
                        if (gridEX_Where.GetValue("FieldName").ToString() == "GhestStatus")
                        {
                            if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("تسويه شده") >= 0)
                            {
                                strWhere += "( GhestItem.Vosool  " + gridEX_Where.GetValue("Condition").ToString() + "1 ) AND ";
                            }
                            else
                            {
                                strWhere += "( GhestItem.Vosool  " + gridEX_Where.GetValue("Condition").ToString() + "0 ) AND ";
                            }
                        }
                        else
                        {
                            strWhere += "( " + (gridEX_Where.CurrentRow.Cells["ConditionText"].Text) + ") AND ";
                        }
                }
            }
            // Cutting five characters always removes exactly the final " AND ", because strWhere
            // ends with it even when no row was added.
            strWhere = strWhere.Substring(0, strWhere.Length - 5);
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            //-----------------------------
            //----------------جدول Sort
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Each ticked sort row adds "field ASC ," or "field DESC ," in grid order, with
            // NoeSort 1 meaning ascending. For example, GhestId ascending then Price descending
            // gives " Order By dbo.Ghest.GhestId ASC ,dbo.GhestItem.Price DESC" after trimming.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                // Entekhab is the tick that selects a row as a sort key.
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // With at least one key, the last two characters " ," are cut. With none, the clause
            // becomes a single space, so no ORDER BY reaches the SQL.
            if ((myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0) || (myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0))
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            //-----------------------------
            Telbelor.WinUI.Forms.DataSet.GhestMivitra_DataSet myGhestMivitra_DataSet = new Telbelor.WinUI.Forms.DataSet.GhestMivitra_DataSet();

            // Uses the connection string held by SplashForm.ConStr. The using blocks dispose the
            // connection and command even if the query throws.
            string strConn = Telbelor.WinUI.Forms.SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection myConn = new System.Data.SqlClient.SqlConnection(strConn))
            {
                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // Selects one row per installment item, with the customer name, status label,
                    // two formatted document numbers and type label as aliases. The six colour
                    // columns follow.
                    myCommand.CommandText = @"SELECT     dbo.Ghest.GhestId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Customer.OfficeTel,	
		                      dbo.GhestItem.GhestNO,  dbo.GhestItem.Price, dbo.GhestItem.GhestDate, 
                              CASE dbo.GhestItem.Vosool WHEN 1 THEN 'تسويه شده' ELSE 'تسويه نشده' END AS GhestStatus,  
                              dbo.GhestItem.VosoolDate, dbo.GhestItem.DaryaftSanadId,  
                              CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  
                              ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15))  
                              AS DaryaftSanadNumber, dbo.GhestItem.TakhirSanadId,  
                              CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  
                              ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  
                              AS TakhirSanadNumber, dbo.Customer.OfficeMobile, dbo.Ghest.Descriptoin, 
                                CASE IsOut WHEN 1 THEN 'قسط پرداختي' ELSE ' قسط دريافتي ' END AS GhestType, dbo.Users.UserName
, ";
                    // Without colour rules, every row gets a white background of 255,255,255 and
                    // black text of 0,0,0 as constants.
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        myCommand.CommandText += System.Drawing.Color.White.R + " as BackNumberR ," + System.Drawing.Color.White.G + " as BackNumberG ," + System.Drawing.Color.White.B + " as BackNumberB ,"
                                    + System.Drawing.Color.Black.R + " as ForeColorR ," +
                                    System.Drawing.Color.Black.G + " as ForeColorG ," +
                                    System.Drawing.Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // With rules, each of the six channels is its own CASE on the combined
                        // condition: matching rows get the chosen channel value, and other rows
                        // get white or black. For example, a red background of 255,0,0 gives
                        // BackNumberR 255 either way, while BackNumberG is 0 for matches and 255
                        // otherwise.
                        myCommand.CommandText += @" Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + System.Drawing.Color.White.R + " end )as int) as BackNumberR " +
                                      " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + System.Drawing.Color.White.G + " end )as int) as BackNumberG " +
                                      " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + System.Drawing.Color.White.B + " end )as int) as BackNumberB " +
                                      " ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + System.Drawing.Color.Black.R + " end )as int) as ForeColorR " +
                                      " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + System.Drawing.Color.Black.G + " end )as int) as ForeColorG " +
                                      " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + System.Drawing.Color.Black.B + " end )as int) as ForeColorB " + @" ";
                    }
                    // Inner joins keep only items whose installment, customer and user rows exist.
                    // The two Sanad joins are outer, so items without a receipt or delay document
                    // still appear. The receipt-number expression in SqlFieldExpr refers to the
                    // alias Sanad_1 declared here.
                    myCommand.CommandText += @" FROM         dbo.Ghest INNER JOIN
                      dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId INNER JOIN
                      dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId LEFT OUTER JOIN
                      dbo.Sanad ON dbo.GhestItem.TakhirSanadId = dbo.Sanad.SanadId LEFT OUTER JOIN
                      dbo.Sanad AS Sanad_1 ON dbo.GhestItem.DaryaftSanadId = Sanad_1.SanadId";
                    // The WHERE clause and then ORDER BY are appended last.
                    myCommand.CommandText += strWhere + myAdvancedPrintData.CustPrintSortStr;
                    myCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened explicitly before the adapter fills.
                        myConn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the dataset's GhestMivitraDT table, which the checks below
                            // read by that name.
                            da.Fill(myGhestMivitra_DataSet, "GhestMivitraDT");
                        }
                    }
                    catch (Exception ct)
                    {
                        // Errors are shown in a right-to-left message box, and execution then
                        // continues to the row check below.
                        MsgBox.ShowMessage(0, ct.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            }
            // An empty result ends here with a message instead of opening an empty preview.
            if (myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Fills blank cells so the report shows a marker instead of nothing: string columns
            // get "---" and decimal columns get 0. DBNull and whitespace both count as blank,
            // because ToString().Trim() is empty for both. Columns of other types are left
            // unchanged.
            for (int i = 0; i < myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Columns.Count; j++)
                {
                    if (myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Columns[j].DataType == System.Type.GetType("System.String"))
                        {
                            myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Rows[i][j] = "---";
                        }
                        if (myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Columns[j].DataType == System.Type.GetType("System.Decimal"))
                        {
                            myGhestMivitra_DataSet.Tables["GhestMivitraDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The preview receives both the data and the model, which carries the columns, fonts,
            // margins and colouring mode.
            GhestMivitraPreviewForm myobj = new GhestMivitraPreviewForm(myGhestMivitra_DataSet, myAdvancedPrintData);
            myobj.ShowDialog();

            myGhestMivitra_DataSet = null;
        }

        /// <summary>
        /// Saves the current column grid over the layout of the selected tab.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the column grid as a new named layout. It checks the name against the internal tab
        /// keys, the existing report names after yeh normalisation, and the two built-in Persian
        /// names. When these checks pass, all rows are inserted and a tab is added with the name as
        /// both key and text.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myTedBor = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEdit = new AdvancedPrintSetupSaveasEditForm();
            if (AdvancedPrintSetupSaveasEdit.ShowDialog() == DialogResult.OK)
            {
                // The saved names are read from the store rather than from the tabs.
                IList<string> myReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting");
                for (int i = 0; i < myReports.Count; i++)
                {
                    if ((AdvancedPrintSetupSaveasEdit._ReportName).Trim() == "LastShow" || (AdvancedPrintSetupSaveasEdit._ReportName).Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The duplicate check normalises the yeh on both sides, so a name that differs
                    // only in that letter counts as a duplicate.
                    if (AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') == myReports[i].Trim().Replace('ي', 'ی'))
                    {
                        myTedBor = true;
                        break;
                    }
                }
                if (myTedBor)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The two Persian built-in names are refused because they map to the default and
                // last-view tabs.
                if (AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Each row of gridEX_Table becomes one AdvancedPrintSetupDATA record carrying
                    // the same fields that button1_Click copies.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedPrintTableDTO = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        myAdvancedPrintTableDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintTableDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintTableDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintTableDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myAdvancedPrintTableDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myAdvancedPrintTableDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintTableDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintTableDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintTableDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintTableDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintTableDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myAdvancedPrintSetupDATAList.Add(myAdvancedPrintTableDTO);
                    }

                    // Insert reports whether it stored the layout, and a tab for the layout
                    // appears only when it did.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", AdvancedPrintSetupSaveasEdit._ReportName, myAdvancedPrintSetupDATAList))
                    {
                        tabControl1.TabPages.Add(AdvancedPrintSetupSaveasEdit._ReportName, AdvancedPrintSetupSaveasEdit._ReportName);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // The settings tab is selected again after the dialog has been handled.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout after the same name checks as SaveAs. The store is
        /// renamed using the old tab Name, and then the tab gets the new name as both key and text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myTedBor = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEdit = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (AdvancedPrintSetupSaveasEdit.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting");
                for (int i = 0; i < myReports.Count; i++)
                {
                    if ((AdvancedPrintSetupSaveasEdit._ReportName).Trim() == "LastShow" || (AdvancedPrintSetupSaveasEdit._ReportName).Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') == myReports[i].Trim().Replace('ي', 'ی'))
                    {
                        myTedBor = true;
                        break;
                    }
                }
                if (myTedBor)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && AdvancedPrintSetupSaveasEdit._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", tabControl1.SelectedTab.Name, AdvancedPrintSetupSaveasEdit._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = AdvancedPrintSetupSaveasEdit._ReportName;
                    // By now SelectedTab.Name already holds the new name, so this lookup still
                    // finds the same page.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = AdvancedPrintSetupSaveasEdit._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the committed combo text as the user's preferred layout, which the next Load
        /// reads.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "GhestMivitraRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refreshes the layout combo whenever a settings tab is selected, since layouts may have
        /// been added, renamed or deleted. The stored preference is shown again: the last-view name
        /// selects item 1, and any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GhestMivitraRepDefaultName");
            if (s == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = s;
                }
            }
        }

        /// <summary>
        /// Writes every row of gridEX_Table as the layout named by the selected tab's text. The
        /// Save button calls it, and so do the save prompts shown when leaving a tab or closing the
        /// form.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedPrintTableDTO = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                myAdvancedPrintTableDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintTableDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintTableDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintTableDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintTableDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedPrintTableDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintTableDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintTableDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintTableDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintTableDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintTableDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintSetupDATAList.Add(myAdvancedPrintTableDTO);
            }

            // The layout is identified by the tab's Text, and saved tabs use the report name for
            // both Text and key.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", tabControl1.SelectedTab.Text, myAdvancedPrintSetupDATAList);
        }

        /// <summary>
        /// After confirmation, deletes the stored layout using the selected tab's key, removes that
        /// tab and selects the settings tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Loads the column grid for the newly selected layout tab, clearing myTableChenged on
        /// every selection. The default tab is always rebuilt from the built-in list with a new
        /// model. LastShow loads the stored last-view layout or falls back to that same list. Any
        /// other tab loads the stored layout named by its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int Col = 1;
                    // A new model replaces the current one before the default columns are listed
                    // again.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    //'شماره شماره قرارداد,  نام طرف حساب,   تلفن,   شماره قسط,    مبلغ قسط,   تاريخ قسط,    وضعيت كنوني قسط,   تاريخ وصول,   سند دريافت,   سند تاخير,
                    //  همراه,  نوع قسط,   توضيحات ,  نام كاربر ,   
                    this.Text = "گزارش قسط به صورت تیتر";
                    FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());

                    FillList("GhestId", "شماره قرارداد", "شماره قرارداد", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("OfficeTel", "تلفن", "تلفن", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("GhestNO", "شماره قسط", "شماره قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("Price", "مبلغ قسط", "مبلغ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("GhestDate", "تاريخ قسط", "تاريخ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("GhestStatus", "وضعيت كنوني قسط", "وضعيت كنوني قسط", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("VosoolDate", "تاريخ وصول", "تاريخ وصول", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("DaryaftSanadId", "شماره ثابت سند دريافت", "ش ثابت سند دريافت", false, Col++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("DaryaftSanadNumber", "شماره سند دريافت", "شماره سند دريافت", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                          "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("TakhirSanadId", "شماره ثابت سند تاخير", "ش ثابت سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("TakhirSanadNumber", "شماره سند تاخير", "ش سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("OfficeMobile", "همراه", "همراه", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("Description", "توضيحات", "توضيحات", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                        "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("GhestType", "نوع قسط", "نوع قسط", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                           "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("UserName", "نام كاربر", "نام كاربر", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                         "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    // Places the cursor on the first row of the rebuilt grid.
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Fetches the layout saved under the last-view name. An empty result falls
                    // back to the built-in list below.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", "آخرين نمايش");
                    if (_AdvancedPrintSetupDATA.Count > 0)
                    {
                        // Stored layouts go to fillmyTableGridData, which takes setup records
                        // rather than the model.
                        fillmyTableGridData(_AdvancedPrintSetupDATA);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int Col = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        //'شماره شماره قرارداد,  نام طرف حساب,   تلفن,   شماره قسط,    مبلغ قسط,   تاريخ قسط,    وضعيت كنوني قسط,   تاريخ وصول,   سند دريافت,   سند تاخير,
                        //  همراه,  نوع قسط,   توضيحات ,  نام كاربر ,   
                        this.Text = "گزارش قسط به صورت تیتر";
                        FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());

                        FillList("GhestId", "شماره قرارداد", "شماره قرارداد", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("OfficeTel", "تلفن", "تلفن", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("GhestNO", "شماره قسط", "شماره قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("Price", "مبلغ قسط", "مبلغ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("GhestDate", "تاريخ قسط", "تاريخ قسط", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("GhestStatus", "وضعيت كنوني قسط", "وضعيت كنوني قسط", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("VosoolDate", "تاريخ وصول", "تاريخ وصول", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("DaryaftSanadId", "شماره ثابت سند دريافت", "ش ثابت سند دريافت", false, Col++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("DaryaftSanadNumber", "شماره سند دريافت", "شماره سند دريافت", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                              "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("TakhirSanadId", "شماره ثابت سند تاخير", "ش ثابت سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("TakhirSanadNumber", "شماره سند تاخير", "ش سند تاخير", false, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("OfficeMobile", "همراه", "همراه", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("Description", "توضيحات", "توضيحات", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                            "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("GhestType", "نوع قسط", "نوع قسط", false, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                               "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("UserName", "نام كاربر", "نام كاربر", true, Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold",
                             "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                // Saved tabs are keyed by report name, so the lookup uses SelectedTab.Name.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myAdvancedPrintSetupDATA);

            }
        }

        /// <summary>
        /// Applies the same rules as the filter grid handler to gridEX_Color. The resulting
        /// ConditionText becomes part of the colour CASE condition instead of the WHERE clause.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "dbo.Ghest.GhestId":
                    case "dbo.GhestItem.Price":
                    case "dbo.GhestItem.GhestDate":
                    case "TakhirSanadId":
                    case "DaryaftSanadId":
                    case "DaryaftSanadNumber":
                    case "TakhirSanadNumber":
                    case "GhestNO":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Ghest.IsOut":
                    case "GhestStatus":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "OfficeMobile":
                    case "OfficeTel":
                    case "Description":
                    case "dbo.Ghest.CustomerId":
                    case "dbo.Ghest.UserId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
            if (e.Column.Key == "ConditionValue")
            {
                if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != ""))
                {
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)//یعنی شرط به صورت  = یا <> یا ...
                    {
                        if ((gridEX_Color.GetValue("FieldName")).ToString().IndexOf("Date") >= 0)
                        {
                            gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() + " " +
                                (gridEX_Color.GetValue("Condition")).ToString() + " '" + m_CommonDA.ShamsiToMiladi((gridEX_Color.GetValue("ConditionValue")).ToString()).ToString().Substring(0, 10) + "'");
                        }
                        else
                        {
                            // Id fields read IdValue, which the pickers in
                            // gridEX_Color_ColumnButtonClick fill.
                            if ((gridEX_Color.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() + " " +
                                    (gridEX_Color.GetValue("Condition")).ToString() + " '" + (gridEX_Color.GetValue("IdValue")).ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.GhestItem.Price")
                                {
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + (gridEX_Color.GetValue("FieldName")).ToString() + ",0) " +
                                        (gridEX_Color.GetValue("Condition")).ToString() + " '" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");

                                }
                                else
                                {
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + SqlFieldExpr((gridEX_Color.GetValue("FieldName")).ToString()) + ",'') " +
                                        (gridEX_Color.GetValue("Condition")).ToString() + " '" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                }
                            }
                        }
                    }
                    else//یعنی شرط به صورت  LIKE
                    {
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            // For customer and user ids, the LIKE forms match names, as in the
                            // filter grid.
                            case "شامل":
                                if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Color.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Color.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {
                                        gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() +
                                            " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                }
                                break;
                            case "شامل نباشد":
                                if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Color.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " NOT Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Color.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " NOT Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {
                                        gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() +
                                            " NOT Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                }
                                break;
                            case "از ابتدا شامل":
                                if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Color.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                }
                                else
                                {
                                    if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Color.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                    else
                                    {
                                        gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() +
                                        " Like '" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "%'");
                                    }
                                }
                                break;
                            case "از انتها شامل":
                                if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.CustomerId")
                                {
                                    gridEX_Color.SetValue("ConditionText", @"dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    if ((gridEX_Color.GetValue("FieldName")).ToString() == "dbo.Ghest.UserId")
                                    {
                                        gridEX_Color.SetValue("ConditionText", @"dbo.Users.UserName" +
                                            " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        gridEX_Color.SetValue("ConditionText", (gridEX_Color.GetValue("FieldName")).ToString() +
                                        " Like '%" + (gridEX_Color.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills the shared Condition list for the row being edited, as for the filter
        /// grid.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            if ((e.Column.Key == "FieldName") || (e.Column.Key == "Condition"))
            {
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "dbo.Ghest.GhestId":
                    case "dbo.GhestItem.Price":
                    case "dbo.GhestItem.GhestDate":
                    case "TakhirSanadId":
                    case "DaryaftSanadId":
                    case "DaryaftSanadNumber":
                    case "TakhirSanadNumber":
                    case "GhestNO":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Ghest.IsOut":
                    case "GhestStatus":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "OfficeMobile":
                    case "OfficeTel":
                    case "Description":
                    case "dbo.Ghest.CustomerId":
                    case "dbo.Ghest.UserId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same pickers as the filter grid but writes into gridEX_Color. After a choice,
        /// the column hop and the Enter key let CellValueChanged rebuild ConditionText.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != ""))
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string name = gridEX_Color.GetValue("FieldName").ToString();
                    switch (name)
                    {
                        case "dbo.Ghest.CustomerId":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myobj = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myobj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", myobj.myCustomerData.CustomerId);
                                    gridEX_Color.SetValue("ConditionValue", myobj.myCustomerData.FirstName + " " + myobj.myCustomerData.LastName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_CustomerStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_CustomerStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myObj_CustomerStr.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "TakhirSanadId":
                        case "DaryaftSanadId":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.SanadList myobj = new Telbelor.WinUI.Lists.SanadList(1);
                                if (myobj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", myobj.mySanad_Data.SanadId);
                                    gridEX_Color.SetValue("ConditionValue", myobj.mySanad_Data.SanadId);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_SanadStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_SanadStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myObj_SanadStr.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.Ghest.IsOut"://قسط پرداختي := قسط دريافتي
                            AdvancedPrintColorButtonClickForm myobj_GhestIsOut = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 5, new List<string> { "قسط پرداختي", "قسط دريافتي" });
                            if (myobj_GhestIsOut.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myobj_GhestIsOut.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "GhestStatus"://Vosool  := باشد
                            AdvancedPrintColorButtonClickForm myobj_Vosool = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                              "", 13, 5, new List<string> { "تسويه شده", "تسويه نشده" });
                            if (myobj_Vosool.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myobj_Vosool.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Ghest.UserId":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.UserList myobj_User = new Telbelor.WinUI.Lists.UserList("", false);
                                if (myobj_User.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", myobj_User.User_Data.UserId);
                                    gridEX_Color.SetValue("ConditionValue", myobj_User.User_Data.UserName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm myObj_UserStr = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string> { });
                                if (myObj_UserStr.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myObj_UserStr.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.GhestItem.GhestDate":
                            AdvancedPrintColorButtonClickForm myobj_Date = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 10, 3, new List<string> { });
                            if (myobj_Date.ShowDialog() == DialogResult.OK)
                            {
                                string myDate = myobj_Date.retValue.ToString();

                                gridEX_Color.SetValue("ConditionValue", myDate);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Description":
                        case "OfficeMobile":
                        case "OfficeTel":
                        case "DaryaftSanadNumber":
                        case "TakhirSanadNumber":
                            AdvancedPrintColorButtonClickForm myObj_Strin = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 500, 1, new List<string> { });
                            if (myObj_Strin.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myObj_Strin.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Ghest.GhestId":
                            AdvancedPrintColorButtonClickForm myObj_Number = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 2, new List<string> { });
                            if (myObj_Number.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", myObj_Number.retValue.ToString());
                                gridEX_Color.SetValue("ConditionValue", myObj_Number.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.GhestItem.Price":
                            AdvancedPrintColorButtonClickForm myObj_Number_Price = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string> { });
                            if (myObj_Number_Price.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myObj_Number_Price.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Any edit of the column grid marks the layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save the layout being left. Deselecting runs before the selection moves, so
        /// SavemyTable still sees the old tab. The default tab, which is rebuilt on every
        /// selection, is skipped.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // Clearing the flag before the dialog means a No answer also settles this
                    // change, and no second prompt follows for it.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                    " ", "بله", "خیر", "",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// When the current non-default layout has user changes, asks first whether to leave and
        /// then whether to save. Answering No to the first question cancels the close. Without
        /// changes, the form closes with no prompt.
        /// </summary>
        private void GhestMivitraAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟",
                    " ", "بله", "خیر", "",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                            " ", "بله", "خیر", "",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                    else
                    {
                        // Cancelling keeps the form open with its changes.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the user's stored last-view layout, so the next Load's
        /// LastShow tab falls back to the built-in list. It also clears the change flag so
        /// FormClosing does not prompt, and then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GhestMivitraSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

    }
}
