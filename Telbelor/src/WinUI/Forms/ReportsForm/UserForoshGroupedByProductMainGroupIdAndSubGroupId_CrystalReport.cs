namespace Telbelor.WinUI.Forms.ReportsForm {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    
    
    /// <summary>
    /// Typed access to the layout embedded as
    /// UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport.rpt. Its ten sections (0 to
    /// 9) and five parameters (0 to 4) are read by position. The order must match the .rpt, and it
    /// is different from the order in UsersForoshA4_CrystalReport.
    /// </summary>
    public class UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport : ReportClass {
        
        public UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport() {
        }
        
        public override string ResourceName {
            get {
                return "UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport.rpt";
            }
            set {
                // A new value was assigned to the ResourceName property, but
                // the class does not support changing the ResourceName at run
                // time.  You'll either need to create a new Report object or 
                // modify the ReportResourceLocation static property of the
                // Application object
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // A new value was assigned to the NewGenerator property, but
                // the class does not support changing the NewGenerator at 
                // run time.  You'll either need to create a new Report object 
                // or modify the ReportResourceLocation static property of the 
                // Application object
            }
        }
        
        /// <summary>
        /// The namespace and folder prefix must match where the .rpt is embedded. If either
        /// changes, this name no longer finds the layout.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport.rpt";
            }
            set {
                // A new value was assigned to the FullResourceName property, but
                // the class does not support changing the FullResourceName at 
                // run time.  You'll either need to create a new Report object 
                // or modify the ReportResourceLocation static property of the 
                // Application object
            }
        }

        #region Sections
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// GroupHeaderSection1, GroupHeaderSection2 and GroupHeaderSection4 take positions 2, 3 and
        /// 4. GroupHeaderSection4 is the third header even though its name says 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Section3 at position 5 lies between the last group header and the first group footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// The footers go in the opposite order to the headers. GroupFooterSection2 is at 6 and
        /// comes before GroupFooterSection1 at 7, and there is no footer named 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        #endregion
        
        #region Parameters
        /// <summary>
        /// Sarbarg1 is parameter 0 here but 38 in the A4 report. TozihateTitr is 1 in both reports,
        /// and ReportDate is 2 here but 0 there. Setting parameters by an index taken from the
        /// other report fills the wrong field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1 {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// EndDate is at index 3 and StartDate at 4, with the end before the start. Assigning the
        /// date range by position in start-then-end order swaps the two dates; these properties
        /// pick the right one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDate {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        #endregion
    }
}
