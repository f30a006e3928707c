/*
 * Sets up the filters and column layouts for printing a customer ledger. The constructor fills the
 * customer combo with active customers. Load copies page settings from stored software and
 * per-machine defaults, sets the date and document-number filters, and selects any customer passed
 * to the int constructor. Each column layout is a tab of tabControl1: selecting a tab loads its
 * stored rows into gridEX_Table or builds default columns, and Save, Save As, rename and delete
 * write the grid rows back per user under SettingName. SettingName and RepDefaultName follow
 * checkBox_WithProduct, so the plain and with-product modes each keep their own layouts and
 * default choice.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Properties;
using Telbelor.WinUI;
using System.IO.Ports;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoienOfCustomerAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_ShowProductList;
        private CheckBox checkBox_KholaseCheck;
        private CheckBox checkBox_ShowListCheck;
        private CheckBox checkBox_WithInvoiceItemDescription;
        private CheckBox checkBox_UseA4;
        private CheckBox checkBox_WithProduct;
        private CheckBox checkBox_ShowSanadId;
        private CheckBox checkBox_SharhBaTozihat;
        private CheckBox checkBox_ProgramSharh;
        private CheckBox checkBox_ManghoolZero;
        private CheckBox checkBox_NoShowBedBes;
        private Panel panel_WithDetail;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private Label label21;
        private Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_OneDate;
        private RadioButton radioButton_ShowTwoSanadNumber;
        private RadioButton radioButton_ShowTwoDate;
        private RadioButton radioButton_ShowOnDate;
        private RadioButton radioButton_ShowAll;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeDaftar;
        private ComboBox comboBox_Customer;
        private TextBox textBox_CustomerCode;
        private Label label_CustomerCode;
        private Label label_Customer;
        private ErrorProvider errorProvider1;
        private CheckBox checkBox_ShowUOMName;
        private CheckBox checkBox_GroupByCustomer;
        private CheckBox checkBox_Vaseteh;
        private ComboBox comboBox_Vaseteh;
        private CheckBox checkBox_ShowProductCode;
        private CheckBox checkBox_InvoiceDescription;
        #region Definition
        /// <summary>
        /// These data-access objects are created per form instance, before the constructor body
        /// runs, and are not static, so each open form holds its own.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData = new AdvancedPrintDATA();
        /// <summary>
        /// Supplies the Shamsi date conversion used in Load and the date check used by
        /// DateValidating.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        private Telbelor.DA.SetupNetDA m_SetupNetDA = new Telbelor.DA.SetupNetDA();
        /// <summary>
        /// Read in Load for the landscape flag, margins, row heights and whether the fixed document
        /// number is shown.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        private CustomerDA m_CustomerDA = new CustomerDA();
        /// <summary>
        /// Without an initializer this holds 0 until assigned.
        /// </summary>
        private int TypeofReport;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        /// <summary>
        /// Without an initializer this starts false; the next flag is set to false explicitly with
        /// the same effect.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Becomes true only as the last step of Load, so the handlers Load calls directly still
        /// see it as false.
        /// </summary>
        private bool myTableChangedByUser = false;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        /// <summary>
        /// Stays 0 when the parameterless constructor is used; Load preselects a customer only when
        /// this is greater than 0.
        /// </summary>
        private int m_CustomerId;
        #endregion

        public MoienOfCustomerAdvancedPrintForm()
        {
            InitializeComponent();
            // Only customers whose IsActive flag is 1 are listed. The combo reads the "Customer"
            // table of the returned set, with names shown and ids as values.
            System.Data.DataSet ds = m_CustomerDA.FindAllCustomer(" WHERE   ( IsActive = 1 ) ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
        }

        /// <summary>
        /// Opens the ledger with the given customer already chosen.
        /// </summary>
        public MoienOfCustomerAdvancedPrintForm(int _CustomerId) : this()
        {
            // this() runs first, so the combo is already bound. Load, which runs later when the
            // form is shown, is what applies this id.
            m_CustomerId = _CustomerId;
        }

        /// <summary>
        /// Layouts and the default layout name are stored under separate keys for the plain and
        /// the with-products ledger, as in checkBox_WithProduct_CheckedChanged.
        /// </summary>
        private string SettingName
        {
            get { return checkBox_WithProduct.Checked ? "MoienCustomerWithProductSetting" : "MoienCustomerSetting"; }
        }

        /// <summary>
        /// This is the key for the per-user layout name chosen in comboBox_TarhPrint. It is written
        /// on commit and read back in tabControl2_Selected.
        /// </summary>
        private string RepDefaultName
        {
            get { return checkBox_WithProduct.Checked ? "MoienCustomerWithProductRepDefaultName" : "MoienCustomerRepDefaultName"; }
        }

        private void MoienOfCustomerAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            checkBox_HorizentileLine.Checked = true;
            checkBox_VerticalLine.Checked = true;
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are taken as stored. The three heights below are raised to a floor, for
            // example a stored row height of 5 becomes 7 while 9 stays 9.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            integerUpDown_ReportTitrHeight.Value = 20;
            integerUpDown_RowHeight.Value = Math.Max(7, m_SoftwareSettingDA.GetIdByName("RowHeight"));
            integerUpDown_BottomHeight.Value = Math.Max(10, m_SoftwareSettingDA.GetIdByName("BottomHeight"));
            integerUpDown_ReportColTitleHeight.Value = Math.Max(7, m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight"));
            // Printer and paper defaults are stored per machine. The host name is trimmed and
            // lowercased, so the lookup does not depend on its case.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            checkBox1.Visible = false;
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            // The chained assignment gives Visible the setting and then gives Checked the same
            // value, so the sanad id column is offered and ticked only when the setting is on.
            checkBox_ShowSanadId.Checked = checkBox_ShowSanadId.Visible = m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");

            TabPage myColor = tabControl2.TabPages["tabPage_Color"];
            // Looking up a tab by key gives null when no tab has that key, so each removal is
            // guarded.
            if (myColor != null)
                tabControl2.TabPages.Remove(myColor);
            TabPage mySort = tabControl2.TabPages["tabPage_Sort"];
            if (mySort != null)
                tabControl2.TabPages.Remove(mySort);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            gridEX_Where.Visible = false;

            maskedEditBox_OneDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The start of the range keeps the first eight characters of today's Shamsi date and
            // adds "01". For example, yyyy/mm/dd becomes yyyy/mm/01, the first day of the current
            // month.
            maskedEditBox_TwoDate1.Text = maskedEditBox_OneDate.Text.Substring(0, 8) + "01";
            maskedEditBox_TwoDate2.Text = maskedEditBox_OneDate.Text;
            numericEditBox_SanadNumber1.Value = 1;
            numericEditBox_SanadNumber2.Value = 100;
            // This starts in show-all mode, where radioButton_ShowAll_CheckedChanged leaves every
            // filter input disabled.
            radioButton_ShowAll.Checked = true;

            if (m_CustomerId > 0)
            {
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called directly to fill the customer code box.
                comboBox_Customer.SelectedValue = m_CustomerId;
                comboBox_Customer_SelectionChangeCommitted(null, null);
            }
            checkBox_SharhBaTozihat_CheckedChanged(null, null);
            // Builds the columns, the layout tabs and the layout combo of the plain ledger.
            checkBox_WithProduct_CheckedChanged(null, null);
            myTableChangedByUser = true;
            myTableChenged = false;
        }

        /// <summary>
        /// Each call appends one row to myAdvancedPrintData.Cust_Print, so the order of calls is
        /// the order of the rows. The last argument is accepted but never placed on the row.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myRowOfTable = new AdvancedTablePrintDTO();
            myRowOfTable.FieldName = _FieldName;
            myRowOfTable.ColName = _ColName;
            myRowOfTable.OnvaneTitr = _OnvaneTitr;
            myRowOfTable.Namayesh = _Namayesh;
            myRowOfTable.Col = _Col;
            myRowOfTable.GhalamName = _GhalamName;
            myRowOfTable.GhalamSize = _GhalamSize;
            myRowOfTable.GhalamForeColorCode = _GhalamForeColorCode;
            myRowOfTable.GhalamStyle = _GhalamStyle;
            myRowOfTable.NemonehGhalam = _NemonehGhalam;
            myRowOfTable.JahateNamayesh = _JahateNamayesh;
            myRowOfTable.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myRowOfTable);
        }

        /// <summary>
        /// Overwrites the stored layout named by the selected tab's Text with the grid rows.
        /// </summary>
        private void SavemyTable()
        {
            // The layout is stored by the selected tab's Text under the current mode's
            // SettingName. Saving in with-product mode therefore never touches the plain layouts.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, SettingName, tabControl1.SelectedTab.Text, GridRows());
        }

        private IList<AdvancedPrintSetupDATA> GridRows()
        {
            IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
            // This moves the grid's current row through every index and reads each column by key,
            // so afterwards the last row is current. With no rows the list is empty.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();
                myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myData.Add(myrow);
            }
            return myData;
        }

        /// <summary>
        /// A layout name may not be a built-in one nor repeat a stored one (after trimming and
        /// yeh normalisation).
        /// </summary>
        private bool NameIsFree(string name)
        {
            // Arabic yeh is turned into Persian yeh so that both spellings of a name compare
            // equal. For example, a name typed with Arabic yeh that otherwise reads "آخرین نمایش"
            // is still rejected.
            string n = name.Trim().Replace('ي', 'ی');
            // The two internal tab names are compared after trimming only. The two displayed names
            // are compared in normalised form.
            if (name.Trim() == "LastShow" || name.Trim() == "tabPage_Default" || n == "آخرین نمایش" || n == "پیش فرض")
            {
                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                return false;
            }
            // The stored names are normalised the same way, so a duplicate is caught whichever yeh
            // it was saved with. The list holds every stored name, including the selected tab's
            // own, so renaming a layout to its current name is refused.
            foreach (string s in m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, SettingName))
            {
                if (n == s.Trim().Replace('ي', 'ی'))
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return false;
                }
            }
            return true;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // No name check is made here, unlike Save As and rename, because the layout keeps its
            // current name.
            SavemyTable();
        }

        /// <summary>
        /// The new modifier hides a base-class member of the same name. Code typed as the base
        /// class still reaches the base version.
        /// </summary>
        private new void button_SaveAs_Click(object sender, EventArgs e)
        {
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm();
            // The && means NameIsFree runs only after the dialog is confirmed, so cancelling shows
            // no message.
            if (f.ShowDialog() == DialogResult.OK && NameIsFree(f._ReportName))
            {
                // A new tab is added only when Insert reports success. It gets the name as both
                // key and text, so Name and Text agree, which rename and delete depend on.
                if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, SettingName, f._ReportName, GridRows()))
                    tabControl1.TabPages.Add(f._ReportName, f._ReportName);
                else MessageBox.Show("خطا در ذخیره");
                // Moving tabControl2 to the settings tab lets tabControl2_Selected rebuild
                // comboBox_TarhPrint with the changed set of tabs.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (f.ShowDialog() == DialogResult.OK && NameIsFree(f._ReportName))
            {
                // The old name is taken from the tab's Name and the new one from the dialog.
                m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, SettingName, tabControl1.SelectedTab.Name, f._ReportName);
                // Name and Text are both updated, because Save writes by Text and delete and load
                // look up by Name.
                tabControl1.SelectedTab.Name = f._ReportName;
                tabControl1.SelectedTab.Text = f._ReportName;
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The stored layout is deleted by the tab's Name before the tab itself is removed.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, SettingName, tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This records, per user and mode, which layout is the default, using the text shown
            // in the combo. It runs only when the user commits a choice.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, RepDefaultName, comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo, since Save As, rename and delete change tabControl1's tabs.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            // Entries follow tabControl1's tab order, and index 1 is treated as the last-show
            // layout. Index 0 stays selected when nothing is stored.
            comboBox_TarhPrint.SelectedIndex = 0;
            string myValue = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, RepDefaultName);
            // The stored name is normalised before the compare, so either yeh spelling selects the
            // last-show entry. Any other non-empty name is applied as the combo text.
            if (myValue.Trim().Replace('ي', 'ی') == "آخرین نمایش") comboBox_TarhPrint.SelectedIndex = 1;
            else if (myValue != "") comboBox_TarhPrint.Text = myValue;
        }

        /// <summary>
        /// Loads the layout of the newly selected tab into the grid; the default tab, and LastShow
        /// when nothing is stored for it, get the default columns of the current mode.
        /// </summary>
        private new void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == null)
                return;
            // This resets the change flag on every tab switch, so a freshly loaded layout counts
            // as unchanged.
            myTableChenged = false;
            IList<AdvancedPrintSetupDATA> stored = new List<AdvancedPrintSetupDATA>();
            if (e.TabPage.Name.Trim() == "LastShow")
                stored = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, SettingName, "آخرين نمايش");
            else if (e.TabPage.Name.Trim() != "tabPage_Default")
                stored = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, SettingName, e.TabPage.Name);
            // Stored rows always take priority, even for the last-show tab.
            if (stored.Count > 0)
            {
                fillmyTableGridData(stored);
                return;
            }
            // A user-named tab with no stored rows leaves the grid as it was. Only the default
            // tab, or last-show with nothing stored, gets built-in columns.
            if (e.TabPage.Name.Trim() != "tabPage_Default" && e.TabPage.Name.Trim() != "LastShow")
                return;
            gridEX_Table.ClearItems();
            // A new object is needed because FillList appends to Cust_Print. Reusing the old one
            // would put the defaults after rows from an earlier build.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // radif++ hands out 1, 2, 3 and so on as each column's Col. With products this gives
            // nine columns (six mode-specific plus the three totals); without, six.
            int radif = 1;
            string b = FontStyle.Bold.ToString();
            int black = Color.Black.ToArgb(), white = Color.White.ToArgb();
            if (checkBox_WithProduct.Checked)
            {
                FillList("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 11, black, b, "نمونه قلم", 2, 15, white);
                FillList("SanadDate", "تاریخ", "تاریخ", true, radif++, "B Nazanin", 9, black, b, "نمونه قلم", 2, 15, white);
                FillList("Sharh", "شرح", "شرح", true, radif++, "B Tehran", 12, black, b, "نمونه قلم", 3, 15, white);
                FillList("SanadNumber", "شماره", "شماره", true, radif++, "B Nazanin", 11, black, b, "نمونه قلم", 3, 15, white);
                FillList("Few", "تعداد", "تعداد", true, radif++, "B Nazanin", 11, black, b, "نمونه قلم", 3, 15, white);
                FillList("Price", "فی واحد", "فی واحد", true, radif++, "B Nazanin", 11, black, b, "نمونه قلم", 1, 15, white);
            }
            else
            {
                FillList("SanadNumber", "شماره سند", "شماره سند", true, radif++, "B Nazanin", 12, black, b, "نمونه قلم", 2, 15, white);
                FillList("SanadDate", "تاریخ", "تاریخ", true, radif++, "B Nazanin", 11, black, b, "نمونه قلم", 2, 15, white);
                FillList("Sharh", "شرح", "شرح", true, radif++, "B Tehran", 12, black, b, "نمونه قلم", 3, 15, white);
            }
            // The debit, credit and remaining-balance columns close both modes and keep the
            // numbers that follow the mode-specific ones.
            FillList("Bed", "بدهکار", "بدهکار", true, radif++, "B Nazanin", 12, black, b, "نمونه قلم", 3, 20, white);
            FillList("Bes", "بستانکار", "بستانکار", true, radif++, "B Nazanin", 12, black, b, "نمونه قلم", 3, 15, white);
            FillList("Mandeh", "باقیمانده", "باقیمانده", true, radif++, "B Nazanin", 12, black, b, "نمونه قلم", 3, 15, white);
            fillmyTableGrid(myAdvancedPrintData);
        }

        /// <summary>
        /// Lets the user pick the title note font, starting from the stored one, and stores the
        /// choice.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string style = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower();
            // Bold is chosen only when "bold" appears without "regular". Other flags are added on
            // top, so a stored "Bold, Italic" (the form FontStyle.ToString writes) gives
            // Bold|Italic.
            FontStyle mytyle = style.IndexOf("bold") >= 0 && style.IndexOf("regular") < 0 ? FontStyle.Bold : FontStyle.Regular;
            if (style.IndexOf("italic") >= 0) mytyle |= FontStyle.Italic;
            if (style.IndexOf("strikeout") >= 0) mytyle |= FontStyle.Strikeout;
            if (style.IndexOf("underline") >= 0) mytyle |= FontStyle.Underline;
            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 is treated as unset, and 10 is used instead. An empty font name
            // falls back to Tahoma.
            if (mySize == 0) mySize = 10;
            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") myName = "Tahoma";
            fontDialog1.Font = new Font(myName, mySize, mytyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode"));
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an integer before saving, with .NET's default to-even
                // rounding. For example, 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // The four stored values are written only on OK, so cancelling leaves the stored
                // font as it was.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no selection the code box is cleared. Otherwise the customer record is read by
            // id to show its code.
            textBox_CustomerCode.Text = comboBox_Customer.SelectedValue != null ? m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue)).CustomerCode : "";
        }

        /// <summary>
        /// The radio button turning on enables the inputs of its filter, disables the others and
        /// moves focus to the first one.
        /// </summary>
        private void ShowFilter(bool oneDate, bool twoDate, bool sanadNumber)
        {
            maskedEditBox_OneDate.Enabled = oneDate;
            maskedEditBox_TwoDate1.Enabled = maskedEditBox_TwoDate2.Enabled = twoDate;
            numericEditBox_SanadNumber1.Enabled = numericEditBox_SanadNumber2.Enabled = sanadNumber;
            // At most one flag is true in the callers. In show-all mode nothing is focused.
            if (oneDate) maskedEditBox_OneDate.Select();
            if (twoDate) maskedEditBox_TwoDate1.Select();
            if (sanadNumber) numericEditBox_SanadNumber1.Select();
        }

        private void radioButton_ShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowAll.Checked) ShowFilter(false, false, false);
        }

        private void radioButton_ShowOnDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowOnDate.Checked) ShowFilter(true, false, false);
        }

        private void radioButton_ShowTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoDate.Checked) ShowFilter(false, true, false);
        }

        private void radioButton_ShowTwoSanadNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoSanadNumber.Checked) ShowFilter(false, false, true);
        }

        /// <summary>
        /// A date must fill the whole "0000/00/00" mask and be a valid Shamsi date; focus stays in
        /// the box until it is.
        /// </summary>
        private void DateValidating(Janus.Windows.GridEX.EditControls.MaskedEditBox box, System.ComponentModel.CancelEventArgs e)
        {
            // The length test comes first, so text that does not fill all ten mask positions is
            // rejected without consulting ShamsiDateIsTrue.
            if (box.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(box.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                box.Select();
                // Cancelling the Validating event keeps focus in the box. The user cannot leave it
                // until the date is fixed, and each box is checked on its own.
                e.Cancel = true;
            }
        }

        private void maskedEditBox_OneDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateValidating(maskedEditBox_OneDate, e);
        }

        private void maskedEditBox_TwoDate1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateValidating(maskedEditBox_TwoDate1, e);
        }

        private void maskedEditBox_TwoDate2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateValidating(maskedEditBox_TwoDate2, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only when disposing is true, meaning an explicit
            // Dispose call rather than finalization; components stays null if nothing was added to
            // it, so the null check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, after this class's own cleanup, so the base form still
            // releases its controls and window handle.
            base.Dispose(disposing);
        }
    }
}
