/*
 * Lets the user pick one entry from the customer list filtered on Vaseteh=1 and IsActive=1. It
 * shows that entry's outstanding FNesieh invoices in a checkable grid with three running totals,
 * and turns the checked invoices from credit into paid. The constructor, the combo handler and the
 * confirm handler each fetch a VasetehOuterStatusDTO list through FindVasetehOuterTasvieh, rebind
 * the grid and recompute the totals from the same list. The two print buttons copy such a list
 * into a typed DataSet and send a Crystal report to a printer chosen through a dialog, remembering
 * the printer and paper per machine. Window bounds and grid column widths are stored per user
 * through SetupNetDA and restored on the next open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Reflection;
using System.Net;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Forms
{
    public partial class VasetehTasviehOuterForm : BaseForm1
    {

        #region DA
        /// <summary>
        /// Data-access helpers, created once in the constructor and reused by every handler for the
        /// life of the form.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        #endregion
        public VasetehTasviehOuterForm()
        {
            InitializeComponent();

            // These must exist before the combo and grid are filled below, since both fillings
            // query through them.
            m_CustomerDA = new CustomerDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
          
            System.Data.DataSet dsCustomer = new System.Data.DataSet();
            // Only customers with Vaseteh=1 and IsActive=1 are offered, and the combo shows
            // CustomerName while its SelectedValue carries CustomerId.
            dsCustomer = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            comboBox_Peik.DataSource = dsCustomer.Tables["Customer"];
            comboBox_Peik.DisplayMember = "CustomerName";
            comboBox_Peik.ValueMember = "CustomerId";
            // The combo holds its own reference to the table, so dropping the local reference
            // leaves the binding intact.
            dsCustomer = null;

            // Starts empty so the grid still gets a list, and therefore the DTO's columns, when
            // the combo has no entries.
            IList<VasetehOuterStatusDTO> lst = new List<VasetehOuterStatusDTO>();
            // SelectedValue is null when the filtered customer list is empty; the totals then keep
            // their designer value of 0.
            if (comboBox_Peik.SelectedValue != null)
            {
                int VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                // The chosen id becomes an extra AND clause on the SpeedInvoiceVaseteh.VasetehId
                // column of the query run by FindVasetehOuterTasvieh.
                string whereString = " AND (dbo.SpeedInvoiceVaseteh.VasetehId=" + VasetehId + ") ";
                lst = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(whereString);
                decimal Total = new decimal(0);
                decimal SahmePeik = new decimal(0);
                for (int i = 0; i < lst.Count; i++)
                {
                    Total += lst[i].FNesieh;
                    SahmePeik += lst[i].HazinehPeik;
                }
                // Worked example: rows with FNesieh 300000 and 200000 and HazinehPeik 50000 and
                // 30000 give Total 500000, SahmePeik 80000 and GhabeleDaryaft 420000.
                numericEditBox_Total.Value = Total;
                numericEditBox_SahmePeik.Value = SahmePeik;
                numericEditBox_GhabeleDaryaft.Value = Total - SahmePeik;

            }
            
            // Binding a typed list lets the grid build one column per VasetehOuterStatusDTO
            // property, which is what the by-name column lookups below rely on.
            dataGridView1.DataSource = lst;
            dataGridView1.Columns["SpeedInvoiceId"].HeaderText = "شماره فاکتور";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["FNesieh"].HeaderText = "مبلغ نسیه";
            dataGridView1.Columns["RegionName"].HeaderText = "منطقه";
            dataGridView1.Columns["HazinehPeik"].HeaderText = "هزینه پیک";
            // IsSelect is left editable so it acts as the per-row checkbox that the confirm
            // handler and the three context-menu items read and write.
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView1.Columns["StartDate"].Visible = false;
            dataGridView1.Columns["VasetehId"].Visible = false;
            dataGridView1.Columns["RegionId"].Visible = false;
            dataGridView1.Columns["VasetehName"].Visible = false;
            dataGridView1.Columns["UserId"].Visible = false;

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            dataGridView1.Columns["SpeedInvoiceId"].ReadOnly = true;
            dataGridView1.Columns["CustomerName"].ReadOnly = true;
            dataGridView1.Columns["FNesieh"].ReadOnly = true;
            dataGridView1.Columns["RegionName"].ReadOnly = true;
            dataGridView1.Columns["HazinehPeik"].ReadOnly = true;

            // Loads this user's saved column widths; each entry's Name is the prefix
            // ColVasetehTasviehOuterForm joined to a grid column name, the same key
            // dataGridView1_ColumnWidthChanged writes.
            IList<ListColumnDTO> lstCol = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId ,"ColVasetehTasviehOuterForm");
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                for (int i = 0; i < lstCol.Count; i++)
                {
                    // Example: the FNesieh column matches an entry named
                    // ColVasetehTasviehOuterFormFNesieh; columns with no matching entry keep their
                    // generated width.
                    if (("ColVasetehTasviehOuterForm" + dataGridView1.Columns[j].Name) == lstCol[i].Name)
                    {
                        // Setting Width here raises ColumnWidthChanged, already wired in
                        // InitializeComponent, so the handler stores this same width back under
                        // the same key.
                        dataGridView1.Columns[dataGridView1.Columns[j].Name].Width = lstCol[i].ColWidth;
                        // Stops at the first matching entry, so if a name appears twice only the
                        // earlier width is applied.
                        break;
                    }
                }
            }
            
        }
        private void VasetehTasviehOuterForm_Load(object sender, EventArgs e)
        {
            // The inherited toolStrip1 is hidden and the form shrunk by its height so no empty
            // band is left at the top.
            this.toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            int l_Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId , "VasetehTasviehOuterFormLeft");
            int l_Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,"VasetehTasviehOuterFormTop");
            int l_Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormHeight");
            int l_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormWidth");
            // Saved bounds are applied only when both stored height and width are positive;
            // otherwise the designer size and position stay.
            if (l_Height > 0 && l_Width > 0)
            {
                this.Left = l_Left;
                this.Top = l_Top;
                this.Height = l_Height;
                this.Width = l_Width;
            }

        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Nothing to settle when the grid is empty, so no prompt is shown.
            if (dataGridView1.RowCount == 0) return;
            // The update runs only after the user answers Yes to a Farsi confirmation prompt; any
            // other answer leaves all invoices untouched.
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور های انتخاب شده از حالت نسیه به نقد تغییر می یابند . \nآیا از ادامه عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                bool IsSelect = false;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Convert.ToBoolean turns a null cell into false, so rows never ticked count
                    // as unselected.
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                    {
                        IsSelect = true;
                        int SpeedInvoiceId = Convert.ToInt32(dataGridView1.Rows[i].Cells["SpeedInvoiceId"].Value);
                        decimal FNesieh = Convert.ToDecimal(dataGridView1.Rows[i].Cells["FNesieh"].Value);
                        // Each checked invoice is updated on its own call with its id and FNesieh
                        // amount, in grid order, before the grid is reloaded.
                        m_SpeedInvoiceDA.UpdateNesiehSetForNaghd(SpeedInvoiceId, FNesieh);
                    }
                }
                // With no checked rows no update was made, so the user is told and the grid and
                // totals are left as they were.
                if (!IsSelect)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (IsSelect)
                {
                    // Re-queries for the current combo entry so the invoices just updated are
                    // shown from fresh data, and the totals are recomputed from that list.
                    int VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                    string whereString = " AND (dbo.SpeedInvoiceVaseteh.VasetehId=" + VasetehId + ") ";
                    IList<VasetehOuterStatusDTO> lst = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(whereString);
                    dataGridView1.DataSource = lst;

                    decimal Total = new decimal(0);
                    decimal SahmePeik = new decimal(0);
                    for (int i = 0; i < lst.Count; i++)
                    {
                        Total += lst[i].FNesieh;
                        SahmePeik += lst[i].HazinehPeik;
                    }
                    numericEditBox_Total.Value = Total;
                    numericEditBox_SahmePeik.Value = SahmePeik;
                    numericEditBox_GhabeleDaryaft.Value = Total - SahmePeik;
                }
            }
        }
        /// <summary>
        /// SelectionChangeCommitted is raised by a user choice in the combo, not by setting the
        /// selection from code, so the grid and totals follow only user picks.
        /// </summary>
        private void comboBox_Peik_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Peik.SelectedValue != null)
            {
                int VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                string whereString = " AND (dbo.SpeedInvoiceVaseteh.VasetehId=" + VasetehId + ") ";
                // Same fetch-and-sum path as the constructor; the totals are set before the grid
                // is rebound.
                IList<VasetehOuterStatusDTO> lst = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(whereString);

                decimal Total = new decimal(0);
                decimal SahmePeik = new decimal(0);
                for (int i = 0; i < lst.Count; i++)
                {
                    Total += lst[i].FNesieh;
                    SahmePeik += lst[i].HazinehPeik;
                }
                numericEditBox_Total.Value = Total;
                numericEditBox_SahmePeik.Value = SahmePeik;
                numericEditBox_GhabeleDaryaft.Value = Total - SahmePeik;

                dataGridView1.DataSource = lst;
            }
        }
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ticks every row's IsSelect cell; the confirm button reads these values.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
            }
        }
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Clears the IsSelect cell on every row.
                dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
            }
        }
        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Flips each row; a null cell converts to false and so becomes true.
                dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
            }
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the cells at column positions 4 and 8 are passed through FixedMyNumber for
            // display; the bound values themselves are not changed.
            if (e.ColumnIndex == 4 || e.ColumnIndex == 8)
            {
                try
                {
                    // If the value is null or FixedMyNumber throws, the exception is swallowed and
                    // the cell shows its value as it was.
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception)
                {

                }
            }
        }
        private void VasetehTasviehOuterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the window bounds under the same per-user keys that the Load handler reads on
            // the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehTasviehOuterFormWidth", this.Width);

            dataGridView1.Dispose();
        }
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width at once under ColVasetehTasviehOuterForm plus the column name,
            // the key the constructor matches when restoring widths.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColVasetehTasviehOuterForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        private void button_PrintOneVaseteh_Click(object sender, EventArgs e)
        {
            string whereString = "";
            // Without a combo selection there is no entry to print for, so the handler returns
            // without querying.
            if (comboBox_Peik.SelectedValue != null)
            {
                whereString = " AND  (dbo.SpeedInvoiceVaseteh.VasetehId = " + Convert.ToInt32(comboBox_Peik.SelectedValue).ToString() + ")"; 
            }
            else { return; }

            // Fetched afresh rather than read from the grid, so the report reflects current data
            // for the selected entry.
            IList<VasetehOuterStatusDTO> lst = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(whereString);
            if (lst.Count > 0)
            {
                // Each DTO field is copied into a row of the VasetehTasviehOuterDT table, whose
                // column names the report is bound to.
                VasetehTasviehOuter_DataSet dsVasetehTasviehOuter = new VasetehTasviehOuter_DataSet();
                for (int i = 0; i < lst.Count; i++)
                {
                    DataRow dr = dsVasetehTasviehOuter.Tables["VasetehTasviehOuterDT"].NewRow();
                    dr["SpeedInvoiceId"] = lst[i].SpeedInvoiceId;
                    dr["StartDate"] = lst[i].StartDate;
                    dr["CustomerName"] = lst[i].CustomerName;
                    dr["VasetehName"] = lst[i].VasetehName;
                    dr["FNesieh"] = lst[i].FNesieh;
                    dr["VasetehId"] = lst[i].VasetehId;
                    dr["RegionId"] = lst[i].RegionId;
                    dr["RegionName"] = lst[i].RegionName;
                    dr["HazinehPeik"] = lst[i].HazinehPeik;
                    dsVasetehTasviehOuter.Tables["VasetehTasviehOuterDT"].Rows.Add(dr);
                }

                VasetehTasviehOuter_CrystalReport rpt = new VasetehTasviehOuter_CrystalReport();
                rpt.SetDataSource(dsVasetehTasviehOuter);
                // The report's Sarbarg1 parameter takes the string stored for this user under
                // SpeedInvoiceSarbarg1.
                rpt.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));

                try
                {
                    PrinterSettings obj_PrinterSetting = new PrinterSettings();
                    PrintDocument PrntDoc = new PrintDocument();
                    String ddefaultPrinter = "";
                    String PaperName = "";
                    // Printer and paper are remembered per machine, keyed by the trimmed,
                    // lower-cased host name with the names 1PrinterName and 1PaperName.
                    ddefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");

                    // On the first print from a machine no printer is stored, so the system
                    // default printer and its default paper are saved and used.
                    if (ddefaultPrinter == "")
                    {
                        ddefaultPrinter = obj_PrinterSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", ddefaultPrinter);
                        PaperName = obj_PrinterSetting.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    this.printDialog1.ShowNetwork = true;
                    this.printDialog1.UseEXDialog = false;
                    // The dialog opens with the remembered printer preselected.
                    this.printDialog1.PrinterSettings.PrinterName = ddefaultPrinter;

                    // On OK the chosen printer and paper overwrite the stored ones; on Cancel the
                    // handler returns and nothing is printed.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ddefaultPrinter = this.printDialog1.PrinterSettings.PrinterName;
                        PaperName = this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", ddefaultPrinter);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    else { return; }

                    // PrntDoc is used only to list the paper sizes the chosen printer offers, for
                    // the name match below.
                    PrntDoc.PrinterSettings.PrinterName = ddefaultPrinter;

                    rpt.PrintOptions.PrinterName = ddefaultPrinter;

                    PageMargins margins;
                    // Zero margins on all four sides are applied to the report before printing.
                    margins = new PageMargins(0, 0, 0, 0);
                    rpt.PrintOptions.ApplyPageMargins(margins);

                    // Looks for the stored paper name among the printer's sizes; if none matches,
                    // the report keeps the paper size it already had.
                    for (int iCounter = 0; iCounter < PrntDoc.PrinterSettings.PaperSizes.Count; iCounter++)
                    {
                        int rawKind = 0;
                        if (PrntDoc.PrinterSettings.PaperSizes[iCounter].PaperName == PaperName)
                        {
                            // The matched paper's raw kind (RawKind) is cast straight to the
                            // Crystal paper size.
                            rawKind = Convert.ToInt32(PrntDoc.PrinterSettings.PaperSizes[iCounter].RawKind);
                            rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                            break;
                        }
                    }

                    rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                    // This single-entry print hides the report's Section4; the all-entries print
                    // leaves it shown.
                    rpt.Section4.SectionFormat.EnableSuppress = true;
                    // Prints one copy, uncollated, and pages 0 to 0, which Crystal treats as all
                    // pages.
                    rpt.PrintToPrinter(1, false, 0, 0);

                    // The report is closed and disposed right after printing and a full collection
                    // forced so the report's resources are released at once.
                    dsVasetehTasviehOuter = null;
                    rpt.Close();
                    rpt.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception ex)
                {
                    // Any failure while printing or saving settings is shown as its raw message
                    // instead of being raised.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    rpt = null;
                }
            }
            else { MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور بیرون بری که نسیه باشد یافت نشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); }
        }
        private void button_PrintAllVaseteh_Click(object sender, EventArgs e)
        {
            string whereString = "";
            // An empty filter adds no VasetehId clause, so this report covers the rows for every
            // entry, not only the one in the combo.
            IList<VasetehOuterStatusDTO> lst = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(whereString);
            if (lst.Count > 0)
            {
                // Builds the report data exactly as the single-entry print does, one
                // VasetehTasviehOuterDT row per DTO.
                VasetehTasviehOuter_DataSet dsVasetehTasviehOuter = new VasetehTasviehOuter_DataSet();
                for (int i = 0; i < lst.Count; i++)
                {
                    DataRow dr = dsVasetehTasviehOuter.Tables["VasetehTasviehOuterDT"].NewRow();
                    dr["SpeedInvoiceId"] = lst[i].SpeedInvoiceId;
                    dr["StartDate"] = lst[i].StartDate;
                    dr["CustomerName"] = lst[i].CustomerName;
                    dr["VasetehName"] = lst[i].VasetehName;
                    dr["FNesieh"] = lst[i].FNesieh;
                    dr["VasetehId"] = lst[i].VasetehId;
                    dr["RegionId"] = lst[i].RegionId;
                    dr["RegionName"] = lst[i].RegionName;
                    dr["HazinehPeik"] = lst[i].HazinehPeik;
                    dsVasetehTasviehOuter.Tables["VasetehTasviehOuterDT"].Rows.Add(dr);
                }

                VasetehTasviehOuter_CrystalReport rpt = new VasetehTasviehOuter_CrystalReport();
                rpt.SetDataSource(dsVasetehTasviehOuter);
                rpt.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));

                try
                {
                    PrinterSettings obj_PrinterSetting = new PrinterSettings();
                    PrintDocument PrntDoc = new PrintDocument();
                    String ddefaultPrinter = "";
                    String PaperName = "";
                    // Reads and saves the same per-machine printer and paper keys as the
                    // single-entry print, so a choice made in either is reused by the other.
                    ddefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");

                    if (ddefaultPrinter == "")
                    {
                        ddefaultPrinter = obj_PrinterSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", ddefaultPrinter);
                        PaperName = obj_PrinterSetting.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    this.printDialog1.ShowNetwork = true;
                    this.printDialog1.UseEXDialog = false;
                    this.printDialog1.PrinterSettings.PrinterName = ddefaultPrinter;

                    // Cancelling the dialog returns without printing.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ddefaultPrinter = this.printDialog1.PrinterSettings.PrinterName;
                        PaperName = this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", ddefaultPrinter);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    else { return; }

                    PrntDoc.PrinterSettings.PrinterName = ddefaultPrinter;

                    rpt.PrintOptions.PrinterName = ddefaultPrinter;

                    PageMargins margins;
                    margins = new PageMargins(0, 0, 0, 0);
                    rpt.PrintOptions.ApplyPageMargins(margins);

                    for (int iCounter = 0; iCounter < PrntDoc.PrinterSettings.PaperSizes.Count; iCounter++)
                    {
                        // Matches the stored paper name against the printer's sizes and casts the
                        // RawKind to the Crystal paper size, as in the single-entry print.
                        int rawKind = 0;
                        if (PrntDoc.PrinterSettings.PaperSizes[iCounter].PaperName == PaperName)
                        {
                            rawKind = Convert.ToInt32(PrntDoc.PrinterSettings.PaperSizes[iCounter].RawKind);
                            rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                            break;
                        }
                    }

                    rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                    // One copy, uncollated, all pages.
                    rpt.PrintToPrinter(1, false, 0, 0);

                    dsVasetehTasviehOuter = null;
                    rpt.Close();
                    rpt.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception ex)
                {
                    // Errors are shown as their raw message.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    rpt = null;
                }
            }
            else { MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور بیرون بری که نسیه باشد یافت نشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); }
        }
        /// <summary>
        /// Draws a 1-based row number over each row after it is painted, so row index 0 shows 1.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The X offset of 60 equals the RowHeadersWidth set in the designer, so the number
                // lands in the 60-pixel strip at the grid's right edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items such as contextMenuStrip1 and is disposed
            // only on an explicit dispose, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
