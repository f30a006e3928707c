/*
 * Passes ReportDataSet five table strings: a main table, three tables with the same four columns,
 * and a Customer table that is given as a name alone.
 */
namespace Telbelor.WinUI.Forms.DataSet.HoghoghDataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class FishHoghoghi_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        /// <summary>
        /// PayehDT, MazayaDT and KosoratDT each carry HoghoghDastmozdId, the column they share with
        /// MainFishDT.
        /// </summary>
        public FishHoghoghi_DataSet()
            : base("MainFishDT HoghoghDastmozdId FullName CustomerCode Year Month Number SumHoghoghMazaya SumKasr KhalesePardakhti Description",
                   "PayehDT HoghoghDastmozdId TitleInHoghoghFish Price Number",
                   "MazayaDT HoghoghDastmozdId TitleInHoghoghFish Price Number",
                   "KosoratDT HoghoghDastmozdId TitleInHoghoghFish Price Number",
                   "Customer")
        {
        }
    }
}
