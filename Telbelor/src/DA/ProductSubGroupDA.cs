/*
 * Reads and writes the ProductSubGroup table in SQL Server for the WinForms screens. Every method
 * opens its own short-lived connection from the connection string copied when the object is built.
 * Lookups return DataSets for grid binding, DTO lists filled from a reader, or a single
 * ProductSubGroupDATA that GetById fills along with its main group. Update relies on GetById: it
 * reloads the stored row and writes only if the caller's myTimeStamp bytes still match it. Errors
 * raised while a command runs are caught and shown in a message box, and the method then returns
 * whatever its result held at that point.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms;

using System.Collections;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;



namespace Telbelor.DA
{
    /// <summary>
    /// این کلاس مسئولیت کار با پایگاه داده و جدول
    /// 
    /// مربوطه را بر عهده دارد
    /// </summary>
    public class ProductSubGroupDA
    {
        /// <summary>
        /// Connection string read once in the constructor and used by every method of this
        /// instance.
        /// </summary>
        private string _ConSTR;
        public ProductSubGroupDA()
        {
            // The value is taken at construction time, so an instance keeps using it even if
            // SplashForm.ConStr later changes.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr; 
        }

        #region FindAllSub
       
        /// <summary>
        /// Returns name and id of every sub group under one main group, sorted by name, in a table
        /// named "ProductSubGroup". If an error occurs, the message box is shown and the DataSet
        /// comes back without rows.
        /// </summary>
        public DataSet FindAllSub(int MainGroupId)
        {
            DataSet OUT = new DataSet();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    _CM.CommandText = " SELECT     dbo.ProductSubGroup.ProductSubGroupName "
                              + " , dbo.ProductSubGroup.ProductSubGroupId "
                              + " FROM         dbo.ProductSubGroup "
                              + " Where ProductMainGroupId=@ProductMainGroupId"
                              + " Order By dbo.ProductSubGroup.ProductSubGroupName ";
                    
                    _CM.Parameters.Clear();
                    // The main group id is passed as a parameter, not written into the SQL text.
                    _CM.Parameters.AddWithValue("@ProductMainGroupId", MainGroupId);
                    try
                    {
                        // The connection is opened before Fill; the adapter leaves an already open
                        // connection open, and the enclosing using block closes it.
                        _CN.Open();
                        using (SqlDataAdapter _DA = new SqlDataAdapter(_CM))
                        {
                            _DA.SelectCommand = _CM;
                            // A CommandTimeout of zero removes the time limit, so a slow query
                            // waits instead of failing.
                            _DA.SelectCommand.CommandTimeout = 0;

                            _DA.Fill(OUT, "ProductSubGroup");
                        }


                    }
                    catch (Exception e1)
                    {

                        
                                // The error is only shown to the user; the caller still receives
                                // the DataSet, which stays empty.
                                MsgBox.ShowMessage(
                                                   0,
                                                    e1.Message,
                                                    "خطا  ",
                                                    "تائید",
                                                    "",
                                                    "",
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Hand,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign |
                                                    System.Windows.Forms.MessageBoxOptions.RtlReading);
                            
                    }
                }
            }
            return OUT;
        }

       

        #endregion

        #region Update

        /// <summary>
        /// Writes the caller's main group, name and code over the stored sub group. NetWorkCode
        /// reports the outcome: -1 when GetById finds no row (or fails), 1 when the stored
        /// timestamp differs from the caller's copy, and 0 when the update statement was attempted.
        /// </summary>
        public void Update(
                    ProductSubGroupDATA ProductSub_Data,
                    out int NetWorkCode
                           )
        {
            NetWorkCode = 0;
            ProductSubGroupDATA OldSubGroup;
            // GetById returns null both when the id has no row and when the read fails, so either
            // case ends here with -1.
            OldSubGroup = GetById(ProductSub_Data.ProductSubGroupId);
            if (OldSubGroup == null)
            {
                NetWorkCode = -1;
                return;
            }
            {
                int length;
                int i;
                // The loop length comes from the stored timestamp, and the bytes are compared one
                // by one as text. For example, if byte 7 is 209 in the stored value and 210 in the
                // caller's copy, the check stops at index 7 with NetWorkCode 1 and nothing is
                // written.
                length = OldSubGroup.MyTimeStamp.GetLength(0);
                for (i = 0; i < length; i++)
                {

                    // The caller's MyTimeStamp must be at least as long as the stored one, because
                    // it is indexed with the same positions.
                    if ((ProductSub_Data.MyTimeStamp.GetValue(i).ToString() != OldSubGroup.MyTimeStamp.GetValue(i).ToString()))
                    {
                        // missmatch
                        NetWorkCode = 1;
                        return;
                    }
                }

            }
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    // Only the main group, name and code change; the id in the WHERE clause
                    // selects the row and is not itself updated, and myTimeStamp is not set here.
                    _CM.CommandText = "update ProductSubGroup" +
                    "  set ProductMainGroupId=@ProductMainGroupId" +
                    " ,ProductSubGroupName=@ProductSubGroupName" +
                    " ,ProductSubGroupCode=@ProductSubGroupCode" +

                   "  where ProductSubGroupId=@ProductSubGroupId";

                    _CM.Parameters.Clear();

                    _CM.Parameters.AddWithValue("@ProductMainGroupId", ProductSub_Data.ProductMainGroupId);
                    _CM.Parameters.AddWithValue("@ProductSubGroupName", ProductSub_Data.ProductSubGroupName);
                    _CM.Parameters.AddWithValue("@ProductSubGroupCode", ProductSub_Data.ProductSubGroupCode);


                    _CM.Parameters.AddWithValue("@ProductSubGroupId", ProductSub_Data.ProductSubGroupId);


                    try
                    {
                        _CN.Open();
                        // The affected-row count is not read, and NetWorkCode stays 0 whether or
                        // not this statement succeeds; a failure shows only as the message box
                        // below.
                        _CM.ExecuteNonQuery();

                    }
                    catch (Exception e1)
                    {
                       
                            MsgBox.ShowMessage(
                                0,
                                e1.Message,
                                "خطا  ",
                                "تائید",
                                "",
                                "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign |
                                System.Windows.Forms.MessageBoxOptions.RtlReading);
                       
                    }
                }
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes a sub group only when no product refers to it. Returns true once the delete
        /// statement has run; returns false when a product uses the sub group or an error occurs.
        /// </summary>
        public bool Delete(int ProductSubid)
        {
            bool re2;
            re2 = false;
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;

                    // Looks for any Product row that points at this sub group before deleting
                    // anything.
                    _CM.CommandText = "SELECT     ProductId, ProductSubGroupId FROM         dbo.Product where ProductSubGroupId=@ProductSubGroupId";
                    _CM.Parameters.Clear();
                    _CM.Parameters.AddWithValue("@ProductSubGroupId", ProductSubid);

                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            // A single referencing product is enough to block the delete.
                            if (_DR.Read())
                            {
                                re2 = false;
                            }
                            else
                            {
                                // The reader has to be closed before a second command can run on
                                // the same connection.
                                _DR.Close();
                                using (SqlCommand _CM1 = new SqlCommand())
                                {
                                    _CM1.Connection = _CN;
                                    _CM1.CommandType = CommandType.Text;
                                    _CM1.CommandText = "Delete From ProductSubGroup where ProductSubGroupId=@ProductSubGroupId";
                                    _CM1.Parameters.Clear();
                                    _CM1.Parameters.AddWithValue("@ProductSubGroupId", ProductSubid);
                                    _CM1.ExecuteNonQuery();
                                }
                                // Set only after ExecuteNonQuery returns without an exception, so
                                // an error during the delete leaves the result false.
                                re2 = true;

                            }

                        }

                    }
                    catch (Exception e1)
                    {

                        // Unlike the other methods, this uses a plain MessageBox, and the method
                        // returns false.
                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return re2;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Runs the InsertToProductSubGroup stored procedure with the main group id, name and code,
        /// and returns the procedure's scalar result as an int, or 0 on error.
        /// </summary>
        public int Insert(ProductSubGroupDATA SubGroupData)
        {
            int OUT = 0;
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;

                    _CM.CommandType = CommandType.StoredProcedure;
                    _CM.CommandText = "InsertToProductSubGroup";
                    _CM.Parameters.Clear();

                    _CM.Parameters.AddWithValue("@ProductMainGroupId", SubGroupData.ProductMainGroupId);

                    _CM.Parameters.AddWithValue("@ProductSubGroupName", SubGroupData.ProductSubGroupName);

                    _CM.Parameters.AddWithValue("@ProductSubGroupCode", SubGroupData.ProductSubGroupCode);
                   

                    try
                    {
                        _CN.Open();
                        // ExecuteScalar takes the first column of the first row; if there is no
                        // row it returns null, which Convert.ToInt32 turns into 0.
                        OUT = Convert.ToInt32(_CM.ExecuteScalar());

                    }
                    catch (Exception e1)
                    {
                       
                        MsgBox.ShowMessage(
                                0,
                                e1.Message,
                                "خطا  ",
                                "تائید",
                                "",
                                "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign |
                                System.Windows.Forms.MessageBoxOptions.RtlReading);


                    }
                }
            }
            return OUT;
        }
        #endregion
    
        #region FindAllSubMain
        /// <summary>
        /// Lists sub groups with a display label that joins the main group name and the sub group
        /// name, plus the sub group id, in a table named "ProductSubGroup".
        /// </summary>
        public DataSet FindAllSubMain(string Criteria)
        {
            DataSet OUT = new DataSet();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    // The label is built as main name + ' - ' + sub name, so main "A" and sub "B"
                    // give "A - B". Criteria is appended directly after the join condition, so it
                    // must supply its own clause, such as WHERE or ORDER BY.
                    _CM.CommandText = " SELECT     dbo.ProductMainGroup.ProductMainGroupName "
                                  + " + ' - ' + dbo.ProductSubGroup.ProductSubGroupName AS MainSub  "
                                  + " , dbo.ProductSubGroup.ProductSubGroupId FROM         dbo.ProductSubGroup INNER JOIN "
                                  + "      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId "
                                  + "       = dbo.ProductMainGroup.ProductMainGroupId " + Criteria;
                    // No parameters are added, so any values have to be written into the Criteria
                    // text.
                    _CM.Parameters.Clear();
                    try
                    {
                        _CN.Open();
                        using (SqlDataAdapter _DA = new SqlDataAdapter(_CM))
                        {
                            _DA.SelectCommand = _CM;
                            _DA.SelectCommand.CommandTimeout = 0;

                            _DA.Fill(OUT, "ProductSubGroup");
                        }


                    }
                    catch (Exception e1)
                    {

                        MsgBox.ShowMessage(
                                0,
                                e1.Message,
                                "خطا  ",
                                "تائید",
                                "",
                                "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign |
                                System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return OUT;
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Builds ProductSubGroupDTO objects (id, name, code) from the sub groups matching
        /// Criteria. If an error occurs partway, the message box is shown and the rows already read
        /// stay in the returned list.
        /// </summary>
        public IList<ProductSubGroupDTO> FindDTO(string Criteria)
        {

            IList<ProductSubGroupDTO> OUT = new List<ProductSubGroupDTO>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    // The inner join keeps only sub groups whose main group exists, and it lets
                    // Criteria filter on ProductMainGroup columns, although none of them are
                    // selected.
                    _CM.CommandText = " SELECT    dbo.ProductSubGroup.ProductSubGroupCode,"

                                  + " dbo.ProductSubGroup.ProductSubGroupName "
                                  + " , dbo.ProductSubGroup.ProductSubGroupId "
                                  + " FROM         dbo.ProductSubGroup INNER JOIN  "
                                  + "   dbo.ProductMainGroup "
                                  + " ON dbo.ProductSubGroup.ProductMainGroupId "
                                  + " = dbo.ProductMainGroup.ProductMainGroupId ";

                    // Criteria is appended as it is, so it must start with a clause keyword such
                    // as WHERE, or be empty to return every joined row.
                    _CM.CommandText += Criteria;
                    _CM.Parameters.Clear();
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            while (_DR.Read())
                            {
                                ProductSubGroupDTO C = new ProductSubGroupDTO();
                                // The (int) cast unboxes the value directly, so the column must
                                // hold a non-null int; a null stops the loop and is handled by the
                                // catch below.
                                C.ProductSubGroupId = (int)_DR["ProductSubGroupId"];
                                C.ProductSubGroupName = _DR["ProductSubGroupName"].ToString();
                                C.ProductSubGroupCode = _DR["ProductSubGroupCode"].ToString();
                                OUT.Add(C);
                            }
                        }

                    }
                    catch (Exception e1)
                    {

                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return OUT;
        }
        #endregion

        #region FindDTOAll
        /// <summary>
        /// Same mapping as FindDTO, but it queries ProductSubGroup alone, so Criteria can refer
        /// only to that table's columns. All columns are selected, but only id, name and code are
        /// copied.
        /// </summary>
        public IList<ProductSubGroupDTO> FindDTOAll(string Criteria)
        {

            IList<ProductSubGroupDTO> OUT = new List<ProductSubGroupDTO>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    _CM.CommandText = " SELECT   * FROM    dbo.ProductSubGroup  ";

                    _CM.CommandText += Criteria;
                    _CM.Parameters.Clear();
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            while (_DR.Read())
                            {
                                ProductSubGroupDTO C = new ProductSubGroupDTO();
                                C.ProductSubGroupId = (int)_DR["ProductSubGroupId"];
                                C.ProductSubGroupName = _DR["ProductSubGroupName"].ToString();
                                C.ProductSubGroupCode = _DR["ProductSubGroupCode"].ToString();
                                OUT.Add(C);
                            }
                        }

                    }
                    catch (Exception e1)
                    {

                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return OUT;
        }

       
        #endregion

        #region GetById
       
        /// <summary>
        /// یک سطر از اطلاعات را در قالب
        /// 
        ///  یک کلاس شئ گرا ایجاد کرده و به ما می دهد
        /// </summary>
        /// <param name="SubGroupId">کد گروه زیر گروهی مورد نظر </param>

        /// <returns>شئ مورد نظر از جنس کلاس </returns>
        public ProductSubGroupDATA GetById(int SubGroupId)
        {
            // Returns the sub group with the given id, including its main group object, or null
            // when no row exists or any step fails.
            ProductSubGroupDATA OUT = new ProductSubGroupDATA();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    _CM.CommandText = "select ProductMainGroupId,ProductSubGroupCode,ProductSubGroupName, myTimeStamp" +
                        " from ProductSubGroup " +
                        " where ProductSubGroupId=@id";
                    _CM.Parameters.Clear();
                    _CM.Parameters.AddWithValue("@id", SubGroupId);
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row exists, the first
                                // IsDBNull call throws, the inner catch sets the result to null,
                                // and the method returns null.
                                _DR.Read();
                                int _ProductMainGroupIdCol = _DR.GetOrdinal("ProductMainGroupId");
                                int _ProductSubGroupCodeCol = _DR.GetOrdinal("ProductSubGroupCode");
                                int _ProductSubGroupNameCol = _DR.GetOrdinal("ProductSubGroupName");
                                int _MyTimeStampCol = _DR.GetOrdinal("myTimeStamp");

                                // The id is copied from the argument, because the query does not
                                // select ProductSubGroupId.
                                OUT.ProductSubGroupId = SubGroupId;
                                if (!_DR.IsDBNull(_ProductMainGroupIdCol))
                                {
                                    OUT.ProductMainGroupId = Convert.ToInt32(_DR[_ProductMainGroupIdCol]);
                                }
                                if (!_DR.IsDBNull(_ProductSubGroupNameCol))
                                {
                                    OUT.ProductSubGroupName = _DR[_ProductSubGroupNameCol].ToString();
                                }
                                if (!_DR.IsDBNull(_ProductSubGroupCodeCol))
                                {
                                    OUT.ProductSubGroupCode = _DR[_ProductSubGroupCodeCol].ToString();
                                }
                                if (!_DR.IsDBNull(_MyTimeStampCol))
                                {
                                    // This byte array is the row version that Update compares
                                    // against the caller's copy.
                                    OUT.MyTimeStamp = (byte[])_DR[_MyTimeStampCol];
                                }
                            }
                            catch (Exception)
                            {
                                // there is no sub group by this Id
                                OUT = null;
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        // A connection or query failure also produces null, as well as showing the
                        // message box.
                        OUT = null;

                        MsgBox.ShowMessage(
                                0,
                                e1.Message,
                                "خطا  ",
                                "تائید",
                                "",
                                "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign |
                                System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Runs after the connection is closed. If the result is already null, reading
            // OUT.ProductMainGroupId throws and is caught here, so the null is kept. Any exception
            // from the main group lookup also makes the whole result null.
            try
            {
                // bring Main 
                ProductMainGroupDA ProductMainGroupDA = new ProductMainGroupDA();
                OUT.TheProductMainGroup = ProductMainGroupDA.GetById(OUT.ProductMainGroupId);
            }
            catch (Exception)
            {
                OUT = null;
            }
            return OUT;
        }
        #endregion
        /// <summary>
        /// برای بردن مقدار ماکزیمم کد زیر گروه   
        /// </summary>
        /// <returns></returns>
        public string RetMaxProductSubGroupCode()
        {
            // Returns the text of the RETURN_MAX_ProductSubGroupCode procedure's scalar result, or
            // "" on error.
            string OUT = "";
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.StoredProcedure;
                    _CM.CommandText = "RETURN_MAX_ProductSubGroupCode";
                    _CM.Parameters.Clear();
                    try
                    {
                        _CN.Open();
                        // If the procedure returns no row, _NewCat is null and ToString throws,
                        // which leads to the message box and "". A database NULL becomes ""
                        // through DBNull.ToString.
                        object _NewCat = _CM.ExecuteScalar();
                        OUT = _NewCat.ToString();
                    }
                    catch (Exception e1)
                    {

                        MsgBox.ShowMessage(
                                   0,
                                    e1.Message,
                                    "خطا  ",
                                    "تائید",
                                    "",
                                    "",
                                     System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Hand,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                    System.Windows.Forms.MessageBoxOptions.RightAlign |
                                    System.Windows.Forms.MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            return OUT;
        }
 
    }
}
