/*
 * Implements ICachedReport for PaziraeeUnitNerkh_CrystalReport. Its policy properties return
 * constants and ignore assignments: cacheable is true, shared database logon info is false, and
 * the timeout is CachedReportConstants.DEFAULT_TIMEOUT. CreateReport produces the report
 * instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedPaziraeeUnitNerkh_CrystalReport : Component, ICachedReport
	{
        
		public CachedPaziraeeUnitNerkh_CrystalReport()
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
			Telbelor.WinUI.Forms.ReportsForm.PaziraeeUnitNerkh_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.PaziraeeUnitNerkh_CrystalReport();
			// Each call constructs a new PaziraeeUnitNerkh_CrystalReport and gives it this
			// component's Site, so the report joins the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request is not examined, and the returned key is always null.
			string key = null;

			return key;
		}
	}
}
