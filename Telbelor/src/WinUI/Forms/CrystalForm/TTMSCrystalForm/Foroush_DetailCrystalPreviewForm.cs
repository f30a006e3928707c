/*
 * Previews one of two landscape reports built from the same data set; the bool flag decides which
 * one. True builds Foroush_Detail_CrystalReport and false builds Kharid_Detail_CrystalReport. Both
 * branches follow the same steps: look up this machine's printer and paper size name, match the
 * paper size by name, bind the data, set the same nine parameters and show the report at 100%
 * zoom. The flag is kept in _IsForosh so Load can choose the title. FormClosing releases whichever
 * report was built, telling them apart by which field is non-null.
 */
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm.TTMSReportForm;
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm.TTMSCrystalForm
{
    public partial class Foroush_DetailCrystalPreviewForm : BasePrintPreviewForm
    {
        #region C'tor

        /// <summary>
        /// The constructor creates only one of these two reports, chosen by its flag, and leaves
        /// the other null. FormClosing relies on that to know which report to close.
        /// </summary>
        Foroush_Detail_CrystalReport Foroush_Detailrpt;
        Kharid_Detail_CrystalReport Kharid_Detailrpt;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Copy of the constructor flag, read only by Load to pick the window title.
        /// </summary>
        bool _IsForosh;

        public Foroush_DetailCrystalPreviewForm(bool IsForosh, int FaslNumber, Telbelor.WinUI.Forms.DataSet.TTMSDataSet.Foroush_Detail_DataSet ds
            , string PostalCode, string ForshandehAddress, string Tel, string SabtNumber, string EconomicCode, string Address, string ForoshandehName, string YearAmalKard
            , bool RedLine)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            _IsForosh = IsForosh;
            if (IsForosh == true)
            {
                Foroush_Detailrpt = new Foroush_Detail_CrystalReport();

                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
                // Both MyPcDefaultDA lookups in this branch are keyed by the host name, trimmed
                // and lower-cased.
                pd1.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");


                // The stored printer name is copied to the report, and pd1 also supplies the list
                // of paper sizes searched below.
                Foroush_Detailrpt.PrintOptions.PrinterName = pd1.PrinterSettings.PrinterName;
                string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                // The first paper whose name exactly equals the stored name sets the report's
                // paper size and stops the loop. If none matches, the paper size is left as the
                // report had it.
                for (int i = 0; i < pd1.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (pd1.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(pd1.PrinterSettings.PaperSizes[i].RawKind);
                        Foroush_Detailrpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }

                }
                Foroush_Detailrpt.PrintOptions.PaperSource = PaperSource.Auto;
                Foroush_Detailrpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;


                // Data is bound before parameters. FaslNumber is passed as an int, RedLine as a
                // bool, and the rest as the caller's strings, under the parameter names the report
                // defines.
                Foroush_Detailrpt.SetDataSource(ds);
                Foroush_Detailrpt.SetParameterValue("FaslNumber", FaslNumber);
                Foroush_Detailrpt.SetParameterValue("YearAmalKard", YearAmalKard);
                Foroush_Detailrpt.SetParameterValue("ForoshandehName", ForoshandehName);
                Foroush_Detailrpt.SetParameterValue("ForshandehAddress", ForshandehAddress);
                Foroush_Detailrpt.SetParameterValue("EconomicCode", EconomicCode);
                Foroush_Detailrpt.SetParameterValue("SabtNumber", SabtNumber);
                Foroush_Detailrpt.SetParameterValue("Tel", Tel);
                Foroush_Detailrpt.SetParameterValue("PostalCode", PostalCode);
                Foroush_Detailrpt.SetParameterValue("RedLine", RedLine);

                crystalReportViewer1.ReportSource = Foroush_Detailrpt;
                crystalReportViewer1.Zoom(100);
            }
            else
            {
                // Mirrors the true branch step for step, but for Kharid_Detail_CrystalReport and
                // with the same parameter names. A change to one branch has to be repeated in the
                // other to keep the two reports alike.
                Kharid_Detailrpt = new Kharid_Detail_CrystalReport();

                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
                pd1.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");


                Kharid_Detailrpt.PrintOptions.PrinterName = pd1.PrinterSettings.PrinterName;
                string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                for (int i = 0; i < pd1.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    // Same exact-name match as in the other branch: the first hit sets the paper
                    // size, and no hit leaves it unchanged.
                    if (pd1.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                    {
                        rawKind = Convert.ToInt32(pd1.PrinterSettings.PaperSizes[i].RawKind);
                        Kharid_Detailrpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }

                }
                Kharid_Detailrpt.PrintOptions.PaperSource = PaperSource.Auto;
                Kharid_Detailrpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;


                Kharid_Detailrpt.SetDataSource(ds);
                Kharid_Detailrpt.SetParameterValue("FaslNumber", FaslNumber);
                Kharid_Detailrpt.SetParameterValue("YearAmalKard", YearAmalKard);
                Kharid_Detailrpt.SetParameterValue("ForoshandehName", ForoshandehName);
                Kharid_Detailrpt.SetParameterValue("ForshandehAddress", ForshandehAddress);
                Kharid_Detailrpt.SetParameterValue("EconomicCode", EconomicCode);
                Kharid_Detailrpt.SetParameterValue("SabtNumber", SabtNumber);
                Kharid_Detailrpt.SetParameterValue("Tel", Tel);
                Kharid_Detailrpt.SetParameterValue("PostalCode", PostalCode);
                Kharid_Detailrpt.SetParameterValue("RedLine", RedLine);

                crystalReportViewer1.ReportSource = Kharid_Detailrpt;
                crystalReportViewer1.Zoom(100);


            }


        }


        #endregion

        private void Foroush_DetailCrystalPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // The title follows the same flag that chose the report in the constructor.
            if (_IsForosh == true)
            {
                this.Text = "گزارش فروش فصلی";
            }
            else
            {
                this.Text = "گزارش خرید فصلی";
            }
        }

        /// <summary>
        /// Runs while the form is closing. The viewer is disposed first, then the report that is
        /// not null is closed and disposed. Because the constructor always builds one of the two
        /// reports, the else branch finds Kharid_Detailrpt set whenever Foroush_Detailrpt is null.
        /// </summary>
        private void Foroush_DetailCrystalPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            crystalReportViewer1.Dispose();
            if (Foroush_Detailrpt != null)
            {
                Foroush_Detailrpt.Close();
                Foroush_Detailrpt.Dispose();
            }
            else
            {
                Kharid_Detailrpt.Close();
                Kharid_Detailrpt.Dispose();
            }

            // Forces a collection, then waits for finalizers to finish before the close continues.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


    }
}
