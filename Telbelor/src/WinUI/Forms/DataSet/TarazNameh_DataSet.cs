namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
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
