/*
 * Gives typed access to a Crystal report whose layout is stored as an embedded .rpt. Two fixed
 * strings name that resource, and properties return its sections and parameter fields by position.
 * CachedCustomerBedBes_CrystalReport.CreateReport builds a new instance of this class on each call
 * and copies its own Site onto it. No property keeps state of its own. Each getter reads from the
 * base class's ReportDefinition or DataDefinition every time it runs, so the result always
 * reflects the loaded report.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	public class CustomerBedBes_CrystalReport : ReportClass 
	{
		public CustomerBedBes_CrystalReport() : base() {}

		/// <summary>
		/// The setter is empty, so an assignment is silently dropped and the getter keeps returning
		/// this fixed file name.
		/// </summary>
		public override String ResourceName
		{
			get
			{
				return "CustomerBedBes_CrystalReport.rpt";
			}
			set
			{
			}
		}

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
	    
		/// <summary>
		/// This is the namespace-qualified form of ResourceName, and both strings must name the
		/// same .rpt. Its empty setter also leaves the value fixed.
		/// </summary>
		public override String FullResourceName
		{
			get
			{
				return "Telbelor.WinUI.Forms.ReportsForm.CustomerBedBes_CrystalReport.rpt";
			}
			set
			{
			}
		}

        #region ---Sections---

        /// <summary>
        /// Sections are fetched by index, so Section1 to Section5 read positions 0 to 4. These
        /// getters only hold while the .rpt keeps at least five sections in this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        #endregion

        #region ---Parameter fields---

        /// <summary>
        /// Parameters are bound by position, not by name. Parameter_ReportDate is whatever field
        /// sits first in DataDefinition.ParameterFields, so reordering parameters in the .rpt would
        /// silently change which field each property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDate
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TozihateTitr
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportTitle
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
		#endregion
	}
}
