/*
 * Builds a two-sided balance report for a Crystal Reports viewer and shows it once it is ready.
 * The constructor keeps the report type and the end date, and converts that Shamsi date to a
 * Gregorian one. On load, the form sets up the viewer and starts a BackgroundWorker. The worker
 * computes a stock total, fills DaraeehaDT and BedehihaDT from SQL, may recompute balances up to
 * the end date, and merges both into TarazNamehDT. It then adds a row for the difference between
 * the two sides and binds the data and printer settings to a new report. The completion handler,
 * on the UI thread, puts that report in the viewer, and closing the form releases it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Reflection;
using System.Net;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form with one docked report viewer and a marquee progress bar shown while the report
    /// is built. The report object is built off the UI thread and handed to the viewer afterwards.
    /// </summary>
    public class TaraznamehPreviewForm : BasePrintPreviewForm
	{
		private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.ProgressBar progressBar1;

		private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Created in backgroundWorker1_DoWork and read in backgroundWorker1_RunWorkerCompleted, so
        /// it stays null until the worker finishes without error. Either the completion handler or
        /// FormClosed closes and disposes it.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.TarazNameh2_CrystalReport rpt;

        /// <summary>
        /// Chooses the stock calculation in DoWork (0, 1 or 2) and whether balances are recomputed
        /// by date (0 and 1 only). Any other value leaves the stock total at 0 and keeps the
        /// balances from SarfaslMandeh.
        /// </summary>
        private int _TypeMojodi;
        private string _EndShamsiDate;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Gregorian form of _EndShamsiDate, worked out once in the constructor. The date filters
        /// in DoWork use it.
        /// </summary>
        private System.DateTime _EndMiladiDate;


		protected override void Dispose( bool disposing )
		{
			// Only managed cleanup on an explicit dispose; the viewer, worker and report are
			// released in FormClosed instead.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(684, 465);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(404, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(280, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // TaraznamehPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 465);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TaraznamehPreviewForm";
            this.Load += new System.EventHandler(this.TaraznamehPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TaraznamehPreviewForm_FormClosed);
            this.ResumeLayout(false);

		}
		#endregion
		public TaraznamehPreviewForm(int TypeMojodi, string EndShamsiDate)
		{
			InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            _TypeMojodi = TypeMojodi;
            _EndShamsiDate = EndShamsiDate;
            // Converts the date here, on the UI thread, before any background work starts. The
            // date text the viewer shows stays the Shamsi string.
            _EndMiladiDate = m_CommonDA.ShamsiToMiladi(_EndShamsiDate);
		}

        /// <summary>
        /// Hides the viewer's extra panels and buttons, then starts report building in the
        /// background so the form can paint while the queries run.
        /// </summary>
        private void TaraznamehPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            // For these TAG_CODE values the export button is hidden; every other value keeps the
            // viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                default:
                    break;
            }

            // A new worker is created on each load and wired before RunWorkerAsync. Progress
            // reporting and cancellation are enabled, but nothing in the shown handlers reports
            // progress or cancels.
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;

            // Update forces the progress bar to paint at once, before the worker starts.
            progressBar1.Visible = true;
            progressBar1.Update();
            if (backgroundWorker1.IsBusy != true)
            {
                // Start the Background Operation
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on a worker thread and touches no controls. Its only output is the rpt field. Any
        /// exception thrown here reaches RunWorkerCompleted as e.Error rather than crashing the
        /// form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Telbelor.DA.Product_AnbarDA product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            decimal sumData = 0;
            // Picks the stock total by _TypeMojodi. Cases 0 and 1 pass the Shamsi end date, and
            // case 2 uses the overall figure with no date.
            switch (_TypeMojodi)
            {
                case 0:
                    sumData = product_AnbarDA.EndMojodiLastKharidBastaneHesab(true, _EndShamsiDate);
                    break;
                case 1:
                    sumData = product_AnbarDA.EndMojodiAveKharidBastaneHesab(true, _EndShamsiDate);
                    break;
                case 2:
                    sumData = product_AnbarDA.EndMojodi();
                    break;
            }
            // Rounds the stock total to a whole number by formatting with no decimals and parsing
            // back in the same culture. For example, 1234.56 becomes "1,235" in a culture that
            // uses comma grouping, then parses to 1235.
            string buro = string.Format("{0:N0}", sumData);
            sumData = Convert.ToDecimal(buro);
            buro = Convert.ToString(sumData);

            //_____________________________________________________________________________________
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            Telbelor.DA.DataBaseDA m_DataBaseDA = new Telbelor.DA.DataBaseDA();

            System.Data.SqlClient.SqlConnection SqlCnn_AzTrsToTrs = new System.Data.SqlClient.SqlConnection();
            // The connection string comes from SplashForm.ConStr. This connection serves only the
            // two fill queries below and is closed before the per-row balance lookups.
            SqlCnn_AzTrsToTrs.ConnectionString = SplashForm.ConStr;

            System.Data.SqlClient.SqlCommand SqlCmd_AzTrsToTrs = new System.Data.SqlClient.SqlCommand();
            // Selects top-level rows (empty Moien_Code and Tafzili_Code) of GroupUpsideId 1,
            // excluding column codes 105 and 106, with their SarfaslMandeh balances. It unions in
            // one row with code 105 carrying @EndMojodi. Because UNION drops duplicates, the
            // per-product rows of that second branch collapse to a single row. If the product join
            // returns nothing, no 105 row appears.
            SqlCmd_AzTrsToTrs.CommandText = "SELECT     TOP (100) PERCENT 'دارائیها' AS TagName, Daraeeha.GroupsId, Daraeeha.SarfaslCode,  " +
                         "Daraeeha.SarfaslName, Daraeeha.GroupsName,  " +
                         "Daraeeha.sum_mandeh   " + 
                         "FROM         (SELECT     DISTINCT  dbo.Sarfasl.GroupsId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  " +
                         "dbo.Groups.GroupsName,  " +
                         "dbo.SarfaslMandeh.sum_mandeh  * 1.000 AS sum_mandeh    " + 
                         "FROM         dbo.Sarfasl INNER JOIN  " +
                         "                         dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId INNER JOIN  " +
                         "                          dbo.GroupUpside ON dbo.Groups.GroupUpsideId = dbo.GroupUpside.GroupUpsideId INNER JOIN  " +
                         "                        dbo.GroupType ON dbo.GroupUpside.GroupTypeId = dbo.GroupType.GroupTypeId INNER JOIN  " +
                         "                         dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode    " + 
                         "WHERE     (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') AND (dbo.GroupUpside.GroupTypeId = 1) AND  " +
                         "                          (dbo.Sarfasl.Col_Code <> '105') AND (dbo.Sarfasl.Col_Code <> '106') AND (dbo.Groups.GroupUpsideId = 1)   " + 
                         "UNION   " +
                         "SELECT     TOP (100) PERCENT '1' AS GroupsId, '105' AS SarfaslCode, 'موجودی پایان دوره انبار ' AS SarfaslName, 'دارائیهای جاری' AS GroupsName,   " +
                         " @EndMojodi AS sum_mandeh     " +
                         "FROM         dbo.Product_Anbar INNER JOIN " +
                         "                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId    " +
                         "WHERE     (dbo.Product.Model <> '#*Not_Article*#')) AS Daraeeha   " +
                         "ORDER BY Daraeeha.SarfaslCode ";
            SqlCmd_AzTrsToTrs.Parameters.Clear();
            SqlCnn_AzTrsToTrs.Open();
            // This adapter constructor builds its own SelectCommand from the text, so the
            // parameter must be added to that SelectCommand, not to SqlCmd_AzTrsToTrs.
            System.Data.SqlClient.SqlDataAdapter SqlDA_AzTrsToTrs = new System.Data.SqlClient.SqlDataAdapter(SqlCmd_AzTrsToTrs.CommandText, SqlCnn_AzTrsToTrs);
            // A CommandTimeout of 0 lets the query run with no time limit.
            SqlDA_AzTrsToTrs.SelectCommand.CommandTimeout = 0;
            SqlDA_AzTrsToTrs.SelectCommand.Parameters.AddWithValue("@EndMojodi", sumData);

            TarazNameh_DataSet m_DataSet = new TarazNameh_DataSet();
            SqlDA_AzTrsToTrs.Fill(m_DataSet.Tables["DaraeehaDT"]);

            // Second side: rows of GroupUpsideId 2 or 3 (excluding code 106), plus GroupUpsideId 3
            // rows with Eccense_GroupId 3. Balances are negated, so credit-side amounts come out
            // positive. This query uses no parameters.
            SqlCmd_AzTrsToTrs.CommandText = "SELECT     TOP (100) PERCENT 'بدهی ها + حقوق صاحبان سهام' AS TagName, Bedehiha.GroupsId, Bedehiha.SarfaslCode, Bedehiha.SarfaslName, Bedehiha.GroupsName, Bedehiha.sum_mandeh    FROM         (SELECT     DISTINCT dbo.Sarfasl.GroupsId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Groups.GroupsName, -dbo.SarfaslMandeh.sum_mandeh * 1.000 AS sum_mandeh    FROM         dbo.Sarfasl INNER JOIN                          dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId INNER JOIN                          dbo.GroupUpside ON dbo.Groups.GroupUpsideId = dbo.GroupUpside.GroupUpsideId INNER JOIN                          dbo.GroupType ON dbo.GroupUpside.GroupTypeId = dbo.GroupType.GroupTypeId INNER JOIN                          dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode    WHERE     (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') AND (dbo.GroupUpside.GroupTypeId = 1) AND                           (dbo.Sarfasl.Col_Code <> '106') AND (dbo.Groups.GroupUpsideId = 2 OR dbo.Groups.GroupUpsideId = 3)  " +
                         "UNION " +
                         " SELECT DISTINCT " +
                        "                  Sarfasl_1.GroupsId, Sarfasl_1.SarfaslCode, Sarfasl_1.SarfaslName, Groups_1.GroupsName, " +
                         "               -SarfaslMandeh_1.sum_mandeh * 1.000 AS sum_mandeh " +
                         "   FROM         dbo.Sarfasl AS Sarfasl_1 INNER JOIN " +
                         "                dbo.Groups AS Groups_1 ON Sarfasl_1.GroupsId = Groups_1.GroupsId INNER JOIN " +
                         "                dbo.GroupUpside AS GroupUpside_1 ON Groups_1.GroupUpsideId = GroupUpside_1.GroupUpsideId INNER JOIN " +
                         "                dbo.GroupType AS GroupType_1 ON GroupUpside_1.GroupTypeId = GroupType_1.GroupTypeId INNER JOIN " +
                         "                dbo.SarfaslMandeh AS SarfaslMandeh_1 ON Sarfasl_1.SarfaslCode = SarfaslMandeh_1.SarfaslCode " +
                         "   WHERE     (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') AND (GroupUpside_1.GroupTypeId = 1) AND " +
                         "  (Sarfasl_1.Col_Code <> '105') AND (Sarfasl_1.Col_Code <> '106') AND (Groups_1.GroupUpsideId = 3) AND (Sarfasl_1.Eccense_GroupId=3)) AS Bedehiha  " +
                         "ORDER BY Bedehiha.SarfaslCode";
            SqlCmd_AzTrsToTrs.Parameters.Clear();
            // A fresh adapter is needed because the previous one holds the first query's text.
            SqlDA_AzTrsToTrs = new System.Data.SqlClient.SqlDataAdapter(SqlCmd_AzTrsToTrs.CommandText, SqlCnn_AzTrsToTrs);
            SqlDA_AzTrsToTrs.SelectCommand.CommandTimeout = 0;

            SqlDA_AzTrsToTrs.Fill(m_DataSet.Tables["BedehihaDT"]);
            SqlCnn_AzTrsToTrs.Close();
            //*******************************************
            switch (_TypeMojodi)
            {
                // For types 0 and 1, balances from the queries are replaced row by row with sums
                // of document lines dated on or before the end date. Type 2 keeps the
                // SarfaslMandeh figures as loaded.
                case 0:
                case 1:
                    for (int k = 0; k < m_DataSet.Tables["DaraeehaDT"].Rows.Count; k++)
                    {
                        string Col_Code = "";
                        string Moein_Code = "";
                        string Tafzili_Code = "";

                        // Splits the stored code into its parts; only the column code is used to
                        // filter document lines.
                        m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(Convert.ToString(m_DataSet.Tables["DaraeehaDT"].Rows[k]["SarfaslCode"]), out Col_Code, out Moein_Code, out Tafzili_Code);
                        // The stock row (code 105) keeps the @EndMojodi value computed at the
                        // start. Every other row gets its dated sum.
                        if (Col_Code != "105")
                        {
                            // The date text is written as yyyyMMdd with the invariant culture,
                            // so its pattern does not depend on the current culture.
                            string ljs_Where = " AND (dbo.SanadDetail.Col_Code='" + Col_Code +
                                "') AND (dbo.Sanad.SanadDate <= '" + _EndMiladiDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                "')";
                            // The debit-minus-credit style sum for the first side. The second side
                            // below uses SumBesBedOfSafasl, the opposite order, so both sides end
                            // up with positive amounts.
                            decimal sum_BedBes = m_SarfaslDA.SumBedBesOfSafasl(ljs_Where);
                            m_DataSet.Tables["DaraeehaDT"].Rows[k]["sum_mandeh"] = sum_BedBes;
                        }
                    }


                    // Unlike the first loop, this one has no code exclusion, so every second-side
                    // row is overwritten.
                    for (int k = 0; k < m_DataSet.Tables["BedehihaDT"].Rows.Count; k++)
                    {
                        string Col_Code = "";
                        string Moein_Code = "";
                        string Tafzili_Code = "";

                        m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(Convert.ToString(m_DataSet.Tables["BedehihaDT"].Rows[k]["SarfaslCode"]), out Col_Code, out Moein_Code, out Tafzili_Code);
                        string ljs_Where = " AND (dbo.SanadDetail.Col_Code='" + Col_Code +
                            "') AND (dbo.Sanad.SanadDate <= '" + _EndMiladiDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                            "')";

                        decimal sum_BesBed = m_SarfaslDA.SumBesBedOfSafasl(ljs_Where);
                        m_DataSet.Tables["BedehihaDT"].Rows[k]["sum_mandeh"] = sum_BesBed;
                    }
                    break;
                default:
                    break;
            }
            //*******************************************
            //----------------------------------------------------------Mohasebe ye Sood va Zian 
            decimal sum_Daraee = 0;
            // Copies the first side into TarazNamehDT and keeps a running total. That total is
            // also passed to the report as SumDaraee.
            for (int k = 0; k < m_DataSet.Tables["DaraeehaDT"].Rows.Count; k++)
            {
                DataRow rwTarazNamehDT = m_DataSet.Tables["TarazNamehDT"].NewRow();
                rwTarazNamehDT["GroupsId"] = Convert.ToInt32(m_DataSet.Tables["DaraeehaDT"].Rows[k]["GroupsId"]);
                rwTarazNamehDT["SarfaslCode"] = Convert.ToString(m_DataSet.Tables["DaraeehaDT"].Rows[k]["SarfaslCode"]);
                rwTarazNamehDT["SarfaslName"] = Convert.ToString(m_DataSet.Tables["DaraeehaDT"].Rows[k]["SarfaslName"]);
                rwTarazNamehDT["GroupsName"] = Convert.ToString(m_DataSet.Tables["DaraeehaDT"].Rows[k]["GroupsName"]);
                rwTarazNamehDT["sum_mandeh"] = Convert.ToDecimal(m_DataSet.Tables["DaraeehaDT"].Rows[k]["sum_mandeh"]);
                rwTarazNamehDT["TagName"] = Convert.ToString(m_DataSet.Tables["DaraeehaDT"].Rows[k]["TagName"]);
                m_DataSet.Tables["TarazNamehDT"].Rows.Add(rwTarazNamehDT);

                sum_Daraee += Convert.ToDecimal(m_DataSet.Tables["DaraeehaDT"].Rows[k]["sum_mandeh"]);
            }
            
            decimal sum_Bedehiha = 0;
            // Copies the second side after the first, so TarazNamehDT lists all first-side rows
            // and then all second-side rows.
            for (int k = 0; k < m_DataSet.Tables["BedehihaDT"].Rows.Count; k++)
            {
                DataRow rwTarazNamehDT = m_DataSet.Tables["TarazNamehDT"].NewRow();
                rwTarazNamehDT["GroupsId"] = Convert.ToInt32(m_DataSet.Tables["BedehihaDT"].Rows[k]["GroupsId"]);
                rwTarazNamehDT["SarfaslCode"] = Convert.ToString(m_DataSet.Tables["BedehihaDT"].Rows[k]["SarfaslCode"]);
                rwTarazNamehDT["SarfaslName"] = Convert.ToString(m_DataSet.Tables["BedehihaDT"].Rows[k]["SarfaslName"]);
                rwTarazNamehDT["GroupsName"] = Convert.ToString(m_DataSet.Tables["BedehihaDT"].Rows[k]["GroupsName"]);
                rwTarazNamehDT["sum_mandeh"] = Convert.ToDecimal(m_DataSet.Tables["BedehihaDT"].Rows[k]["sum_mandeh"]);
                rwTarazNamehDT["TagName"] = Convert.ToString(m_DataSet.Tables["BedehihaDT"].Rows[k]["TagName"]);
                m_DataSet.Tables["TarazNamehDT"].Rows.Add(rwTarazNamehDT);

                sum_Bedehiha += Convert.ToDecimal(m_DataSet.Tables["BedehihaDT"].Rows[k]["sum_mandeh"]);
            }

          
            // Adds a balancing row under code 502 equal to the first-side total minus the
            // second-side total. For example, totals of 1000 and 700 give 300. It goes into
            // BedehihaDT only, after TarazNamehDT has been filled, so TarazNamehDT does not
            // contain it.
            DataRow rwBedehihaDT = m_DataSet.Tables["BedehihaDT"].NewRow();
            rwBedehihaDT["GroupsId"] = 5;
            rwBedehihaDT["SarfaslCode"] = "502";
            rwBedehihaDT["SarfaslName"] = "سود و زیان";
            rwBedehihaDT["GroupsName"] = "ارزش ویژه";
            rwBedehihaDT["sum_mandeh"] = sum_Daraee - sum_Bedehiha;
            rwBedehihaDT["TagName"] = "بدهي ها + حقوق صاحبان سهام";
            m_DataSet.Tables["BedehihaDT"].Rows.Add(rwBedehihaDT);
            //************************************************

                    rpt = new TarazNameh2_CrystalReport();

                    // Printer and paper settings are looked up per machine, keyed by the trimmed,
                    // lower-cased host name.
                    string DefaultPrinter_Name = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

                    string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                    // This PrintDocument is used only to read the paper sizes the chosen printer
                    // offers.
                    PrintDocument pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = DefaultPrinter_Name;
                    rpt.PrintOptions.PrinterName = DefaultPrinter_Name;

                    //-------------------------------------------نحوه تنظیمات فاصله با حاشیه
                    CrystalDecisions.Shared.PageMargins pageMargins = new CrystalDecisions.Shared.PageMargins();
                    // All four margins get the same value and are applied before the paper size is
                    // chosen.
                    pageMargins.topMargin = 275;
                    pageMargins.rightMargin = 275;
                    pageMargins.leftMargin = 275;
                    pageMargins.bottomMargin = 275;
                    rpt.PrintOptions.ApplyPageMargins(pageMargins);
                    //-------------------------------------------نحوه تنظیمات فاصله با حاشیه
                    for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                    {
                        Int32 nKind = 0;
                        // Matches the stored paper name exactly against the printer's paper names
                        // and stops at the first match. With no match, the report keeps its own
                        // paper size.
                        if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                        {
                            // The matched paper's raw kind (RawKind) is cast straight to the
                            // Crystal paper size.
                            nKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                            rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)nKind;
                            break;
                        }
                    }

                    rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                    // The whole dataset is bound, so the report can read DaraeehaDT, BedehihaDT
                    // and TarazNamehDT. The parameters are set after binding.
                    rpt.SetDataSource(m_DataSet);

                    rpt.SetParameterValue("SumDaraee", sum_Daraee);
                    rpt.SetParameterValue("TarazDate", _EndShamsiDate);
                    // Drops this method's reference to the dataset; the report keeps what it was
                    // given through SetDataSource.
                    m_DataSet = null;
        }
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or threw.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If the form was closed while the worker ran, FormClosed has already disposed the
            // viewer. The finished report is then released here, and no control is touched.
            if (crystalReportViewer1.IsDisposed)
            {
                if (rpt != null)
                {
                    rpt.Close();
                    rpt.Dispose();
                    rpt = null;
                }
                return;
            }

            progressBar1.Visible = false;
            progressBar1.Update();

            // On failure only the message is shown, and the viewer stays empty because rpt is not
            // assigned to it.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                backgroundWorker1.Dispose();
                return;
            }

            // Hands the built report to the viewer at 100% zoom and sets the window caption.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
          
            this.Text = "صورت وضعیت ";
            backgroundWorker1.Dispose();
        }

        /// <summary>
        /// Disposes the viewer first, which lets a still-running worker detect on completion that
        /// the form is gone. Any report already built is then closed and disposed, followed by a
        /// forced garbage collection.
        /// </summary>
        private void TaraznamehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
          

            backgroundWorker1.Dispose();
          
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
                rpt = null;
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
