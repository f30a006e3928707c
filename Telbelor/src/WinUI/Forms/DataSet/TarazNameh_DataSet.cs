namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class TarazNameh_DataSet : ReportDataSet
    {
        public TarazNameh_DataSet()
            : base("DaraeehaDT SarfaslCode sum_mandeh:Decimal GroupsId SarfaslName GroupsName TagName",
                   "BedehihaDT SarfaslCode sum_mandeh:Decimal GroupsId SarfaslName GroupsName TagName",
                   "TarazNamehDT GroupsId:Int32 SarfaslCode SarfaslName GroupsName sum_mandeh:Decimal TagName")
        {
        }
    }
}
