namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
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
