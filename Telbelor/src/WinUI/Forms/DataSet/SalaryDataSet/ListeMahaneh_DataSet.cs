namespace Telbelor.WinUI.Forms.DataSet.SalaryDataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ListeMahaneh_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public ListeMahaneh_DataSet()
            : base("ListeMahanehDT ID:Int64 Mon_YY Mon_MM Mon_Kar_ID Mon_Seq MonPym Mon_BimF Mon_BimB",
                   "Kar_SpecDT Kar_ID Kar_Code Kar_Name Kar_Mang Kar_Adrs",
                   "Kar_WorkDT Wor_SDate Wor_SDateValue Wor_EDate Wor_EDateValue Per_ID",
                   "Bim_SpecDT")
        {
        }
    }
}
