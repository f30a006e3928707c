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
	/// Each CreateReport call builds a new SpeedInvoiceKitchen_CrystalReport, so no two viewers
	/// hold the same document.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	public class CachedSpeedInvoiceKitchen_CrystalReport : Component, ICachedReport
	{
		public CachedSpeedInvoiceKitchen_CrystalReport()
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
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Always CachedReportConstants.DEFAULT_TIMEOUT; assignments have no effect.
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
		/// <returns>Instance of SpeedInvoiceKitchen_CrystalReport</returns>
		public virtual ReportDocument CreateReport()
		{
			SpeedInvoiceKitchen_CrystalReport rpt = new SpeedInvoiceKitchen_CrystalReport();
			// The new report inherits this component's Site, null when it is not sited.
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
			// Always null; request is not read.
			String key = null;

			return key;
		}
	} //end of class CachedSpeedInvoiceKitchen_CrystalReport
} //end of namespace 
