/*
 * Binds the embedded InvoiceKetabForoshi_CrystalReport.rpt to a strongly typed ReportClass, so
 * code can reach the report's sections and parameters by name rather than by index. The report is
 * found through ResourceName and FullResourceName. The remaining properties are read-only views
 * into ReportDefinition.Sections and DataDefinition.ParameterFields at fixed positions. Those
 * positions hold only while the .rpt keeps the same section and parameter order, so reordering it
 * in the designer silently remaps every accessor below.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

namespace Telbelor.WinUI.Forms.ReportsForm {
public class InvoiceKetabForoshi_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

public InvoiceKetabForoshi_CrystalReport() {
}
/// <summary>
/// The getter returns a constant and anything assigned is dropped, so the resource name cannot be
/// redirected at run time.
/// </summary>
public override string ResourceName {
      get { 
         return "InvoiceKetabForoshi_CrystalReport.rpt"; 
      }
      set {
      //Do nothing since this report is statically linked.
      }
   }

   /// <summary>
   /// Fixed to true and, like the resource names, unaffected by assignment.
   /// </summary>
   public override bool NewGenerator {
      get { return true; }
      set {
       // Do nothing since this report is statically linked.
      }
   }

   /// <summary>
   /// Renaming the namespace or the .rpt file changes the embedded resource name, so this literal
   /// must be edited to match or the report layout will not be found.
   /// </summary>
   public override string FullResourceName {
      get { 
         // This is the namespace plus ResourceName: "Telbelor.WinUI.Forms.ReportsForm" + "." +
         // "InvoiceKetabForoshi_CrystalReport.rpt".
         return "Telbelor.WinUI.Forms.ReportsForm.InvoiceKetabForoshi_CrystalReport.rpt"; 
      }
      set {
      //Do nothing since this report is statically linked.
      }
   }
    
   /// <summary>
   /// Each section accessor returns ReportDefinition.Sections at a hard-coded position, 0 through 9
   /// in declaration order, giving ten sections. Browsable false and Hidden serialization keep
   /// these runtime-only objects out of the property grid and out of designer code.
   /// </summary>
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section1 {
      get {
        return ReportDefinition.Sections[0];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section2 {
      get {
        return ReportDefinition.Sections[1];
      }
   }
    
   /// <summary>
   /// Positions 2 here and 3 below are fixed, so a section inserted before them in the .rpt makes
   /// these names return the wrong section.
   /// </summary>
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection_Foroshandeh {
      get {
        return ReportDefinition.Sections[2];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection_Kharidar {
      get {
        return ReportDefinition.Sections[3];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection4 {
      get {
        return ReportDefinition.Sections[4];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section3 {
      get {
        return ReportDefinition.Sections[5];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section4 {
      get {
        return ReportDefinition.Sections[6];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment {
      get {
        return ReportDefinition.Sections[7];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3 {
      get {
        return ReportDefinition.Sections[8];
      }
   }
    
   /// <summary>
   /// Section5 at position 9 is the highest index used, so the layout must contain at least ten
   /// sections for every accessor to resolve.
   /// </summary>
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section5 {
      get {
        return ReportDefinition.Sections[9];
      }
   }
    
   /// <summary>
   /// DataDefinition.ParameterFields positions 0 to 7 map to the eight named parameters, so a
   /// caller reaches parameter 1 through Parameter_Sarbarg instead of ParameterFields[1]. Adding or
   /// removing a parameter in the .rpt shifts these indexes in the same way as the sections.
   /// </summary>
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_InvoiceType {
      get {
        return DataDefinition.ParameterFields[0];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg {
      get {
        return DataDefinition.ParameterFields[1];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_SubTitle {
      get {
        return DataDefinition.ParameterFields[2];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_MyTel {
      get {
        return DataDefinition.ParameterFields[3];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_MyAddress {
      get {
        return DataDefinition.ParameterFields[4];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_MyFax {
      get {
        return DataDefinition.ParameterFields[5];
      }
   }
    
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_EndComment {
      get {
        return DataDefinition.ParameterFields[6];
      }
   }
    
   /// <summary>
   /// Position 7 is the last parameter read here, so a ninth parameter added to the .rpt would have
   /// no typed accessor.
   /// </summary>
   [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_SampleInvoice1FewRowInPage {
      get {
        return DataDefinition.ParameterFields[7];
      }
   }
}
}
