/*
 * Manages PaziraeeUnitNerkh header rows together with their rows in PaziraeeUnitNerkhItem, and
 * relies on PaziraeeUnitDA and PaziraeeUnitNerkhItemDA for the related data. GetById builds a full
 * object from the header row, its PaziraeeUnit and its item list. Insert, Update and Delete each
 * open one connection and one transaction and pass their command to PaziraeeUnitNerkhItemDA, so
 * header and item changes commit or roll back together. Update first reloads the row through
 * GetById and stops when the stored timestamp differs from the caller's. FindDTO lists headers
 * joined with unit and customer columns, filtered by a SQL fragment supplied by the caller.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Every method opens its own connection, so no state other than the connection string is kept
    /// between calls.
    /// </summary>
    public class PaziraeeUnitNerkhDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor and used by every method here.
        /// </summary>
        private string _ConSTR;
        public PaziraeeUnitNerkhDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Builds the object in two steps: the first reads PaziraeeUnitId, NerkhDate and
        /// myTimeStamp for the id, and the second loads the linked unit and the item list. If the
        /// first step fails or finds no row, the object is already null, so the second step throws
        /// on it, its catch keeps null, and the caller gets null after a single message.
        /// </summary>
        public PaziraeeUnitNerkhDATA GetById(int PaziraeeUnitNerkhId)  
        {
            Model.Data.PaziraeeUnitNerkhDATA _My_PaziraeeUnitNerkh = new PaziraeeUnitNerkhDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText =
                        @"SELECT      PaziraeeUnitId, NerkhDate, myTimeStamp  FROM         dbo.PaziraeeUnitNerkh  where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // With no matching row, Read returns false and the first IsDBNull
                            // below throws, which the catch turns into null.
                            sqlDataReader.Read();
                            int _PaziraeeUnitId = sqlDataReader.GetOrdinal("PaziraeeUnitId");
                            int _NerkhDate = sqlDataReader.GetOrdinal("NerkhDate");
                            int _myTimeStamp = sqlDataReader.GetOrdinal("myTimeStamp");
                            // The id comes from the argument because the query does not select it.
                            _My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId = PaziraeeUnitNerkhId;
                            if (!sqlDataReader.IsDBNull(_PaziraeeUnitId))
                            {
                                _My_PaziraeeUnitNerkh.PaziraeeUnitId = Convert.ToInt32(sqlDataReader[_PaziraeeUnitId]);
                            }
                            if (!sqlDataReader.IsDBNull(_NerkhDate))
                            {
                                _My_PaziraeeUnitNerkh.NerkhDate = Convert.ToDateTime(sqlDataReader[_NerkhDate]);
                            }
                            if (!sqlDataReader.IsDBNull(_myTimeStamp))
                            {
                                _My_PaziraeeUnitNerkh.MyTimeStamp = (byte[])sqlDataReader[_myTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _My_PaziraeeUnitNerkh = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Runs after the first connection has been disposed. Any exception here, including one
            // caused by a null object from the first step, makes the method return null, and this
            // catch shows no message.
            try
            {
                PaziraeeUnitDA _PaziraeeUnit = new PaziraeeUnitDA();
                // The unit is looked up by the PaziraeeUnitId just read, so a NULL in that column
                // leaves it at its default before the call.
                _My_PaziraeeUnitNerkh.ThePaziraeeUnit = _PaziraeeUnit.GetById(_My_PaziraeeUnitNerkh.PaziraeeUnitId);
                PaziraeeUnitNerkhItemDA _PaziraeeUnitNerkhItemDA = new PaziraeeUnitNerkhItemDA();
                _My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem = _PaziraeeUnitNerkhItemDA.FillPaziraeeUnitNerkhItemList(PaziraeeUnitNerkhId);
            }
            catch (Exception)
            {
                _My_PaziraeeUnitNerkh = null;
            }
            return _My_PaziraeeUnitNerkh;
        }

        /// <summary>
        /// Inserts a header through the stored procedure InsertToPaziraeeUnitNerkh and then every
        /// item in ThePaziraeeUnitNerkhItem, all in one transaction. It returns the value
        /// ExecuteScalar yields as the new id, or 0 on any failure. An empty item list inserts only
        /// the header, while a null list throws inside the transaction and rolls the header back.
        /// </summary>
        public int Insert(PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh)
        {
            PaziraeeUnitNerkhItemDA _PaziraeeUnitNerkhItemDA = new PaziraeeUnitNerkhItemDA();
            int _Code = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    // Only NerkhDate and PaziraeeUnitId are passed, and the first value the
                    // procedure returns is used below as the new header id.
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    sqlCommand.CommandText = "InsertToPaziraeeUnitNerkh";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@NerkhDate", My_PaziraeeUnitNerkh.NerkhDate);
                    sqlCommand.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitNerkh.PaziraeeUnitId);
                    try
                    {
                        con.Open();
                        //--------------------------- Start Transaction ------------------------------
                        using (SqlTransaction trans = con.BeginTransaction())
                        {
                            // The command must be enlisted before it runs, since a SqlCommand
                            // cannot execute on a connection that has a pending local transaction
                            // unless its Transaction is set.
                            sqlCommand.Transaction = trans;
                            try
                            {
                                _Code = Convert.ToInt32(sqlCommand.ExecuteScalar());
                                // Each item gets the new header id before its insert, and the same
                                // command, holding the open connection and the transaction, is
                                // passed along. For example, with 3 items and the second failing,
                                // the rollback leaves no header and no items, and 0 is returned.
                                for (int i = 0; i < My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem.Count; i++)
                                {
                                    My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i].PaziraeeUnitNerkhId = _Code;
                                    _PaziraeeUnitNerkhItemDA.Insert(My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i],sqlCommand);
                                }
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                _Code = 0;
                                trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        //--------------------------- End Transaction --------------------------------
                    }
                    catch (Exception ex)
                    {
                        // This outer catch handles failures that occur outside the inner try, such
                        // as opening the connection or starting the transaction.
                        _Code = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Code;
        }

        /// <summary>
        /// Replaces a header's NerkhDate and its whole item list after the same timestamp check as
        /// PaperSizeDA.Update. NetWorkCode is -1 when GetById returns null, 1 when the stored
        /// timestamp differs from the caller's, and 0 otherwise.
        /// </summary>
        public void Update(PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh, out int NetWorkCode)
        {

            PaziraeeUnitNerkhItemDA _PaziraeeUnitNerkhItemDA = new PaziraeeUnitNerkhItemDA();
            NetWorkCode = 0;
            // GetById also loads the unit and the items, but only MyTimeStamp is used here.
            PaziraeeUnitNerkhDATA dataBaseVersion = GetById(My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId);
            if (dataBaseVersion == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte as decimal strings over the stored length; the first differing
            // byte, say 7 against 8, ends the method with 1.
            int i = dataBaseVersion.MyTimeStamp.GetLength(0);
            for (int j = 0; j < i; j++)
            {
                string objectTimestamp = My_PaziraeeUnitNerkh.MyTimeStamp.GetValue(j).ToString();
                string dataTimestamp = dataBaseVersion.MyTimeStamp.GetValue(j).ToString();
                if (objectTimestamp != dataTimestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // Only NerkhDate is written; PaziraeeUnitId keeps its stored value.
                    sqlCommand.CommandText = "update PaziraeeUnitNerkh set NerkhDate=@NerkhDate  where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId);
                    sqlCommand.Parameters.AddWithValue("@NerkhDate", My_PaziraeeUnitNerkh.NerkhDate);
                    try
                    {
                        con.Open();

                        //--------------------------- Start Transaction ------------------------------
                        using (SqlTransaction trans = con.BeginTransaction())
                        {
                            sqlCommand.Transaction = trans;
                            try
                            {
                                sqlCommand.ExecuteNonQuery();
                                // All stored items are deleted and the caller's list is inserted
                                // again, using the same command inside the transaction. For
                                // example, 4 stored items and a list of 2 leave exactly those 2
                                // after Commit, and any failure rolls back the date change and the
                                // item changes together.
                                _PaziraeeUnitNerkhItemDA.Delete(My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId, sqlCommand);
                                for (int k = 0; k < My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem.Count; k++)
                                {
                                    // Each item takes the header id from the caller's object,
                                    // overwriting whatever id it held.
                                    My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[k].PaziraeeUnitNerkhId = My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId;
                                    _PaziraeeUnitNerkhItemDA.Insert(My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[k], sqlCommand);
                                }
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // NetWorkCode keeps its value of 0 here, so the failure is
                                // reported only through the message.
                                trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        //--------------------------- End Transaction --------------------------------
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the header row and then its items in one transaction. Nothing is returned, so
        /// callers learn of a failure only from the message shown.
        /// </summary>
        public void Delete(int PaziraeeUnitNerkhId)
        {
            PaziraeeUnitNerkhItemDA _PaziraeeUnitNerkhItemDA = new PaziraeeUnitNerkhItemDA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = "Delete From PaziraeeUnitNerkh  where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
                    try
                    {
                        con.Open();

                        //--------------------------- Start Transaction ------------------------------
                        using (SqlTransaction trans = con.BeginTransaction())
                        {
                            sqlCommand.Transaction = trans;
                            try
                            {
                                sqlCommand.ExecuteNonQuery();
                                // The item delete runs after the header delete in the same
                                // transaction, so neither change is kept unless both succeed.
                                _PaziraeeUnitNerkhItemDA.Delete(PaziraeeUnitNerkhId, sqlCommand);
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        //--------------------------- End Transaction --------------------------------
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
       
        /// <summary>
        /// Lists headers with NerkhDate, the unit's UnitName, DegreeGroup and Address, and the
        /// FullName of the customer linked through MalekId as ModirName. Criteria is appended after
        /// the last join, so it must start with a space, as in " WHERE
        /// dbo.PaziraeeUnitNerkh.PaziraeeUnitId = 5"; an empty string returns every row.
        /// </summary>
        public IList<PaziraeeUnitNerkhDTO> FindDTO(string Criteria)
        {
            IList<PaziraeeUnitNerkhDTO> DTOs = new List<PaziraeeUnitNerkhDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // The join with PaziraeeUnitNerkhItem yields one row per item, and DISTINCT
                    // collapses those back to one row per header. Because the join is inner, a
                    // header with no items is not listed. There is no ORDER BY, so the row order
                    // is left to the server.
                    sqlCommand.CommandText =
                        @"SELECT  DISTINCT TOP (100) PERCENT   dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId, dbo.PaziraeeUnitNerkh.NerkhDate, dbo.PaziraeeUnit.UnitName, dbo.Customer.FullName AS ModirName,       dbo.PaziraeeUnit.DegreeGroup, dbo.PaziraeeUnit.Address    FROM         dbo.PaziraeeUnitNerkh INNER JOIN       dbo.PaziraeeUnitNerkhItem ON dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId = dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhId INNER JOIN       dbo.PaziraeeUnit ON dbo.PaziraeeUnitNerkh.PaziraeeUnitId = dbo.PaziraeeUnit.PaziraeeUnitId INNER JOIN       dbo.Customer ON dbo.PaziraeeUnit.MalekId = dbo.Customer.CustomerId ";
                    sqlCommand.CommandText += Criteria;
                    sqlCommand.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // Ordinals are resolved before the first Read and reused for every
                            // row.
                            int _PaziraeeUnitNerkhId = sqlDataReader.GetOrdinal("PaziraeeUnitNerkhId");
                            int _NerkhDate = sqlDataReader.GetOrdinal("NerkhDate");
                            int _UnitName = sqlDataReader.GetOrdinal("UnitName");
                            int _ModirName = sqlDataReader.GetOrdinal("ModirName");
                            int _DegreeGroup = sqlDataReader.GetOrdinal("DegreeGroup");
                            int _Address = sqlDataReader.GetOrdinal("Address");
                            while (sqlDataReader.Read())
                            {
                                PaziraeeUnitNerkhDTO itemDTO = new PaziraeeUnitNerkhDTO();
                                // NULL columns are skipped, leaving the DTO properties at their
                                // defaults.
                                if (!sqlDataReader.IsDBNull(_PaziraeeUnitNerkhId))
                                {
                                    itemDTO.PaziraeeUnitNerkhId = Convert.ToInt32(sqlDataReader[_PaziraeeUnitNerkhId]);
                                }
                                if (!sqlDataReader.IsDBNull(_NerkhDate))
                                {
                                    itemDTO.NerkhDate = Convert.ToDateTime(sqlDataReader[_NerkhDate]);
                                }
                                if (!sqlDataReader.IsDBNull(_UnitName))
                                {
                                    itemDTO.UnitName = Convert.ToString(sqlDataReader[_UnitName]);
                                }
                                if (!sqlDataReader.IsDBNull(_ModirName))
                                {
                                    itemDTO.ModirName = Convert.ToString(sqlDataReader[_ModirName]);
                                }
                                if (!sqlDataReader.IsDBNull(_DegreeGroup))
                                {
                                    itemDTO.DegreeGroup = Convert.ToString(sqlDataReader[_DegreeGroup]);
                                }
                                if (!sqlDataReader.IsDBNull(_Address))
                                {
                                    itemDTO.Address = Convert.ToString(sqlDataReader[_Address]);
                                }
                                DTOs.Add(itemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure shows a plain MessageBox, and the method returns the rows read
                        // up to that point.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTOs;
        }

    }
}
