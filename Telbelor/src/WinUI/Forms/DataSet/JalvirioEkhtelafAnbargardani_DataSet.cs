namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class JalvirioEkhtelafAnbargardani_DataSet : ReportDataSet
    {
        public JalvirioEkhtelafAnbargardani_DataSet()
            : base("JalvirioEkhtelafAnbargardaniDT ProductMainGroupName ProductSubGroupName ProductCode ProductName AvePurchasePrice:Decimal PurchasePrice:Decimal SumExistAfterAnbargardani:Decimal SumExistBeforAnbargardani:Decimal EkhtelafTedadi:Decimal EkhtelatRialiByAvePurchasePrice:Decimal EkhtelatRialiByPurchasePrice:Decimal")
        {
        }
    }
}
