// Stand-in for Crystal Reports' CrystalDecisions.Shared: print options, export options, parameter values.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum Alignment { DefaultAlign, LeftAlign, HorizontalCenterAlign, RightAlign, HorizontalCenter, HorizontalCenterAlignment, HorizontalLeftAlign, HorizontalRightAlign }
    public enum LineStyle { NoLine, SingleLine, DoubleLine }
    public enum PaperSize { DefaultPaperSize }
    public enum PaperSource { Auto, FormSource }
    public enum PaperOrientation { DefaultPaperOrientation, Portrait, Landscape }
    /// <summary>
    /// Only PortableDocFormat is defined here, whereas the Crystal Reports enum also lists other
    /// export formats such as Word, Excel and rich text.
    /// </summary>
    public enum ExportFormatType { PortableDocFormat }
    /// <summary>
    /// Only DiskFile is defined here, whereas Crystal Reports also has other destinations.
    /// </summary>
    public enum ExportDestinationType { DiskFile }

    public struct PageMargins
    {
        public int leftMargin, topMargin, rightMargin, bottomMargin;
        public PageMargins(int left, int top, int right, int bottom) { leftMargin = left; topMargin = top; rightMargin = right; bottomMargin = bottom; }
    }

    public class DiskFileDestinationOptions { public string DiskFileName { get; set; } }
    public class PdfRtfWordFormatOptions { }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class ParameterValue { }
    public class ParameterDiscreteValue : ParameterValue { public object Value { get; set; } }
    public class ParameterValues : List<ParameterValue>
    {
        public void AddValue(object value) { Add(new ParameterDiscreteValue { Value = value }); }
    }

    public interface IParameterField
    {
        string Name { get; }
        ParameterValues CurrentValues { get; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class RequestContext { }
}
