/*
 * Reads and writes rows of the SellType table in SQL Server for the WinForms layer, one
 * short-lived connection per call. The constructor copies the connection string from
 * SplashForm.ConStr, so that value must be set before an instance is created. Every method opens,
 * runs and disposes its own connection and command through using blocks, and no state is shared
 * between calls except that string. Errors are caught inside each method and shown to the user, so
 * callers get an empty or default result rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class SellTypeDA
    {
        /// <summary>
        /// Captured once at construction; a later change to SplashForm.ConStr does not reach an
        /// existing instance.
        /// </summary>
        string _ConSTR;

        public SellTypeDA()
        {
            _ConSTR=Telbelor.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Removes the row with the given id; an id that matches nothing runs without error and
        /// changes nothing, because the affected-row count is not checked.
        /// </summary>
        public void Delete(int SellType_Id)
        {
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _Connection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "Delete From SellType  where SellTypeId=@SellTypeId";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@SellTypeId", SellType_Id);
                    
                    try
                    {
                        _Connection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Shows the exception text in a right-to-left error box and returns
                        // normally, so the caller cannot tell the delete failed.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a DataSet holding one table named "SellType", sorted by SellTypeId; on failure
        /// the DataSet is empty and the error has already been shown.
        /// </summary>
        public DataSet FindAllsellType(string Criteria)
        {
            DataSet m_DataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_SqlCommand = new SqlCommand())
                {
                    m_SqlCommand.Connection = _Connection;
                    m_SqlCommand.CommandType = CommandType.Text;
                    // Criteria is pasted between FROM and ORDER BY, so it must be empty or a
                    // complete clause with a leading space, e.g. " WHERE SellTypeId > 3".
                    m_SqlCommand.CommandText =   " SELECT     TOP (100) PERCENT SellTypeId, SellTypeName " +
                                                 "  FROM     dbo.SellType " + Criteria + " ORDER BY SellTypeId";
                    m_SqlCommand.Parameters.Clear();
                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
                        {
                            m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            m_SqlDataAdapter.Fill(m_DataSet, "SellType");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return m_DataSet;
        }

        /// <summary>
        /// Returns a new SellTypeDATA even when nothing is found, so callers must not treat a
        /// non-null result as proof that the row exists.
        /// </summary>
        public Model.Data.SellTypeDATA GetById(int Sell_Id)
        {
            Model.Data.SellTypeDATA _SellTypeInfo = new Model.Data.SellTypeDATA();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_SqlCommand = new SqlCommand())
                {
                    m_SqlCommand.Connection = _Connection;
                    m_SqlCommand.CommandType = CommandType.Text;
                    m_SqlCommand.CommandText = "select * from SellType where SellTypeId=@SellTypeId";
                    m_SqlCommand.Parameters.Clear();
                    m_SqlCommand.Parameters.AddWithValue("@SellTypeId", Sell_Id);

                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader m_SqlDataReader = m_SqlCommand.ExecuteReader())
                        {
                            // The result of Read is not checked; if no row matches, the IsDBNull
                            // call below throws, the catch shows the message, and the returned
                            // object still carries Sell_Id with a default name.
                            m_SqlDataReader.Read();
                            // GetOrdinal resolves the column position from the result schema,
                            // which exists even when no row was returned.
                            int SellTypeName = m_SqlDataReader.GetOrdinal("SellTypeName");
                            _SellTypeInfo.SellTypeId = Sell_Id;
                            if (!m_SqlDataReader.IsDBNull(SellTypeName)) _SellTypeInfo.SellTypeName = m_SqlDataReader.GetString(SellTypeName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _SellTypeInfo;
        }

        /// <summary>
        /// Sets the name of the row whose id is in Sell_Data; as with Delete, an unknown id updates
        /// nothing and reports nothing.
        /// </summary>
        public void Update(Model.Data.SellTypeDATA Sell_Data)
        {
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _Connection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "update SellType set SellTypeName=@SellTypeName  where SellTypeId=@SellTypeId";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@SellTypeName", Sell_Data.SellTypeName);
                    _SqlCommand.Parameters.AddWithValue("@SellTypeId", Sell_Data.SellTypeId);
                    
                    try
                    {
                        _Connection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id produced by the InsertToSellType procedure, or 0 when the call fails, so
        /// 0 serves as the failure value.
        /// </summary>
        public int Insert(Model.Data.SellTypeDATA Sell_Data)
        {
            int _sell_Id = 0;
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _Connection;
                    _SqlCommand.CommandType = CommandType.StoredProcedure;
                    _SqlCommand.CommandText = "InsertToSellType";
                    _SqlCommand.Parameters.Clear();

                    _SqlCommand.Parameters.AddWithValue("@SellTypeName", Sell_Data.SellTypeName);
                   
                    
                    try
                    {
                        _Connection.Open();
                        // ExecuteScalar takes the first column of the first row the procedure
                        // returns; if it returns no rows the value is null and Convert.ToInt32
                        // gives 0.
                        Object returnValue = _SqlCommand.ExecuteScalar();
                        // A DBNull result makes Convert.ToInt32 throw; the catch then shows the
                        // error and the method returns 0.
                        _sell_Id = Convert.ToInt32(returnValue);
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _sell_Id;
        }

        /// <summary>
        /// Same filter rules as FindAllsellType, but there is no ORDER BY, so the list order is
        /// whatever the server returns.
        /// </summary>
        public IList<Model.DTO.SellTypeDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.SellTypeDTO> lst = new List<Model.DTO.SellTypeDTO>();

            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_SqlCommand = new SqlCommand())
                {
                    m_SqlCommand.Connection = _Connection;
                    m_SqlCommand.CommandType = CommandType.Text;
                    m_SqlCommand.CommandText = "SELECT  * FROM   dbo.SellType " ;
                    m_SqlCommand.CommandText += Criteria;
                    m_SqlCommand.Parameters.Clear();
                    try
                    {
                        _Connection.Open();
                        using (SqlDataReader m_SqlDataReader = m_SqlCommand.ExecuteReader())
                        {
                          while (m_SqlDataReader.Read())
                            {
                                Model.DTO.SellTypeDTO _SellTypeInfo = new Model.DTO.SellTypeDTO();

                                // The direct int cast requires SellTypeId to be a non-null int
                                // column; any other value throws and ends the loop.
                                _SellTypeInfo.SellTypeId = (int)m_SqlDataReader["SellTypeId"];
                                // ToString turns a NULL name into an empty string instead of
                                // failing.
                                _SellTypeInfo.SellTypeName = m_SqlDataReader["SellTypeName"].ToString();
                               
                                lst.Add(_SellTypeInfo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other methods this uses a plain MessageBox; rows added before
                        // a failure stay in the returned list.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return lst;
        }

       
    }
}
