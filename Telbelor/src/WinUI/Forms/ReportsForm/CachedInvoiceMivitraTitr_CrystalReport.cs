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
	/// Wrapper handed to the viewer instead of the report itself; every CreateReport call builds a
	/// new InvoiceMivitraTitr_CrystalReport, so viewers never share one document.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	public class CachedInvoiceMivitraTitr_CrystalReport : Component, ICachedReport
	{
		public CachedInvoiceMivitraTitr_CrystalReport()
		{
		}

		/// <summary>
		/// Always true; the empty setter silently drops any assignment.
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
        /// Always false; assignments are dropped.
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
        /// Fixed to CachedReportConstants.DEFAULT_TIMEOUT, shared with the other wrappers;
        /// assignments are dropped.
        /// </summary>
        [Browsable (false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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
		/// <returns>Instance of InvoiceMivitraTitr_CrystalReport</returns>
		public virtual ReportDocument CreateReport()
		{
			InvoiceMivitraTitr_CrystalReport rpt = new InvoiceMivitraTitr_CrystalReport();
			// Carries this component's Site over to the new report; it is null when this component
			// is not sited.
			rpt.Site = this.Site;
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
	} //end of class CachedInvoiceMivitraTitr_CrystalReport
} //end of namespace 
