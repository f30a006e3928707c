/*
 * Builds one of two Crystal invoice reports from an invoice dataset and shows it in the embedded
 * viewer. The constructor picks the report by invoice type: 'F' uses
 * InvoiceTarheDaraee_CrystalReport, and any other character uses
 * InvoiceTarheDaraeeKharid_CrystalReport. Both paths send the report to the print dialog's
 * printer, apply fixed margins, copy the printer's default paper size, force landscape, bind the
 * dataset, and then fill seller parameters read through the settings data-access objects. The Load
 * handler adjusts the viewer's look, and FormClosed closes and disposes whichever report was
 * built.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class InvoicePrintForDaraeePreviewForm : BasePrintPreviewForm
    {
        //-------------------------------
        #region =========== Da ================ 

        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Each form instance assigns only one of rpt and rpt2, chosen in the constructor.
        /// FormClosed relies on this to know which report to close.
        /// </summary>
        InvoiceTarheDaraee_CrystalReport rpt;
        InvoiceTarheDaraeeKharid_CrystalReport rpt2;
        CityDA m_CityDA;        

        /// <summary>
        /// InitializeComponent must run first, because both branches read printDialog1's printer
        /// settings and set crystalReportViewer1.ReportSource. The data-access objects are created
        /// before the branch because both branches query them.
        /// </summary>
        public InvoicePrintForDaraeePreviewForm(DataSet.Invoice_DataSet ds, char _InvoiceType)
        {
            InitializeComponent();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CityDA = new CityDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // Only an uppercase 'F' selects the first report; every other character, including
            // lowercase 'f', falls to the Kharid report.
            if (_InvoiceType == 'F')
            {
                #region صدور صورتحساب نوع فروش

                rpt = new InvoiceTarheDaraee_CrystalReport();
                // Sections are looked up by name, so these names must exist in the report
                // definition; Section2 is needed below to reach the Arm object.
                CrystalDecisions.CrystalReports.Engine.Section section2 = rpt.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = rpt.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = rpt.ReportDefinition.Sections["Section4"];
                CrystalDecisions.CrystalReports.Engine.Section section5 = rpt.ReportDefinition.Sections["Section5"];

                // A new PrintDocument is pointed at the dialog's printer, so its PaperSizes list
                // holds the papers that printer supports.
                System.Drawing.Printing.PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                rpt.PrintOptions.PrinterName = printDialog1.PrinterSettings.PrinterName;


                // Crystal page margins are in twips (1440 per inch), so 275 is about 0.19 inch and
                // the right margin of 550 about 0.38 inch.
                PageMargins margins = new PageMargins();
                margins.topMargin = 275;
                margins.rightMargin = 550;
                margins.leftMargin = 275;
                margins.bottomMargin = 275;
                rpt.PrintOptions.ApplyPageMargins(margins);


                // The loop scans the printer's papers for a name equal to the dialog's default
                // paper name. On the first match it applies that paper's RawKind and stops. If no
                // name matches, the report keeps the paper size it was designed with.
                for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; ++i)
                {
                    int rawKind;
                    rawKind = 0;
                    if (printDoc.PrinterSettings.PaperSizes[i].PaperName == printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32
                        (
                            printDoc.PrinterSettings.PaperSizes[i].RawKind
                        );
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The printer chooses the paper source, and orientation is landscape whatever the
                // dialog's default is.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;

                // The Arm image is hidden when the HasArm print setting is false. The 'as' cast
                // gives null unless Arm in Section2 is a BlobFieldObject, and then the next line
                // throws.
                BlobFieldObject armObject = section2.ReportObjects["Arm"] as BlobFieldObject;
                armObject.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("HasArm");


                // The caller's invoice dataset becomes the report's data before any parameter
                // values are set.
                rpt.SetDataSource(ds);


                #region ForParameter


                //--------------Parameter--------------
                string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                // Seller details are read from SoftwareSettingDA by key and passed below to report
                // parameters of the same names.
                string MyEconomicCode = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                string MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                string MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                string MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                string MySantNumber = m_SoftwareSettingDA.GetStringByName("MySantNumber");
                string MyPostalCode = m_SoftwareSettingDA.GetStringByName("MyPostalCode");

               


                string CityName = "";
                string StateName = "";

                // A city code of 0 means no city is set, so fixed state and city names are used.
                // Otherwise both names come from the record that GetByCityCode returns for the
                // code.
                int CityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (CityCode == 0)
                {
                    StateName = "مازندران";
                    CityName = "چالوس";
                }
                else
                {
                    CityDATA aCityData = m_CityDA.GetByCityCode(CityCode);
                    StateName = aCityData.StateName;
                    CityName = aCityData.CityName;
                }
               

                rpt.SetParameterValue("MyName", MyName);
                rpt.SetParameterValue("MyEconomicCode", MyEconomicCode);

                // Phone and fax share the single MyTel parameter. With both set, for example "111"
                // and "222", it gets "111 / 222". With only one set, it gets that one. With
                // neither set, it gets an empty string.
                if (MyTel != "" && MyFax != "")
                {
                    rpt.SetParameterValue("MyTel", MyTel + " / " + MyFax);
                }
                else if (MyTel != "" && MyFax == "")
                {
                    rpt.SetParameterValue("MyTel", MyTel);
                }
                else if (MyTel == "" && MyFax != "")
                {
                    rpt.SetParameterValue("MyTel", MyFax);
                }
                else if (MyTel == "" && MyFax == "")
                {
                    rpt.SetParameterValue("MyTel", "");
                }

                rpt.SetParameterValue("MyAddress", MyAddress);
                rpt.SetParameterValue("MySantNumber", MySantNumber);
                rpt.SetParameterValue("MyPostalCode", MyPostalCode);
                rpt.SetParameterValue("MyStateName", StateName);
                rpt.SetParameterValue("MyCityName", CityName);


                // The first comment is read with GetStringLowByName and the other two with
                // GetStringBigByName. All three are trimmed before they fill the Tozihate1 to
                // Tozihate3 parameters.
                string Comment1 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne").Trim();
                string Comment2 = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo").Trim();
                string Comment3 = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim();

                rpt.SetParameterValue("Tozihate1", Comment1);
                rpt.SetParameterValue("Tozihate2", Comment2);
                rpt.SetParameterValue("Tozihate3", Comment3);

                #endregion

                // The viewer receives the report only after printing options, data and parameters
                // are all in place, and it renders it when the form shows.
                crystalReportViewer1.ReportSource = rpt;
                ds = null;

                #endregion
            }
            else
            {

                #region صدور صورتحساب نوع خرید طلا
                // This branch repeats the first one's printer, margin, paper and landscape setup
                // for the Kharid report. It has no Arm toggle, sets no state, city or comment
                // parameters, and adds a page break after each group footer.
                rpt2 = new InvoiceTarheDaraeeKharid_CrystalReport();
                CrystalDecisions.CrystalReports.Engine.Section section2 = rpt2.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = rpt2.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = rpt2.ReportDefinition.Sections["Section4"];
                CrystalDecisions.CrystalReports.Engine.Section section5 = rpt2.ReportDefinition.Sections["Section5"];

                System.Drawing.Printing.PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                rpt2.PrintOptions.PrinterName = printDialog1.PrinterSettings.PrinterName;


                PageMargins margins = new PageMargins();
                margins.topMargin = 275;
                margins.rightMargin = 550;
                margins.leftMargin = 275;
                margins.bottomMargin = 275;
                rpt2.PrintOptions.ApplyPageMargins(margins);


                for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; ++i)
                {
                    int rawKind;
                    rawKind = 0;
                    if (printDoc.PrinterSettings.PaperSizes[i].PaperName == printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName)
                    {
                        rawKind = Convert.ToInt32
                        (
                            printDoc.PrinterSettings.PaperSizes[i].RawKind
                        );
                        // Like the first branch, the matched paper's RawKind is cast straight to
                        // the Crystal paper size.
                        rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt2.PrintOptions.PaperOrientation = PaperOrientation.Landscape;


                rpt2.SetDataSource(ds);


                #region ForParameter


                //--------------Parameter--------------
                string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                string MyEconomicCode = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                string MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                string MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                string MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                string MySantNumber = m_SoftwareSettingDA.GetStringByName("MySantNumber");
                string MyPostalCode = m_SoftwareSettingDA.GetStringByName("MyPostalCode");





                // Only name, economic code, phone, address, MySantNumber and postal code are
                // passed here; the Kharid report takes no state, city or comment values.
                rpt2.SetParameterValue("MyName", MyName);
                rpt2.SetParameterValue("MyEconomicCode", MyEconomicCode);

                if (MyTel != "" && MyFax != "")
                {
                    rpt2.SetParameterValue("MyTel", MyTel + " / " + MyFax);
                }
                else if (MyTel != "" && MyFax == "")
                {
                    rpt2.SetParameterValue("MyTel", MyTel);
                }
                else if (MyTel == "" && MyFax != "")
                {
                    rpt2.SetParameterValue("MyTel", MyFax);
                }
                else if (MyTel == "" && MyFax == "")
                {
                    rpt2.SetParameterValue("MyTel", "");
                }

                rpt2.SetParameterValue("MyAddress", MyAddress);
                rpt2.SetParameterValue("MySantNumber", MySantNumber);
                rpt2.SetParameterValue("MyPostalCode", MyPostalCode);
                #endregion


                #region Custom settings
                // With EnableNewPageAfter on GroupFooterSection1, a new page starts after each
                // group's footer, so every group prints on its own page.
                rpt2.GroupFooterSection1.SectionFormat.EnableNewPageAfter = true;
                #endregion

                // Assigning ReportSource shows the Kharid report in the same viewer the first
                // branch uses.
                crystalReportViewer1.ReportSource = rpt2;
                ds = null;

                #endregion
            }
        }

        #endregion
        //----------------------------
        #region =========== Events ===============

        private void InvoicePrintForDaraeePreviewForm_Load(object sender, EventArgs e)
        {

            // The viewer's look is set at load time. This replaces the designer's FixedSingle
            // border with Fixed3D, hides the refresh button and sets the window title.
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";

        }
        /// <summary>
        /// The viewer is disposed first, then the report the constructor built is closed and
        /// disposed. The else-if is enough because only one of rpt and rpt2 is ever assigned.
        /// </summary>
        private void InvoicePrintForDaraeePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();

                // GC.Collect forces a full collection, and WaitForPendingFinalizers blocks until
                // the finalizers it queued have run, so the report's released resources are
                // finalized before the handler returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            else if (rpt2 != null)
            {
                rpt2.Close();
                rpt2.Dispose();

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

        }

        #endregion
    }
}
