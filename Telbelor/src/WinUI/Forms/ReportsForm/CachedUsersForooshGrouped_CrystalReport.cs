/*
 * Wraps UsersForooshGrouped_CrystalReport for report caching through ICachedReport. It reports
 * itself cacheable, with the default timeout and no shared logon, and it discards every setter.
 * Each CreateReport call builds a new report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace Telbelor.WinUI.Forms.ReportsForm {
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedUsersForooshGrouped_CrystalReport : Component, ICachedReport
	{
		public CachedUsersForooshGrouped_CrystalReport()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get {return true;}
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get {return false;}
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get {return CachedReportConstants.DEFAULT_TIMEOUT;}
			set { }
		}
		
		public virtual ReportDocument CreateReport()
		{
			UsersForooshGrouped_CrystalReport rpt = new UsersForooshGrouped_CrystalReport();
			// Hands this component's Site to the new report, so both sit on the same site.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No custom key is built, so the result is always null.
			string key = null;
			return key;
		}
	}
}
