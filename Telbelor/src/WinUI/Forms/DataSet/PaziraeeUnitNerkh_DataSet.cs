namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class PaziraeeUnitNerkh_DataSet : ReportDataSet
    {
        public PaziraeeUnitNerkh_DataSet()
            : base("PaziraeeUnitNerkhDT PaziraeeUnitNerkhId UnitName ModirName NerkhDate DegreeGroup Address",
                   "PaziraeeUnitNerkhItemDT PaziraeeUnitNerkhItemId PaziraeeUnitNerkhId FoodName Sharh Price")
        {
        }
    }
}
