namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VosoolCheckForm_DataSet : ReportDataSet
    {
        public VosoolCheckForm_DataSet()
            : base("VosoolCheckFormDT Radif BackNumber AccountNumber CustomerName BankName CheckNumber SodoorDate SarresidDate Price")
        {
        }
    }
}
