/*
 * Reads and writes rows of the PPC_ProductMenuCategory table for the WinForms client. Each method
 * opens its own SqlConnection from the connection string captured at construction, and using
 * blocks close it. The search methods append a caller-built SQL fragment to a fixed SELECT and
 * return either a DataSet or lists of DTOs. GetById loads one full DATA object, including its
 * myTimeStamp bytes, and Update relies on that load to refuse writing when the caller's copy is
 * stale. Errors are never rethrown: each method shows the message in a dialog and returns a
 * fallback such as an empty result, 0, null or a NetWorkCode.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Collections.Generic;

namespace Telbelor.DA
{
    public class PPC_ProductMenuCategoryDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor, and every method builds a new
        /// SqlConnection from it, so a later change to ConStr does not reach an instance that
        /// already exists.
        /// </summary>
        private String _ConSTR;

        public PPC_ProductMenuCategoryDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr ;
        }

        /// <summary>
        /// Returns the id and name of categories, sorted by CategoryName, in a DataSet table named
        /// "Category". Criteria is pasted between the FROM clause and ORDER BY, so it must be empty
        /// or a complete clause such as a WHERE that starts with a space. On any failure the error
        /// is shown and the DataSet is returned as it stands, which may hold no "Category" table.
        /// </summary>
        public DataSet FindMenuCategory(String Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row; the outer ORDER BY is what sorts the
                    // result.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT PPC_ProductMenuCategoryId, CategoryName " +
                                          " FROM         dbo.PPC_ProductMenuCategory " +
                                          Criteria +
                                          "  ORDER BY CategoryName " ;
                    myCommand.Parameters.Clear();                    
                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the enclosing using block is what closes it.
                        myConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit instead
                            // of the 30-second default.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Category");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Hand,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.RightAlign |
                             System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }
            return ds ;

        }


        /// <summary>
        /// Inserts one category and returns the identity value SQL Server assigned to it, or 0 when
        /// the insert fails and the error dialog has been shown.
        /// </summary>
        public int Insert(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory)
        {
            int id=0 ;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch on the same
                    // connection, so the identity read back is the one this INSERT produced, not
                    // one from another session or from a trigger.
                    myCommand.CommandText = "Insert Into PPC_ProductMenuCategory " +
                                            " (CategoryName,CategoryOrder,IsActive) " +
                                            " values " +
                                           "  (@CategoryName,@CategoryOrder,@IsActive) " +
                                            "  select scope_identity() as PPC_ProductMenuCategoryId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CategoryName", myPPC_ProductMenuCategory.CategoryName);
                    myCommand.Parameters.AddWithValue("@CategoryOrder", myPPC_ProductMenuCategory.CategoryOrder);
                    myCommand.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuCategory.IsActive);
                    try
                    {
                        myConnection.Open();
                        Object obj = myCommand.ExecuteScalar();
                        // scope_identity() returns a numeric (decimal) value, so Convert.ToInt32
                        // is used rather than a cast; for example decimal 42 becomes int 42.
                        id = Convert.ToInt32( obj);
                    }
                    catch (Exception ex) {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Hand,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.RightAlign |
                             System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return id;
        }
        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------

        public PPC_ProductMenuCategoryDATA GetById(int PPC_ProductMenuCategoryId)
        {
            // Loads the single row with the given id into a new DATA object, or returns null after
            // showing the error when anything fails. Columns that are NULL leave the object's
            // default values in place.
            PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA ();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from PPC_ProductMenuCategory where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId" ;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Only one Read is made and its result is not checked. If no row
                            // matches, the first IsDBNull call throws, the catch shows the error
                            // and null is returned, which is how Update notices a missing record.
                            myReader.Read();
                            int OrdinalCategoryName = myReader.GetOrdinal("CategoryName");
                            int OrdinalCategoryOrder = myReader.GetOrdinal("CategoryOrder");
                            int OrdinalIsActive = myReader.GetOrdinal("IsActive");
                            // myTimeStamp is kept as raw bytes so Update can compare it byte by
                            // byte with the copy the caller edited.
                            int OrdinalmyTimeStamp = myReader.GetOrdinal("myTimeStamp");

                            
                            // The id is taken from the argument rather than from the row, since
                            // the WHERE clause already guarantees they match.
                            myPPC_ProductMenuCategory.PPC_ProductMenuCategoryId = PPC_ProductMenuCategoryId;
                            if (!myReader.IsDBNull(OrdinalCategoryName))
                            {
                                myPPC_ProductMenuCategory.CategoryName = Convert.ToString(myReader[OrdinalCategoryName]);
                            }
                            if (!myReader.IsDBNull(OrdinalCategoryOrder))
                            {
                                myPPC_ProductMenuCategory.CategoryOrder = Convert.ToInt32(myReader[OrdinalCategoryOrder]);
                            }
                            if (!myReader.IsDBNull(OrdinalIsActive))
                            {
                                myPPC_ProductMenuCategory.IsActive = Convert.ToBoolean(myReader[OrdinalIsActive]);
                            }
                            if (!myReader.IsDBNull(OrdinalmyTimeStamp))
                            {
                                myPPC_ProductMenuCategory.MyTimeStamp = (byte[])(myReader[OrdinalmyTimeStamp]);
                            }
                            
                        }
                    }
                    catch (Exception ex) {
                        // Null, not a half-filled object, signals failure to callers such as
                        // Update.
                        myPPC_ProductMenuCategory = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myPPC_ProductMenuCategory;
        }
        //--------------------------------------------------------------------------------
        public void Update(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory, out int NetWorkCode)
        {
            // NetWorkCode reports the outcome. It is 0 when the row was written and -1 when the
            // current row could not be loaded or the UPDATE failed. It is 1 when the caller's
            // MyTimeStamp differs from the stored one, and then nothing is written.
            NetWorkCode = 0;
            // The row is reloaded first so its current myTimeStamp can be compared with the one
            // the caller read earlier.
            PPC_ProductMenuCategoryDATA LatestPPC_ProductMenuCategory = GetById(myPPC_ProductMenuCategory.PPC_ProductMenuCategoryId);
            if (LatestPPC_ProductMenuCategory == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The bytes are compared position by position over the stored array's length, as
            // decimal text, and the first mismatch returns code 1. For example, a stored last byte
            // of 209 against a caller byte of 208 gives "209" != "208", so the UPDATE is skipped.
            int myLength = LatestPPC_ProductMenuCategory.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myLength; i++)
            {
                String myNewTimeStamp = myPPC_ProductMenuCategory.MyTimeStamp.GetValue(i).ToString();
                String myOldTimeStamp = LatestPPC_ProductMenuCategory.MyTimeStamp.GetValue(i).ToString();
                if (myNewTimeStamp != myOldTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }




            // Reaching here means every byte matched, so the caller's copy is treated as current.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    
                    //------------------------------------------
                        myCommand.CommandText = "update PPC_ProductMenuCategory " +
                                                "set CategoryName=@CategoryName, " +
                                                "CategoryOrder=@CategoryOrder,IsActive=@IsActive " +
                                                " where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId" ;
                    //------------------------------------------
                        myCommand.Parameters.Clear();
                        // The parameters are named, so the order they are added in need not match
                        // their order in the SQL text.
                        myCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", myPPC_ProductMenuCategory.PPC_ProductMenuCategoryId);
                        myCommand.Parameters.AddWithValue("@CategoryName", myPPC_ProductMenuCategory.CategoryName);
                        myCommand.Parameters.AddWithValue("@CategoryOrder", myPPC_ProductMenuCategory.CategoryOrder);
                        myCommand.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuCategory.IsActive);

                    try
                    {
                        myConnection.Open();
                        // The affected-row count is not checked; only an exception changes
                        // NetWorkCode here.
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // -1 is also used for the load failure above, so callers cannot tell a
                        // missing row from a failed write by the code alone.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign |
                                System.Windows.Forms.MessageBoxOptions.RtlReading);


                    }
                }
            } 
        }

        //--------------------------------------------------------------------------------
        public IList<PPC_ProductMenuCategoryDTO> FindDTO(String Criteria)
        {
            // Returns one DTO per category with IsActive already turned into display text by the
            // SQL CASE: 1 gives the first label, and 0 or NULL (mapped to 0 by isnull) give the
            // second. Criteria is appended right after the FROM clause and there is no ORDER BY,
            // so any filter or sort must come from Criteria. On error the rows read so far are
            // returned.
            IList<PPC_ProductMenuCategoryDTO> LST = new List<PPC_ProductMenuCategoryDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT    " +
                                        " PPC_ProductMenuCategoryId,CategoryName, " +
                                        " CategoryOrder, " +
                                        " CASE WHEN isnull(IsActive, 0) = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive " +
                                " FROM         dbo.PPC_ProductMenuCategory ";

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop; they come from the
                            // result schema, so this works even when no row is returned.
                            int OrdinalPPC_ProductMenuCategoryId = myReader.GetOrdinal("PPC_ProductMenuCategoryId");
                            int OrdinalCategoryName = myReader.GetOrdinal("CategoryName");
                            int OrdinalCategoryOrder = myReader.GetOrdinal("CategoryOrder");
                            int OrdinalIsActive = myReader.GetOrdinal("IsActive");

                            while (myReader.Read())
                            {
                                PPC_ProductMenuCategoryDTO pro = new PPC_ProductMenuCategoryDTO();
                                if (!myReader.IsDBNull(OrdinalPPC_ProductMenuCategoryId))
                                {
                                    pro.PPC_ProductMenuCategoryId = Convert.ToInt32(myReader[OrdinalPPC_ProductMenuCategoryId]);
                                }
                                if (!myReader.IsDBNull(OrdinalCategoryName))
                                {
                                    pro.CategoryName = Convert.ToString(myReader[OrdinalCategoryName]);
                                }
                                if (!myReader.IsDBNull(OrdinalCategoryOrder))
                                {
                                    pro.CategoryOrder = Convert.ToInt32(myReader[OrdinalCategoryOrder]);
                                }
                                if (!myReader.IsDBNull(OrdinalIsActive))
                                {
                                    // IsActive is text here, not a bool, because the query has
                                    // already replaced it with a label.
                                    pro.IsActive = Convert.ToString(myReader[OrdinalIsActive]);
                                }
                                LST.Add(pro);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return LST;
        }
        //--------------------------------------------------------------------------------

        public IList<PPC_ProductMenuCategoryDTO> FindPcCategoryDTO(String Criteria)
        {
            // Returns only categories that have at least one matching PcCategory row, because of
            // the INNER JOIN. A category linked to several PcCategory rows comes back once per
            // link. The SELECT text ends right after the join condition with no trailing space, so
            // Criteria must start with a space, as in " WHERE ...".
            IList<PPC_ProductMenuCategoryDTO> LST = new List<PPC_ProductMenuCategoryDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT    dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId, dbo.PPC_ProductMenuCategory.CategoryName, " +
                                            "dbo.PPC_ProductMenuCategory.CategoryOrder " +
                                            "FROM         dbo.PPC_ProductMenuCategory INNER JOIN " +
                                            "dbo.PcCategory ON dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId = dbo.PcCategory.PPC_ProductMenuCategoryId" ;

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // The reader exposes the unqualified column names, so the dbo table
                            // prefixes used in the SELECT do not appear here.
                            int OrdinalPPC_ProductMenuCategoryId = myReader.GetOrdinal("PPC_ProductMenuCategoryId");
                            int OrdinalCategoryName = myReader.GetOrdinal("CategoryName");
                            int OrdinalCategoryOrder = myReader.GetOrdinal("CategoryOrder");

                            while (myReader.Read())
                            {
                                PPC_ProductMenuCategoryDTO pro = new PPC_ProductMenuCategoryDTO();
                                if (!myReader.IsDBNull(OrdinalPPC_ProductMenuCategoryId))
                                {
                                    pro.PPC_ProductMenuCategoryId = Convert.ToInt32(myReader[OrdinalPPC_ProductMenuCategoryId]);
                                }
                                if (!myReader.IsDBNull(OrdinalCategoryName))
                                {
                                    pro.CategoryName = Convert.ToString(myReader[OrdinalCategoryName]);
                                }
                                if (!myReader.IsDBNull(OrdinalCategoryOrder))
                                {
                                    pro.CategoryOrder = Convert.ToInt32(myReader[OrdinalCategoryOrder]);
                                }
                                LST.Add(pro);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return LST;
        }
    }

   
}
