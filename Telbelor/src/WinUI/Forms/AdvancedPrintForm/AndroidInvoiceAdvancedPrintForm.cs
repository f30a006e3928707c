/*
 * Builds and edits per-user column layouts for the tablet invoice report and opens the preview
 * with them. Load creates the data-access objects and seeds the built-in column and sort lists
 * into myAdvancedPrintData. It then adds one tabControl1 page per stored layout name and selects
 * the starting page, and selecting a page loads that layout into gridEX_Table. Save, Save As,
 * rename and delete go through the setup store, keyed by user, the report key
 * "AndroidInvoiceReportSetting" and the layout name. myTableChenged tracks unsaved grid edits for
 * the prompts on page change and on closing. button1 copies the grid rows and option controls into
 * the print data before showing the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA.PrintDA;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Settings screen for the tablet invoice report. Each page of tabControl1 is one named layout
    /// for the current user, gridEX_Table holds that layout's columns, and button1 sends the data
    /// and settings to the preview.
    /// </summary>
    public class AndroidInvoiceAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// No components are added to this container in InitializeComponent, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Print settings and column list handed to the preview. It is replaced by a fresh object
        /// whenever the default page is loaded, or LastShow is loaded with no saved layout, so
        /// values set on the old object are lost then.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Telbelor.DA.SarfaslDA m_SarfaslDA; 
        
        /// <summary>
        /// Dirty flag for gridEX_Table. Any cell edit sets it. Loading a page, showing the save
        /// prompt on page change, and resetting to defaults each clear it. Saving does not clear
        /// it.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// False while Load fills the grid and set to true at Load's end, never cleared afterwards.
        /// Both save prompts need it as well as myTableChenged.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Holds the Tozihate title font by setting name. It is read in Load and in button4_Click,
        /// and written only by button4_Click.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA; 
     
        /// <summary>
        /// The report data. button1_Click needs a table named AndroidInvoiceDT in it and overwrites
        /// blank cells of that table.
        /// </summary>
        DataSet.AndroidInvoiceMivitra_DataSet ds;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets design-time grid layouts from the form's resources, sizes controls and wires the
        /// handlers below. It acts only on controls this class inherits from BaseAdvanced. The base
        /// constructor runs before this one, so those controls must already exist when these calls
        /// are made.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndroidInvoiceAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(790, 264);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(786, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1394/04/05";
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
            this.gridEX_Table.Size = new System.Drawing.Size(782, 256);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(778, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 326);
            this.panel2.Size = new System.Drawing.Size(790, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(790, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(786, 260);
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
            // AndroidInvoiceAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 637);
            this.Name = "AndroidInvoiceAdvancedPrintForm";
            this.Text = "AndroidInvoiceAdvancedPrintForm";
            this.Load += new System.EventHandler(this.AndroidInvoiceAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AndroidInvoiceAdvancedPrintForm_FormClosing);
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
        /// The dataset is held by reference and edited in place when printing. The data-access
        /// objects are created only in Load, so handlers that use them must not run before it.
        /// </summary>
        public AndroidInvoiceAdvancedPrintForm(DataSet.AndroidInvoiceMivitra_DataSet _ds)
        {
            InitializeComponent();
            ds = _ds;
        }


        /// <summary>
        /// Runs when the form first loads. Order matters here. The data-access objects come first
        /// because later steps and handlers call them. The grid is filled before the page is
        /// selected, so the selection handler can replace it. The dirty flags are set last, so none
        /// of the loading counts as an edit.
        /// </summary>
        private void AndroidInvoiceAdvancedPrintForm_Load(object sender, EventArgs e)
        {

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();

            // Printer and paper defaults are looked up by the machine's host name, trimmed and
            // lower-cased, so each PC keeps its own.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            
            // Controls anchored Top|Right stay pinned to the right edge as the form is resized,
            // and those also anchored Left stretch with its width.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            Text = "  گزارش فاکتور های تبلت   ";

            // textBox1 gets the title with its surrounding spaces. button1_Click trims it before
            // passing it on as TozihateTitr.
            textBox1.Text = Text;          
            // These columns are hidden from the user but still carry values that are saved and
            // printed.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font size column is edited through a drop-down list rather than typed.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.DropDownList;

            // Only the Setting page is kept on tabControl2. The SaveRestore page is removed only
            // when present.
            System.Windows.Forms.TabPage tbS = this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (tbS != null)
                this.tabControl2.TabPages.Remove(tbS);
            // Unlike SaveRestore above, these three pages are removed without a null check.
            // TabPageCollection.Remove rejects null, so they must be present on tabControl2 when
            // Load runs.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            int mycolnum = 1;

            // Arguments in order: field, column name, heading, shown, print order, font, size,
            // fore color, style, sample text, JahateNamayesh, Pahna, back color. Twelve of the
            // twenty columns start shown. JahateNamayesh is 3 for AndroidInvoiceId through
            // TimeUser and 2 for the rest.
            FillList("Radif", "ردیف", "ردیف", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("AndroidInvoiceId", "شماره فاکتور", "شماره فاکتور", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
            FillList("CustomerName", "طرف حساب", "طرف حساب", true, mycolnum++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
            FillList("VasetehName", "فروشنده", "فروشنده", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
            FillList("InvoiceDate", "تاریخ", "تاریخ", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("TimeUser", "ساعت", "ساعت", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("TotalPrice", "جمع ریالی فاکتور", "جمع ریالی فاکتور", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("TotalProduct", "جمع تعدادی فاکتور", "جمع تعدادی فاکتور", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Description", "توضیحات فاکتور", "توضیحات فاکتور", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());



            FillList("TotalRow", "جمع ردیف", "جمع ردیف", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("Few", "تعداد", "تعداد", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("UOMName", "واحد سنجش", "واحد سنجش", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("Price", "قیمت", "قیمت", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ItemTotalPrice", "جمع ریالی سطری", "جمع ریالی سطری", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ItemDescription", "توضیحات سطری", "توضیحات سطری", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());




            // The page selection further down can clear and rebuild gridEX_Table, so what this
            // call puts in place may not last.
            fillmyTableGrid(myAdvancedPrintData);


            //مرتب سازی/////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////

            mycolnum = 1;

            // Seven sort fields get priorities 1 to 7, all with sort kind 1, and only CustomerName
            // starts selected. The Sort page itself is removed from tabControl2 above.
            FillListSort("CustomerName", "طرف حساب", true, mycolnum++, 1);
            FillListSort("Address", "آدرس", false, mycolnum++, 1);
            FillListSort("NationCode", "کد ملی", false, mycolnum++, 1);
            FillListSort("TotalPrice", "جمع ریالی فاکتورها", false, mycolnum++, 1);
            FillListSort("Avarez", "عوارض", false, mycolnum++, 1);
            FillListSort("Maliat", "مالیات", false, mycolnum++, 1);
            FillListSort("TotalBarPrice", "جمع ریالی فاکتورهای برگشتی", false, mycolnum++, 1);


            fillmyGridSort(myAdvancedPrintData);


            // These Tozihate values are provisional. The end of Load overwrites them from the
            // stored invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();


            // These Titr values survive only if the page selection below keeps the current
            // AdvancedPrintDATA. If the LastShow fallback replaces it, button1_Click later fills
            // in the same Tahoma 8 Bold black.
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection first makes the move to LastShow a real change of page, so
            // tabControl1_Selected runs and loads that layout into the grid even when LastShow was
            // already the selected page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            


            // Names of every layout this user has stored under this report key. Each one becomes a
            // tabControl1 page whose key and text are the name as stored.
            IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting");
            for (int i = 0; i < list.Count; i++)
            {
                // The LastShow page already exists, so its stored layout name is not added as a
                // second page. Both sides are compared after trimming and turning Arabic yeh
                // (U+064A) into Farsi yeh (U+06CC), so either spelling matches.
                if (list[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(list[i], list[i]);
            }


            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            // The combo items mirror tabControl1's pages in order and are rebuilt the same way in
            // tabControl2_Selected.
            comboBox_TarhPrint.SelectedIndex = 0;

            // The default layout name saved from comboBox_TarhPrint picks the starting page. The
            // two built-in display names map to their fixed page keys, and any other name is used
            // as a page key.
            string _Default = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportRepDefaultName");
            // With no stored default, tabControl1 stays on the LastShow page selected above, while
            // the combo shows the first page's text.
            if (_Default == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if(_Default.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (_Default.Trim().Replace('ي', 'ی') == "آخرین نمایش")                    
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[_Default.Trim()];
                comboBox_TarhPrint.Text = _Default;
            }

            gridEX_Where.Visible = false;
            // Puts the current cell on the first row, at column index 2.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // These flags are set only after the grid has been filled, so the save prompts on tab
            // change and on closing react only to edits made afterwards.
            myTableChangedByUser = true;
            myTableChenged = false;

            /////////////////////////////////////////////////////////////////////////////////////
            FontStyle newFontStyle = FontStyle.Regular;
            // The checks run in this order, so "regular" anywhere in the stored text drops Bold,
            // and the last three add to whatever is left. For example "Bold, Italic" gives
            // Bold|Italic, and "Regular, Underline" gives Underline alone.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) newFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) newFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) newFontStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) newFontStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) newFontStyle |= FontStyle.Underline;

            // A stored size of 0 is treated as not set and becomes 10, and an empty font name
            // becomes Tahoma.
            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if(TozihateTitrFontSize == 0)
                TozihateTitrFontSize = 10;
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
                TozihateTitrFontName = "Tahoma";
            // The color is stored as an ARGB int, the same form button4_Click writes back.
            int TozihateTitrForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            // The cast truncates, so a stored size of 10.7 becomes 10 here. button4_Click rounds
            // instead, so the two paths can give different sizes for the same stored value.
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = newFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrForeColor;


          

           
        }
        /// <summary>
        /// Adds one sort field to myAdvancedPrintData with its priority and sort kind.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO dtoSort = new AdvancedPrintSortDTO();
            dtoSort.FieldName = _FieldName;
            dtoSort.Onvan = _Onvan;
            dtoSort.Entekhab = _Entekhab;
            dtoSort.Perioty = _Prioty;
            dtoSort.NoeSort = _NoeSort;            
            // Entries are appended in call order, so the list order matches the priorities passed
            // in.
            myAdvancedPrintData.Cust_PrintSort.Add(dtoSort);

        }
        /// <summary>
        /// Adds one column to the layout in myAdvancedPrintData; _Col is its print order.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {

            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO dto = new AdvancedTablePrintDTO();
            dto.FieldName = _FieldName;
            dto.ColName = _ColName;
            dto.OnvaneTitr = _OnvaneTitr;
            dto.Namayesh = _Namayesh;
            dto.Col = _Col;
            dto.GhalamName = _GhalamName;
            dto.GhalamSize = _GhalamSize;
            dto.GhalamForeColorCode = _GhalamForeColorCode;
            dto.GhalamStyle = _GhalamStyle;
            dto.NemonehGhalam = _NemonehGhalam;
            dto.JahateNamayesh = _JahateNamayesh;
            dto.Pahna = _Pahana;
            // Entries are appended. A rebuild must therefore start from a fresh AdvancedPrintDATA,
            // or the columns would appear twice, and tabControl1_Selected creates one before
            // calling this.
            myAdvancedPrintData.Cust_Print.Add(dto);
        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saving leaves myTableChenged set, so a later page change or close still asks whether
            // to save.
            SavemyTable();
        } 
        private void SavemyTable()
        {
            // The eleven copied fields must match those copied in button_SaveAs_Click and
            // button1_Click. All three build their lists from the grid the same way.
            IList<AdvancedPrintSetupDATA> list = new List<AdvancedPrintSetupDATA>();


            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the current row, so each row is made current in turn, and the
                // grid is left on its last row afterwards.
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA dataMyReportSetting = new AdvancedPrintSetupDATA();
                dataMyReportSetting.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                dataMyReportSetting.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                dataMyReportSetting.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                dataMyReportSetting.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                dataMyReportSetting.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                dataMyReportSetting.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                dataMyReportSetting.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                dataMyReportSetting.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                dataMyReportSetting.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                dataMyReportSetting.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                dataMyReportSetting.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                list.Add(dataMyReportSetting);
            }

            // The layout is stored under the selected page's Text and replaces whatever was saved
            // under that name, one entry per grid row.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", tabControl1.SelectedTab.Text, list);
           
            
        }
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool NameIsBeenUsed = false;
            AdvancedPrintSetupSaveasEditForm dlg = new AdvancedPrintSetupSaveasEditForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting");
                // The check for the two reserved page keys sits inside this loop. It therefore
                // runs only when the user already has at least one stored layout.
                for (int i = 0; i < list.Count; i++)
                {
                    // "LastShow" and "tabPage_Default" are the keys of the built-in pages, and new
                    // pages are keyed by the report name, so these two names would collide with
                    // them.
                    if (dlg._ReportName.Trim() == "LastShow" || dlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Names that differ only in yeh form or in outer spaces count as duplicates.
                    if (dlg._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        NameIsBeenUsed = true;
                        break;
                    }
                }
                
                if (NameIsBeenUsed)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else if (dlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && dlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    IList<AdvancedPrintSetupDATA> List = new List<AdvancedPrintSetupDATA>();
                    // This copies the grid as it stands, edited or not, under the new name. The
                    // layout stored for the current page is left unchanged.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA dataMyReportSetting = new AdvancedPrintSetupDATA();
                        dataMyReportSetting.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        dataMyReportSetting.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        dataMyReportSetting.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        dataMyReportSetting.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        dataMyReportSetting.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        dataMyReportSetting.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        dataMyReportSetting.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        dataMyReportSetting.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        dataMyReportSetting.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        dataMyReportSetting.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        dataMyReportSetting.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        List.Add(dataMyReportSetting);

                    }

                    // A page is added only when the insert reports success, which keeps the tab
                    // pages in step with the stored layout names.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", dlg._ReportName, List))
                    {
                        // The new page uses the untrimmed name as both key and text, and it is not
                        // selected. The grid keeps showing the current layout, and the combo picks
                        // up the page the next time tabControl2_Selected runs.
                        tabControl1.TabPages.Add(dlg._ReportName, dlg._ReportName);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {

                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool NameIsBeenUsed = false;
            // The dialog opens with the current page's text as the starting name.
            AdvancedPrintSetupSaveasEditForm dlg = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting");
                // As in Save As, keeping the current name counts as a duplicate because that name
                // is already in the stored list. Changing only the yeh form or outer spaces is
                // refused for the same reason.
                for (int i = 0; i < list.Count; i++)
                {
                    if (dlg._ReportName.Trim() == "LastShow" || dlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (dlg._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        NameIsBeenUsed = true;
                        break;
                    }
                }

                if (NameIsBeenUsed)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;

                }
                else if (dlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && dlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is renamed first. The page's key and text are then
                    // updated, so later loads and deletes find it under the new name.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", tabControl1.SelectedTab.Name, dlg._ReportName);
                    // After this assignment SelectedTab.Name already holds the new name, so the
                    // lookup on the next line still finds the same page.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = dlg._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = dlg._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Yes is the default button, so pressing Enter confirms the delete.
            DialogResult res = MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                // The stored layout is deleted by the page Name, the same key used to load it.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The default layout is saved by its text and is read back on the next Load to choose
            // the starting page.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportRepDefaultName", comboBox_TarhPrint.Text);
        }
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {

            // Runs when a tabControl2 page is selected. It mirrors tabControl1's current pages
            // again, since Save As, rename and delete may have changed them since Load.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            comboBox_TarhPrint.SelectedIndex = 0;

            // The same stored default name that Load uses to choose the starting page.
            string _Default = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportRepDefaultName");
            if (_Default == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // This relies on the page for the last shown layout being the second page of
                // tabControl1, because the combo items mirror the pages in order.
                if (_Default.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = _Default;
            }
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // e.TabPage is null when the selection is cleared, as Load does just before picking
            // LastShow, and then nothing is loaded.
            if (e.TabPage != null)
            {
                // A freshly loaded layout has no edits, so the flag is reset before any branch
                // runs.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A fresh AdvancedPrintDATA drops the title font values set in Load.
                    // button1_Click puts back Tahoma 8 Bold only when the name or style is null.
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    int mycolnum = 1;

                    // This column list is written out three times, here, in Load and in the
                    // LastShow fallback below, and the three copies must stay identical. mycolnum
                    // numbers the 20 columns from 1 to 20 in the order listed.
                    FillList("Radif", "ردیف", "ردیف", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("AndroidInvoiceId", "شماره فاکتور", "شماره فاکتور", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                    FillList("CustomerName", "طرف حساب", "طرف حساب", true, mycolnum++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                    FillList("VasetehName", "فروشنده", "فروشنده", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                    FillList("InvoiceDate", "تاریخ", "تاریخ", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("TimeUser", "ساعت", "ساعت", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("TotalPrice", "جمع ریالی فاکتور", "جمع ریالی فاکتور", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("TotalProduct", "جمع تعدادی فاکتور", "جمع تعدادی فاکتور", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Description", "توضیحات فاکتور", "توضیحات فاکتور", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    FillList("TotalRow", "جمع ردیف", "جمع ردیف", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("UOMName", "واحد سنجش", "واحد سنجش", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("Price", "قیمت", "قیمت", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ItemTotalPrice", "جمع ریالی سطری", "جمع ریالی سطری", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ItemDescription", "توضیحات سطری", "توضیحات سطری", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                        
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The LastShow page loads the layout saved under its fixed name. When nothing
                    // is saved it falls back to the built-in column list.
                    IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", "آخرين نمايش");
                    if (list.Count > 0)
                    {

                        // This path keeps the current myAdvancedPrintData, so title settings made
                        // in Load survive. Only the fallback below replaces it.
                        fillmyTableGridData(list);
                    }
                    else
                    {

                        gridEX_Table.ClearItems();
                        // Replacing the object here drops the Titr and Tozihate values set so far.
                        // When this runs during Load, only the Tozihate values are set again, at
                        // its end.
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        int mycolnum = 1;
                        


                        FillList("Radif", "ردیف", "ردیف", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("AndroidInvoiceId", "شماره فاکتور", "شماره فاکتور", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                        FillList("CustomerName", "طرف حساب", "طرف حساب", true, mycolnum++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                        FillList("VasetehName", "فروشنده", "فروشنده", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                        FillList("InvoiceDate", "تاریخ", "تاریخ", true, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("TimeUser", "ساعت", "ساعت", false, mycolnum++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع ریالی فاکتور", "جمع ریالی فاکتور", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("TotalProduct", "جمع تعدادی فاکتور", "جمع تعدادی فاکتور", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Description", "توضیحات فاکتور", "توضیحات فاکتور", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        
                        FillList("TotalRow", "جمع ردیف", "جمع ردیف", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("AnbarName", "نام انبار", "نام انبار", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", false, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("UOMName", "واحد سنجش", "واحد سنجش", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("Price", "قیمت", "قیمت", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ItemTotalPrice", "جمع ریالی سطری", "جمع ریالی سطری", true, mycolnum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ItemDescription", "توضیحات سطری", "توضیحات سطری", false, mycolnum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                      
                       fillmyTableGrid(myAdvancedPrintData);
                    }
                    // Both LastShow branches leave the current row at the top.
                    gridEX_Table.Row = 0;
                    return;
                }

                // Layouts the user created are stored under the page Name, which equals its Text
                // because pages are added with the same key and text.
                IList<AdvancedPrintSetupDATA> selectedTabSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(selectedTabSetup);
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // The stored style is parsed the same way as at the end of Load, with the same
            // fallbacks to size 10 and Tahoma.
            FontStyle newFontStyle = FontStyle.Regular;           
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) newFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) newFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) newFontStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) newFontStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) newFontStyle |= FontStyle.Underline;

            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
                TozihateTitrFontSize = 10;
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
                TozihateTitrFontName = "Tahoma";
            int TozihateTitrForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts from the stored Tozihate title font rather than from
            // myAdvancedPrintData. On OK the choice goes both to the print data and back to the
            // shared InvoicePrintSetting store.
            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize, newFontStyle);
            fontDialog1.ShowColor = true;
            // Color.FromArgb keeps the stored alpha, so a stored 0 starts the dialog on fully
            // transparent black.
            fontDialog1.Color = Color.FromArgb(TozihateTitrForeColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even: a chosen size of 10.5 is stored as 10 and 11.5
                // as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The size stored here is the already rounded int, so a later read through
                // GetFloatByName returns a whole number.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell edit marks the layout dirty for the save prompts on tab change and on
            // closing.
            myTableChenged = true;
        }     
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // e.TabPage is the page being left. Edits made on the default page are never offered
            // for saving.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The dirty flag is cleared before asking, so answering No discards the edits
                // without asking again on the next tab change.
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // This runs in Deselecting, before the page changes, so SavemyTable still
                    // writes under the name of the page being left rather than the one being
                    // opened.
                    SavemyTable();
                }
            }
        }
        private void AndroidInvoiceAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks only when the grid was edited and the current page is not the default
            // one. No cancels the close, and Yes then asks whether to save before the form closes.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {

                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // After Yes the close goes ahead. Answering No to this second question
                        // closes without saving.
                        SavemyTable();                        
                    }                    
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

            // _NoPrinterDefine is inherited from BaseAdvanced. While it is set, this button does
            // nothing.
            if (_NoPrinterDefine) return;

            bool namayesh = false;
            // At least one row must have Namayesh set; if none does, the loop ends with namayesh
            // false and nothing is printed.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (namayesh)
                    break;

            }

            if (!namayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // A fresh AdvancedPrintDATA from the default tab has no title font, so printing falls
            // back to Tahoma 8 Bold in black.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // These options are read from the Setting page controls at click time. They are not
            // part of the layout rows that SavemyTable stores.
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
            // The trimmed textBox1 text becomes the Tozihate title line passed to the preview.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;


            // The print list is rebuilt from the grid, so edits that have not been saved still
            // reach the preview.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO dto = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                dto.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                dto.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                dto.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                dto.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                dto.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                dto.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                dto.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                dto.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                dto.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                dto.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                dto.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(dto);
            }

            // Mapping kept with the radio buttons: No gives 1, Value gives 2, Back gives 3, and
            // anything else, meaning Back_Value, gives 4.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // Back and fore colors are passed as separate 0–255 channels and lose alpha, while
            // TitrBackColor below keeps the full ARGB int.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // Both are a single space. The Where and Sort pages are removed in Load, and this form
            // builds no filter or sort text.
            myAdvancedPrintData.CustPrintWhere = " ";
            myAdvancedPrintData.CustPrintSortStr = " ";

            // With no rows there is nothing to preview, and the dataset is left untouched.
            if (ds.Tables["AndroidInvoiceDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            else
            {
                // Blank cells are overwritten in place in the caller's dataset, so the change
                // outlives this preview. A string cell that is empty, whitespace or DBNull becomes
                // "---" and a decimal cell becomes 0. Cells of any other type are left as they
                // are.
                for (int i = 0; i < ds.Tables["AndroidInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < ds.Tables["AndroidInvoiceDT"].Columns.Count; j++)
                    {
                        if (ds.Tables["AndroidInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {

                            if (ds.Tables["AndroidInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                ds.Tables["AndroidInvoiceDT"].Rows[i][j] = "---";
                            }
                            else if (ds.Tables["AndroidInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                ds.Tables["AndroidInvoiceDT"].Rows[i][j] = 0;                              
                            }
                        }
                    }
                }
            }

            // The preview is modal and gets the same ds and myAdvancedPrintData objects. This form
            // stays open behind it, so settings can be changed and previewed again.
            AndroidInvoicePreviewForm _frmAndroidInvoicePreviewForm = new AndroidInvoicePreviewForm(ds, myAdvancedPrintData);
            _frmAndroidInvoicePreviewForm.ShowDialog();
        }
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // Yes is the default button, so pressing Enter confirms the reset.
            DialogResult res = MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                // This removes the saved last shown layout, so on the next open the LastShow page
                // falls back to the built-in column list.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceReportSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag keeps FormClosing from asking about unsaved edits on a layout
                // that was just reset.
                myTableChenged = false;
                this.Close();
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The Color page is already removed in Load, so this is usually a no-op; the null
            // check keeps it from failing.
            TabPage tb_Cr = this.tabControl2.TabPages["tabPage_Color"];
            if (tb_Cr != null)
                this.tabControl2.TabPages.Remove(tb_Cr);
        }
    }
}
