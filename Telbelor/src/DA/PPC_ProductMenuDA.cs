/*
 * Reads and writes rows of the PPC_ProductMenu table in SQL Server, together with their child item
 * rows, which it handles through PPC_ProductMenuItemDA. Each public method opens its own
 * connection from the string captured at construction and runs either plain SQL or the
 * InsertToPPC_ProductMenu procedure. Every method catches its own exceptions, shows the message in
 * a dialog and returns a neutral value (null, 0 or false) instead of throwing. Changes that span
 * both tables (Insert2, Delete, TruncatePPC_ProductMenu) run inside one SqlTransaction, so a
 * failure on the item side also undoes the menu side. Update relies on GetById to load the stored
 * row and its timestamp bytes before it writes, so GetById must keep filling MyTimeStamp.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class PPC_ProductMenuDA
    {
        /// <summary>
        /// The connection string is copied once in the constructor, and every method builds a fresh
        /// SqlConnection from it. Reassigning SplashForm.ConStr later does not affect an instance
        /// that already exists.
        /// </summary>
        string _ConSTR;

        public PPC_ProductMenuDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one menu by key in two stages: first the row itself, then its item list through
        /// PPC_ProductMenuItemDA.FillInvoiceList. It returns null when either stage throws, and
        /// Update treats null as a row that could not be loaded.
        /// </summary>
        public PPC_ProductMenuDATA GetById(int PPC_ProductMenuId)
        {
            PPC_ProductMenuDATA PPC_ProductMenuData = new PPC_ProductMenuDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     PPC_ProductMenuId, TabName, TabOrder, IsActive , myTimeStamp ,Shenaseh,PPC_ProductMenuCategoryId  FROM         dbo.PPC_ProductMenu  where PPC_ProductMenuId=@PPC_ProductMenuId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the first IsDBNull call
                            // below throws InvalidOperationException. The catch then shows the
                            // message and the method ends up returning null.
                            reader.Read();
                            Int32 colTabName = reader.GetOrdinal("TabName");
                            Int32 colTabOrder = reader.GetOrdinal("TabOrder");
                            Int32 colIsActive = reader.GetOrdinal("IsActive");
                            Int32 colmyTimeStamp = reader.GetOrdinal("myTimeStamp");

                            Int32 colShenaseh = reader.GetOrdinal("Shenaseh");
                            Int32 colPPC_ProductMenuCategoryId = reader.GetOrdinal("PPC_ProductMenuCategoryId");

                            // The key is taken from the argument rather than from the reader,
                            // because the row was selected by that same value.
                            PPC_ProductMenuData.PPC_ProductMenuId = PPC_ProductMenuId;
                            if (!reader.IsDBNull(colTabName))
                            {
                                PPC_ProductMenuData.TabName = Convert.ToString(reader[colTabName]);
                            }
                            if (!reader.IsDBNull(colTabOrder))
                            {
                                // This is a direct unboxing cast, so it succeeds only when the
                                // column value arrives as Int32. Any other numeric type throws
                                // InvalidCastException, and the whole load returns null.
                                PPC_ProductMenuData.TabOrder = (Int32)reader[colTabOrder];
                            }
                            if (!reader.IsDBNull(colIsActive))
                            {
                                PPC_ProductMenuData.IsActive = Convert.ToBoolean(reader[colIsActive]);
                            }
                            if (!reader.IsDBNull(colmyTimeStamp))
                            {
                                // The timestamp bytes are kept so that Update can compare them
                                // with the caller's copy before writing.
                                PPC_ProductMenuData.MyTimeStamp = (byte[])reader[colmyTimeStamp];
                            }
                            if (!reader.IsDBNull(colShenaseh))
                            {
                                PPC_ProductMenuData.Shenaseh = System.Convert.ToInt32(reader[colShenaseh]);
                            }
                            if (!reader.IsDBNull(colPPC_ProductMenuCategoryId))
                            {
                                PPC_ProductMenuData.PPC_ProductMenuCategoryId = System.Convert.ToInt32(reader[colPPC_ProductMenuCategoryId]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting null here makes the item-loading block below throw when it
                        // dereferences the object. That block's own catch swallows the error, so
                        // the final result stays null.
                        PPC_ProductMenuData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // This runs after the first connection is disposed, so any item query uses a separate
            // connection. A failure here discards the whole menu rather than returning it without
            // items.
            try
            {
                PPC_ProductMenuItemDA PPC_ProductMenuItemDA = new PPC_ProductMenuItemDA();
                PPC_ProductMenuData.ThePPC_ProductMenuItem = PPC_ProductMenuItemDA.FillInvoiceList(PPC_ProductMenuData.PPC_ProductMenuId);
            }
            catch (Exception)
            {
                PPC_ProductMenuData = null;
            }
            return PPC_ProductMenuData;
        }

        /// <summary>
        /// Adds one menu row through the stored procedure and returns the first column of the first
        /// row the procedure selects, converted to int. A result of 0 means either an empty result
        /// or a caught error. Child items are not written here.
        /// </summary>
        public int Insert(PPC_ProductMenuDATA PPC_ProductMenuData)
        {
            int Rowscount = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPPC_ProductMenu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);

                    cmd.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    cmd.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    cmd.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    cmd.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);
                    try
                    {
                        con.Open();
                        // Convert.ToInt32 turns a null scalar (no result set) into 0. A DBNull
                        // value throws InvalidCastException instead and lands in the catch, which
                        // also leaves 0.
                        Rowscount = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Rowscount;
        }

        /// <summary>
        /// Inserts the menu row and all of its ThePPC_ProductMenuItem entries in one transaction.
        /// It returns the procedure's scalar, or 0 when anything fails and the transaction is
        /// rolled back.
        /// </summary>
        public int Insert2(PPC_ProductMenuDATA PPC_ProductMenuData)
        {
            int Rowscount = 0;
            PPC_ProductMenuItemDA PPC_ProductMenuItemDA = new PPC_ProductMenuItemDA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPPC_ProductMenu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);

                    cmd.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    cmd.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    cmd.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    cmd.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);

                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            // The command must carry the transaction before it executes. SqlClient
                            // rejects a command on a connection with a pending local transaction
                            // unless the command is enlisted in it.
                            cmd.Transaction = tran;

                            try
                            {
                                // The scalar returned by the procedure is then stamped onto every
                                // item as its PPC_ProductMenuId. The procedure's first returned
                                // value therefore has to be the new menu's key.
                                Rowscount = Convert.ToInt32(cmd.ExecuteScalar());
                                // A null ThePPC_ProductMenuItem throws here, which rolls back the
                                // menu row as well. An empty list commits the menu row alone.
                                for (int i = 0; i < PPC_ProductMenuData.ThePPC_ProductMenuItem.Count; i++)
                                {
                                    PPC_ProductMenuData.ThePPC_ProductMenuItem[i].PPC_ProductMenuId = Rowscount;
                                    // The same command object, already bound to this connection
                                    // and transaction, is handed to the item insert. For example,
                                    // a menu returned as 42 with three items writes three item
                                    // rows pointing at 42, or no rows at all if the third insert
                                    // fails.
                                    PPC_ProductMenuItemDA.Insert(PPC_ProductMenuData.ThePPC_ProductMenuItem[i], cmd);
                                }

                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Reset because the key read before the failure belongs to a row
                                // that the rollback removes.
                                Rowscount = 0;
                                tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached only when opening the connection or starting the transaction
                        // fails; Rowscount is still 0 at that point.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Rowscount;
        }

        /// <summary>
        /// Empties both the menu table and the item table inside one transaction. It returns true
        /// only when both truncations ran and the commit was reached.
        /// </summary>
        public bool TruncatePPC_ProductMenu()
        {
            bool IsDeleted = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Truncate Table PPC_ProductMenu";
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // The second statement uses its own command but shares the
                                // connection and transaction. An error on the item table therefore
                                // also undoes the menu truncation, which SQL Server permits
                                // because TRUNCATE TABLE can be rolled back inside a transaction.
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = tran;
                                    cmd2.Connection = con;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "Truncate Table PPC_ProductMenuItem";
                                    cmd2.Parameters.Clear();
                                    cmd2.ExecuteNonQuery();
                                }
                                IsDeleted = true;
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Cleared again here, because a failing Commit arrives in this
                                // catch after the flag was already set to true.
                                IsDeleted = false;
                                tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return IsDeleted;
        }

        /// <summary>
        /// Writes the caller's values over the stored row only when the caller's timestamp bytes
        /// still match the database. NetWorkCode reports the outcome: -1 when the row could not be
        /// loaded, 1 when the timestamps differ, and 0 otherwise.
        /// </summary>
        public void Update(PPC_ProductMenuDATA PPC_ProductMenuData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Reloads the row, including its items, through GetById to obtain the current stored
            // timestamp.
            PPC_ProductMenuDATA PPC_ProductMenu_DBData = GetById(PPC_ProductMenuData.PPC_ProductMenuId);
            if (PPC_ProductMenu_DBData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, and each byte pair is compared as
            // text. Example: stored bytes ending 7, 210 against caller bytes ending 7, 209 differ
            // at the last index ("210" vs "209"). NetWorkCode then becomes 1 and nothing is
            // written.
            Int32 numBytes = PPC_ProductMenu_DBData.MyTimeStamp.GetLength(0);
            for (Int32 index = 0; index < numBytes; index++)
            {
                String arg1 = PPC_ProductMenuData.MyTimeStamp.GetValue(index).ToString();
                String arg2 = PPC_ProductMenu_DBData.MyTimeStamp.GetValue(index).ToString();

                if (arg1 != arg2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Every editable column is written from the caller's object. Fields the caller
                    // left at their default values therefore overwrite the stored ones.
                    cmd.CommandText = "update PPC_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh,"
                        + "  PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId "
                      + "  where PPC_ProductMenuId=@PPC_ProductMenuId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuData.PPC_ProductMenuId);
                    cmd.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    cmd.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    cmd.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    cmd.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The error is only shown in a dialog; NetWorkCode stays 0 in this case
                        // too.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a menu and its items in one transaction, and returns true only after the commit
        /// succeeds.
        /// </summary>
        public bool Delete(int PPC_ProductMenuId)
        {
            bool IsDeleted = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From PPC_ProductMenu  where PPC_ProductMenuId=@PPC_ProductMenuId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);

                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                // The menu row is deleted first, then its items are deleted
                                // through the same enlisted command. If the item delete throws,
                                // the rollback restores the menu row too.
                                cmd.ExecuteNonQuery();

                                PPC_ProductMenuItemDA PPC_ProductMenuItemDA = new PPC_ProductMenuItemDA();
                                PPC_ProductMenuItemDA.Delete(PPC_ProductMenuId, cmd);

                                tran.Commit();
                                // Set only after Commit, so a failing commit goes to the catch and
                                // the method returns false.
                                IsDeleted = true;
                            }
                            catch (Exception ex)
                            {
                                IsDeleted = false;
                                tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return IsDeleted;
        }

        /// <summary>
        /// Lists menus as DTOs, without timestamp, category or items. Criteria is appended verbatim
        /// to the SELECT, so it must start with a space and hold a complete SQL tail, for example "
        /// where IsActive=1 order by TabOrder". An empty or null string returns every row.
        /// </summary>
        public IList<PPC_ProductMenuDTO> FindDTO(string Criteria)
        {
            IList<PPC_ProductMenuDTO> AllPPC_ProductMenu = new List<PPC_ProductMenuDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  PPC_ProductMenuId,TabName,TabOrder,IsActive,Shenaseh  FROM   dbo.PPC_ProductMenu";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The ordinal is looked up again on every row, although it is the
                                // same for all rows of this reader.
                                Int32 colShenaseh = reader.GetOrdinal("Shenaseh");

                                PPC_ProductMenuDTO PPC_ProductMenuDTO = new PPC_ProductMenuDTO();
                                PPC_ProductMenuDTO.PPC_ProductMenuId = System.Convert.ToInt32(reader["PPC_ProductMenuId"]);
                                // A NULL TabName becomes an empty string, because DBNull.ToString
                                // returns "".
                                PPC_ProductMenuDTO.TabName = reader["TabName"].ToString();
                                // TabOrder and IsActive have no null check. A NULL in either makes
                                // Convert throw InvalidCastException, which ends the loop so that
                                // only the rows added so far are returned.
                                PPC_ProductMenuDTO.TabOrder = System.Convert.ToInt32(reader["TabOrder"]);
                                PPC_ProductMenuDTO.IsActive = Convert.ToBoolean(reader["IsActive"]);
                                if (!reader.IsDBNull(colShenaseh))
                                {
                                    PPC_ProductMenuDTO.Shenaseh = System.Convert.ToInt32(reader[colShenaseh]);
                                }
                                AllPPC_ProductMenu.Add(PPC_ProductMenuDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other methods, this one reports through a plain MessageBox,
                        // and the partly filled list is still returned afterwards.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return AllPPC_ProductMenu;
        }


    }
}
