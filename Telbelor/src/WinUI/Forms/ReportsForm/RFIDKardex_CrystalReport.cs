/*
 * Typed access to the embedded RFIDKardex_CrystalReport.rpt layout, which
 * CachedRFIDKardex_CrystalReport.CreateReport instantiates. Besides the fixed resource names, it
 * exposes nine sections and two parameter fields, all fetched by position from the base class's
 * collections. Two group headers and two group footers are among the nine sections. Their indexes
 * record how the groups nest in the layout, so a change to grouping in the .rpt must be mirrored
 * in these numbers.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class RFIDKardex_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public RFIDKardex_CrystalReport()
        {
        }
      
        /// <summary>
        /// This is the fixed short name of the layout, and writing to it has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RFIDKardex_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Reads true no matter what is assigned.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This must match the embedded .rpt's manifest name, which is this class's namespace
        /// followed by the file name given in ResourceName.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.RFIDKardex_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
		
        /// <summary>
        /// Index 0. Every section accessor below is likewise a fixed position, not a name lookup.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// The RFID group header is at index 2 and its footer, GroupFooterSectionRFID, is at index
        /// 6. The inner group's header (3), the section at 4 and the inner footer (5) all fall
        /// between them, so the RFID group opens first and closes last.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSectionRFID
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSectionTakhfifPersent
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// This footer at index 5 closes the group opened by GroupHeaderSectionTakhfifPersent at
        /// index 3.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSectionDiscountPercent
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSectionRFID
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Section4 and Section5 come at indexes 7 and 8, after both group footers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
		
		/// <summary>
		/// Only two parameters are read: ReportDate at 0 and TozihateTitr at 1, the same slots
		/// InvoiceTahvil_CrystalReport uses for those names.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
    }

  
}
