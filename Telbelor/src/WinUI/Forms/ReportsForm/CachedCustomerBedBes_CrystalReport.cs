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
	/// Each CreateReport call returns a fresh CustomerBedBes_CrystalReport, never a shared
	/// instance.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	public class CachedCustomerBedBes_CrystalReport : Component, ICachedReport
	{
		public CachedCustomerBedBes_CrystalReport()
		{
		}

		/// <summary>
		/// Always true; the empty setter drops assignments.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// Always false, whatever is assigned.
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
		/// Always CachedReportConstants.DEFAULT_TIMEOUT; changing that constant changes every
		/// wrapper that returns it.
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
		/// <returns>Instance of CustomerBedBes_CrystalReport</returns>
		public virtual ReportDocument CreateReport()
		{
			CustomerBedBes_CrystalReport rpt = new CustomerBedBes_CrystalReport();
			// The new report takes this component's Site, which is null when it is not sited.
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
			// Always null; request is ignored.
			String key = null;

			return key;
		}
	} //end of class CachedCustomerBedBes_CrystalReport
} //end of namespace 
