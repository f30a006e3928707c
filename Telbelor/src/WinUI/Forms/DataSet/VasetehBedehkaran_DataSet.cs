namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehBedehkaran_DataSet : ReportDataSet
    {
        public VasetehBedehkaran_DataSet()
            : base("VasetehBedehkaranDT CustomerId:Int32 VasetehId:Int32 CustomerCode CustomerName CustomerTel CustomerMobile CustomerAddress VasetehName VasetehTel VasetehMobile VasetehCode SumBed:Decimal")
        {
        }
    }
}
