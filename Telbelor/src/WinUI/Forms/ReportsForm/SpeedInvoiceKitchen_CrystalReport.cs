/*
 * Exposes a Crystal report stored as an embedded .rpt. It returns six sections and four parameter
 * fields by position from the base class's definitions on every read.
 * CachedSpeedInvoiceKitchen_CrystalReport.CreateReport makes a new instance of this class on each
 * call and gives it the wrapper's Site, so callers going through that wrapper never share one
 * document.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	public class SpeedInvoiceKitchen_CrystalReport : ReportClass 
	{
		public SpeedInvoiceKitchen_CrystalReport() : base() {}

		/// <summary>
		/// The file name is constant because the setter is empty, and it must match the tail of
		/// FullResourceName below.
		/// </summary>
		public override String ResourceName
		{
			get
			{
				return "SpeedInvoiceKitchen_CrystalReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// NewGenerator always reads true, and assignments to it have no effect.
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
				return "Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceKitchen_CrystalReport.rpt";
			}
			set
			{
			}
		}

        #region ---Sections---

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

        /// <summary>
        /// PageHeaderSection2 sits at index 2, between Section2 and Section3. That pushes Section3,
        /// Section4 and Section5 to indexes 3, 4 and 5, so the number in a property name is not its
        /// position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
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
        /// EndComment1 and EndComment2 take indexes 0 and 1 here, not the 1 and 2 they hold in
        /// MarketSpeedInvoice_CrystalReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment1
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment2
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PlaceName
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Outer is the fourth and last parameter, at index 3. All four getters resolve only while
        /// the .rpt defines its parameters in this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Outer
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
		#endregion
	}
}
