/*
 * Loads rows from the Sarfasl table of the SQL Server database named by SplashForm.ConStr into
 * MyServer_SarfaslDATA objects. FindAllSarfasl appends a caller clause to a fixed column list and
 * resolves the ordinals once. It then copies each non-null column into a new object per row.
 * Errors are reported in a message box and produce an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.Model.Data.MyServer;



namespace Telbelor.DA.MyServer
{
    public class MyServer_SarfaslDA
    {
		private string _ConSTR;
			public MyServer_SarfaslDA()
		{
// The connection string is copied at construction, so this instance keeps the ConStr value current
// at that moment.
_ConSTR = WinUI.Forms.SplashForm.ConStr;
}


        


    /// <summary>
    /// Criteria follows the FROM text directly, so it must be empty or a whole clause like "WHERE
    /// GroupsId = 3"; with no bound parameters, any value must be written into that text.
    /// </summary>
    public IList<MyServer_SarfaslDATA> FindAllSarfasl(string Criteria)
    {
   
            IList<MyServer_SarfaslDATA> myDataList = new List<MyServer_SarfaslDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.CommandText =
                                "SELECT   SarfaslId,Col_Code,Moien_Code,Tafzili_Code ,SarfaslCode, SarfaslName, Eccense_GroupId, GroupsId" +
          ",CanDelete ,Mandeh,Description,ExpenseCenterId,myTimeStamp " +
                                " FROM         dbo.Sarfasl ";

                myCommand.CommandText += Criteria;
                myCommand.Parameters.Clear();
      

                try
                {

                    myConnection.Open();

                    using (SqlDataReader theSqlDataReader = myCommand.ExecuteReader())
                    {
                        // Column ordinals are resolved once, before reading; a renamed or missing
                        // column throws here and ends in the catch with an empty list.
                        int SarfaslId = theSqlDataReader.GetOrdinal("SarfaslId");
                        int Col_Code = theSqlDataReader.GetOrdinal("Col_Code");
                        int Moien_Code = theSqlDataReader.GetOrdinal("Moien_Code");
                        int Tafzili_Code = theSqlDataReader.GetOrdinal("Tafzili_Code");

                        int SarfaslCode = theSqlDataReader.GetOrdinal("SarfaslCode");
                        int SarfaslName = theSqlDataReader.GetOrdinal("SarfaslName");
                        int Eccense_GroupId = theSqlDataReader.GetOrdinal("Eccense_GroupId");
                        int GroupsId = theSqlDataReader.GetOrdinal("GroupsId");
                        int CanDelete = theSqlDataReader.GetOrdinal("CanDelete");

                        int Mandeh = theSqlDataReader.GetOrdinal("Mandeh");
                        int Description = theSqlDataReader.GetOrdinal("Description");
                        int ExpenseCenterId = theSqlDataReader.GetOrdinal("ExpenseCenterId");
                        int MyTimeStamp = theSqlDataReader.GetOrdinal("myTimeStamp");

                        while (theSqlDataReader.Read())
                        {
                            MyServer_SarfaslDATA myDataRow = new MyServer_SarfaslDATA();



                            if (!theSqlDataReader.IsDBNull(SarfaslId)) { myDataRow.SarfaslId = Convert.ToInt32(theSqlDataReader[SarfaslId]); }
                            // The account codes and SarfaslCode are kept as strings through
                            // Convert.ToString rather than parsed as numbers.
                            if (!theSqlDataReader.IsDBNull(Col_Code)) { myDataRow.Col_Code = Convert.ToString(theSqlDataReader[Col_Code]); }
                            if (!theSqlDataReader.IsDBNull(Moien_Code)) { myDataRow.Moien_Code = Convert.ToString(theSqlDataReader[Moien_Code]); }
                            if (!theSqlDataReader.IsDBNull(Tafzili_Code)) { myDataRow.Tafzili_Code = Convert.ToString(theSqlDataReader[Tafzili_Code]); }
                            if (!theSqlDataReader.IsDBNull(SarfaslCode)) { myDataRow.SarfaslCode = Convert.ToString(theSqlDataReader[SarfaslCode]); }
                            if (!theSqlDataReader.IsDBNull(SarfaslName)) { myDataRow.SarfaslName = theSqlDataReader[SarfaslName].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Eccense_GroupId)) { myDataRow.Eccense_GroupId = Convert.ToInt32(theSqlDataReader[Eccense_GroupId]); }
                            if (!theSqlDataReader.IsDBNull(GroupsId)) { myDataRow.GroupsId = Convert.ToInt32(theSqlDataReader[GroupsId]); }
                            if (!theSqlDataReader.IsDBNull(CanDelete)) { myDataRow.CanDelete = Convert.ToBoolean(theSqlDataReader[CanDelete]); }
                            // Mandeh is read as decimal to keep the stored amount exact; a null
                            // leaves the property at its default.
                            if (!theSqlDataReader.IsDBNull(Mandeh)) { myDataRow.Mandeh = Convert.ToDecimal(theSqlDataReader[Mandeh]); }
                            if (!theSqlDataReader.IsDBNull(Description)) { myDataRow.Description = Convert.ToString(theSqlDataReader[Description]); }
                            if (!theSqlDataReader.IsDBNull(ExpenseCenterId)) { myDataRow.ExpenseCenterId = Convert.ToInt32(theSqlDataReader[ExpenseCenterId]); }
                            // The row version bytes are cast directly; a value that is not a byte
                            // array throws and empties the whole result.
                            if (!theSqlDataReader.IsDBNull(MyTimeStamp)) { myDataRow.MyTimeStamp = (byte[])theSqlDataReader[MyTimeStamp]; }




                            myDataList.Add(myDataRow);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Clearing here means a caller never receives a partial list: it gets either
                    // every row or none.
                    myDataList.Clear();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            }
        
        return myDataList;
    }

    }
}
