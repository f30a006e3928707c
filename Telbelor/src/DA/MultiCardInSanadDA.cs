/*
 * Stores and reads rows of the MultiCardInSanad table, each tying a SanadId to an AccountId and a
 * Price. Insert and Delete run on a SqlCommand the caller passes in. They therefore use whatever
 * connection the caller has set up and opened, and let any exception reach the caller.
 * GetMultiCardInSanadList opens its own connection from the stored connection string and always
 * returns a list, which may be empty.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using System.Collections;

namespace Telbelor.DA
{
    public class MultiCardInSanadDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor. If that static value is
        /// reassigned later, an existing instance keeps the old string.
        /// </summary>
        string _ConSTR;
        public MultiCardInSanadDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public void Insert(MultiCardInSanadDATA MultiCardInSanad_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into MultiCardInSanad  (SanadId,AccountId,Price)    values   (@SanadId,@AccountId,@Price)  ";
            // The command may be shared with earlier statements, so its old parameters are removed
            // before this statement's three are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", MultiCardInSanad_Data.SanadId);
            theCommand.Parameters.AddWithValue("@AccountId", MultiCardInSanad_Data.AccountId);
            theCommand.Parameters.AddWithValue("@Price", MultiCardInSanad_Data.Price);
            // The caller's connection must already be open. Errors are not caught here, unlike in
            // the read method below.
            theCommand.ExecuteNonQuery();
        }
        public IList< MultiCardInSanadDATA> GetMultiCardInSanadList(int SanadId)
        {
           IList<MultiCardInSanadDATA> MultiCardInSanadList = new List<MultiCardInSanadDATA>();
           using (SqlConnection Conn = new SqlConnection(_ConSTR))
           {
               using (SqlCommand cmd = new SqlCommand())
               {
                   cmd.Connection = Conn;
                   cmd.CommandType = CommandType.Text;
                   cmd.CommandText = "SELECT     MultiCardInSanadId,AccountId, Price   FROM         dbo.MultiCardInSanad   WHERE     (SanadId = @SanadId)";
                   cmd.Parameters.Clear();
                   cmd.Parameters.AddWithValue("@SanadId", SanadId);
                   try
                   {
                       Conn.Open();
                       using (SqlDataReader dataReader = cmd.ExecuteReader())
                       {
                           // Ordinals are looked up once, before the loop, and reused for every
                           // row.
                           int MultiCardInSanadId_Index = dataReader.GetOrdinal("MultiCardInSanadId");
                           int AccountId_Index = dataReader.GetOrdinal("AccountId");
                           int Price_Index = dataReader.GetOrdinal("Price");

                           while (dataReader.Read())
                           {
                               MultiCardInSanadDATA _MultiCardInSanad = new MultiCardInSanadDATA();
                               // SanadId is not selected. It is copied from the argument, since
                               // every returned row matched it.
                               _MultiCardInSanad.SanadId = SanadId;
                               // A NULL column leaves the property at its default value, for
                               // example 0 for the id.
                               if (!dataReader.IsDBNull(MultiCardInSanadId_Index)) { _MultiCardInSanad.MultiCardInSanadId = Convert.ToInt32(dataReader[MultiCardInSanadId_Index]); }
                               if (!dataReader.IsDBNull(AccountId_Index)) { _MultiCardInSanad.AccountId = Convert.ToInt32(dataReader[AccountId_Index]); }
                               if (!dataReader.IsDBNull(Price_Index)) { _MultiCardInSanad.Price = Convert.ToDecimal(dataReader[Price_Index]); }
                               MultiCardInSanadList.Add(_MultiCardInSanad);
                           }                                                             
                       }
                   }
                   catch (Exception ex)
                   {
                       // The error is shown, not thrown. Rows read before the failure stay in the
                       // returned list, so the list can be partial.
                       MessageBox.Show(ex.Message);
                   }
               }
           }
           return MultiCardInSanadList;
        }
        public void Delete(int Sanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Removes every row with this SanadId. Matching no rows is not an error.
            theCommand.CommandText = "delete  From MultiCardInSanad where SanadId=@SanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();
        }

   
    }
}
