/*
 * Lets a user set the columns, fonts, margins and line options for a report built from a
 * KholasehFYWithDetail_DataSet, then hands everything to KholasehFYWithDetailPreviewForm. The Load
 * handler reads global, per-machine and per-user settings and builds eighteen default column rows
 * into myAdvancedPrintData and the grid. It also adds one tabControl1 page for each layout the
 * user saved under KholasehFYWithDetailSetting. Selecting a tabControl1 page reloads gridEX_Table
 * from the built-in rows or from a stored layout, and the save, save-as, rename and delete buttons
 * write grid rows back through m_AdvancedPrintSetupDA. Grid edits set a dirty flag that the
 * tab-switch and closing handlers check before offering to save, and the print button copies grid
 * and controls into myAdvancedPrintData, shows the preview modally and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Inherits gridEX_Table, both tab controls, the margin and height up-downs, the color sample
    /// boxes, fontDialog1 and helpers such as fillmyTableGrid, fillmyTableGridData, SafeFarsiStr
    /// and _NoPrinterDefine from BaseAdvanced; this class wires their events and fills them.
    /// </summary>
    public class KholasehFYWithDetailAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region Fields

        /// <summary>
        /// Shared print description. Load and tabControl1_Selected fill its Cust_Print list through
        /// FillList, Load and button4_Click set its TozihateTitr font fields, and button1_Click
        /// completes it and passes it to the preview form.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string store holding the chosen layout name under
        /// KholasehFYWithDetailRepDefaultName; it is created in Load, so handlers that read it,
        /// such as tabControl2_Selected, depend on Load having run.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes named column layouts per user under the group
        /// KholasehFYWithDetailSetting; it is the one data-access object created in the
        /// constructor.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults, looked up with the trimmed, lower-cased host name as the key.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report data supplied by the caller; this form does not read it, it only forwards it to
        /// the preview form and drops the reference in FormClosed.
        /// </summary>
        Telbelor.WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet ds;
        /// <summary>
        /// Dirty flag for gridEX_Table: set by any cell change, cleared at the end of Load,
        /// whenever a tabControl1 page is selected, when the save prompt in tabControl1_Deselecting
        /// appears, and before closing from button_BackToDefault_Click.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab switches Load makes itself cannot open a
        /// save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Global settings for the line and orientation check boxes, the margins and the row
        /// heights; Load raises some of them to a floor and writes the raised value back.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the TozihateTitr font name, size, style and color; Load reads them into
        /// myAdvancedPrintData and button4_Click rewrites them.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The five strings below are stored by the constructor and forwarded unchanged to
        /// KholasehFYWithDetailPreviewForm.
        /// </summary>
        private string _StartDate;
        private string _EndDate;
        private string _UserText;
        private string _VasetehText;
        private string _TitleText;
 
        #endregion
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only when called with disposing true and it was set;
            // base.Dispose runs in both cases so inherited controls are released too.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KholasehFYWithDetailAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(791, 189);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1396/08/23";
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
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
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
            this.gridEX_Table.Size = new System.Drawing.Size(783, 181);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 251);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 185);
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
            // KholasehFYWithDetailAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 562);
            this.Name = "KholasehFYWithDetailAdvancedPrintForm";
            this.Text = "KholasehFYWithDetailAdvancedPrintForm";
            this.Load += new System.EventHandler(this.KholasehFYWithDetailAdvancedPrintForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KholasehFYWithDetailAdvancedPrintForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KholasehFYWithDetailAdvancedPrintForm_FormClosing);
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
        #endregion

        #region Constructor

        /// <summary>
        /// Keeps the dataset and the five report strings for the preview and creates the layout
        /// store and an empty print description; the other data-access objects are created in Load.
        /// </summary>
        public KholasehFYWithDetailAdvancedPrintForm(Telbelor.WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet myDS,
            string StartDate, string EndDate, string UserText,
            string VasetehText,
            string TitleText)
        {
            // Runs first so the event handlers below are attached before Load fires.
            InitializeComponent();

            // Created here so that Load, the tab handlers and the print button all fill one shared
            // object.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            ds = myDS;
            this._StartDate = StartDate;
            this._EndDate = EndDate;
            this._UserText = UserText;
            this._TitleText = TitleText;
            this._VasetehText = VasetehText;
        }

        #endregion

        #region Events
        /// <summary>
        /// Order matters here: settings and controls are set up first, the default rows built, then
        /// tabControl1 pages are added and a page selected, which fires tabControl1_Selected and
        /// may replace the grid rows; myTableChangedByUser is switched on last.
        /// </summary>
        private void KholasehFYWithDetailAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These four stores are created here rather than in the constructor, so every handler
            // that uses them relies on Load having run.
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            this.m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Check box states come from global boolean settings and become the HorizentalLine,
            // VerticalLine and IsLandScape flags when printing.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            this.Text = "خلاصه فروش و برگشت از فروش با جزئیات";

            // Margins are shown as stored, without a lower bound, unlike the heights below.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // A stored title height below 5 is raised to 5 and saved back, so the next opening
            // reads 5; for example a stored 0 becomes 5 both on screen and in the settings.
            int mytitr = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight"); if (mytitr < 5) { mytitr = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", mytitr); }
            integerUpDown_ReportTitrHeight.Value = mytitr;

            // Row height gets the same treatment with a floor of 7: a stored 4 is shown and saved
            // as 7, while 9 passes through unchanged.
            int myrow = m_SoftwareSettingDA.GetIdByName("RowHeight"); if (myrow < 7) { myrow = 7; m_SoftwareSettingDA.UpdateId("RowHeight", myrow); }
            integerUpDown_RowHeight.Value = myrow;

            // Floor of 10 for the bottom height; values of 10 or more are shown as stored and not
            // written back.
            int mybottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight"); if (mybottomHeight < 10) { mybottomHeight = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", mybottomHeight); }
            integerUpDown_BottomHeight.Value = mybottomHeight;

            // Column title height also has a floor of 7, written back only when the stored value
            // was lower.
            int mycoltitler = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight"); if (mycoltitler < 7) { mycoltitler = 7; m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", mycoltitler); }
            integerUpDown_ReportColTitleHeight.Value = mycoltitler;


            // The host name is trimmed and lower-cased so the per-machine key matches however the
            // name is cased; these two boxes later become MyPrinter and PaperName when printing.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set at run time so that, when the form is resized, these controls stay
            // pinned to the top and right edges and the wide ones also stretch to the left.
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | (System.Windows.Forms.AnchorStyles.Right))));
            checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | (System.Windows.Forms.AnchorStyles.Right))));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | (System.Windows.Forms.AnchorStyles.Right))));

            checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));

            button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));

            label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));
            comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Right))));


            m_CommonDA = new Telbelor.DA.CommonDA();

            // Three grid columns are hidden from the user but are still read back through GetValue
            // when saving or printing; the size column gets an ellipsis button.
            this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;


            // The save-restore page is removed only if present; the color, sort and where pages
            // are removed next, leaving tabControl2 on the settings page.
            System.Windows.Forms.TabPage SaveResAageBandi = this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (SaveResAageBandi != null)
            {
                this.tabControl2.TabPages.Remove(SaveResAageBandi);
            }

            this.tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Color"]);
            this.tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Sort"]);
            this.tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Where"]);
            this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];

            // index is post-incremented, so the eighteen rows below get Col values 1 through 18 in
            // this order. The same eighteen calls are repeated in tabControl1_Selected for the
            // default page and for an empty LastShow layout, so a change to a row's defaults has
            // to be made in all three places to keep them equal.
            int index = 1;
            // The first row uses its own font name and width 20; the other rows share one font,
            // all rows use size 12, black, Bold and JahateNamayesh 2, and widths are 15, 20 or 25.
            FillList("ColType", "عنوان", "عنوان", true, index++,
                "B Tehran", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 20);


            FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 15);


            FillList("SumSubTotalPrice", "جمع ناخالص سطری", "جمع ناخالص سطری", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumTakhfifSatri", "جمع تخفیف سطری", "جمع تخفیف سطری", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFewInvoiceWithRowDiscount", "تعداد دارای تخفیف سطری", "تعداد تخفیف سطری", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 15);


            // Eight of the eighteen rows, starting with this one, are created with Namayesh false,
            // so a fresh layout prints ten columns.
            FillList("SumMaliati", "جمع مالیات سطری", "جمع مالیات سطری", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 20);


            FillList("SumAvarez", "جمع عوارض سطری", "جمع عوارض سطری", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 20);


            FillList("SumTotalPrice", "جمع خالص سطری", "جمع خالص سطری", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("TakhfifKolli", "جمع کسورات کلی", "جمع کسورات کلی", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFewInvoiceWithTotalDiscount", "تعداد دارای تخفیف کلی", "تعداد تخفیف کلی", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 15);


            FillList("EzafatKolli", "جمع اضافات کلی", "جمع اضافات کلی", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 15);


            FillList("KhalesKolli", "جمع خالص کلی", "جمع خالص کلی", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFNaghd", "جمع نقد", "جمع نقد", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFcart", "جمع کارت", "جمع کارت", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFCheck", "جمع چک", "جمع چک", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumGerdShodeh", "جمع گرد شده", "جمع گرد شده", false, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);


            FillList("SumTotalPriceAfterGerdshodeh", "جمع خالص نهایی", "جمع خالص نهایی", true, index++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 25);




            // The rows just built are handed to fillmyTableGrid; the Titr and TozihateTitr font
            // fields then get fixed fallback values, and the TozihateTitr ones are overwritten
            // again at the end of Load.
            fillmyTableGrid(myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();


            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected runs for LastShow and loads its stored layout, or the built-in
            // rows when none is stored; while the selection is null that handler ignores the
            // event.
            this.tabControl1.SelectedTab = null;
            this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];

            // Each saved layout becomes a tab whose Name and Text are both the saved name, which
            // is why later code can use either as the layout key.
            IList<string> RepNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting");

            for (int i = 0; i < RepNames.Count; i++)
            {
                // The saved name that stands for LastShow is skipped because that tab already
                // exists; both sides are trimmed and Arabic yeh is replaced by Persian yeh before
                // comparing, so the two spellings count as equal.
                if (RepNames[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    this.tabControl1.TabPages.Add(RepNames[i], RepNames[i]);
                }
            }


            // The combo lists every tabControl1 page text in tab order, with the first entry
            // selected before the user's stored choice is applied.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The stored default decides which page opens: empty keeps the first combo entry, the
            // two special names pick tabPage_Default or LastShow, and any other value is used as a
            // tab name.
            string mystr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailRepDefaultName");

            if (mystr == "")
            { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                if (mystr.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
                }
                else if (mystr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // Tabs added above are keyed by the saved name, so the trimmed stored name
                    // finds the matching page.
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages[mystr.Trim()];
                }
                // The combo shows the stored text as it was read, not the trimmed or
                // yeh-normalized form used for the comparisons.
                comboBox_TarhPrint.Text = mystr;
            }


            // Focus lands in the grid on the first row and column 2, ready for editing.
            this.gridEX_Table.Select();
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;

            // From here on, cell edits count as user changes; clearing myTableChenged discards any
            // change events raised while the grid was being filled above.
            myTableChangedByUser = true;
            myTableChenged = false;

            // The stored style text is searched for style words: bold sets Bold, regular resets to
            // Regular and so drops an earlier Bold, then italic, strikeout and underline are OR-ed
            // in. For example the stored text Bold, Italic yields Bold | Italic, whose ToString is
            // again Bold, Italic.
            System.Drawing.FontStyle SafhehfontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) { SafhehfontStyle = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) { SafhehfontStyle = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Underline; }
            // A stored size of 0 falls back to 10 and an empty name to a fixed default font name;
            // the color integer is used as stored.
            float Safhehfontsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize"); if (Safhehfontsize == 0) { Safhehfontsize = 10; }
            string Safhehfontname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName"); if (Safhehfontname == "") { Safhehfontname = "Tahoma"; }
            int SafhehfontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = Safhehfontname;
            // The int cast truncates, so a stored 10.5 becomes 10 here, while button4_Click rounds
            // instead.
            myAdvancedPrintData.TozihateTitrFontSize = (int)Safhehfontsize;
            myAdvancedPrintData.TozihateTitrFontStyle = SafhehfontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = SafhehfontColor;

        }

        /// <summary>
        /// Builds one sort entry from its arguments and appends it to Cust_PrintSort; no check is
        /// made for an existing entry with the same field name.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO tmpItem = new AdvancedPrintSortDTO();

            tmpItem.FieldName = _FieldName;
            tmpItem.Onvan = _Onvan;
            tmpItem.Entekhab = _Entekhab;
            tmpItem.Perioty = _Prioty;
            tmpItem.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(tmpItem);
        }

        /// <summary>
        /// Builds one column row and appends it to Cust_Print without checking for an existing
        /// FieldName, so callers clear Cust_Print before rebuilding the default list; _Pahana is
        /// stored in Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                                    string _GhalamName, int _GhalamSize, int _GhalamForeColorCode,
                                    string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO tmpItem = new AdvancedTablePrintDTO();
            tmpItem.FieldName = _FieldName;
            tmpItem.ColName = _ColName;
            tmpItem.OnvaneTitr = _OnvaneTitr;
            tmpItem.Namayesh = _Namayesh;
            tmpItem.Col = _Col;
            tmpItem.GhalamName = _GhalamName;
            tmpItem.GhalamSize = _GhalamSize;
            tmpItem.GhalamForeColorCode = _GhalamForeColorCode;
            tmpItem.GhalamStyle = _GhalamStyle;
            tmpItem.NemonehGhalam = _NemonehGhalam;
            tmpItem.JahateNamayesh = _JahateNamayesh;
            tmpItem.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(tmpItem);
        }

        /// <summary>
        /// Opens the font dialog preset with the stored TozihateTitr font, using the same parsing
        /// and fallbacks as the end of Load; on OK it copies the chosen font into
        /// myAdvancedPrintData and saves all four settings, and Cancel leaves both untouched.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle SafhehfontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) { SafhehfontStyle = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) { SafhehfontStyle = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) { SafhehfontStyle = SafhehfontStyle | System.Drawing.FontStyle.Underline; }

            float Safhehfontsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize"); if (Safhehfontsize == 0) { Safhehfontsize = 10; }
            string Safhehfontname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName"); if (Safhehfontname == "") { Safhehfontname = "Tahoma"; }
            int SafhehfontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // With ShowColor enabled the dialog also shows the stored color, rebuilt from its ARGB
            // integer.
            fontDialog1.Font = new System.Drawing.Font(Safhehfontname, Safhehfontsize, SafhehfontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(SafhehfontColor);


            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The dialog size is a float and Math.Round uses banker's rounding, so 10.5 gives
                // 10 and 11.5 gives 12 before conversion to int.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The values written back are those just copied into myAdvancedPrintData, so the
                // saved settings and the pending print agree.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Removes the color page if it is still present; the null check makes every toggle after
        /// the first removal do nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage RangeEzafeh = this.tabControl2.TabPages["tabPage_Color"];
            if (RangeEzafeh != null)
            {
                this.tabControl2.TabPages.Remove(RangeEzafeh);
            }
        }

        /// <summary>
        /// Overwrites the stored layout of the selected tab with the current grid rows through
        /// SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new name, rejects the built-in tab names, names already saved for this user
        /// and the two special display names, then saves the grid rows as a new layout and adds a
        /// tab for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool isExist = false;
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm();
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                // Names are compared after trimming and replacing Arabic yeh by Persian yeh, so
                // names differing only in those points count as duplicates.
                IList<string> IsExistList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting");
                for (int i = 0; i < IsExistList.Count; i++)
                {
                    // LastShow and tabPage_Default are the Name values of the built-in tabs; a
                    // saved layout with either name would clash with the tab lookups by name.
                    if ((myfrm._ReportName.Trim() == "LastShow") || (myfrm._ReportName.Trim() == "tabPage_Default"))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == IsExistList[i].Trim().Replace('ي', 'ی'))
                    {
                        isExist = true;
                        break;
                    }
                }

                if (isExist) { System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید"); return; }

                // The two special display names are refused because Load and tabControl1_Selected
                // treat them as the LastShow and default pages.
                if ((myfrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") && (myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    IList<AdvancedPrintSetupDATA> LastSetup = new List<AdvancedPrintSetupDATA>();

                    // Setting Row moves the grid's current row so that GetValue reads row i; after
                    // the loop the current row is the last one.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA tmpItem = new AdvancedPrintSetupDATA();

                        tmpItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        tmpItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        tmpItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        tmpItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        tmpItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        tmpItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        tmpItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        tmpItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        tmpItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        tmpItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        tmpItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        LastSetup.Add(tmpItem);
                    }

                    // The tab is added only when Insert reports success, with the entered name as
                    // both Name and Text so later lookups by either find it.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", myfrm._ReportName, LastSetup))
                    {
                        this.tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
                    }
                    else
                    { System.Windows.Forms.MessageBox.Show("خطا در ذخیره"); }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // Whichever branch ran, tabControl2 returns to the settings page.
                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Renames the selected layout after the same checks as save-as; the dialog opens with the
        /// current tab text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool isExist = false;

            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm(this.tabControl1.SelectedTab.Text);
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> IsExistList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting");
                for (int i = 0; i < IsExistList.Count; i++)
                {
                    if ((myfrm._ReportName.Trim() == "LastShow") || (myfrm._ReportName.Trim() == "tabPage_Default"))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == IsExistList[i].Trim().Replace('ي', 'ی'))
                    {
                        isExist = true;
                        break;
                    }
                }

                if (isExist) { System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید"); return; }

                if ((myfrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") && (myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    // The stored layout is found by the tab's old Name and renamed to the entered
                    // name.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", this.tabControl1.SelectedTab.Name, myfrm._ReportName);
                    // Name is changed first; SelectedTab still points at the same page, so the
                    // lookup on the next line uses the new name and finds that page again to set
                    // its Text.
                    this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Name = myfrm._ReportName;
                    this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Text = myfrm._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout named by the selected tab's Name and
        /// removes that tab; which tab is selected next is left to the TabControl.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", this.tabControl1.SelectedTab.Name);
                this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// This event fires when the user commits a choice, not when code sets SelectedIndex or
        /// Text, so the combo refills elsewhere do not overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a tabControl2 page is selected, the combo is rebuilt from the current
        /// tabControl1 pages, so tabs added, renamed or removed since Load appear, and the stored
        /// default is shown again.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string mystr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailRepDefaultName");

            if (mystr == "")
            { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                // For the LastShow name the second entry is chosen by position, not by matching
                // its text.
                if (mystr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                    return;
                }
                else
                {
                    // Any other stored name is applied as combo text, including the default page's
                    // special name.
                    comboBox_TarhPrint.Text = mystr;
                }
            }
        }

        /// <summary>
        /// Collects every grid row into AdvancedPrintSetupDATA items and overwrites the stored
        /// layout named by the selected tab's Text; tabs added by this form have equal Name and
        /// Text, while other handlers use Name as the key.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> LastSetup = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Same row walk as in button_SaveAs_Click: Row selects the row that GetValue
                // reads.
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA tmpItem = new AdvancedPrintSetupDATA();

                tmpItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                tmpItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                tmpItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                tmpItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                tmpItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                tmpItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                tmpItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                tmpItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                tmpItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                tmpItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                tmpItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                LastSetup.Add(tmpItem);
            }
            // When called from tabControl1_Deselecting the selection has not changed yet, so this
            // still saves the page being left.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", this.tabControl1.SelectedTab.Text, LastSetup);

        }

        /// <summary>
        /// Reloads gridEX_Table for the newly selected layout tab and clears the dirty flag; a null
        /// TabPage, as when Load clears the selection, is ignored.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                this.myTableChenged = false;

                // The default page gets the built-in eighteen rows, rebuilt from an emptied
                // Cust_Print so rows are not appended twice.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    myAdvancedPrintData.Cust_Print.Clear();

                    int index = 1;
                    this.FillList("ColType", "عنوان", "عنوان", true, index++,
                        "B Tehran", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20);


                    this.FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15);


                    this.FillList("SumSubTotalPrice", "جمع ناخالص سطری", "جمع ناخالص سطری", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumTakhfifSatri", "جمع تخفیف سطری", "جمع تخفیف سطری", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumFewInvoiceWithRowDiscount", "تعداد دارای تخفیف سطری", "تعداد تخفیف سطری", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15);


                    this.FillList("SumMaliati", "جمع مالیات سطری", "جمع مالیات سطری", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20);


                    this.FillList("SumAvarez", "جمع عوارض سطری", "جمع عوارض سطری", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20);


                    this.FillList("SumTotalPrice", "جمع خالص سطری", "جمع خالص سطری", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("TakhfifKolli", "جمع کسورات کلی", "جمع کسورات کلی", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);

                    this.FillList("SumFewInvoiceWithTotalDiscount", "تعداد دارای تخفیف کلی", "تعداد تخفیف کلی", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15);


                    this.FillList("EzafatKolli", "جمع اضافات کلی", "جمع اضافات کلی", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15);


                    this.FillList("KhalesKolli", "جمع خالص کلی", "جمع خالص کلی", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumFNaghd", "جمع نقد", "جمع نقد", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumFcart", "جمع کارت", "جمع کارت", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumFCheck", "جمع چک", "جمع چک", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumGerdShodeh", "جمع گرد شده", "جمع گرد شده", false, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.FillList("SumTotalPriceAfterGerdshodeh", "جمع خالص نهایی", "جمع خالص نهایی", true, index++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25);


                    this.fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The LastShow layout is looked up by the special name, written here with
                    // Arabic yeh letters; the exact characters decide which stored name it
                    // matches.
                    IList<AdvancedPrintSetupDATA> tmpList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", "آخرين نمايش");
                    // If a stored layout exists it fills the grid through fillmyTableGridData;
                    // otherwise the built-in rows are rebuilt as for the default page.
                    if (tmpList.Count > 0)
                    {
                        this.fillmyTableGridData(tmpList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        myAdvancedPrintData.Cust_Print.Clear();

                        int index = 1;
                        this.FillList("ColType", "عنوان", "عنوان", true, index++,
                            "B Tehran", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20);


                        this.FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15);


                        this.FillList("SumSubTotalPrice", "جمع ناخالص سطری", "جمع ناخالص سطری", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumTakhfifSatri", "جمع تخفیف سطری", "جمع تخفیف سطری", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumFewInvoiceWithRowDiscount", "تعداد دارای تخفیف سطری", "تعداد تخفیف سطری", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15);


                        this.FillList("SumMaliati", "جمع مالیات سطری", "جمع مالیات سطری", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20);


                        this.FillList("SumAvarez", "جمع عوارض سطری", "جمع عوارض سطری", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20);


                        this.FillList("SumTotalPrice", "جمع خالص سطری", "جمع خالص سطری", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("TakhfifKolli", "جمع کسورات کلی", "جمع کسورات کلی", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);

                        this.FillList("SumFewInvoiceWithTotalDiscount", "تعداد دارای تخفیف کلی", "تعداد تخفیف کلی", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15);


                        this.FillList("EzafatKolli", "جمع اضافات کلی", "جمع اضافات کلی", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15);


                        this.FillList("KhalesKolli", "جمع خالص کلی", "جمع خالص کلی", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumFNaghd", "جمع نقد", "جمع نقد", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumFcart", "جمع کارت", "جمع کارت", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumFCheck", "جمع چک", "جمع چک", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumGerdShodeh", "جمع گرد شده", "جمع گرد شده", false, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.FillList("SumTotalPriceAfterGerdshodeh", "جمع خالص نهایی", "جمع خالص نهایی", true, index++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25);


                        this.fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is a saved layout, fetched by the tab's Name and loaded
                    // without a count check.
                    IList<AdvancedPrintSetupDATA> tmpList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", this.tabControl1.SelectedTab.Name);
                    this.fillmyTableGridData(tmpList);
                }
            }
        }

        /// <summary>
        /// Print button: returns at once when _NoPrinterDefine is set, requires at least one row
        /// with Namayesh true, fills myAdvancedPrintData from the controls and grid, shows the
        /// preview modally and then closes this form, which goes through FormClosing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
                return;

            bool isExist = false;
            // Stops at the first row with Namayesh true; if none is found, for example when every
            // row is unchecked or the grid is empty, a message is shown and nothing is printed.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                isExist = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (isExist) break;
            }
            if (isExist == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            #region ADD

            // Fallback fonts are applied only when a name or style is still null; Load sets both
            // before this runs.
            if ((myAdvancedPrintData.TozihateTitrFontName == null) || (myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // The report date is taken as typed in the masked box, with no parsing.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;

            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Margins and heights are copied from the up-downs that Load initialised from the
            // settings; edits made here are not saved back to the settings.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The TozihateTitr text is trimmed of surrounding spaces; an empty box gives an empty
            // string.
            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();

            #endregion

            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;

            #region get my table data

            // Cust_Print still holds the rows FillList added; it is cleared and rebuilt from the
            // grid so the preview sees the user's edits, in grid row order.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedTablePrintDTO tmpItem = new AdvancedTablePrintDTO();
                tmpItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                tmpItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                tmpItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                tmpItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                tmpItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                tmpItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                tmpItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                tmpItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                tmpItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                tmpItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                tmpItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(tmpItem);
            }

            #endregion


            myAdvancedPrintData.CustPrintColor = "";

            // Color condition code: 1 when radioButton_No is checked, 2 for radioButton_Value, 3
            // for radioButton_Back and 4 otherwise; radioButton_No starts checked in the designer,
            // so the default is 1.
            if (this.radioButton_No.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 1; }
            else if (this.radioButton_Value.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 2; }
            else if (this.radioButton_Back.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 3; }
            else
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

            // Colors are split into 0 to 255 red, green and blue components taken from the
            // BackColor of the two sample boxes, while the title back color is kept as one ARGB
            // integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(this.editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(this.editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(this.editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(this.editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(this.editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(this.editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = this.editBox_TitrBackColor.BackColor.ToArgb();


            // ShowDialog blocks until the preview closes; this form is closed only after that.
            KholasehFYWithDetailPreviewForm myfrm = new KholasehFYWithDetailPreviewForm(ds, myAdvancedPrintData,
            _StartDate, _EndDate, _UserText, _VasetehText,
            _TitleText);
            myfrm.ShowDialog();
            this.Close();

        }


        /// <summary>
        /// Any cell edit marks the grid as changed; whether that leads to a prompt depends on
        /// myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a layout tab other than the default page, offers to save edits; the flag
        /// is cleared before asking, so the prompt shows once whichever answer is given, and the
        /// save runs while the page being left is still selected.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if ((e.TabPage != null) && (myTableChangedByUser) && (myTableChenged == true) && (e.TabPage.Name.Trim() != "tabPage_Default"))
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// On close with unsaved edits on a page other than the default one, first asks whether to
        /// leave; No sets e.Cancel and keeps the form open, Yes then asks whether to save before
        /// closing.
        /// </summary>
        private void KholasehFYWithDetailAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((myTableChangedByUser) && (myTableChenged == true) && (this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout under the LastShow name and closes;
        /// clearing the dirty flag first keeps FormClosing from prompting.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KholasehFYWithDetailSetting", SafeFarsiStr("آخرین نمایش"));
                this.myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Drops the form's reference to the caller's dataset once the form is closed; the dataset
        /// itself is not disposed here.
        /// </summary>
        private void KholasehFYWithDetailAdvancedPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ds = null;
        }


        #endregion
    }
}
