/*
 * Implements ICachedReport for SefareshCakeOnFishPrint_CrystalReport. The three policy properties
 * are constant and drop any value assigned to them: caching enabled, database logon info not
 * shared, and a timeout of CachedReportConstants.DEFAULT_TIMEOUT. CreateReport yields the report
 * objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedSefareshCakeOnFishPrint_CrystalReport : Component, ICachedReport
	{
        
		public CachedSefareshCakeOnFishPrint_CrystalReport()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			Telbelor.WinUI.Forms.ReportsForm.SefareshCakeOnFishPrint_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.SefareshCakeOnFishPrint_CrystalReport();
			// A new SefareshCakeOnFishPrint_CrystalReport is built per call and takes this
			// component's Site, tying it to the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request plays no part here, and the method returns null for any input.
			string key = null;

			return key;
		}
	}
}
