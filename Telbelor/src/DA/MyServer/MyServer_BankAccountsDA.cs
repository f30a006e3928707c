/*
 * Loads bank account records from the BankAccounts table of the SQL Server database named by
 * SplashForm.ConStr into MyServer_BankAccountsDATA objects. The query method builds a fixed column
 * list and appends a caller-supplied clause. It then resolves every column ordinal once and copies
 * each row field by field, skipping nulls. A failed query yields an empty list and a message box
 * rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.Model.Data.MyServer;



namespace Telbelor.DA.MyServer
{
    public class MyServer_BankAccountsDA
    {
		private string _ConSTR;
			/// <summary>
			/// The connection string is copied once here, so a later change to SplashForm.ConStr
			/// affects only instances created after it.
			/// </summary>
			public MyServer_BankAccountsDA()
		{
_ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
}


        


    /// <summary>
    /// Criteria is appended verbatim after the FROM clause, whose text already ends in a space, so
    /// it must be empty or a complete clause such as "WHERE IsActive = 1" or "ORDER BY BankId". No
    /// parameters are bound, so any values have to be written into that text.
    /// </summary>
    public IList<Model.Data.MyServer.MyServer_BankAccountsDATA> FindAllBankAccounts(string Criteria)
    {
   
            IList<Model.Data.MyServer.MyServer_BankAccountsDATA> myDataList = new List<Model.Data.MyServer.MyServer_BankAccountsDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.CommandText =
                                "SELECT   AccountId,BankId,CustomerId,BranchName ,BranchNumber, AccountNumber, Col_Code, Moien_Code" +
          ",Tafzili_Code ,Jari_Hasaneh,Description,Pos_Connected,PosSerial,HazinehId " +
          ",Cost,MaxCost,IsActive,myTimeStamp,CartNumber,SahebHesab,Shaba,HasShaba " +
                                " FROM         dbo.BankAccounts ";

                myCommand.CommandText += Criteria;
                myCommand.Parameters.Clear();
      

                try
                {

                    myConnection.Open();

                    using (SqlDataReader theSqlDataReader = myCommand.ExecuteReader())
                    {
                        // Ordinals are looked up once before the loop instead of per row; a column
                        // missing from the result throws IndexOutOfRangeException, which the catch
                        // below turns into an empty list.
                        int AccountId = theSqlDataReader.GetOrdinal("AccountId");
                        int BankId = theSqlDataReader.GetOrdinal("BankId");
                        int CustomerId = theSqlDataReader.GetOrdinal("CustomerId");
                        int BranchName = theSqlDataReader.GetOrdinal("BranchName");
                        int BranchNumber = theSqlDataReader.GetOrdinal("BranchNumber");

                        int AccountNumber = theSqlDataReader.GetOrdinal("AccountNumber");
                        int Col_Code = theSqlDataReader.GetOrdinal("Col_Code");
                        int Moien_Code = theSqlDataReader.GetOrdinal("Moien_Code");
                        int Tafzili_Code = theSqlDataReader.GetOrdinal("Tafzili_Code");
                        int Jari_Hasaneh = theSqlDataReader.GetOrdinal("Jari_Hasaneh");

                        int Description = theSqlDataReader.GetOrdinal("Description");
                        int Pos_Connected = theSqlDataReader.GetOrdinal("Pos_Connected");
                        int PosSerial = theSqlDataReader.GetOrdinal("PosSerial");
                        int HazinehId = theSqlDataReader.GetOrdinal("HazinehId");
                        int Cost = theSqlDataReader.GetOrdinal("Cost");

                        int MaxCost = theSqlDataReader.GetOrdinal("MaxCost");
                        int IsActive = theSqlDataReader.GetOrdinal("IsActive");
                        int MyTimeStamp = theSqlDataReader.GetOrdinal("myTimeStamp");
                        int CartNumber = theSqlDataReader.GetOrdinal("CartNumber");
                        int SahebHesab = theSqlDataReader.GetOrdinal("SahebHesab");

                        int Shaba = theSqlDataReader.GetOrdinal("Shaba");
                        int HasShaba = theSqlDataReader.GetOrdinal("HasShaba");

                        while (theSqlDataReader.Read())
                        {
                            MyServer_BankAccountsDATA myDataRow = new MyServer_BankAccountsDATA();



                            // Each field is set only when its column is not null, so a null leaves
                            // the property at whatever MyServer_BankAccountsDATA initializes it
                            // to.
                            if (!theSqlDataReader.IsDBNull(AccountId)) { myDataRow.AccountId = Convert.ToInt32(theSqlDataReader[AccountId]); }
                            if (!theSqlDataReader.IsDBNull(BankId)) { myDataRow.BankId = Convert.ToInt32(theSqlDataReader[BankId]); }
                            if (!theSqlDataReader.IsDBNull(CustomerId)) { myDataRow.CustomerId = Convert.ToInt32(theSqlDataReader[CustomerId]); }
                            if (!theSqlDataReader.IsDBNull(BranchName)) { myDataRow.BranchName = theSqlDataReader[BranchName].ToString(); }
                            if (!theSqlDataReader.IsDBNull(BranchNumber)) { myDataRow.BranchNumber = theSqlDataReader[BranchNumber].ToString(); }
                            if (!theSqlDataReader.IsDBNull(AccountNumber)) { myDataRow.AccountNumber = theSqlDataReader[AccountNumber].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Col_Code)) { myDataRow.Col_Code = theSqlDataReader[Col_Code].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Moien_Code)) { myDataRow.Moien_Code = theSqlDataReader[Moien_Code].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Tafzili_Code)) { myDataRow.Tafzili_Code = theSqlDataReader[Tafzili_Code].ToString(); }
                            // Flag columns go through Convert.ToBoolean, so a stored 1 becomes
                            // true and 0 becomes false.
                            if (!theSqlDataReader.IsDBNull(Jari_Hasaneh)) { myDataRow.Jari_Hasaneh = Convert.ToBoolean(theSqlDataReader[Jari_Hasaneh]); }
                            if (!theSqlDataReader.IsDBNull(Description)) { myDataRow.Description = theSqlDataReader[Description].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Pos_Connected)) { myDataRow.Pos_Connected = Convert.ToBoolean(theSqlDataReader[Pos_Connected]); }
                            if (!theSqlDataReader.IsDBNull(PosSerial)) { myDataRow.PosSerial = theSqlDataReader[PosSerial].ToString(); }
                            if (!theSqlDataReader.IsDBNull(HazinehId)) { myDataRow.HazinehId = Convert.ToInt32(theSqlDataReader[HazinehId]); }
                            // Cost and MaxCost are read as decimal, so the stored amounts keep
                            // their exact scale instead of passing through floating point.
                            if (!theSqlDataReader.IsDBNull(Cost)) { myDataRow.Cost = Convert.ToDecimal(theSqlDataReader[Cost]); }

                            if (!theSqlDataReader.IsDBNull(MaxCost)) { myDataRow.MaxCost = Convert.ToDecimal(theSqlDataReader[MaxCost]); }
                            if (!theSqlDataReader.IsDBNull(IsActive)) { myDataRow.IsActive = Convert.ToBoolean(theSqlDataReader[IsActive]); }
                            if (!theSqlDataReader.IsDBNull(CartNumber)) { myDataRow.CartNumber = theSqlDataReader[CartNumber].ToString(); }
                            if (!theSqlDataReader.IsDBNull(SahebHesab)) { myDataRow.SahebHesab = theSqlDataReader[SahebHesab].ToString(); }
                            if (!theSqlDataReader.IsDBNull(Shaba)) { myDataRow.Shaba = theSqlDataReader[Shaba].ToString(); }
                            if (!theSqlDataReader.IsDBNull(HasShaba)) { myDataRow.HasShaba = Convert.ToBoolean(theSqlDataReader[HasShaba]); }
                            // myTimeStamp is kept as raw bytes; the cast throws
                            // InvalidCastException if the column holds anything other than a byte
                            // array, which again empties the result.
                            if (!theSqlDataReader.IsDBNull(MyTimeStamp)) { myDataRow.MyTimeStamp = (byte[])theSqlDataReader[MyTimeStamp]; }



                            myDataList.Add(myDataRow);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Rows already read are discarded, so callers get either the complete result
                    // or an empty list, never a partial one; an empty list can therefore also mean
                    // the query failed.
                    myDataList.Clear();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            }
        
        return myDataList;
    }

    }
}
