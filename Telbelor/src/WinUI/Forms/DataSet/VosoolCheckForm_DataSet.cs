namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VosoolCheckForm_DataSet : ReportDataSet
    {
        public VosoolCheckForm_DataSet()
            : base("VosoolCheckFormDT Radif BackNumber AccountNumber CustomerName BankName CheckNumber SodoorDate SarresidDate Price")
        {
        }
    }
}
