/*
 * Reads and writes the rows that link owners (customers) to an owner group in MalekGroupItems. The
 * read methods open their own connection. Insert and Delete run on a command the caller supplies,
 * so a group and its items can be saved in one transaction. Errors in the read methods are shown
 * in a message box, and whatever was read before the error is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>Owners of a owner group (table MalekGroupItems: MalekGroupItemsId, MalekGroupId, MalekId → Customer).</summary>
    public class MalekGroupItemsDA
    {
        string _ConSTR;

        public MalekGroupItemsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The group's items, each with its owner (TheMalek) read from Customer.</summary>
        public IList<MalekGroupItemsDATA> FillMalekGroupItemsList(int MalekGroupId)
        {
            // Stays empty when the group has no items or the query fails before any row is read.
            IList<MalekGroupItemsDATA> List = new List<MalekGroupItemsDATA>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("SELECT MalekGroupItemsId, MalekGroupId, MalekId FROM dbo.MalekGroupItems WHERE MalekGroupId=@MalekGroupId ORDER BY MalekGroupItemsId", Conn))
            {
                Cmd.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);
                try
                {
                    Conn.Open();
                    using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                    {
                        while (myDataReader.Read())
                        {
                            MalekGroupItemsDATA item = new MalekGroupItemsDATA();
                            item.MalekGroupItemsId = Convert.ToInt32(myDataReader["MalekGroupItemsId"]);
                            item.MalekGroupId = Convert.ToInt32(myDataReader["MalekGroupId"]);
                            item.MalekId = Convert.ToInt32(myDataReader["MalekId"]);
                            List.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Owners are fetched with one CustomerDA.GetById call per item, after the connection
            // has closed. This also runs over the partial list left by an error.
            CustomerDA m_CustomerDA = new CustomerDA();
            foreach (MalekGroupItemsDATA item in List)
                item.TheMalek = m_CustomerDA.GetById(item.MalekId);
            return List;
        }

        /// <summary>Runs on the caller's command and transaction.</summary>
        public void Insert(MalekGroupItemsDATA Item, SqlCommand comm)
        {
            // Overwrites CommandText and clears the parameters on the caller's command, so the
            // caller must set its own text and parameters again afterwards. CommandType is not set
            // here and must already be Text.
            comm.CommandText = "Insert Into MalekGroupItems (MalekGroupId, MalekId) Values (@MalekGroupId, @MalekId)";
            comm.Parameters.Clear();
            comm.Parameters.AddWithValue("@MalekGroupId", Item.MalekGroupId);
            comm.Parameters.AddWithValue("@MalekId", Item.MalekId);
            comm.ExecuteNonQuery();
        }

        /// <summary>Deletes all items of the group, on the caller's command and transaction.</summary>
        public void Delete(int MalekGroupId, SqlCommand comm)
        {
            // Removes every item of the group in one statement. Calling this and then Insert on
            // the same transaction replaces the group's members as a unit.
            comm.CommandText = "Delete From MalekGroupItems where MalekGroupId=@MalekGroupId";
            comm.Parameters.Clear();
            comm.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Lists items with owner details from Customer for display. Criteria follows the join
        /// directly, so a WHERE clause must use column names such as
        /// dbo.MalekGroupItems.MalekGroupId, because SQL does not allow WHERE to refer to select
        /// aliases like MalekCode. ORDER BY may use the aliases.
        /// </summary>
        public IList<MalekGroupItemsDTO> FindDTO(string Criteria)
        {
            IList<MalekGroupItemsDTO> List = new List<MalekGroupItemsDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(
                "SELECT dbo.MalekGroupItems.MalekGroupItemsId, dbo.MalekGroupItems.MalekGroupId, dbo.MalekGroupItems.MalekId, dbo.Customer.CustomerCode AS MalekCode, dbo.Customer.FullName AS MalekFullName, dbo.Customer.OfficeTel AS MalekTel, dbo.Customer.OfficeMobile AS MalekMobile, dbo.Customer.Address " +
                " FROM dbo.MalekGroupItems INNER JOIN dbo.Customer ON dbo.MalekGroupItems.MalekId = dbo.Customer.CustomerId " + Criteria, Conn))
            {
                try
                {
                    Conn.Open();
                    using (SqlDataReader r = Cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            MalekGroupItemsDTO dto = new MalekGroupItemsDTO();
                            dto.MalekGroupItemsId = Convert.ToInt32(r["MalekGroupItemsId"]);
                            dto.MalekGroupId = Convert.ToInt32(r["MalekGroupId"]);
                            dto.MalekId = Convert.ToInt32(r["MalekId"]);
                            // Convert.ToString turns NULL customer columns into empty strings, so
                            // the text fields are never null.
                            dto.MalekCode = Convert.ToString(r["MalekCode"]);
                            dto.MalekFullName = Convert.ToString(r["MalekFullName"]);
                            dto.MalekTel = Convert.ToString(r["MalekTel"]);
                            dto.MalekMobile = Convert.ToString(r["MalekMobile"]);
                            dto.Address = Convert.ToString(r["Address"]);
                            List.Add(dto);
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
    }
}
