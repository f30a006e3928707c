using System;
using System.Data;

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>
    /// Base of the typed tables declared by hand rather than generated: the table's name,
    /// its row maker and its columns as "Column" (text) or "Column:Type".
    /// </summary>
    public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        private readonly Func<DataRowBuilder, TRow> makeRow;

        protected TypedTable(string name, Func<DataRowBuilder, TRow> makeRow, params string[] columns)
        {
            TableName = name;
            this.makeRow = makeRow;
            foreach (string column in columns)
            {
                string[] c = column.Split(':');
                Columns.Add(c[0], c.Length > 1 ? Type.GetType("System." + c[1]) : typeof(string));
            }
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return makeRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }
}
