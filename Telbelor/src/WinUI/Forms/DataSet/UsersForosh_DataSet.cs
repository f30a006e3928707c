namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class UsersForosh_DataSet : ReportDataSet
    {
        public UsersForosh_DataSet()
            : base("UsersForoshDT",
                   "EzafatDT",
                   "KosoratDT",
                   "ForooshNesiehDT")
        {
        }
    }
}
