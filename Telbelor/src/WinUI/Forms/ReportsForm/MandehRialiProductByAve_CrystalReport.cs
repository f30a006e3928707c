/*
 * Provides a typed wrapper for an embedded Crystal Reports layout, together with a component that
 * creates fresh instances of that report for report caching. The report class exposes five
 * sections and thirty-eight parameters by fixed position in ReportDefinition and DataDefinition.
 * Most parameters come in FR, FG and FB triples at consecutive indices. Because every accessor is
 * positional, a change in the parameter order of the .rpt silently remaps these names. The cached
 * companion keeps no state; each CreateReport call builds a new report object and gives it this
 * component's Site.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for MandehRialiProductByAve_CrystalReport.
    /// </summary>
    public class MandehRialiProductByAve_CrystalReport : ReportClass
    {
        
        /// <summary>
        /// Nothing is initialised here; the base class loads the layout from the embedded resource
        /// named below.
        /// </summary>
        public MandehRialiProductByAve_CrystalReport()
        {
        }
        
        /// <summary>
        /// Short resource name; assignments are ignored because the setter is empty.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "MandehRialiProductByAve_CrystalReport.rpt";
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
        /// Must match the manifest name of the embedded .rpt exactly, namespace and folder
        /// included, or the base class cannot locate the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.MandehRialiProductByAve_CrystalReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Section accessors read positions 0 to 4 of the section collection on each call; nothing
        /// is cached in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Last section index exposed; the layout must have at least five sections for
                // every accessor to work.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameter accessors start here; each casts the entry at a fixed index, so index 0 is
        /// whatever parameter the .rpt defines first, not a lookup by name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_RadifFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_RadifFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_RadifFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        /// <summary>
        /// Triples continue in the order R, G, B suffix per field; for example, AnbarName uses
        /// indices 3, 4 and 5, following Radif at 0, 1 and 2.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AnbarNameFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AnbarNameFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AnbarNameFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        
        /// <summary>
        /// ProductMainGroupName takes indices 6 to 8, and ProductSubGroupName takes 9 to 11.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductMainGroupNameFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductMainGroupNameFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductMainGroupNameFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductSubGroupNameFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductSubGroupNameFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductSubGroupNameFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
        
        /// <summary>
        /// ProductCode occupies 12 to 14 and ProductName occupies 15 to 17, in the same FR, FG, FB
        /// order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductCodeFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[12]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductCodeFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[13]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductCodeFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[14]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductNameFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[15]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductNameFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[16]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ProductNameFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[17]));
            }
        }
        
        /// <summary>
        /// Mandeh triple at 18 to 20; AvePurchasePrice follows at 21 to 23 and TotalPrice at 24 to
        /// 26.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MandehFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[18]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MandehFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[19]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MandehFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[20]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AvePurchasePriceFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[21]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AvePurchasePriceFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[22]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AvePurchasePriceFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[23]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[24]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[25]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[26]));
            }
        }
        
        /// <summary>
        /// Indices 27 to 31 break the triple pattern: five single parameters sit between the
        /// TotalPrice and PurchasePrice triples.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ReportDate
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[27]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TozihateTitr
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[28]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Sarbarg
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[29]));
            }
        }
        
        /// <summary>
        /// ReportDate at index 27 and DateReport at index 30 are two separate entries in the
        /// collection; setting one does not affect the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_DateReport
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[30]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Tozihat
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[31]));
            }
        }
        
        /// <summary>
        /// Triples resume after the single parameters: PurchasePrice takes 32 to 34.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_PurchasePriceFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[32]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_PurchasePriceFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[33]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_PurchasePriceFB
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[34]));
            }
        }
        
        /// <summary>
        /// TotalPriceByPurchasePrice takes 35 to 37, the last three entries; the layout therefore
        /// needs at least thirty-eight parameters.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceByPurchasePriceFR
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[35]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceByPurchasePriceFG
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[36]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TotalPriceByPurchasePriceFB
        {
            get
            {
                // Highest index read; this is entry 37.
                return ((IParameterField)(this.DataDefinition.ParameterFields[37]));
            }
        }
    }
    
    /// <summary>
    /// Companion component for the report cache; the toolbox bitmap is the "report.bmp" resource
    /// looked up next to the ExportOptions type.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedMandehRialiProductByAve_CrystalReport : Component, ICachedReport
    {
        
        public CachedMandehRialiProductByAve_CrystalReport()
        {
        }
        
        /// <summary>
        /// Always true; assignments are discarded by the empty setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// Always false; assignments are discarded by the empty setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// Returns the library's shared default timeout constant, and any value assigned is
        /// discarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// Builds a new report object on every call rather than reusing one, so callers never share
        /// a report instance through this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            MandehRialiProductByAve_CrystalReport tempReport = new MandehRialiProductByAve_CrystalReport();
            // Passes this component's Site to the new report so that it ends up under the same
            // site.
            tempReport.Site = this.Site;
            return tempReport;
        }
        
        /// <summary>
        /// The request argument is never read, and the method returns null for every request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
