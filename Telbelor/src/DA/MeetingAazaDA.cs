/*
 * Reads and writes meeting member records, which link a meeting to a customer with an attendance
 * flag and a reason, and lists customers as candidate members. The read methods each open their
 * own connection from the string taken at construction and map rows into DTO or MeetingAazaDATA
 * lists. Errors are shown in a message box, and the rows read so far are returned. Insert and
 * Delete instead run on a command the caller provides, so the caller owns the connection and any
 * transaction, and exceptions reach the caller. FillMeetingAazaList loads each member's customer
 * through CustomerDA after its own connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class MeetingAazaDA
    {
        private string _ConSTR;
        public MeetingAazaDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Lists customer rows as candidate members. Criteria is appended directly after the FROM
        /// clause, so it must begin with a space, as in " WHERE FullName LIKE N'%a%'". An empty
        /// string returns every customer.
        /// </summary>
        public IList<MeetingAazaDTO> FindDTO(string Criteria)
        {
            IList<MeetingAazaDTO> My_MeetingAazaDTO_List = new List<MeetingAazaDTO>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    My_SqlCommand.CommandText = "SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile "
                  + " FROM         dbo.Customer ";
                    My_SqlCommand.CommandText += Criteria;
                    My_SqlCommand.Parameters.Clear();

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            // The ordinals are fetched once before the loop. This works because
                            // every row has the same column layout.
                            int CustomerId_Col = My_SqlDataReader.GetOrdinal("CustomerId");
                            int CustomerCode_Col = My_SqlDataReader.GetOrdinal("CustomerCode");
                            int FullName_Col = My_SqlDataReader.GetOrdinal("FullName");
                            int OfficeTel_Col = My_SqlDataReader.GetOrdinal("OfficeTel");
                            int OfficeMobile_Col = My_SqlDataReader.GetOrdinal("OfficeMobile");


                            while (My_SqlDataReader.Read())
                            {
                                MeetingAazaDTO My_MeetingAazaDTO = new MeetingAazaDTO();
                                if (!My_SqlDataReader.IsDBNull(CustomerId_Col)) My_MeetingAazaDTO.CustomerId = Convert.ToInt32(My_SqlDataReader[CustomerId_Col]);
                                if (!My_SqlDataReader.IsDBNull(CustomerCode_Col)) My_MeetingAazaDTO.CustomerCode = Convert.ToString(My_SqlDataReader[CustomerCode_Col]);
                                if (!My_SqlDataReader.IsDBNull(FullName_Col)) My_MeetingAazaDTO.FullName = Convert.ToString(My_SqlDataReader[FullName_Col]);
                                if (!My_SqlDataReader.IsDBNull(OfficeTel_Col)) My_MeetingAazaDTO.OfficeTel = Convert.ToString(My_SqlDataReader[OfficeTel_Col]);
                                if (!My_SqlDataReader.IsDBNull(OfficeMobile_Col)) My_MeetingAazaDTO.OfficeMobile = Convert.ToString(My_SqlDataReader[OfficeMobile_Col]);

                                My_MeetingAazaDTO_List.Add(My_MeetingAazaDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            return My_MeetingAazaDTO_List;
        }
        /// <summary>
        /// Returns one display row per person linked to the meeting. Members carry an attendance
        /// label and a reason, and guests from MeetingMehman carry a fixed label and an empty
        /// reason. For a meeting with two members and one guest, the method returns three rows.
        /// </summary>
        public IList<MeetingItemDTO> FindMeetingItemDTO(int MeetingId)
        {
            IList<MeetingItemDTO> My_MeetingItemDTO_List = new List<MeetingItemDTO>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    // The CASE maps HazerGhayeb = 1 to one label and every other value, NULL
                    // included, to the other label. The DTO therefore receives text, not a flag.
                    My_SqlCommand.CommandText =    "SELECT     TOP (100) PERCENT dbo.MeetingAaza.MeetingId,  "
                 + " dbo.Customer.FullName AS KarmandName,   "
                 + " CASE WHEN dbo.MeetingAaza.HazerGhayeb = 1 THEN 'حاضر' ELSE 'غایب' END AS HazerGhayeb,  "
                 + " dbo.MeetingAaza.ReasonOfGhayeb  "
                 + " FROM         dbo.MeetingAaza INNER JOIN "
                 + "  dbo.Customer ON dbo.MeetingAaza.KarmandId = dbo.Customer.CustomerId ";

                    My_SqlCommand.CommandText += " WHERE     (dbo.MeetingAaza.MeetingId = @MeetingId)";
                    
                                
                    // UNION ALL keeps duplicates, so a person recorded both as a member and as a
                    // guest appears twice. Both branches must give the same four columns in the
                    // same order, because the column names come from the first SELECT.
                    My_SqlCommand.CommandText += " union all " 
                   +  "    SELECT     dbo.MeetingMehman.MeetingId, dbo.Customer.FullName AS KarmandName, 'مهمان' AS HazerGhayeb, '' AS ReasonOfGhayeb "
                   + "    FROM         dbo.MeetingMehman INNER JOIN "  
                   + "                          dbo.Customer ON dbo.MeetingMehman.MehmanId = dbo.Customer.CustomerId "
                   + "    WHERE     (dbo.MeetingMehman.MeetingId = @MeetingId) ";
                   
                    // The sort uses the label text, which groups the rows by status. The order
                    // inside each group is not fixed.
                    My_SqlCommand.CommandText +=  " ORDER BY HazerGhayeb ";
                    My_SqlCommand.Parameters.Clear();
                    // One parameter serves both placeholders of @MeetingId in the union.
                    My_SqlCommand.Parameters.AddWithValue("@MeetingId", MeetingId);

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            int MeetingId_Col = My_SqlDataReader.GetOrdinal("MeetingId");
                            int KarmandName_Col = My_SqlDataReader.GetOrdinal("KarmandName");
                            int HazerGhayeb_Col = My_SqlDataReader.GetOrdinal("HazerGhayeb");
                            int ReasonOfGhayeb_Col = My_SqlDataReader.GetOrdinal("ReasonOfGhayeb");


                            while (My_SqlDataReader.Read())
                            {
                                MeetingItemDTO My_MeetingItemDTO = new MeetingItemDTO();
                                if (!My_SqlDataReader.IsDBNull(MeetingId_Col)) My_MeetingItemDTO.MeetingId = Convert.ToInt32(My_SqlDataReader[MeetingId_Col]);
                                if (!My_SqlDataReader.IsDBNull(KarmandName_Col)) My_MeetingItemDTO.KarmandName = Convert.ToString(My_SqlDataReader[KarmandName_Col]);
                                if (!My_SqlDataReader.IsDBNull(HazerGhayeb_Col)) My_MeetingItemDTO.HazerGhayeb = Convert.ToString(My_SqlDataReader[HazerGhayeb_Col]);
                                if (!My_SqlDataReader.IsDBNull(ReasonOfGhayeb_Col)) My_MeetingItemDTO.ReasonOfGhayeb = Convert.ToString(My_SqlDataReader[ReasonOfGhayeb_Col]);
                                

                                My_MeetingItemDTO_List.Add(My_MeetingItemDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            return My_MeetingItemDTO_List;
        }
      
        /// <summary>
        /// Inserts one member row using a command the caller supplies. That command must already
        /// have an open connection and any transaction set up, because nothing here opens or closes
        /// anything. No exception is caught, so a failure reaches the caller.
        /// </summary>
        public void Insert(MeetingAazaDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into MeetingAaza "
                      + "  (MeetingId,KarmandId,HazerGhayeb,ReasonOfGhayeb) "
                      + "  values "
                      + "                             (@MeetingId,@KarmandId,@HazerGhayeb,@ReasonOfGhayeb ) "
                      + "      ";
            // Clearing the parameters lets the same command be reused for each item in a loop, or
            // after Delete, without collecting duplicate parameter names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
            theCommand.Parameters.AddWithValue("@KarmandId", ItemData.KarmandId);
            theCommand.Parameters.AddWithValue("@HazerGhayeb", ItemData.HazerGhayeb);
            theCommand.Parameters.AddWithValue("@ReasonOfGhayeb", ItemData.ReasonOfGhayeb);

            theCommand.ExecuteNonQuery();
        }
      
        /// <summary>
        /// Loads a meeting's member rows as entities and fills TheKarmand for each one. MeetingId
        /// is copied from the argument. A NULL column leaves the entity's default value.
        /// </summary>
        public IList<MeetingAazaDATA> FillMeetingAazaList(int MeetingId)
        {
            IList<MeetingAazaDATA> My_MeetingAazaDATA_List = new List<MeetingAazaDATA>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    My_SqlCommand.CommandText = "SELECT     MeetingAazaId, KarmandId, HazerGhayeb, ReasonOfGhayeb "
                                              + " FROM         dbo.MeetingAaza  WHERE     (MeetingId = @MeetingId) ";
                    
                    My_SqlCommand.Parameters.Clear();

                    My_SqlCommand.Parameters.AddWithValue("@MeetingId" ,MeetingId);

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            int MeetingAazaId_Col = My_SqlDataReader.GetOrdinal("MeetingAazaId");
                            int KarmandId_Col = My_SqlDataReader.GetOrdinal("KarmandId");
                            int HazerGhayeb_Col = My_SqlDataReader.GetOrdinal("HazerGhayeb");
                            int ReasonOfGhayeb_Col = My_SqlDataReader.GetOrdinal("ReasonOfGhayeb");

                            while (My_SqlDataReader.Read())
                            {
                                MeetingAazaDATA ItemDATA = new MeetingAazaDATA();
                                ItemDATA.MeetingId = MeetingId;
                                if (!My_SqlDataReader.IsDBNull(MeetingAazaId_Col)) ItemDATA.MeetingAazaId = Convert.ToInt32(My_SqlDataReader[MeetingAazaId_Col]);
                                if (!My_SqlDataReader.IsDBNull(KarmandId_Col)) ItemDATA.KarmandId = Convert.ToInt32(My_SqlDataReader[KarmandId_Col]);
                                // The stored flag converts to a bool, so 1 becomes true and 0
                                // becomes false.
                                if (!My_SqlDataReader.IsDBNull(HazerGhayeb_Col)) ItemDATA.HazerGhayeb = Convert.ToBoolean(My_SqlDataReader[HazerGhayeb_Col]);
                                if (!My_SqlDataReader.IsDBNull(ReasonOfGhayeb_Col)) ItemDATA.ReasonOfGhayeb = Convert.ToString(My_SqlDataReader[ReasonOfGhayeb_Col]);
                                My_MeetingAazaDATA_List.Add(ItemDATA);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            // The customer lookups run after the reader and its connection are disposed, one
            // GetById call per member. A meeting with five members makes five more lookups. If
            // reading failed, the list holds only the rows read before the error.
            CustomerDA My_CustomerDA = new CustomerDA();
            for (int i = 0; i < My_MeetingAazaDATA_List.Count; i++)
                My_MeetingAazaDATA_List[i].TheKarmand = My_CustomerDA.GetById(My_MeetingAazaDATA_List[i].KarmandId);
            return My_MeetingAazaDATA_List;
        }

        /// <summary>
        /// Removes every member row of the meeting through the caller's command. Used before Insert
        /// on the same command, it lets a caller replace the whole member set inside one
        /// transaction that the caller controls.
        /// </summary>
        public void Delete(int MeetingId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from MeetingAaza "
                                  + " where MeetingId=@MeetingId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);

            // Deleting a meeting that has no member rows affects zero rows and does not throw.
            theCommand.ExecuteNonQuery();
        }
    }
}
