/*
 * Implements ICachedReport for Bedehkaran_CrystalReport. Each policy property returns a constant
 * and ignores assignments: caching is on, database logon info is not shared, and the timeout is
 * CachedReportConstants.DEFAULT_TIMEOUT. CreateReport supplies the report instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedBedehkaran_CrystalReport : Component, ICachedReport
	{
        
		public CachedBedehkaran_CrystalReport()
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
			Telbelor.WinUI.Forms.ReportsForm.Bedehkaran_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.Bedehkaran_CrystalReport();
			// Each call builds a separate report. The report gets this component's Site, so it
			// belongs to the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request is not read, and null is returned for every call.
			string key = null;

			return key;
		}
	}
}
