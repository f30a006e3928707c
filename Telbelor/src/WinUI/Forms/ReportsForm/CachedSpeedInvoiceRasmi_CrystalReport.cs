using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
namespace Telbelor.WinUI.Forms.ReportsForm
{
	/// <summary>
	/// Each CreateReport call builds a new SpeedInvoiceRasmi_CrystalReport, so viewers never share
	/// one document.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	public class CachedSpeedInvoiceRasmi_CrystalReport : Component, ICachedReport
	{
		public CachedSpeedInvoiceRasmi_CrystalReport()
		{
		}

		/// <summary>
		/// Always true; the empty setter drops assignments.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

		/// <summary>
		/// Always false; assignments have no effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

		/// <summary>
		/// Fixed to CachedReportConstants.DEFAULT_TIMEOUT; assignments are dropped.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public virtual TimeSpan  CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

		/// <summary>
		/// This method creates an instance of the report and returns it 
		/// </summary>
		/// <returns>Instance of SpeedInvoiceRasmi_CrystalReport</returns>
		public virtual ReportDocument CreateReport()
		{
			SpeedInvoiceRasmi_CrystalReport rpt = new SpeedInvoiceRasmi_CrystalReport();
			// Copies this component's Site to the new report; null when it is not sited.
			rpt.Site = Site;
			return rpt;
		}

		/// <summary>
		/// This method is called to get the key used to cache the report
		/// </summary>
		/// <param name="request">RequestContext object containing the client request information</param>
		///<returns>Report key for caching</returns>
		public virtual String GetCustomizedCacheKey(RequestContext request)
		{
			// Always null; request is never read.
			String key = null;

			return key;
		}
	} //end of class CachedSpeedInvoiceRasmi_CrystalReport
} //end of namespace 
