/*
 * Reads and writes rows of the Pro_SellType table, each linking a ProductId and a SellTypeId to a
 * Price and carrying a myTimeStamp byte array. Every method opens its own short-lived
 * SqlConnection from the connection string captured at construction and runs one command. Failures
 * are reported by showing the exception message in a right-to-left message box rather than by
 * throwing. Update calls GetById to reload the stored row and compares timestamp bytes before
 * writing, so a caller holding a stale copy gets a code back instead of a write. GetById also uses
 * ProductDA and SellTypeDA to attach the related product and sell type objects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class Pro_SellTypeDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; assigning SplashForm.ConStr
        /// later does not change the string an existing instance uses.
        /// </summary>
        string _ConSTR;
        public Pro_SellTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #region Method
        /// <summary>
        /// Removes the row for one product/sell type pair. The two integers are formatted straight
        /// into the SQL text, so Product_Id 5 and SellType_Id 2 give "...where ProductId=5 AND
        /// SellTypeId=2". Matching no row is not an error, and nothing is returned either way.
        /// </summary>
        public void Delete(int Product_Id, int SellType_Id)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "Delete From Pro_SellType where ProductId=" + Product_Id + " AND SellTypeId=" + SellType_Id;
                Cmd.Parameters.Clear();
               try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The error is shown and swallowed, so the caller cannot tell a failed delete
                    // from a successful one.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }

        }
        /// <summary>
        /// Deletes by the row's own key, passed as a parameter; a key with no row deletes nothing
        /// and raises no message.
        /// </summary>
        public void Delete(int Pro_SellType_Id)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "Delete From Pro_SellType  where Pro_SellTypeId=@Pro_SellType_Id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@Pro_SellType_Id", Pro_SellType_Id);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        /// <summary>
        /// Writes only a new Price, with an optimistic check. NetWorkCode ends as -1 when GetById
        /// returns null (no such row or a load error), 1 when the stored timestamp differs from
        /// Pro_SellType_Data.MyTimeStamp, and 0 once the UPDATE has been attempted. Callers must
        /// pass the MyTimeStamp they got when they read the row.
        /// </summary>
        public void Update(Pro_SellTypeDATA Pro_SellType_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            Pro_SellTypeDATA Obj_DB = GetById(Pro_SellType_Data.Pro_SellTypeId);
            if (Obj_DB == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Walks the stored timestamp's length and compares each byte as a decimal string. With
            // bytes {0,0,7,209} from the caller and {0,0,7,210} in the database, index 3 differs,
            // the method sets 1 and returns without writing.
            int len = Obj_DB.MyTimeStamp.GetLength(0);
            for (int i = 0; i < len; i++)
            {
                string sourceVersion = Pro_SellType_Data.MyTimeStamp.GetValue(i).ToString();
                string currentVersion = Obj_DB.MyTimeStamp.GetValue(i).ToString();
                if (sourceVersion != currentVersion)
                {
                    NetWorkCode = 1;
                    return;
                }

            }
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                // ProductId and SellTypeId in Pro_SellType_Data are not written; only Price
                // changes, located by Pro_SellTypeId.
                Cmd.CommandText = "update Pro_SellType " +
                " set price=@Price " +
                " where Pro_SellTypeId=@Pro_SellTypeId";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@Price", Pro_SellType_Data.Price);
                Cmd.Parameters.AddWithValue("@Pro_SellTypeId", Pro_SellType_Data.Pro_SellTypeId);
               try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failure here is only shown, and NetWorkCode stays 0.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        
        /// <summary>
        /// Loads one row by its key and attaches the related product and sell type. The result is
        /// null when the row is missing or any step fails. Only the connection error in the outer
        /// catch shows a message; the other failures turn into null silently.
        /// </summary>
        public Pro_SellTypeDATA GetById(int Pro_SellType_Id)
        {
            Pro_SellTypeDATA Pro_SellType_Data = new Pro_SellTypeDATA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT     Pro_SellTypeId,  ProductId, SellTypeId, Price, myTimeStamp  FROM         dbo.Pro_SellType where Pro_SellTypeId=@Pro_SellType_Id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@Pro_SellType_Id", Pro_SellType_Id);
                try
                {
                    Conn.Open();
                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        try
                        {
                            // Read's result is not tested. When no row matches, the first IsDBNull
                            // call throws and the inner catch sets the result to null.
                            Dr.Read();
                            // Despite its name, this is the ordinal of the ProductId column;
                            // Pro_SellTypeId is taken from the argument instead.
                            int Ord_Pro_SellType_Id = Dr.GetOrdinal("ProductId");
                            int Ord_Sell_Type_Id = Dr.GetOrdinal("SellTypeId");
                            int Ord_Price = Dr.GetOrdinal("Price");
                            int Ord_myTimeStamp = Dr.GetOrdinal("myTimeStamp");
                            Pro_SellType_Data.Pro_SellTypeId = Pro_SellType_Id;

                            if (!Dr.IsDBNull(Ord_Pro_SellType_Id)) Pro_SellType_Data.ProductId = (int)Dr[Ord_Pro_SellType_Id];
                            if (!Dr.IsDBNull(Ord_Sell_Type_Id)) Pro_SellType_Data.SellTypeId = (int)Dr[Ord_Sell_Type_Id];
                            // Convert.ToDecimal accepts the column whatever numeric type the
                            // reader returns. Columns that are NULL leave the object's defaults in
                            // place.
                            if (!Dr.IsDBNull(Ord_Price)) Pro_SellType_Data.Price = Convert.ToDecimal(Dr[Ord_Price]);
                            if (!Dr.IsDBNull(Ord_myTimeStamp)) Pro_SellType_Data.MyTimeStamp = (byte[])Dr[Ord_myTimeStamp];
                        }
                        catch (Exception ex)
                        {
                            Pro_SellType_Data = null;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Pro_SellType_Data = null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                }
            }
            // Runs after the connection is closed. If the result is already null, the dereference
            // throws and the catch keeps null, so a missing row is returned as null with no second
            // message.
            try
            {
                ProductDA DA = new ProductDA();
                Pro_SellType_Data.theProduct = DA.GetById(Pro_SellType_Data.ProductId);
                SellTypeDA DA_2 = new SellTypeDA();
                Pro_SellType_Data.theSellType = DA_2.GetById(Pro_SellType_Data.SellTypeId);
            }
            catch (Exception ex)
            {
                Pro_SellType_Data =null;
            }
            return Pro_SellType_Data;
        }
        /// <summary>
        /// Finds the row for a product/sell type pair. Unlike GetById it never returns null and
        /// never shows a message. Any failure, including no matching row, leaves a fresh object
        /// with only the fields assigned before the throw. theProduct and theSellType are not
        /// loaded here.
        /// </summary>
        public Pro_SellTypeDATA GetByProductId_SellTypeId(int Product_Id, int SellType_Id)
        {
            Pro_SellTypeDATA Pro_SellType_Data = new Pro_SellTypeDATA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT     Pro_SellTypeId,  ProductId, SellTypeId, Price , myTimeStamp   FROM         dbo.Pro_SellType " +
                                  "where ProductId=@ProductId and SellTypeId=@SellTypeId";

                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                Cmd.Parameters.AddWithValue("@SellTypeId", SellType_Id);
                try
                {
                    Conn.Open();
                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        // Only the first matching row is read if several rows share the pair.
                        Dr.Read();
                        int Ord_Pro_SellType_Id = Dr.GetOrdinal("Pro_SellTypeId");
                        int Ord_Price = Dr.GetOrdinal("Price");
                        int Ord_myTimeStamp = Dr.GetOrdinal("myTimeStamp");
                        if (!Dr.IsDBNull(Ord_Pro_SellType_Id)) Pro_SellType_Data.Pro_SellTypeId = (int)Dr[Ord_Pro_SellType_Id];
                        // The pair comes from the arguments rather than the row. These lines run
                        // only after the Pro_SellTypeId read has succeeded.
                        Pro_SellType_Data.ProductId = Product_Id;
                        Pro_SellType_Data.SellTypeId = SellType_Id;
                        if (!Dr.IsDBNull(Ord_Price)) Pro_SellType_Data.Price = Convert.ToDecimal(Dr[Ord_Price]);
                        if (!Dr.IsDBNull(Ord_myTimeStamp)) Pro_SellType_Data.MyTimeStamp = (byte[])Dr[Ord_myTimeStamp];
                    }
                }
                catch (Exception ex)
                {
                    
                }
            }
            return Pro_SellType_Data;
        }

        /// <summary>
        /// Inserts through the InsertToPro_SellType stored procedure. The new key and timestamp are
        /// not read back, so a caller that wants to Update must reload the row first, for example
        /// with GetByProductId_SellTypeId.
        /// </summary>
        public void Insert(Pro_SellTypeDATA Pro_SellType_Data)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "InsertToPro_SellType";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@ProductId", Pro_SellType_Data.ProductId);
                Cmd.Parameters.AddWithValue("@SellTypeId", Pro_SellType_Data.SellTypeId);
                Cmd.Parameters.AddWithValue("@Price", Pro_SellType_Data.Price);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        /// <summary>
        /// Criteria is appended verbatim after the join text, which already ends in a space. It
        /// should therefore be a clause such as "WHERE dbo.Pro_SellType.ProductId = 3". Rows whose
        /// SellTypeId has no SellType match are dropped by the INNER JOIN.
        /// </summary>
        public IList<Pro_SellTypeDTO> FindDTO(string Criteria)
        {
            IList<Pro_SellTypeDTO> List = new List<Pro_SellTypeDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT     dbo.Pro_SellType.Pro_SellTypeId,  dbo.SellType.SellTypeName, dbo.Pro_SellType.Price , dbo.Pro_SellType.ProductId " +
                                  " FROM         dbo.Pro_SellType " +
                                  "INNER JOIN  dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId ";
                Cmd.CommandText = Cmd.CommandText + Criteria;
                Cmd.Parameters.Clear();
                try
                {
                    Conn.Open();
                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            Pro_SellTypeDTO Pro_SellType_Data = new Pro_SellTypeDTO();
                            // No IsDBNull checks are made here. A NULL Price or ProductId throws
                            // from Convert, the catch below shows the message, and the rows added
                            // so far are still returned.
                            Pro_SellType_Data.Pro_SellTypeId = (int)Dr["Pro_SellTypeId"];
                            Pro_SellType_Data.SellTypeName = Dr["SellTypeName"].ToString();
                            Pro_SellType_Data.Price = Convert.ToDecimal(Dr["Price"]);
                            Pro_SellType_Data.ProductId = Convert.ToInt32(Dr["ProductId"]);
                            List.Add(Pro_SellType_Data);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }
        #endregion
    }
}
