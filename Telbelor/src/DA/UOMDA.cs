/*
 * Reads and writes rows of dbo.UOM, each holding a UOMId and a UOMName. Every method builds its
 * own connection from the string captured at construction and disposes it before returning.
 * GetById and FindDTO both go through Read, which maps rows into UOMData objects. Update calls
 * GetById first, so a row that another user removed gives -1 instead of an update that changes
 * nothing. Failures are never thrown to the caller; they are shown in a dialog and the method
 * returns an empty or default result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>Units of measure (table UOM).</summary>
    public class UOMDA
    {
        /// <summary>
        /// Connection string for every method here; each call creates a fresh SqlConnection from
        /// it, so no connection outlives a single method.
        /// </summary>
        string _ConSTR;

        public UOMDA()
        {
            // The string is read once, here; if SplashForm.ConStr is later assigned a new string,
            // this instance keeps using the earlier one.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>All units in a table named "UOM" (UOMId, UOMName) for combo boxes.</summary>
        public DataSet FindUOM()
        {
            DataSet m_DataSet = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(" SELECT UOMId, UOMName FROM dbo.UOM Order By UOMId ", Conn))
            {
                try
                {
                    Conn.Open();
                    using (SqlDataAdapter myAdapter = new SqlDataAdapter(Cmd))
                        myAdapter.Fill(m_DataSet, "UOM");
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // When Open or Fill throws, the dialog is shown and the set is still returned,
            // possibly with no "UOM" table, so Tables["UOM"] can be null for the caller.
            return m_DataSet;
        }

        /// <summary>The unit, or null when it does not exist (deleted by another user).</summary>
        public UOMData GetById(int UOMId)
        {
            IList<UOMData> list = Read(" SELECT UOMId, UOMName FROM dbo.UOM WHERE UOMId=@UOMId", UOMId);
            // Only the first row is used; an empty list, whether no row has that id or the read
            // failed, becomes null.
            return list.Count == 0 ? null : list[0];
        }

        public IList<UOMData> FindDTO(string Criteria)
        {
            // The base text ends with a space, so Criteria can start straight with a clause, e.g.
            // "Order By UOMName"; Read still binds @UOMId, here to 0, which Criteria may refer to.
            return Read(" SELECT UOMId, UOMName FROM dbo.UOM " + Criteria, 0);
        }

        IList<UOMData> Read(string Sql, int UOMId)
        {
            IList<UOMData> List = new List<UOMData>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(Sql, Conn))
            {
                // @UOMId is added on every call even when the SQL text never uses it; the server
                // accepts an unused parameter, which lets FindDTO share this method.
                Cmd.Parameters.AddWithValue("@UOMId", UOMId);
                try
                {
                    Conn.Open();
                    using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                    {
                        while (myDataReader.Read())
                        {
                            UOMData UOM_Data = new UOMData();
                            UOM_Data.UOMId = Convert.ToInt32(myDataReader["UOMId"]);
                            UOM_Data.UOMName = Convert.ToString(myDataReader["UOMName"]);
                            List.Add(UOM_Data);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // If an exception occurs partway through the rows, the items already added stay in the
            // list, so the caller can get a partial result after the message box.
            return List;
        }

        /// <summary>Adds the unit and returns its new UOMId (0 when the insert failed).</summary>
        public int Insert(UOMData UOM_Data)
        {
            int UOMId = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("Insert Into UOM (UOMName) Values (@UOMName) select scope_identity() as UOMId", Conn))
            {
                Cmd.Parameters.AddWithValue("@UOMName", UOM_Data.UOMName);
                try
                {
                    Conn.Open();
                    // INSERT returns no result set, so the first value ExecuteScalar sees is
                    // scope_identity() from the trailing SELECT; it arrives as a decimal, e.g.
                    // 17m, and Convert.ToInt32 turns it into 17.
                    UOMId = Convert.ToInt32(Cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    UOMId = 0;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return UOMId;
        }

        /// <summary>
        /// Renames the unit. NetWorkCode is -1 when another user deleted it (nothing is written),
        /// else 0; the UOM table has no row version to compare.
        /// </summary>
        public void Update(UOMData UOM_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The existence check is a separate round trip on its own connection through GetById;
            // the rename runs only after it finds the row, and NetWorkCode stays 0 whatever the
            // UPDATE then does.
            if (GetById(UOM_Data.UOMId) == null)
            {
                NetWorkCode = -1;
                return;
            }
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("Update UOM set UOMName=@UOMName where UOMId=@UOMId", Conn))
            {
                Cmd.Parameters.AddWithValue("@UOMName", UOM_Data.UOMName);
                Cmd.Parameters.AddWithValue("@UOMId", UOM_Data.UOMId);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>Deletes the unit only when no product, product unit or invoice row uses it.</summary>
        public bool Delete(int UOMId)
        {
            bool deleted = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("select (select count(*) from Product where UOMId=@UOMId) + (select count(*) from Pro_UOM where UOMId=@UOMId) + (select count(*) from InvoiceItem where UOMId=@UOMId)", Conn))
            {
                Cmd.Parameters.AddWithValue("@UOMId", UOMId);
                try
                {
                    Conn.Open();
                    // The scalar sums three counts, e.g. 2 products + 0 product units + 5 invoice
                    // rows = 7, which blocks the delete; only a total of 0 lets the DELETE run.
                    deleted = Convert.ToInt32(Cmd.ExecuteScalar()) == 0;
                    if (deleted)
                    {
                        // Changing only the text keeps the command's parameter collection, so
                        // @UOMId is still bound for the DELETE on the connection that is already
                        // open.
                        Cmd.CommandText = "Delete From UOM where UOMId=@UOMId";
                        Cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the count or from the delete, makes the method
                    // return false after the message box.
                    deleted = false;
                    MessageBox.Show(ex.Message);
                }
            }
            return deleted;
        }
    }
}
