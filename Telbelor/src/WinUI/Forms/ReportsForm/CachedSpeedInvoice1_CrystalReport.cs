/*
 * Wraps the SpeedInvoice1_CrystalReport invoice layout for a report cache. CreateReport builds a
 * fresh report instance. The fixed property values tell the cache to keep it, not to share
 * database logon info, and to expire it after the default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedSpeedInvoice1_CrystalReport : Component, ICachedReport
	{
		public CachedSpeedInvoice1_CrystalReport()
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
			// The setter is empty, so assignments are ignored and the getter's value always
			// stands.
			set
			{}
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
			{}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
			return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		public virtual ReportDocument CreateReport()
		{
			SpeedInvoice1_CrystalReport rpt = new SpeedInvoice1_CrystalReport();
			// Gives the new report this component's site, and with it the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		// Returning null keeps the default cache key.
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;

			return key;
		}
	}
}
