/*
 * Exposes a Crystal report kept as an embedded .rpt through fixed resource names, six sections and
 * two parameter fields. Each one is fetched by position from the base class's definitions whenever
 * its getter runs. CachedTarazNameh2_CrystalReport.CreateReport creates a new instance per call
 * and copies its Site onto it.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	public class TarazNameh2_CrystalReport : ReportClass 
	{
		public TarazNameh2_CrystalReport() : base() {}

		public override String ResourceName
		{
			get
			{
				return "TarazNameh2_CrystalReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// NewGenerator is fixed at true, and the empty setter drops any assignment.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
	    
		public override String FullResourceName
		{
			get
			{
				return "Telbelor.WinUI.Forms.ReportsForm.TarazNameh2_CrystalReport.rpt";
			}
			set
			{
			}
		}

        #region ---Sections---

        /// <summary>
        /// ReportHeaderSection1 takes index 0. That makes Section1 index 1 and Section5 index 5,
        /// one position later than the same names in CustomerBedBes_CrystalReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        #endregion

        #region ---Parameter fields---

        /// <summary>
        /// Parameter_SumDaraee is index 0 and Parameter_TarazDate is index 1. Swapping these in the
        /// .rpt would swap what the two properties return, without raising any error.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SumDaraee
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TarazDate
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
		#endregion
	}
}
