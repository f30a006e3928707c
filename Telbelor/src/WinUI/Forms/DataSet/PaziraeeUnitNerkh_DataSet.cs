namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class PaziraeeUnitNerkh_DataSet : ReportDataSet
    {
        public PaziraeeUnitNerkh_DataSet()
            : base("PaziraeeUnitNerkhDT PaziraeeUnitNerkhId UnitName ModirName NerkhDate DegreeGroup Address",
                   "PaziraeeUnitNerkhItemDT PaziraeeUnitNerkhItemId PaziraeeUnitNerkhId FoodName Sharh Price")
        {
        }
    }
}
