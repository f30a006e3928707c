// Stand-in for the old Firebird ADO.NET provider's namespace (FirebirdSql.Data.Firebird): each class
// hands the work on to the served FirebirdSql.Data.FirebirdClient.
using System.Data;
using FbClient = FirebirdSql.Data.FirebirdClient;

namespace FirebirdSql.Data.Firebird
{
    public class FbConnection
    {
        internal readonly FbClient.FbConnection Inner;
        public FbConnection(string connectionString) { Inner = new FbClient.FbConnection(connectionString); }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public FbTransaction BeginTransaction() { return new FbTransaction(Inner.BeginTransaction()); }
    }

    public class FbTransaction
    {
        internal readonly FbClient.FbTransaction Inner;
        internal FbTransaction(FbClient.FbTransaction inner) { Inner = inner; }
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
    }

    public class FbCommand
    {
        internal readonly FbClient.FbCommand Inner = new FbClient.FbCommand();
        FbConnection connection;
        FbTransaction transaction;
        public string CommandText { get { return Inner.CommandText; } set { Inner.CommandText = value; } }
        public FbClient.FbParameterCollection Parameters => Inner.Parameters;
        public FbConnection Connection { get { return connection; } set { connection = value; Inner.Connection = value?.Inner; } }
        public FbTransaction Transaction { get { return transaction; } set { transaction = value; Inner.Transaction = value?.Inner; } }
        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
    }

    public class FbDataAdapter
    {
        public FbDataAdapter(string selectCommandText, FbConnection connection)
        {
            SelectCommand = new FbCommand { CommandText = selectCommandText, Connection = connection };
        }
        public FbCommand SelectCommand { get; }
        public int Fill(DataTable table) { return new FbClient.FbDataAdapter(SelectCommand.Inner).Fill(table); }
    }
}
