namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class JalvirioEkhtelafAnbargardani_DataSet : ReportDataSet
    {
        public JalvirioEkhtelafAnbargardani_DataSet()
            : base("JalvirioEkhtelafAnbargardaniDT ProductMainGroupName ProductSubGroupName ProductCode ProductName AvePurchasePrice:Decimal PurchasePrice:Decimal SumExistAfterAnbargardani:Decimal SumExistBeforAnbargardani:Decimal EkhtelafTedadi:Decimal EkhtelatRialiByAvePurchasePrice:Decimal EkhtelatRialiByPurchasePrice:Decimal")
        {
        }
    }
}
