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
	/// Every CreateReport call returns a new TarazNameh2_CrystalReport, never a shared one.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	public class CachedTarazNameh2_CrystalReport : Component, ICachedReport
	{
		public CachedTarazNameh2_CrystalReport()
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
		/// Always false, whatever is assigned.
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
		/// Always CachedReportConstants.DEFAULT_TIMEOUT; changing that constant changes every
		/// wrapper using it.
		/// </summary>
		[Browsable(false)]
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
		/// <returns>Instance of TarazNameh2_CrystalReport</returns>
		public virtual ReportDocument CreateReport()
		{
			TarazNameh2_CrystalReport rpt = new TarazNameh2_CrystalReport();
			// The new report takes this component's Site, null when it is not sited.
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
	} //end of class CachedTarazNameh2_CrystalReport
} //end of namespace 
