/*
 * Implements ICachedReport for EndTamdid_CrystalReport. The policy properties are constants whose
 * setters do nothing: the report is cacheable, database logon info is not shared, and the timeout
 * is CachedReportConstants.DEFAULT_TIMEOUT. CreateReport hands out the report objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedEndTamdid_CrystalReport : Component, ICachedReport
	{
        
		public CachedEndTamdid_CrystalReport()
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
			Telbelor.WinUI.Forms.ReportsForm.EndTamdid_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.EndTamdid_CrystalReport();
			// Every call returns a new EndTamdid_CrystalReport that carries this component's Site,
			// placing it in the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request argument is ignored, so the key is null for every request.
			string key = null;

			return key;
		}
	}
}
