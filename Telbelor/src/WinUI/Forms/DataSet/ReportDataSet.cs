using System;
using System.Data;

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>
    /// Base of the report data sets. Each table is given as
    /// "TableName Column Column:Type ...": a column without a type holds text, as in a
    /// designed data set; a table with no columns gets them from the adapter that fills it.
    /// </summary>
    public class ReportDataSet : System.Data.DataSet
    {
        protected ReportDataSet(params string[] tables)
        {
            DataSetName = GetType().Name;
            foreach (string table in tables)
            {
                string[] parts = table.Split(' ');
                DataTable dt = Tables.Add(parts[0]);
                for (int i = 1; i < parts.Length; i++)
                {
                    string[] c = parts[i].Split(':');
                    dt.Columns.Add(c[0], c.Length > 1 ? Type.GetType("System." + c[1]) : typeof(string));
                }
            }
        }
    }
}
